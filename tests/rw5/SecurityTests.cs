// Passwords as Settings ▸ Security (fSecurity) sets them: passwords on and the Security area itself raised to the
// manager's level; then an employee of a lower level opening it is asked for a password (cMain.ShowPassword, fPassword):
// a wrong one is refused and nothing opens, the manager's opens it.
using System.Linq;
using System.Windows.Forms;
using rw5;
using Xunit;
using static Tests.Rw5.Rw5Shop;

namespace Tests.Rw5
{
	public class SecurityTests
	{
		[Fact]
		public void AreaAboveTheEmployeesLevelAsksForAPassword()
		{
			using (var s = new Rw5Shop())
			{
				fSettings settings = s.Open(pub.fSettings = new fSettings());
				Call(settings, "llSecurity_LinkClicked");
				fSecurity sec = s.owner.MdiChildren.OfType<fSecurity>().Single();
				Get<CheckBox>(sec, "chkUsePasswords").Checked = true;
				DataGridViewRow row = Get<DataGridView>(sec, "dgv").Rows.Cast<DataGridViewRow>()
					.Single(r => (string)r.Cells["Section"].Value == "Settings" && (string)r.Cells["Desc"].Value == "Security");
				row.Cells["AccessLevel"].Value = pub.cSecurity.GetAccessLevel(3);
				Call(sec, "btSave_Click");
				Call(sec, "btClose_Click");
				Assert.True(pub.co.UsePasswords);
				Assert.Equal(3, pub.cSecurity.GetAccessLevel(pub.set.sec, "setSecurity"));

				pub.login.emp.AccessLevelID = 1;
				s.Answer(rw.dll.Properties.Resources.passCap, "OK");	// invalid password
				s.OnDialog<fPassword>(f =>
				{
					Set(f, "tbPass", "WRONG");
					Get<Button>(f, "btOK").PerformClick();
					Get<Button>(f, "btCancel").PerformClick();
				});
				Call(settings, "llSecurity_LinkClicked");
				Assert.Empty(s.owner.MdiChildren.OfType<fSecurity>().Where(f => !f.IsDisposed));
				s.OnDialog<fPassword>(f =>
				{
					Set(f, "tbPass", "MANAGER");
					Get<Button>(f, "btOK").PerformClick();
				});
				Call(settings, "llSecurity_LinkClicked");
				Assert.Single(s.owner.MdiChildren.OfType<fSecurity>().Where(f => !f.IsDisposed));
				Assert.Equal("", s.Errors());
			}
		}
	}
}
