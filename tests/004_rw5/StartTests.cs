// rw5's start as fMain's constructor and StartProgram join it, in a temp folder standing for the program folder: the
// library objects, rw5.ini created and read through cMain, blank.zip's databases in data\, then cMain.PreInitialize,
// the product key (fProdKey) and cMain.Initialize. What rw5 traps is logged to the folder's *Error.log and shown in a
// message box, which is closed and counted, so that a test fails instead of waiting.
using System;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using rw5;
using Xunit;

namespace Tests.Rw5
{
	public class StartTests : IDisposable
	{
		static readonly char sep = Path.DirectorySeparatorChar;
		static string OutDir => Path.GetDirectoryName(typeof(StartTests).Assembly.Location);
		readonly Timer closer = new Timer { Interval = 500 };
		int boxes;

		public StartTests()
		{
			string exe = Path.Combine(Path.GetTempPath(), "rw5start-" + Guid.NewGuid().ToString("N")) + sep;
			Directory.CreateDirectory(exe);
			foreach (string f in new[] { "talvitiaicle.dat", "valvorio.dat" }) File.Copy(Path.Combine(OutDir, f), exe + f);
			pub.app.ExePath = exe;
			pub.app.DataPath = exe + "data" + sep;
			pub.app.TmpPath = pub.app.DataPath + "~tmp" + sep;
			pub.app.DebugPath = pub.app.DataPath + "debug" + sep;
			pub.set = new rw.dll.cRW.Settings();
			pub.set.modules.Demo = true;
			pub.corp = new rw.dll.cCorp.Corporate();
			pub.sr = new sdr.dll.cSDR(pub.app, false);
			pub.print = new bririlia.dll.cBririLia(pub.app, false);
			pub.reg = new valvorio.dll.cValvoRio(pub.app, false);
			pub.cSDRVehicle = new talvitia.dll.cMELRATORVehicle(pub.app, false);
			pub.sdr_forms = new sdr_forms.dll.cSDRForms(false);
			pub.sdr_sql = new sdr_sql.dll.cSDRSql(false);
			pub.rw = new rw.dll.cRW(pub.app, false, false);
			pub.CID = 1000;
			pub.co.CompanyID = 1;
			pub.rwCnn.cnnStr = pub.rwCnnHx.cnnStr = pub.rwCnnImg.cnnStr = pub.rwCnnMsg.cnnStr = null;
			pub.app.IniFileName = exe + "rw5.ini";
			pub.cMain.CreateIniFile(pub.app.IniFileName);
			pub.sr.SetIniSetting(pub.app.IniFileName, "ExePath", pub.app.ExePath);
			pub.cMain.GetConnectionIniSettings();
			Directory.CreateDirectory(pub.app.TmpPath);
			// fMain.UnzipDB: no data\rw5.mdb, so blank.zip's databases go into the data folder.
			ZipFile.ExtractToDirectory(Path.Combine(OutDir, "blank.zip"), pub.app.DataPath);
			pub.set.tt = new ToolTip();
			pub.dpi = Graphics.FromImage(new Bitmap(1, 1));
			closer.Tick += (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().DeclaringType == typeof(MessageBox)).ToList())
				{
					boxes++;
					f.Close();
				}
			};
			closer.Start();
		}

		string Errors()
		{
			return string.Concat(Directory.GetFiles(pub.app.ExePath, "*Error.log").Select(File.ReadAllText));
		}

		[Fact]
		public void FirstStartFindsTheBlankDatabaseAndLoadsTheShop()
		{
			// The ini cMain wrote names the data folder the start reads back.
			Assert.Contains("DataPath=" + pub.app.DataPath, File.ReadAllLines(pub.app.IniFileName));
			Assert.EndsWith("data" + sep, pub.app.DataPath);

			Assert.True(pub.cMain.PreInitialize(pub.co.CompanyID, null));
			Assert.Equal("", pub.corp.ProdKey); // no key yet: the licence and product-key dialogs come next
			Assert.True(pub.cMain.Initialize(pub.co.CompanyID, null));

			Assert.Equal("My Shop", Assert.Single(pub.arrCo).CoName);
			Assert.Equal("My Shop", pub.co.CoName);
			Assert.False(pub.co.UsePasswords);
			Assert.Equal("Level 1", pub.set.price.Level1);
			Assert.Equal(Color.FromArgb(255, 255, 192).ToArgb(), pub.set.av.colors.ControlFocus.color.ToArgb());
			Assert.Equal(" AND (Finished <> 0) ", pub.set.ROComplete);
			Assert.Equal("MGR", Assert.Single(pub.arrEmp).EmpCode);
			// Region data from valvorio.dat beside the exe.
			Assert.Contains(pub.set.state, s => s.Init == "CA");
			Assert.NotEmpty(pub.set.country);
			Assert.NotEmpty(pub.set.region);
			Assert.Equal("", Errors());
			Assert.Equal(0, boxes);
		}

		[Fact]
		public void ProductKeyDialogTakesTheDemoKeyAndRefusesAWrongOne()
		{
			Assert.True(pub.cMain.PreInitialize(pub.co.CompanyID, null));
			var f = new fProdKey(false);
			f.Show();
			var tbProdKey = (TextBox)f.Controls.Find("tbProdKey", true)[0];
			var btOK = (Button)f.Controls.Find("btOK", true)[0];
			Assert.Equal("", tbProdKey.Text);

			tbProdKey.Text = "ABC-DEFGH-JKLMN-PQRST-UVWXY-Z23";
			btOK.PerformClick();
			Assert.Equal(1, boxes); // the invalid-key message
			Assert.NotEqual(DialogResult.OK, f.DialogResult);
			Assert.True(pub.cMain.PreInitialize(pub.co.CompanyID, null));
			Assert.Equal("", pub.corp.ProdKey); // nothing saved: the next start asks again

			tbProdKey.Text = rw_security.dll.cRWSecurity.DEMO_AUTO;
			btOK.PerformClick();
			Assert.Equal(DialogResult.OK, f.DialogResult);
			Assert.True(pub.set.modules.Demo);
			f.Dispose();

			// A second start reads the stored key, which validates, so StartProgram skips the dialogs.
			Assert.True(pub.cMain.PreInitialize(pub.co.CompanyID, null));
			Assert.Equal(rw_security.dll.cRWSecurity.DEMO_AUTO, pub.corp.ProdKey);
			var modules = new rw_security.dll.cRWSecurity.Modules();
			Assert.True(pub.rw_security.ValidateProductKey(pub.corp.ProdKey, ref modules));
			Assert.True(modules.Demo);
			Assert.Equal(1, boxes);
			Assert.Equal("", Errors());
		}

		[Fact]
		public void LoginTakesTheBlankDatabasesManagerPassword()
		{
			Assert.True(pub.cMain.PreInitialize(pub.co.CompanyID, null));
			Assert.True(pub.cMain.Initialize(pub.co.CompanyID, null));
			var f = new fLogin();
			f.Show();
			((ComboBox)f.Controls.Find("cbEmp", true)[0]).SelectedIndex = 0;
			((TextBox)f.Controls.Find("tbPass", true)[0]).Text = "MANAGER"; // "manager" typed into the upper-casing box
			((Button)f.Controls.Find("btLogon", true)[0]).PerformClick();
			Assert.Equal(DialogResult.OK, f.DialogResult);
			Assert.Equal("MGR", pub.login.emp.EmpCode);
			Assert.Equal(5, pub.login.emp.AccessLevelID);
			Assert.False(pub.login.BackdoorAccess); // signed in with the employee's own password
			Assert.Equal(0, boxes);
			f.Dispose();
		}

		public void Dispose()
		{
			closer.Dispose();
		}
	}
}
