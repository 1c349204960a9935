// rw5 as its start sets it up, on Shop's fresh copy of the blank databases (tests/rw/Shop.cs): the objects
// fMain's constructor builds into pub, then StartProgram's cMain.PreInitialize and cMain.Initialize (companies,
// settings, regions, employees) and the login of a store without passwords. An MDI window stands in for fMain as
// pub.app.Owner (fMain itself is made only when a test asks for it). The modules are left as no product key sets them
// (not the demo's). Handlers and controls of rw5's forms are private: Call and Get reach them by name. Modal dialogs are
// handled by what a test gives (OnDialog), message boxes answered with the button it names (Answer).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using rw5;
using Tests.Rw;

namespace Tests.Rw5
{
	public sealed class Rw5Shop : IDisposable
	{
		public readonly Shop shop = new Shop();
		public readonly Form owner = new Form { IsMdiContainer = true, Width = 1200, Height = 900 };
		// Mono's WinForms prints an exception thrown in a form's event handler and goes on: it is kept here instead, with
		// the caption of each message box that no answer was given for, which is closed so that a test fails instead of
		// waiting.
		static string thrown = "";
		readonly Timer closer = new Timer { Interval = 500 };
		readonly Dictionary<Type, Action<Form>> dialogs = new Dictionary<Type, Action<Form>>();
		readonly Dictionary<string, string> answers = new Dictionary<string, string>();
		readonly HashSet<Form> handled = new HashSet<Form>();
		public readonly fMain main;

		static Rw5Shop()
		{
			Application.ThreadException += (s, e) => thrown += e.Exception + "\n";
		}

		public Rw5Shop(bool withMain = false)
		{
			shop.closer.Stop();
			closer.Tick += (o, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !handled.Contains(f)).ToList())
				{
					Action handle = null;
					if (f.GetType().DeclaringType == typeof(MessageBox))
					{
						Button bt = answers.TryGetValue(f.Text, out string answer) ? f.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == answer) : null;
						if (bt == null) thrown += "message box: " + f.Text + "\n";
						handle = () => { if (bt != null) bt.PerformClick(); else f.Close(); };
					}
					else if (f.Modal && dialogs.TryGetValue(f.GetType(), out Action<Form> dialog))
						handle = () => dialog(f);
					if (handle == null) continue;
					handled.Add(f);
					// later, so that a dialog it opens is handled on the next ticks
					f.BeginInvoke(handle);
				}
			};
			closer.Start();
			// pub as a start finds it: no window, order or selection of an earlier test (each field emptied, then its
			// initializer run again)
			foreach (FieldInfo f in typeof(pub).GetFields(BindingFlags.Static | BindingFlags.Public).Where(f => !f.IsLiteral))
				f.SetValue(null, null);
			typeof(pub).TypeInitializer.Invoke(null, null);
			// its constructor sets pub up for the program folder (the test's output folder); the set-up below replaces that
			if (withMain) main = new fMain();
			foreach (string f in new[] { "talvitiaicle.dat", "valvorio.dat" })
				File.Copy(Path.Combine(Path.GetDirectoryName(typeof(Rw5Shop).Assembly.Location), f), shop.app.ExePath + f);
			thrown = "";
			pub.app = shop.app;
			pub.app.Owner = owner;
			pub.app.IniFileName = pub.app.ExePath + "rw5.ini";
			pub.set = new rw.dll.cRW.Settings();
			pub.login = new rw.dll.cSecurity.LoginInfo();
			pub.cMain = new cMain();
			pub.sr = new sdr.dll.cSDR(pub.app, false);
			pub.label = new belnedex.dll.cBelneDex(pub.app, false);
			pub.print = new bririlia.dll.cBririLia(pub.app, false);
			pub.reg = new valvorio.dll.cValvoRio(pub.app, false);
			pub.cSDRVehicle = new talvitia.dll.cMELRATORVehicle(pub.app, false);
			pub.sdr_forms = new sdr_forms.dll.cSDRForms(false);
			pub.sdr_sql = new sdr_sql.dll.cSDRSql(false);
			pub.cJalriVo = new jalrivo.dll.cJalriVo(false);
			pub.rw = new rw.dll.cRW(pub.app, false, false);
			pub.CID = Shop.CID;
			pub.co.CompanyID = 1;
			pub.cMain.CreateIniFile(pub.app.IniFileName);
			pub.cMain.GetConnectionIniSettings();
			pub.VehPhotoPicFolder = pub.app.DataPath + "veh_photos" + Path.DirectorySeparatorChar;
			pub.PDFFolder = pub.app.DataPath + "paperless" + Path.DirectorySeparatorChar;
			pub.ImagingFolder = pub.app.DataPath + "img" + Path.DirectorySeparatorChar;
			foreach (string dir in new[] { pub.VehPhotoPicFolder, pub.PDFFolder, pub.ImagingFolder, pub.app.DebugPath })
				Directory.CreateDirectory(dir);
			owner.Show();
			pub.dpi = owner.CreateGraphics();
			if (!pub.cMain.PreInitialize(pub.co.CompanyID, owner) || !pub.cMain.Initialize(pub.co.CompanyID, owner))
				throw new InvalidOperationException("rw5 did not start: " + pub.err);
			pub.rw = new rw.dll.cRW(pub.app, pub.set.av.sound, false, false);
			pub.set.tt = new ToolTip();
			pub.login.emp.AccessLevelID = 5;
			pub.fMain = main;
		}

		/// <summary>Handles each modal dialog of type T once it is shown.</summary>
		public void OnDialog<T>(Action<T> handle) where T : Form
		{
			dialogs[typeof(T)] = f => handle((T)f);
		}

		/// <summary>A message box of this caption is answered with this button (its text without the mnemonic).</summary>
		public void Answer(string caption, string button)
		{
			answers[caption] = button;
		}

		/// <summary>Shows a form in the MDI window, as the menus open them.</summary>
		public T Open<T>(T form) where T : Form
		{
			form.MdiParent = owner;
			form.Show();
			Application.DoEvents();
			return form;
		}

		public static object Call(object form, string handler, params object[] args)
		{
			MethodInfo m = form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
			if (args.Length == 0 && m.GetParameters().Length == 2)
				args = new object[] { null, null };
			object r = m.Invoke(form, args);
			Application.DoEvents();
			return r;
		}

		public static T Get<T>(object form, string field)
		{
			return (T)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
		}

		public static void Set(object form, string control, string text)
		{
			Get<Control>(form, control).Text = text;
			Application.DoEvents();
		}

		/// <summary>What rw.dll trapped and logged and what the forms' handlers threw (empty when nothing went wrong).</summary>
		public string Errors()
		{
			return shop.Errors() + thrown;
		}

		public void Dispose()
		{
			closer.Dispose();
			foreach (Form f in owner.MdiChildren)
				f.Dispose();
			owner.Dispose();
			main?.Dispose();
			shop.Dispose();
		}
	}
}
