// A follow-up as a user sets one: the order open in fRO gets its Follow-Up Reminder box checked and a date, and is
// saved; once finished (moved to history), Invoice ▸ Follow-Up List (fReminderList) lists it for a range holding that
// date and not for one before it.
using System;
using System.Linq;
using System.Windows.Forms;
using Tests.Rw;
using Xunit;
using pub = rw5.pub;
using static Tests.Rw5.Rw5Shop;

namespace Tests.Rw5
{
	public class ReminderTests
	{
		[Fact]
		public void FinishedOrderWithFollowUpIsListedForItsDate()
		{
			using (var s = new Rw5Shop())
			{
				Order o = s.shop.NewRO(s.shop.NewCust("Ada", "Lovelace"), 1, 100, 1, 40);
				pub.cMain.ShowRO(0, o.list, o.det, false, false);
				rw5.fRO ro = pub.fRO;
				DateTime due = DateTime.Today.AddDays(30);
				Get<CheckBox>(ro, "chkFollowUp").Checked = true;
				Get<DateTimePicker>(ro, "dtFollowUp").Value = due;
				Call(ro, "btSave_Click");
				Call(ro, "btClose_Click");
				s.shop.Reload(o);
				s.shop.Finish(o);

				rw5.fReminderList list = s.Open(pub.fReminderList = new rw5.fReminderList());
				var dgv = Get<DataGridView>(list, "dgv");
				Assert.Equal(0, dgv.Rows.Count);
				Get<DateTimePicker>(list, "dtEnd").Value = due.AddDays(1);
				Get<DateTimePicker>(list, "dtStart").Value = due.AddDays(-1);
				DataGridViewRow row = dgv.Rows.Cast<DataGridViewRow>().Single();
				Assert.Equal(due, Convert.ToDateTime(row.Cells["FollowUpDate"].Value));
				Assert.Equal("Lovelace, Ada", row.Cells["Cust"].Value);
				Assert.NotEqual(0, Convert.ToInt32(row.Cells["ROID"].Value));
				Assert.Equal("", s.Errors());
			}
		}
	}
}
