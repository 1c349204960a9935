// An appointment made as a user makes it: today's day on the calendar (fSchedule) opens the day's list (fSchedSel), New
// opens fSchedEdit, the customer, hours and description are typed and saved; the list and the calendar day show it.
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using pub = rw5.pub;
using static Tests.Rw5.Rw5Shop;

namespace Tests.Rw5
{
	public class ScheduleTests
	{
		[Fact]
		public void AppointmentSavedThroughTheCalendarShowsOnItsDay()
		{
			using (var s = new Rw5Shop())
			{
				s.Open(pub.fSchedule = new rw5.fSchedule());
				string day = "bt" + (Array.FindIndex(pub.arrSchedDay, d => d.Today) + 1);
				Call(pub.fSchedule, day + "_Click");

				Call(pub.fSchedSel, "btNew_Click");
				rw5.fSchedEdit edit = pub.fSchedEdit;
				Set(edit, "tbCust", "Ada Lovelace");
				Set(edit, "tbHours", "1.5");
				Set(edit, "tbDesc", "Brake inspection");
				Call(edit, "btSave_Click");
				edit.Close();
				Application.DoEvents();

				// the day's list, read again from the database
				DataGridViewRow row = Get<DataGridView>(pub.fSchedSel, "dgv").Rows.Cast<DataGridViewRow>().Single();
				Assert.Equal("Ada Lovelace", row.Cells["Customer"].Value);
				Assert.Equal(1.5, Convert.ToDouble(row.Cells["Hours"].Value));
				Assert.Equal("Brake inspection", row.Cells["Description"].Value);
				// the calendar's day: one appointment of 1.50 hours
				pub.fSchedSel.Close();
				Application.DoEvents();
				Assert.Equal("1\r\n(1.50)", Get<Button>(pub.fSchedule, day).Text);
				Assert.Equal("", s.Errors());
			}
		}
	}
}
