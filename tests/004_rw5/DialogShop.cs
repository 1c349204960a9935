// rw5 as its start sets it up (fMain's constructor, StartProgram), on the data folder of an rw.dll test shop (Shop, which
// also makes and finishes the repair orders): rw5's pub holds the same service objects, the ini beside the exe, the
// connections of cMain.GetConnectionStrings, and the companies and settings of cMain.PreInitialize and Initialize. A
// plain MDI window stands in for fMain as pub.app.Owner, so forms open as its children. The licence dialogs are not
// shown, so pub.set.modules keeps its default value. Modal dialogs are answered by handlers a test gives (OnDialog);
// message boxes are answered with the button a test names (Answer), else closed, and their captions are kept, with
// what the forms' event handlers threw (Mono's WinForms prints it and goes on).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Tests.Rw;
using pub = rw5.pub;

namespace Tests.Rw5
{
	public sealed class DialogShop : IDisposable
	{
		public readonly Shop shop;
		public readonly Form host = new Form { IsMdiContainer = true, Width = 1000, Height = 700 };
		public readonly List<string> messages = new List<string>();
		readonly Dictionary<Type, Action<Form>> dialogs = new Dictionary<Type, Action<Form>>();
		readonly Queue<string> answers = new Queue<string>();
		readonly HashSet<Form> handled = new HashSet<Form>();
		readonly Timer driver = new Timer { Interval = 100 };
		static List<string> thrown;

		static DialogShop()
		{
			Application.ThreadException += (s, e) => thrown.Add(e.Exception.ToString());
		}

		public DialogShop()
		{
			shop = new Shop();
			shop.closer.Stop();
			thrown = messages;
			host.Show();
			pub.dpi = host.CreateGraphics();
			var app = shop.app;
			app.Owner = host;
			File.Copy(TestData.ContentFile("talvitiaicle.dat"), app.ExePath + "talvitiaicle.dat");
			File.Copy(TestData.ContentFile("valvorio.dat"), app.ExePath + "valvorio.dat");
			pub.app = app;
			pub.set = new rw.dll.cRW.Settings();
			pub.login = new rw.dll.cSecurity.LoginInfo();
			pub.VehPhotoPicFolder = app.DataPath + "veh_photos" + Path.DirectorySeparatorChar;
			pub.PDFFolder = app.DataPath + "paperless" + Path.DirectorySeparatorChar;
			pub.ImagingFolder = app.DataPath + "img" + Path.DirectorySeparatorChar;
			foreach (string dir in new[] { pub.VehPhotoPicFolder, pub.PDFFolder, pub.ImagingFolder })
				Directory.CreateDirectory(dir);
			pub.cMain = new rw5.cMain();
			pub.sr = new sdr.dll.cSDR(pub.app, false);
			pub.label = new belnedex.dll.cBelneDex(pub.app, false);
			pub.print = new bririlia.dll.cBririLia(pub.app, false);
			pub.reg = new valvorio.dll.cValvoRio(pub.app, false);
			pub.cSDRVehicle = new talvitia.dll.cMELRATORVehicle(pub.app, false);
			pub.sdr_forms = new sdr_forms.dll.cSDRForms(false);
			pub.sdr_sql = new sdr_sql.dll.cSDRSql(false);
			pub.rw = new rw.dll.cRW(pub.app, false, false);
			pub.CID = Shop.CID;
			pub.co.CompanyID = 1;
			pub.app.IniFileName = pub.app.ExePath + "rw5.ini";
			pub.cMain.CreateIniFile(pub.app.IniFileName);
			pub.cMain.GetConnectionIniSettings();
			pub.set.tt = new ToolTip();
			Assert(pub.cMain.PreInitialize(pub.co.CompanyID, host) && pub.cMain.Initialize(pub.co.CompanyID, host), "start");
			pub.rw = new rw.dll.cRW(pub.app, pub.set.av.sound, false, false);
			pub.login.emp.AccessLevelID = 5;
			driver.Tick += (s, e) => Drive();
			driver.Start();
		}

		static void Assert(bool ok, string step)
		{
			if (!ok) throw new InvalidOperationException(step + " failed");
		}

		/// <summary>Handles each modal dialog of type T once it is shown.</summary>
		public void OnDialog<T>(Action<T> handle) where T : Form
		{
			dialogs[typeof(T)] = f => handle((T)f);
		}

		/// <summary>The next message box is answered with this button (its text without the mnemonic).</summary>
		public void Answer(string button)
		{
			answers.Enqueue(button);
		}

		void Drive()
		{
			foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
			{
				if (handled.Contains(f) || !f.Visible) continue;
				if (f.GetType().DeclaringType == typeof(MessageBox))
				{
					handled.Add(f);
					messages.Add(f.Text);
					string answer = answers.Count > 0 ? answers.Dequeue() : null;
					Button bt = answer == null ? null : All<Button>(f).FirstOrDefault(b => b.Text.Replace("&", "") == answer);
					// later, so that a dialog the answer opens is handled on the next ticks
					host.BeginInvoke((Action)(() => { if (bt != null) bt.PerformClick(); else f.Close(); }));
				}
				else if (f.Modal && dialogs.TryGetValue(f.GetType(), out Action<Form> handle))
				{
					handled.Add(f);
					host.BeginInvoke((Action)(() => handle(f)));
				}
			}
		}

		/// <summary>A control of a form by its name.</summary>
		public static T Ctl<T>(Control form, string name) where T : Control
		{
			return (T)form.Controls.Find(name, true).Single();
		}

		static IEnumerable<T> All<T>(Control c) where T : Control
		{
			foreach (Control child in c.Controls)
			{
				if (child is T t) yield return t;
				foreach (T d in All<T>(child)) yield return d;
			}
		}

		/// <summary>Calls a form's event handler (they are private, as the designer wires them).</summary>
		public static void Click(object form, string handler)
		{
			form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
				.Invoke(form, new object[] { null, EventArgs.Empty });
		}

		/// <summary>Lets the shown forms run their Load and Activated events.</summary>
		public static void Pump()
		{
			for (int i = 0; i < 5; i++)
				Application.DoEvents();
		}

		public void Dispose()
		{
			driver.Dispose();
			foreach (Form f in host.MdiChildren)
				f.Dispose();
			host.Dispose();
			shop.Dispose();
		}
	}
}
