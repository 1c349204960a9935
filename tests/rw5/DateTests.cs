// Dates as the forms show and take them in the US culture, where Mono's DateTimePicker reads a Text only in its own
// pattern: a report's range from fDateRange's Last Year, a revision added through fRO (its date and time, type and
// addition) and a saved cash transaction opened again in fCashTransEdit.
using System;
using System.Linq;
using System.Windows.Forms;
using rw5;
using Tests.Rw;
using Xunit;
using pub = rw5.pub;
using static Tests.Rw5.Rw5Shop;

namespace Tests.Rw5
{
	public class DateTests
	{
		[Fact]
		public void SalesHistoryOfLastYear()
		{
			using (var s = new Rw5Shop())
			{
				// Each order charges labor and parts; the asserted 150.00 and 80.00 for the order
				// kept in the report match 1.5 hours at 100 and 2 parts at 40, 230.00 in all.
				var old = s.shop.NewRO(s.shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m);
				s.shop.Finish(old);
				s.shop.Finish(s.shop.NewRO(s.shop.NewCust("Alan", "Turing"), 1f, 100m, 1, 40m));
				// Only the first order is moved into last year, so the report's count of 1 shows
				// that the second, left on its own date, falls outside the range.
				int year = DateTime.Today.Year - 1;
				// the first order was posted in June of last year
				var cmd = new OleDbCommand("UPDATE tblROList SET DatePosted = ? WHERE ROListID = ?", s.shop.cnnHx);
				cmd.Parameters.AddWithValue("DatePosted", new DateTime(year, 6, 15));
				cmd.Parameters.AddWithValue("ROListID", old.list.ROListID);
				// ExecuteNonQuery needs the connection open; asserting 1 proves the order's row
				// was found and changed.
				s.shop.cnnHx.Open();
				Assert.Equal(1, cmd.ExecuteNonQuery());
				s.shop.cnnHx.Close();

				var reports = s.Open(pub.fReports = new fReports(0));
				foreach (DataGridViewRow r in Get<DataGridView>(reports, "dgvReport").Rows)
					r.Selected = Convert.ToInt32(r.Cells["Code"].Value) == 9003;	// Sales by Category (Total)
				Get<CheckBox>(reports, "chkPreview").Checked = true;
				pub.set.printSettings.PreviewPDF = true;
				// /bin/true exits at once, so asking for a PDF preview opens no viewer while the
				// PDF file is still written for the asserts below.
				pub.set.printSettings.PDFViewer = "/bin/true";
				// The handlers for the modal date range, the question and the preview must be
				// registered before btPrint_Click shows them, or the click would wait on them.
				s.OnDialog<fDateRange>(f =>
				{
					Get<RadioButton>(f, "rbLastYear").Checked = true;
					Get<Button>(f, "btOK").PerformClick();
				});
				s.Answer(rw.dll.Properties.Resources.reportPrintCostGPCap, "No");
				s.OnDialog<bririlia.dll.fPreview>(f => Get<Button>(f, "btPdf").PerformClick());
				Call(reports, "btPrint_Click");

				string text = PrintTests.PdfText(pub.app.TmpPath + "SalesHistory.pdf");
				// Last Year gives January 1 to December 31 of the year before today, in the
				// M/d/yyyy form of the US culture.
				Assert.Contains("1/1/" + year + rw.dll.Properties.Resources.sTo + "12/31/" + year, text);
				Assert.Contains("Sales history count: 1", text);
				Assert.Matches(@"\s1\s+1\s+150\.00 80\.00 .* 230\.00", text);
				Assert.Equal("", s.Errors());
			}
		}

