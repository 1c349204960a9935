// The paperless archive as Invoice ▸ Paperless opens it (fMain → fPaperless) in a shop with the Paperless module: a repair
// order finished through fRO and fFinish leaves its PDF in the paperless folder, the archive lists it, and Open hands the
// stored PDF to the PDF viewer the local settings name; opened again, it has that order selected and a header click
// sorts the list and keeps it; opened again on a range without documents, it lists none, and Return opens nothing. Its
// payment list keeps the payment record, and a payment opened from it stays selected when the list is sorted.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using rw5;
using Tests.Rw;
using Xunit;
using pub = rw5.pub;
using static Tests.Rw5.Rw5Shop;

namespace Tests.Rw5
{
	public class PaperlessTests
	{
		[Fact]
		public void FinishedOrdersPdfIsListedAndOpensInTheViewer()
		{
			using (var s = new Rw5Shop(true))
			{
				pub.set.modules.Paperless = true;
				pub.set.misc.EnablePaperless = true;
				// the archive's sort as a new machine has it after its first start (Mono saves a setting left at its default
				// as empty text)
				var settings = (System.Configuration.SettingsBase)typeof(fMain).Assembly.GetType("rw5.Properties.Settings").GetProperty("Default").GetValue(null);
				settings["paperlessDV"] = "";
				Order o = s.shop.NewRO(s.shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m);
				foreach (Order ro in new[] { o, s.shop.NewRO(s.shop.NewCust("Charles", "Babbage"), 1f, 100m, 1, 40m) })
				{
					pub.cMain.ShowRO(0, ro.list, ro.det, false, false);
					Call(pub.fRO, "btFinish_Click");
					Set(pub.fFinish, "tbCurrent", "61250");
					Get<CheckBox>(pub.fFinish, "chkPrint").Checked = false;
					Call(pub.fFinish, "btFinish_Click");
				}
				s.shop.Reload(o, true);

				// the viewer writes down the file it is given
				string opened = pub.app.TmpPath + "opened.txt";
				pub.set.printSettings.PDFViewer = pub.app.TmpPath + "viewer.sh";
				File.WriteAllText(pub.set.printSettings.PDFViewer, "#!/bin/sh\necho \"$1\" > '" + opened + "'\n");
				System.Diagnostics.Process.Start("chmod", "+x " + pub.set.printSettings.PDFViewer).WaitForExit();

				Call(s.main, "tsmiPaperless_Click");
				var archive = s.owner.MdiChildren.OfType<fPaperless>().Single();
				Get<CheckBox>(archive, "chkAll").Checked = true;
				DataGridView dgv = Get<DataGridView>(archive, "dgv");
				Assert.Equal(2, dgv.Rows.Count);
				Call(archive, "dgv_Enter");
				Assert.True(Get<Button>(archive, "btOpen").Enabled);
				Call(archive, "btOpen_Click");
				string pdf = File.ReadAllText(opened).Trim();
				Assert.StartsWith(pub.PDFFolder, pdf);
				Assert.Contains("RO no. " + o.list.ROID, PrintTests.PdfText(pdf));

				// opened again, the archive has the order selected; a click on the Total header puts the smaller order first and
				// keeps the selection on the order
				Call(archive, "btClose_Click");
				Call(s.main, "tsmiPaperless_Click");
				archive = s.owner.MdiChildren.OfType<fPaperless>().Single();
				dgv = Get<DataGridView>(archive, "dgv");
				Assert.Equal(o.list.ROID, Convert.ToInt32(Assert.Single(dgv.SelectedRows.Cast<DataGridViewRow>()).Cells["ROID"].Value));
				Assert.True(Get<Button>(archive, "btOpen").Enabled);
				// the grid sorts on the click, then raises the event
				typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(dgv, new object[] { new DataGridViewCellMouseEventArgs(dgv.Columns["Total"].Index, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)) });
				Application.DoEvents();
				DataGridViewRow row = Assert.Single(dgv.SelectedRows.Cast<DataGridViewRow>());
				Assert.Equal(new[] { o.list.ROID, 1 }, new[] { Convert.ToInt32(row.Cells["ROID"].Value), row.Index });

				// a range without documents, kept when the archive is opened again
				Get<DateTimePicker>(archive, "dtEnd").Value = DateTime.Today.AddDays(-1);
				Get<DateTimePicker>(archive, "dtStart").Value = DateTime.Today.AddDays(-2);
				Get<CheckBox>(archive, "chkAll").Checked = false;
				Call(archive, "btClose_Click");
				Call(s.main, "tsmiPaperless_Click");
				archive = s.owner.MdiChildren.OfType<fPaperless>().Single();
				Assert.Empty(Get<DataGridView>(archive, "dgv").Rows);
				// Return there opens nothing
				Assert.True((bool)typeof(fPaperless).GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(archive, new object[] { new Message(), Keys.Return }));
				Assert.Equal("", s.Errors());
			}
		}

