using System.Linq;
using System.Windows.Forms;
using rw5;
using Tests.Rw;
using Xunit;
using static Tests.Rw5.Rw5Shop;

namespace Tests.Rw5
{
	public class ShopSettingsTests
	{
		[Fact]
		public void TaxRateChangedThroughSettingsIsTheOneTheNextStartReads()
		{
			using (var s = new Rw5Shop())
			{
				fSettings settings = s.Open(pub.fSettings = new fSettings());
				Call(settings, "llTax_LinkClicked");
				fTax tax = s.owner.MdiChildren.OfType<fTax>().Single();
				Set(tax, "tbParts", "8.25");
				Set(tax, "tbSLabor", "3.5");
				Call(tax, "btSave_Click");
				Assert.False(Get<Button>(tax, "btSave").Enabled);
				// The next start reads the settings again from the database.
				pub.set.price.tax = new rw.dll.cTax.Tax();
				Assert.True(pub.cMain.Initialize(pub.co.CompanyID, s.owner));
				Assert.Equal(8.25f, pub.set.price.tax.Parts);
				Assert.Equal(3.5f, pub.set.price.tax.SLabor);
				Assert.Equal("", s.Errors());
			}
		}

		// Settings ▸ Accounting ▸ Save refused by the database: the save is not taken for done, Save stays on.
		[Fact]
		public void AccountSettingsRefusedByTheDatabaseStayUnsaved()
		{
			using (var s = new Rw5Shop())
			{
				fSettings settings = s.Open(pub.fSettings = new fSettings());
				Call(settings, "llAcct_LinkClicked");
				fAcctSet acct = pub.fAcctSet;
				Set(acct, "cbTax", "2200");
				Assert.True(Get<Button>(acct, "btSave").Enabled);
				pub.sdr_sql.ExecuteQuery("CREATE TRIGGER refuse BEFORE UPDATE ON tbl_Account BEGIN SELECT RAISE(ABORT, 'refused'); END", pub.rwCnn.cnn, false, false, ref s.shop.err);
				Get<Button>(acct, "btSave").PerformClick();
				Assert.True(Get<Button>(acct, "btSave").Enabled);
				Assert.NotEqual("2200", pub.set.acct.SalesTax);
			}
		}

		// Settings ▸ Options ▸ Save on the blank database: the options kept per workstation, read at the next start, keep
		// the navigation window and tool tips on.
		[Fact]
		public void OptionsSavedOnTheBlankDatabaseKeepTheNavigationWindowOn()
		{
			using (var s = new Rw5Shop())
			{
				fSettings settings = s.Open(pub.fSettings = new fSettings());
				Call(settings, "llOpt_LinkClicked");
				fOptions options = s.owner.MdiChildren.OfType<fOptions>().Single();
				Get<CheckBox>(options, "chkPendingRet").Checked = true;
				Call(options, "btSave_Click");
				Assert.True(pub.cMain.Initialize(pub.co.CompanyID, s.owner));
				Assert.True(pub.set.opt.ShowNavOnOpen);
				Assert.True(pub.set.opt.ShowToolTips);
				Assert.Equal("", s.Errors());
			}
		}

		// Settings ▸ Markups / Margins: labor priced by the labor matrix, whose charges are set on the matrix screen its
		// link opens; a new labor on an order is then charged from the matrix at its billed hours.
		[Fact]
		public void LaborPricedByTheLaborMatrixSetFromSettings()
		{
			using (var s = new Rw5Shop())
			{
				fSettings settings = s.Open(pub.fSettings = new fSettings());
				Call(settings, "llMarkup_LinkClicked");
				fMarkup markup = pub.fMarkup;
				Get<CheckBox>(markup, "chkUseLaborMatrix").Checked = true;
				bool opened = false;
				s.OnDialog<fLaborMatrix>(f =>
				{
					opened = f == pub.fLaborMatrix;
					// the retail level, 1.5 hours: hour row 1, tenth column 5
					Get<DataGridView>(f, "dgv").Rows[1].Cells["Hrs5"].Value = "180";
					Call(f, "btSave_Click");
					Call(f, "btClose_Click");
				});
				Call(markup, "llLaborMatrix_LinkClicked");
				Assert.True(opened);
				Assert.Null(pub.fLaborMatrix);
				Call(markup, "btSave_Click");
				Assert.True(pub.set.price.UseLaborMatrix);

				Order o = s.shop.NewRO(s.shop.NewCust("Ada", "Lovelace"), 1f, 100m, 2, 40m);
				pub.cMain.ShowRO(0, o.list, o.det, false, false);
				Call(pub.fRO, "btNewLabor_Click");
				Set(pub.fChargeLabor, "tbTitle", "Alignment");
				Set(pub.fChargeLabor, "tbHrsBilled", "1.5");
				Assert.Equal("120.00", Get<TextBox>(pub.fChargeLabor, "tbRate").Text);
				Get<Button>(pub.fChargeLabor, "btCharge").PerformClick();
				Assert.Equal((100m + 180m + 80m).ToString("f"), Get<TextBox>(pub.fRO, "tbSubtotal").Text);
				Assert.Equal("", s.Errors());
			}
		}