		[Fact]
		public void RevisionAddedThroughTheOrderKeepsItsDateTimeTypeAndAddition()
		{
			using (var s = new Rw5Shop())
			{
				s.shop.NewRO(s.shop.NewCust("Grace", "Hopper"), 1f, 100m, 1, 40m);
				fROList list = s.Open(pub.fROList = new fROList(1));
				Get<DataGridView>(list, "dgv").Rows[0].Selected = true;
				Call(list, "btOpen_Click");
				fRO ro = pub.fRO;

				Call(ro, "btAddRev1_Click");
				fRevision rev = pub.fRevise;
				// A new revision starts at today's date and the current time; the time is compared
				// only to the minute.
				Assert.Equal(DateTime.Today, Get<DateTimePicker>(rev, "dtDate").Value.Date);
				Assert.Equal(DateTime.Now.ToString("hh:mm tt"), Get<DateTimePicker>(rev, "dtTime").Value.ToString("hh:mm tt"));
				Get<RadioButton>(rev, "rbEstRev").Checked = true;
				Set(rev, "tbReason", "Rotors worn");
				Set(rev, "tbAddition", "50");
				Get<ComboBox>(rev, "cbMethod").SelectedIndex = 5;	// in person
				Get<ComboBox>(rev, "cbEmp").SelectedIndex = 0;
				Get<DateTimePicker>(rev, "dtDate").Value = DateTime.Today.AddDays(-1);
				// AddHours(9.5) on today's midnight is 9:30 AM, which the reopened revision must
				// show as 09:30 AM.
				Get<DateTimePicker>(rev, "dtTime").Value = DateTime.Today.AddHours(9.5);
				Call(rev, "btSave_Click");
				// A disabled Save shows the revision was stored.
				Assert.False(Get<Button>(rev, "btSave").Enabled);
				Get<Button>(rev, "btClose").PerformClick();

				Get<DataGridView>(ro, "dgvEstRev").Rows[0].Selected = true;
				Call(ro, "btEditRev1_Click");
				rev = pub.fRevise;
				Assert.True(Get<RadioButton>(rev, "rbEstRev").Checked);
				// The addition of 50 comes back formatted to two decimals.
				Assert.Equal("50.00", Get<TextBox>(rev, "tbAddition").Text);
				Assert.Equal(DateTime.Today.AddDays(-1), Get<DateTimePicker>(rev, "dtDate").Value.Date);
				Assert.Equal("09:30 AM", Get<DateTimePicker>(rev, "dtTime").Value.ToString("hh:mm tt"));
				Assert.Equal("", s.Errors());
			}
		}

		[Fact]
		public void SavedCashTransactionOpensWithItsDateAndAmount()
		{
			using (var s = new Rw5Shop())
			{
				s.Open(pub.fCashTransSel = new fCashTransSel());
				Get<CheckBox>(pub.fCashTransSel, "chkAll").Checked = true;
				Call(pub.fCashTransSel, "btNew_Click");
				// fCashTransEdit is not reached through pub here, so the single open MDI child of
				// that type is taken; Single throws if none or more than one is open.
				var edit = (fCashTransEdit)s.owner.MdiChildren.Single(f => f is fCashTransEdit);
				Get<DateTimePicker>(edit, "dtDate").Value = DateTime.Today.AddDays(-3);
				Set(edit, "tbTotal", "20");
				Set(edit, "tbNotes", "Stamps");
				Call(edit, "btSave_Click");
				edit.Close();
				// DoEvents processes the messages from the close before the list's grid is read.
				Application.DoEvents();

				// The first row is reopened; the asserts that follow require it to be the
				// transaction just saved.
				Get<DataGridView>(pub.fCashTransSel, "dgv").Rows[0].Selected = true;
				Call(pub.fCashTransSel, "btOpen_Click");
				edit = (fCashTransEdit)s.owner.MdiChildren.Single(f => f is fCashTransEdit);
				Assert.Equal(DateTime.Today.AddDays(-3), Get<DateTimePicker>(edit, "dtDate").Value.Date);
				Assert.Equal("20.00", Get<TextBox>(edit, "tbTotal").Text);
				Assert.Equal("Stamps", Get<TextBox>(edit, "tbNotes").Text);
				Assert.Equal("", s.Errors());
			}
		}
	}
}