		// The archive's payment list: a payment clicked, then the list sorted on Amount (the clicked payment is not found
		// again, so nothing is selected): the payment record is cleared, a double click opens nothing, and Down selects the
		// first payment; the second payment opened, the list sorted on the pay method keeps it selected; the list filtered
		// to no payment and shown again selects nothing.
		[Fact]
		public void PaymentListSortedKeepsItsOwnRecord()
		{
			using (var s = new Rw5Shop(true))
			{
				pub.set.modules.Paperless = true;
				pub.set.misc.EnablePaperless = true;
				var cust = s.shop.NewCust("Ada", "Lovelace");
				foreach (decimal amount in new[] { 100m, 130m })
				{
					var pay = new rw.dll.cPayment.Payment();
					pay.cust = cust;
					pay.Date = DateTime.Now.ToShortDateString();
					pay.payMethod = pub.cPayMethod.GetPayMethodFromTitle(pub.set.arrPayMethod, "Cash");
					pay.Amount = amount;
					pay.emp = pub.login.emp;
					pay.Paperless = true;
					pub.cPayment.SavePayment(pub.CID, pub.co.CompanyID, ref pay, pub.set.arrPayMethodAll, s.shop.cnnHx, false, ref s.shop.err);
				}
				Call(s.main, "tsmiPaperless_Click");
				var archive = s.owner.MdiChildren.OfType<fPaperless>().Single();
				Get<CheckBox>(archive, "chkAll").Checked = true;
				Get<RadioButton>(archive, "rbPay").Checked = true;
				DataGridView dgv = Get<DataGridView>(archive, "dgv");
				Assert.Equal(2, dgv.Rows.Count);
				var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
				dgv.Rows[0].Selected = true;
				typeof(DataGridView).GetMethod("OnCellClick", flags).Invoke(dgv, new object[] { new DataGridViewCellEventArgs(dgv.Columns["Amt"].Index, 0) });
				Assert.Equal(0, pub.cPayment.Record);
				typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", flags).Invoke(dgv, new object[] { new DataGridViewCellMouseEventArgs(dgv.Columns["Amt"].Index, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)) });
				Application.DoEvents();
				Assert.Empty(dgv.SelectedRows);
				Assert.Equal(-1, pub.cPayment.Record);
				// a double click on the list (on its header) with nothing selected opens nothing
				typeof(DataGridView).GetMethod("OnDoubleClick", flags).Invoke(dgv, new object[] { EventArgs.Empty });
				var msg = new Message();
				Assert.True((bool)typeof(fPaperless).GetMethod("ProcessCmdKey", flags).Invoke(archive, new object[] { msg, Keys.Down }));
				Assert.Equal(0, Assert.Single(dgv.SelectedRows.Cast<DataGridViewRow>()).Index);
				// the second payment (130.00) opened, then the list sorted on the pay method, Cash for both: it stays selected
				Assert.True((bool)typeof(fPaperless).GetMethod("ProcessCmdKey", flags).Invoke(archive, new object[] { msg, Keys.Down }));
				pub.set.printSettings.PDFViewer = "/bin/true";
				Get<Button>(archive, "btOpen").PerformClick();
				typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", flags).Invoke(dgv, new object[] { new DataGridViewCellMouseEventArgs(dgv.Columns["Title"].Index, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)) });
				Application.DoEvents();
				Assert.Equal(130m, Convert.ToDecimal(Assert.Single(dgv.SelectedRows.Cast<DataGridViewRow>()).Cells["Amt"].Value));
				// filtered to no payment, then shown again after another window: nothing is selected and Open stays off
				Get<CheckBox>(archive, "chkFilter").Checked = true;
				Set(archive, "tbSearch", "x");
				Assert.Empty(dgv.Rows);
				using (s.Open(new Form()))
					archive.Activate();
				Assert.False(Get<Button>(archive, "btOpen").Enabled);
				Get<CheckBox>(archive, "chkFilter").Checked = false;
				Assert.Equal("", s.Errors());
			}
		}
	}
}