		[Fact]
		public void EmployeeAddedThroughTheListIsOneTheShopWorksWith()
		{
			using (var s = new Rw5Shop())
			{
				fEmpSel sel = s.Open(pub.fEmpSel = new fEmpSel(false));
				Call(sel, "btNew_Click");
				fEmpEdit edit = pub.fEmpEdit;
				Set(edit, "tbFirst", "Sam");
				Set(edit, "tbLast", "Ortiz");
				Set(edit, "tbEmpCode", "SO");
				Get<CheckBox>(edit, "chkTech").Checked = true;
				Call(edit, "btSave_Click");
				Call(edit, "btClose_Click");
				Assert.True(sel.Visible);
				Call(sel, "fEmpSel_Activated");
				DataGridView dgv = Get<DataGridView>(sel, "dgv");
				Assert.Equal("SO", dgv.SelectedRows[0].Cells["EmpCode"].Value);
				// The program's employee list, from which repair orders take their technicians.
				Assert.Contains(pub.arrEmp, e => e.EmpCode == "SO" && e.Tech);
				// The history database's copy, which the time clock lists join.
				int id = pub.arrEmp.Single(e => e.EmpCode == "SO").EmpID;
				Assert.Equal("SO", pub.cEmp.GetEmp(pub.CID, id, pub.rwCnnHx.cnn, false, ref pub.err).EmpCode);
				Assert.Equal("", s.Errors());
			}
		}

		// Employee ▸ Instant Message: the recipient's unread mark stays through a second message from the same sender,
		// and the recipient's own Instant Message shows the sender underlined, still unread, until he picks him.
		[Fact]
		public void TwoMessagesFromOneSenderLeaveTheRecipientsUnreadMark()
		{
			using (var s = new Rw5Shop(true))
			{
				var to = new rw.dll.cEmp.Employee { First = "Sam", Last = "Ortiz", EmpCode = "SO", Active = true };
				pub.cEmp.SaveEmp(pub.CID, ref to, pub.rwCnn.cnn, false, ref pub.err);
				pub.login.emp.EmpID = 1;	// MGR signed in
				fMsgContact msg = s.Open(pub.fMsgContact = new fMsgContact());
				Get<DataGridView>(msg, "dgv").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["EmpCode"].Value == "SO").Selected = true;
				foreach (string text in new[] { "Car is ready", "Keys at the desk" })
				{
					Set(msg, "tbMsg", text);
					Call(msg, "btSend_Click");
				}
				Assert.Equal("|1|", pub.cEmp.GetEmp(pub.CID, to.EmpID, pub.rwCnn.cnn, false, ref pub.err).NewMsg);
				msg.Close();
				pub.login.emp.EmpID = to.EmpID;	// SO signed in
				Call(s.main, "tsmiInstantMsg_Click");
				Assert.True(Get<DataGridView>(pub.fMsgContact, "dgv").Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["EmpID"].Value == 1).DefaultCellStyle.Font.Underline);
				Assert.Equal("|1|", pub.cEmp.GetEmp(pub.CID, to.EmpID, pub.rwCnn.cnn, false, ref pub.err).NewMsg);
				Assert.Equal("", s.Errors());
			}
		}
	}
}
