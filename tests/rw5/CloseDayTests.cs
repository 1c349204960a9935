// The cash drawer closed for the day as fMain's Close Day runs it: the drawer's balance (fCashTransSel, a cash payment as
// the import brings one in and petty cash paid out through fCashTransEdit), the deposit of all but the drawer's float
// (fCashTransEdit for the close of day), the close-day choices (fCloseDay), and the drawer at its float afterwards.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using pub = rw5.pub;
using static Tests.Rw5.Rw5Shop;

namespace Tests.Rw5
{
	public class CloseDayTests
	{
		static string LastBalance()
		{
			DataGridView dgv = Get<DataGridView>(pub.fCashTransSel, "dgv");
			return Convert.ToString(dgv.Rows[dgv.Rows.Count - 1].Cells["Balance"].Value);
		}

		// Company ▸ Daily Reports ▸ Cash Drawer over today, the day of the drawer's first entries: each running balance
		// starts from an opening balance of 0, and the list shows the entries' notes and amounts.
		[Fact]
		public void DrawerBalancesOfARangeStartingAtItsFirstEntry()
		{
			using (var s = new Rw5Shop(true))
			{
				foreach (int payment in new[] { 1, 2 })
				{
					var paid = new rw.dll.cCashTrans.CashTransaction();
					paid.pay.PaymentID = payment;
					paid.pay.Date = DateTime.Today.ToShortDateString();
					paid.pay.Amount = 153m * payment;
					paid.pay.Other = "Sale " + payment;
					pub.cCashTrans.SaveCashTrans(pub.CID, pub.co.CompanyID, ref paid, pub.rwCnnHx.cnn, false, ref pub.err);
				}
				Call(s.main, "tsmiCashDrawer_Click");
				Get<CheckBox>(pub.fCashTransSel, "chkAll").Checked = false;
				Get<DateTimePicker>(pub.fCashTransSel, "dtEnd").Value = DateTime.Today;
				Get<DateTimePicker>(pub.fCashTransSel, "dtStart").Value = DateTime.Today;
				var rows = Get<DataGridView>(pub.fCashTransSel, "dgv").Rows.Cast<DataGridViewRow>();
				Assert.Equal(new[] { "153.00", "459.00" }, rows.Select(r => Convert.ToString(r.Cells["Balance"].Value)));
				// the list draws the notes and amounts in its cells (dark text in a row not selected)
				DataGridView dgv = Get<DataGridView>(pub.fCashTransSel, "dgv");
				using (var bmp = new Bitmap(dgv.Width, dgv.Height))
				{
					dgv.DrawToBitmap(bmp, new Rectangle(Point.Empty, dgv.Size));
					int row = rows.First(r => !r.Selected).Index;
					foreach (string col in new[] { "Notes", "PayIn", "Balance" })
					{
						Rectangle cell = dgv.GetCellDisplayRectangle(dgv.Columns[col].Index, row, false);
						Assert.Contains(Enumerable.Range(cell.Left, cell.Width), x => Enumerable.Range(cell.Top, cell.Height).Any(y => bmp.GetPixel(x, y).GetBrightness() < 0.3f));
					}
				}
				Assert.Equal("", s.Errors());
			}
		}

		[Fact]
		public void CloseDayDepositsAllButTheFloat()
		{
			using (var s = new Rw5Shop(true))
			{
				pub.set.price.CashDrawer = 100m;
				string today = DateTime.Today.ToShortDateString();
				var paid = new rw.dll.cCashTrans.CashTransaction();
				paid.pay.PaymentID = 1;
				paid.pay.Date = today;
				paid.pay.Amount = 170m;
				paid.pay.Change = 20m;
				pub.cCashTrans.SaveCashTrans(pub.CID, pub.co.CompanyID, ref paid, pub.rwCnnHx.cnn, false, ref pub.err);

				s.Open(pub.fCashTransSel = new rw5.fCashTransSel());
				Get<CheckBox>(pub.fCashTransSel, "chkAll").Checked = true;
				Assert.Equal("150.00", LastBalance());
				// petty cash paid out
				Call(pub.fCashTransSel, "btNew_Click");
				var edit = (rw5.fCashTransEdit)s.owner.MdiChildren.Single(f => f is rw5.fCashTransEdit);
				Set(edit, "tbTotal", "20");
				Set(edit, "tbNotes", "Stamps");
				Call(edit, "btSave_Click");
				edit.Close();
				Application.DoEvents();
				Assert.Equal("130.00", LastBalance());

				string deposit = null, balance = null;
				s.Answer(rw.dll.Properties.Resources.mdiCloseDayCap, "Yes");	// close this day
				s.OnDialog<rw5.fCashTransEdit>(f =>
				{
					deposit = Get<TextBox>(f, "tbTotal").Text;
					balance = Get<TextBox>(f, "tbBal").Text;
					Get<Button>(f, "btSave").PerformClick();
				});
				s.OnDialog<rw5.fCloseDay>(f =>
				{
					foreach (string chk in new[] { "chkDR", "chkDRMo", "chkBackup", "chkCRMDF", "chkCRMMechNet", "chkCarFax" })
						Get<CheckBox>(f, chk).Checked = false;
					Get<Button>(f, "btOK").PerformClick();
				});
				Assert.True((bool)Call(s.main, "CloseDay"));

				Assert.Equal("30.00", deposit);
				Assert.Equal("100.00", balance);
				Assert.Equal(today, pub.closeDay.Date);
				pub.fCashTransSel.PopGrid();
				Assert.Equal("100.00", LastBalance());
				Assert.Equal("", s.Errors());
			}
		}
	}
}
