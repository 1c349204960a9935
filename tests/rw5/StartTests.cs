// rw5's start (Rw5Shop: fMain's constructor, rw5.ini written and read through cMain, cMain.PreInitialize and
// Initialize on blank.zip's databases), then the product key and the login as StartProgram shows them.
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using rw5;
using Xunit;

namespace Tests.Rw5
{
	public class StartTests
	{
		[Fact]
		public void StartFindsTheBlankDatabaseAndLoadsTheShop()
		{
			using (var s = new Rw5Shop())
			{
				// The ini cMain wrote names the data folder the start reads back and opens.
				Assert.Contains("DataPath=" + s.shop.app.DataPath, File.ReadAllLines(pub.app.IniFileName));
				Assert.Equal(s.shop.app.DataPath, pub.app.DataPath);
				Assert.Contains(s.shop.app.DataPath + "rw5.mdb", pub.rwCnn.cnn.ConnectionString);
				Assert.Equal("", pub.corp.ProdKey); // no key yet: the licence and product-key dialogs come next

				Assert.Equal("My Shop", Assert.Single(pub.arrCo).CoName);
				Assert.Equal("My Shop", pub.co.CoName);
				Assert.False(pub.co.UsePasswords);
				Assert.Equal("Level 1", pub.set.price.Level1);
				Assert.Equal(Color.FromArgb(255, 255, 192).ToArgb(), pub.set.av.colors.ControlFocus.color.ToArgb());
				Assert.Equal(" AND (Finished <> 0) ", pub.set.ROComplete);
				Assert.Equal("MGR", Assert.Single(pub.arrEmp).EmpCode);
				// Region data from valvorio.dat beside the exe.
				Assert.Contains(pub.set.state, st => st.Init == "CA");
				Assert.NotEmpty(pub.set.country);
				Assert.NotEmpty(pub.set.region);
				Assert.Equal("", s.Errors());
			}
		}

		[Fact]
		public void IniKeysAreFoundByNameNotInsideAnotherKeysValue()
		{
			using (var s = new Rw5Shop())
			{
				// A program folder such as bin/Debug/: the ExePath line holds the key name Debug.
				string exePath = pub.app.ExePath;
				pub.app.ExePath = exePath + "bin/Debug/";
				pub.cMain.CreateIniFile(pub.app.IniFileName);
				pub.app.ExePath = exePath;
				pub.cMain.GetConnectionIniSettings();
				Assert.False(pub.debug);
				Assert.True(pub.sr.SetIniSetting(pub.app.IniFileName, "Debug", "True"));
				pub.cMain.GetConnectionIniSettings();
				Assert.True(pub.debug);
				pub.debug = false;
				Assert.Contains("ExePath=" + exePath + "bin/Debug/", File.ReadAllLines(pub.app.IniFileName));
				Assert.Contains("Debug=True", File.ReadAllLines(pub.app.IniFileName));
				Assert.Equal(s.shop.app.DataPath, pub.app.DataPath);
				Assert.Equal("", s.Errors());
			}
		}

		[Fact]
		public void ProductKeyDialogTakesTheDemoKeyAndRefusesAWrongOne()
		{
			using (var s = new Rw5Shop())
			using (var f = new fProdKey(false))
			{
				f.Show();
				var tbProdKey = Rw5Shop.Get<TextBox>(f, "tbProdKey");
				Assert.Equal("", tbProdKey.Text);

				tbProdKey.Text = "ABC-DEFGH-JKLMN-PQRST-UVWXY-Z23";
				Rw5Shop.Call(f, "btOK_Click");
				Assert.StartsWith("message box:", s.Errors()); // the invalid-key message
				Assert.NotEqual(DialogResult.OK, f.DialogResult);
				Assert.True(pub.cMain.PreInitialize(pub.co.CompanyID, s.owner));
				Assert.Equal("", pub.corp.ProdKey); // nothing saved: the next start asks again

				tbProdKey.Text = rw_security.dll.cRWSecurity.DEMO_AUTO;
				Rw5Shop.Call(f, "btOK_Click");
				Assert.Equal(DialogResult.OK, f.DialogResult);
				Assert.True(pub.set.modules.Demo);

				// A second start reads the stored key, which validates, so StartProgram skips the dialogs.
				Assert.True(pub.cMain.PreInitialize(pub.co.CompanyID, s.owner));
				Assert.Equal(rw_security.dll.cRWSecurity.DEMO_AUTO, pub.corp.ProdKey);
				var modules = new rw_security.dll.cRWSecurity.Modules();
				Assert.True(pub.rw_security.ValidateProductKey(pub.corp.ProdKey, ref modules));
				Assert.True(modules.Demo);
			}
		}

		[Fact]
		public void LoginTakesTheBlankDatabasesManagerPassword()
		{
			using (var s = new Rw5Shop())
			using (var f = new fLogin())
			{
				f.Show();
				Rw5Shop.Get<ComboBox>(f, "cbEmp").SelectedIndex = 0;
				Rw5Shop.Set(f, "tbPass", "MANAGER"); // "manager" typed into the upper-casing box
				Rw5Shop.Call(f, "btLogon_Click");
				Assert.Equal(DialogResult.OK, f.DialogResult);
				Assert.Equal("MGR", pub.login.emp.EmpCode);
				Assert.Equal(5, pub.login.emp.AccessLevelID);
				Assert.False(pub.login.BackdoorAccess); // signed in with the employee's own password
				Assert.Equal("", s.Errors());
			}
		}

		// A multi-location licence's terminal user STORE2 (not an admin) started: the program takes the second store's
		// record (its names on the title bar and the papers), not only its id.
		[Fact]
		public void TerminalStoreLoginLoadsThatStoresRecord()
		{
			using (var s = new Rw5Shop(true))
			{
				rw.dll.cCompany.Company store2 = pub.co;
				store2.CompanyID = 2;
				store2.CoName = "Second Shop";
				store2.StoreName = "North";
				Assert.True(pub.cCo.SaveCompany(pub.CID, 2, ref store2, false, false, pub.rwCnn.cnn, false, ref pub.err));
				pub.set.modules.ML = true;
				pub.login.lic.Terminal = true;
				pub.login.lic.UserName = "store2";
				Assert.True(pub.cMain.Initialize(pub.co.CompanyID, s.owner));
				Assert.Equal((2, "Second Shop", "North"), (pub.co.CompanyID, pub.co.CoName, pub.co.StoreName));
				Assert.Equal("", s.Errors());
			}
		}

		[Fact]
		public void LoginOptionsWithoutDevModeLeaveAdminToTheLogin()
		{
			// Shown without dev mode to a multi-location licence's admin user: only the company is chosen.
			using (var s = new Rw5Shop())
			using (var f = new fLoginOptions(false))
			{
				f.Show();
				Assert.False(Rw5Shop.Get<GroupBox>(f, "gbOptions").Visible);
				Rw5Shop.Get<ComboBox>(f, "cbCo").SelectedIndex = 0;
				Rw5Shop.Get<Button>(f, "btLogon").PerformClick();
				Assert.Equal("My Shop", pub.co.CoName);
				Assert.False(pub.login.Admin);
				Assert.Equal("", s.Errors());
			}
		}
	}
}
