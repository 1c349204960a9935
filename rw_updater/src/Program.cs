using System;
using System.Windows.Forms;

namespace rw_updater
{
	static class Program
	{
		/// <summary>
		/// The updater: rw5 starts it after an update was unpacked into Update\, or with "true" to restart only.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			if (args.Length > 0)
			{
				bool.TryParse(args[0], out pub.RestartOnly);
			}
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new fUpdater());
		}
	}
}
