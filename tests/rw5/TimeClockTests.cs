// The time clock as fMain's Employee menu opens it: MGR, picked, signs with his password and punches in (fTimeClock),
// the punch is moved two and a half hours back, MGR punches out, and Time Clock Information (fTimeClockSel) lists the
// punch with its hours.
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using Xunit;
using pub = rw5.pub;
using static Tests.Rw5.Rw5Shop;

namespace Tests.Rw5
{
	public class TimeClockTests
	{
		[Fact]
		public void PunchInAndOutListedWithItsHours()
		{
			using (var s = new Rw5Shop(true))
			{
				string button = "btIn";
				s.OnDialog<rw5.fTimeClock>(f =>
				{
					Set(f, "cbEmp", "MGR");
					Set(f, "tbPass", "MANAGER");
					Get<Button>(f, button).PerformClick();
				});
				Call(s.main, "tsmiTimeClock_Click");

				DateTime punchIn = DateTime.Now.AddMinutes(-150);
				var cmd = new OleDbCommand("UPDATE tbl_TimeClock SET DateIn = ?, TimeIn = ?", pub.rwCnnHx.cnn);
				cmd.Parameters.AddWithValue("DateIn", punchIn.ToShortDateString());
				cmd.Parameters.AddWithValue("TimeIn", punchIn.ToShortTimeString());
				pub.rwCnnHx.cnn.Open();
				Assert.Equal(1, cmd.ExecuteNonQuery());
				pub.rwCnnHx.cnn.Close();
				button = "btOut";
				Call(s.main, "tsmiTimeClock_Click");

				Call(s.main, "tsmiTimeClockInfo_Click");
				Get<CheckBox>(pub.fTimeClockSel, "chkAll").Checked = true;
				var dgv = Get<DataGridView>(pub.fTimeClockSel, "dgv");
				Assert.Equal(1, dgv.Rows.Count);
				Assert.Equal("MGR", dgv.Rows[0].Cells["EmpCode"].Value);
				Assert.InRange(Convert.ToDouble(dgv.Rows[0].Cells["Hours"].Value), 2.49, 2.52);
				Assert.Equal("", s.Errors());
			}
		}
	}
}
