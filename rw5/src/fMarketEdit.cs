using System;
using System.Windows.Forms;
using rw.dll;
using rw.dll.Properties;

namespace rw5 {
	/// <summary>
	/// A marketing source: title, dates, cost, the discount it gives an order (percent or dollars,
	/// taxed and untaxed, or per line) and up to five labor items it charges. market, btSave and
	/// PopLaborList are public: a scanned labor barcode (cScanBarcode) is added to market here.
	/// </summary>
	public partial class fMarketEdit : Form {
		private const string HELP_FILE = "market_edit.aspx";
		public cMarket.Marketing market;
		private bool skip = false;

		public fMarketEdit(cMarket.Marketing Market) {
			InitializeComponent();
			market = Market;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fMarketEdit_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			dgvLabor.ColumnHeadersDefaultCellStyle.Font = pub.print.FONTMS_8;
			dgvLabor.RowTemplate.Height = pub.RowHeight;
			chkAllLoc.Visible = pub.set.modules.ML;
			if (pub.fMarketSel == null) {
				btPrev.Visible = false;
				btNext.Visible = false;
			}
			PopFields();
			if (market.MarketingID == 0) btSave.Enabled = true;
			SetToolTips();
		}

		private void fMarketEdit_FormClosing(object sender, FormClosingEventArgs e) {
			if (!CheckSave()) {
				e.Cancel = true;
				return;
			}
			if (pub.fMarketSel != null) pub.fMarketSel.Visible = true;
			pub.market = market;
			pub.fMarketEdit = null;
		}

		private bool CheckSave() {
			if (!btSave.Enabled || pub.Expired) return true;
			switch (pub.sdr_forms.avMessageBox(this, Resources.msgSave, Resources.msgSaveCap, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech)) {
				case DialogResult.Yes:
					return SaveInfo();
				case DialogResult.No:
					btSave.Enabled = false;
					return true;
			}
			return false;
		}

		private void PopFields() {
			skip = true;
			Text = market.MarketingID == 0 ? Resources.marketNew : market.Title;
			tbTitle.Text = market.Title;
			pub.rw.SetDateTime(dtStart, market.StartDate, false, market.MarketingID);
			pub.rw.SetDateTime(dtEnd, market.EndDate, false, market.MarketingID);
			tbCost.Text = market.Cost.ToString("f");
			tbNoTax.Text = market.discount.NoTaxDiscountValue.ToString("f");
			rbNoTaxPercent.Checked = market.discount.NoTaxPercent;
			rbNoTaxDollar.Checked = !market.discount.NoTaxPercent;
			tbTax.Text = market.discount.TaxDiscountValue.ToString("f");
			rbTaxPercent.Checked = market.discount.TaxPercent;
			rbTaxDollar.Checked = !market.discount.TaxPercent;
			chkDiscLine.Checked = market.discount.DiscountLineItem;
			chkActive.Checked = market.Active;
			chkLocked.Checked = market.Locked;
			chkAllLoc.Checked = market.Stores == null || market.Stores == "" || market.Stores == "0";
			PopLaborList();
			btSave.Enabled = false;
			skip = false;
		}

		/// <summary>
		/// Shows the labor items the source charges.
		/// </summary>
		public void PopLaborList() {
			dgvLabor.Rows.Clear();
			foreach (cLabor.Labor l in new cLabor.Labor[] { market.labors.labor1, market.labors.labor2, market.labors.labor3, market.labors.labor4, market.labors.labor5 }) {
				if (l.LaborID != 0) dgvLabor.Rows.Add(l.LaborID, l.Title);
			}
			dgvLabor.ClearSelection();
			llRemove.Enabled = false;
		}

