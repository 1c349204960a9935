// An appointment made as a user makes it: today's day on the calendar (fSchedule) opens the day's list (fSchedSel), New
// opens fSchedEdit, the customer, hours and description are typed and saved; the list and the calendar day show it.
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using pub = rw5.pub;

namespace Tests.Rw5
{
	public class ScheduleTests
	{
		[Fact]
		public void AppointmentSavedThroughTheCalendarShowsOnItsDay()
		{
			using (var s = new DialogShop())
			{
				pub.fSchedule = new rw5.fSchedule { MdiParent = s.host };
				pub.fSchedule.Show();
				DialogShop.Pump();
				int today = Array.FindIndex(pub.arrSchedDay, d => d.Today);
				DialogShop.Click(pub.fSchedule, "bt" + (today + 1) + "_Click");
				DialogShop.Pump();

				DialogShop.Click(pub.fSchedSel, "btNew_Click");
				DialogShop.Pump();
				rw5.fSchedEdit edit = pub.fSchedEdit;
				DialogShop.Ctl<TextBox>(edit, "tbCust").Text = "Ada Lovelace";
				DialogShop.Ctl<TextBox>(edit, "tbHours").Text = "1.5";
				DialogShop.Ctl<TextBox>(edit, "tbDesc").Text = "Brake inspection";
				DialogShop.Click(edit, "btSave_Click");
				edit.Close();
				DialogShop.Pump();

				// the day's list, read again from the database
				DataGridView dgv = DialogShop.Ctl<DataGridView>(pub.fSchedSel, "dgv");
				DataGridViewRow row = dgv.Rows.Cast<DataGridViewRow>().Single();
				Assert.Equal("Ada Lovelace", row.Cells["Customer"].Value);
				Assert.Equal(1.5, Convert.ToDouble(row.Cells["Hours"].Value));
				Assert.Equal("Brake inspection", row.Cells["Description"].Value);
				// the calendar's day: one appointment of 1.50 hours
				pub.fSchedSel.Close();
				DialogShop.Pump();
				Assert.Equal("1\r\n(1.50)", DialogShop.Ctl<Button>(pub.fSchedule, "bt" + (today + 1)).Text);
				Assert.Empty(s.messages);
				Assert.Equal("", s.shop.Errors());
			}
		}
	}
}
