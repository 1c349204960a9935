// rw5's own globals set up on the shop's data folder as the program's start sets them: what fMain's constructor
// builds (the library objects, the ini, demo mode), then StartProgram's cMain.PreInitialize and Initialize (no
// passwords, so access level 5), with an MDI parent standing in for fMain as pub.app.Owner. Form helpers reach a
// form's designer controls and handlers, as a user's typing and clicks would.
using System;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using rw5;
using pub = rw5.pub;
using Xunit;

namespace Tests.Rw
{
	public sealed partial class Shop
	{
		public Form Owner;

		/// <summary>An exception in a form's event (its Load, a grid's CellValueChanged), which Mono's message loop would
		/// print and go on from, reaches the test.</summary>
		static void Rethrow(object sender, ThreadExceptionEventArgs e) => ExceptionDispatchInfo.Capture(e.Exception).Throw();

		public Shop StartRw5()
		{
			string outDir = Path.GetDirectoryName(typeof(Shop).Assembly.Location);
			foreach (string dat in new[] { "talvitiaicle.dat", "valvorio.dat" })
				File.Copy(Path.Combine(outDir, dat), app.ExePath + dat);
			Application.ThreadException += Rethrow;
			Owner = new Form { IsMdiContainer = true, Width = 1200, Height = 900 };
			Owner.Show();
			pub.app = app;
			pub.app.Owner = Owner;
			pub.set = new rw.dll.cRW.Settings();
			pub.set.modules.Demo = true;
			pub.cMain = new cMain();
			pub.sr = new sdr.dll.cSDR(pub.app, pub.debug);
			pub.label = new belnedex.dll.cBelneDex(pub.app, pub.debug);
			pub.print = new bririlia.dll.cBririLia(pub.app, pub.debug);
			pub.reg = new valvorio.dll.cValvoRio(pub.app, pub.debug);
			pub.cSDRVehicle = new talvitia.dll.cMELRATORVehicle(pub.app, pub.debug);
			pub.sdr_forms = new sdr_forms.dll.cSDRForms(pub.debug);
			pub.sdr_sql = new sdr_sql.dll.cSDRSql(pub.debug);
			pub.cJalriVo = new jalrivo.dll.cJalriVo(pub.debug);
			pub.rw = new rw.dll.cRW(pub.app, pub.debug, pub.dev);
			pub.CID = CID;
			pub.co.CompanyID = 1;
			pub.app.IniFileName = app.ExePath + "rw5.ini";
			pub.cMain.CreateIniFile(pub.app.IniFileName);
			pub.cMain.GetConnectionIniSettings();
			pub.dpi = Owner.CreateGraphics();
			pub.set.tt = new ToolTip();
			Assert.True(pub.cMain.PreInitialize(pub.co.CompanyID, Owner));
			Assert.True(pub.cMain.Initialize(pub.co.CompanyID, Owner));
			pub.rw = new rw.dll.cRW(pub.app, pub.set.av.sound, pub.debug, pub.dev);
			pub.login.emp.AccessLevelID = 5;
			return this;
		}

		/// <summary>A designer control of a form, by its name.</summary>
		public static T Ctl<T>(Form f, string name) where T : Control
		{
			return (T)f.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(f);
		}

		/// <summary>Calls a form's event handler (a click, a load, an activation) as its control raises it.</summary>
		public static void Raise(Form f, string handler, EventArgs e = null)
		{
			f.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
				.Invoke(f, new object[] { f, e ?? EventArgs.Empty });
		}
	}
}