		private bool SaveInfo() {
			if (pub.Expired) {
				pub.sdr_forms.avMessageBox(this, Resources.sNoSaveExpired, Resources.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Stop, pub.set.av.EnableSpeech);
				return false;
			}
			if (tbTitle.Text.Trim() == "") {
				pub.sdr_forms.avMessageBox(this, Resources.marketReqTitle, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
				tbTitle.Focus();
				return false;
			}
			if (pub.cMarket.CheckDupMarketing(pub.CID, market.MarketingID, tbTitle.Text.Trim(), pub.rwCnn.cnn, false, ref pub.err)) {
				pub.sdr_forms.avMessageBox(this, Resources.marketDup, Resources.msgInvalidData, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
				tbTitle.Focus();
				return false;
			}
			// The type stored says which of the two discounts are percentages.
			market.discount.DiscountType = market.discount.NoTaxPercent && market.discount.TaxPercent ? 0 : market.discount.NoTaxPercent ? 1 : market.discount.TaxPercent ? 2 : 3;
			market.Stores = chkAllLoc.Checked || !pub.set.modules.ML ? "" : "|" + pub.co.CompanyID + "|";
			market.Updated = DateTime.Now.ToString();
			if (!pub.cMarket.SaveMarketing(pub.CID, ref market, pub.rwCnn.cnn, false, ref pub.err)) return false;
			pub.arrMarketAll = pub.cMarket.GetMarketingArray(pub.CID, pub.rwCnn.cnn, false, ref pub.err);
			if (pub.set.av.EnableSpeech) {
				pub.sdr_forms.Speak(Resources.marketSSSavedSuccess);
			} else {
				pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
			}
			btSave.Enabled = false;
			Text = market.Title;
			return true;
		}

		private void MoveTo(bool Next) {
			if (!CheckSave()) return;
			DataGridView dgv = pub.fMarketSel.dgv;
			if (dgv.Rows.Count == 0) return;
			pub.cMarket.Record = Next ? pub.rw.GetNextID(pub.cMarket.Record, dgv.Rows.Count) : pub.rw.GetPrevID(pub.cMarket.Record, dgv.Rows.Count);
			dgv.ClearSelection();
			dgv.Rows[pub.cMarket.Record].Selected = true;
			market = pub.cMarket.GetMarketing(pub.CID, pub.co.CompanyID, Convert.ToInt32(dgv.Rows[pub.cMarket.Record].Cells["MarketingID"].Value), true, pub.rwCnn.cnn, false, ref pub.err);
			PopFields();
		}

		private void btSave_Click(object sender, EventArgs e) {
			if (SaveInfo() && pub.fMarketSel != null) pub.fMarketSel.PopGrid();
		}

		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}

		private void btPrev_Click(object sender, EventArgs e) { MoveTo(false); }
		private void btNext_Click(object sender, EventArgs e) { MoveTo(true); }

		private void llDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			if (market.MarketingID == 0) return;
			if (!pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "marketDel", Resources.marketSecDel)) return;
			if (pub.sdr_forms.avMessageBox(this, Resources.msgDelete + market.Title.ToUpper() + "'?", Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes) {
				if (pub.cMarket.DeleteMarketing(pub.CID, market.MarketingID, pub.rwCnn.cnn, false, ref pub.err)) {
					pub.sdr_forms.PlaySound(pub.set.av.sound.Delete.Play, pub.set.av.sound.Delete.Filename);
					pub.arrMarketAll = pub.cMarket.GetMarketingArray(pub.CID, pub.rwCnn.cnn, false, ref pub.err);
					btSave.Enabled = false;
					if (pub.fMarketSel != null) pub.fMarketSel.PopGrid();
					Close();
				}
			}
		}

		private void llScanBarcode_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			// A scanned labor barcode is added to the source (through pub.fMarketEdit.market).
			if (!pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "marketLabor", Resources.marketSecAddRemoveLabor)) return;
			pub.fMarketEdit = this;
			fScanBarcode form = new fScanBarcode(market);
			form.ShowDialog(this);
			form.Dispose();
			PopLaborList();
		}

		private void llRemove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			if (dgvLabor.SelectedRows.Count == 0) return;
			if (!pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "marketLabor", Resources.marketSecAddRemoveLabor)) return;
			int id = Convert.ToInt32(dgvLabor.SelectedRows[0].Cells["LaborID"].Value);
			// The remaining items move up, so the first slots stay filled.
			System.Collections.Generic.List<cLabor.Labor> list = new System.Collections.Generic.List<cLabor.Labor>();
			foreach (cLabor.Labor l in new cLabor.Labor[] { market.labors.labor1, market.labors.labor2, market.labors.labor3, market.labors.labor4, market.labors.labor5 }) {
				if (l.LaborID != 0 && l.LaborID != id) list.Add(l);
			}
			while (list.Count < 5) list.Add(new cLabor.Labor());
			market.labors.labor1 = list[0];
			market.labors.labor2 = list[1];
			market.labors.labor3 = list[2];
			market.labors.labor4 = list[3];
			market.labors.labor5 = list[4];
			PopLaborList();
			btSave.Enabled = true;
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		private void dgvLabor_SelectionChanged(object sender, EventArgs e) {
			llRemove.Enabled = dgvLabor.SelectedRows.Count != 0;
		}

		private void TextBox_Enter(object sender, EventArgs e) {
			pub.rw.EnterTextBox((TextBox)sender, pub.set.av.colors.ControlFocus.color);
		}

		private void TextBox_Leave(object sender, EventArgs e) {
			pub.rw.LeaveTextBox((TextBox)sender);
		}

		private void tbTitle_TextChanged(object sender, EventArgs e) { if (!skip) pub.rw.TextBoxChanged(tbTitle, ref market.Title, ref btSave); }
		private void tbCost_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbCost, ref market.Cost, ref btSave, skip); }
		private void tbNoTax_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbNoTax, ref market.discount.NoTaxDiscountValue, ref btSave, skip); }
		private void tbTax_TextChanged(object sender, EventArgs e) { pub.rw.TextBoxChanged(tbTax, ref market.discount.TaxDiscountValue, ref btSave, skip); }
		private void dtStart_ValueChanged(object sender, EventArgs e) { pub.rw.ValueChangedDateTime(dtStart, ref market.StartDate, btSave, skip); }
		private void dtEnd_ValueChanged(object sender, EventArgs e) { pub.rw.ValueChangedDateTime(dtEnd, ref market.EndDate, btSave, skip); }
		private void rbNoTaxPercent_CheckedChanged(object sender, EventArgs e) { pub.rw.RadioButtonCheckChanged(rbNoTaxPercent, ref market.discount.NoTaxPercent, true, btSave, skip); }
		private void rbNoTaxDollar_CheckedChanged(object sender, EventArgs e) { pub.rw.RadioButtonCheckChanged(rbNoTaxDollar, ref market.discount.NoTaxPercent, false, btSave, skip); }
		private void rbTaxPercent_CheckedChanged(object sender, EventArgs e) { pub.rw.RadioButtonCheckChanged(rbTaxPercent, ref market.discount.TaxPercent, true, btSave, skip); }
		private void rbTaxDollar_CheckedChanged(object sender, EventArgs e) { pub.rw.RadioButtonCheckChanged(rbTaxDollar, ref market.discount.TaxPercent, false, btSave, skip); }
		private void chkDiscLine_CheckedChanged(object sender, EventArgs e) { pub.rw.CheckBoxChanged(chkDiscLine, ref market.discount.DiscountLineItem, btSave, skip); }
		private void chkActive_CheckedChanged(object sender, EventArgs e) { pub.rw.CheckBoxChanged(chkActive, ref market.Active, btSave, skip); }
		private void chkLocked_CheckedChanged(object sender, EventArgs e) { pub.rw.CheckBoxChanged(chkLocked, ref market.Locked, btSave, skip); }
		private void chkAllLoc_CheckedChanged(object sender, EventArgs e) { if (!skip) btSave.Enabled = true; }

		private void SetToolTips() {
			if (!pub.set.opt.ShowToolTips) return;
			pub.set.tt.RemoveAll();
			pub.set.tt.SetToolTip(tbTitle, ResourcesTT.ttMarketTitle);
			pub.set.tt.SetToolTip(dtStart, ResourcesTT.ttMarketStart);
			pub.set.tt.SetToolTip(dtEnd, ResourcesTT.ttMarketEnd);
			pub.set.tt.SetToolTip(tbCost, ResourcesTT.ttMarketCost);
			pub.set.tt.SetToolTip(tbNoTax, ResourcesTT.ttMarketNoTax);
			pub.set.tt.SetToolTip(tbTax, ResourcesTT.ttMarketTax);
			pub.set.tt.SetToolTip(rbTaxPercent, ResourcesTT.ttMarketTaxPercent);
			pub.set.tt.SetToolTip(rbTaxDollar, ResourcesTT.ttMarketTaxDollar);
			pub.set.tt.SetToolTip(chkDiscLine, ResourcesTT.ttMarketDiscLine);
			pub.set.tt.SetToolTip(chkActive, ResourcesTT.ttMarketEditActive);
			pub.set.tt.SetToolTip(chkLocked, ResourcesTT.ttMarketLocked);
			pub.set.tt.SetToolTip(chkAllLoc, ResourcesTT.ttMarketEditAllLoc);
			pub.set.tt.SetToolTip(llScanBarcode, ResourcesTT.ttMarketBarcode);
			pub.set.tt.SetToolTip(llRemove, ResourcesTT.ttMarketRemove);
			pub.set.tt.SetToolTip(llDelete, ResourcesTT.ttMarketDelete);
			pub.set.tt.SetToolTip(btSave, ResourcesTT.ttMarketSave);
			pub.set.tt.SetToolTip(btPrev, ResourcesTT.ttMarketPrev);
			pub.set.tt.SetToolTip(btNext, ResourcesTT.ttMarketNext);
			pub.set.tt.SetToolTip(btClose, ResourcesTT.ttMarketEditClose);
			pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}
	}
}
