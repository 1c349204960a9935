/*
 * Lists one vehicle's photo rows in a grid bound to dv and shows the chosen row's picture beside
 * it. PopVehPhotoDGV refills ds and dv by reference on every reload, and PopList always ends in
 * ShowPhoto, so Delete and Print follow the current selection. Photo rows go through the rwCnnHx
 * connection. Pictures go through the rwCnnImg connection and are stored as files in
 * VehPhotoPicFolder. New and Delete act on both, rows first.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace rw5 {
	/// <summary>
	/// The photos of one vehicle (those of one estimate, or with All every one of the vehicle).
	/// The chosen photo shows beside the list. New adds a picture file as a photo (its picture
	/// is kept as PNG in the photo folder), Delete removes one, Print prints it.
	/// </summary>
	public partial class fVehPhotoSel : Form {
		private const string HELP_FILE = "veh_photo_sel.aspx";
		private const string PRINT_DOC = "VehPhoto.pdf";
		/// <summary>
		/// CompanyID and VehicleID of this vehicle key every query and save below.
		/// </summary>
		private rw.dll.cVehicle.Vehicle veh;
		/// <summary>
		/// 0 when no estimate was given; Load then forces All on and locks it.
		/// </summary>
		private int estID = 0;
		/// <summary>
		/// Both are handed by reference to PopVehPhotoDGV, which fills them; dv is what the grid
		/// binds to.
		/// </summary>
		private DataSet ds = null;
		private DataView dv = null;

		public fVehPhotoSel(rw.dll.cVehicle.Vehicle Veh, int EstID) {
			InitializeComponent();
			veh = Veh;
			estID = EstID;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.F1) {
				pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void fVehPhotoSel_Load(object sender, EventArgs e) {
			pub.cMain.SetFont(this);
			lblVeh.Text = pub.cVehicle.GetVehicleString(veh, false);
			// With EstID 0 the box is checked and disabled, so every photo of the vehicle is
			// listed. Checking it here raises chkAll_CheckedChanged, which lists once before the
			// call below. With EstID 57 it starts unchecked and can be ticked.
			chkAll.Checked = estID == 0;
			chkAll.Enabled = estID != 0;
			PopList();
			SetToolTips();
		}

		private void fVehPhotoSel_FormClosing(object sender, FormClosingEventArgs e) {
			// Clears the shared reference to this form as it closes.
			pub.fVehPhotoSel = null;
			pbPhoto.Image = null;
			ds = null;
			dv = null;
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private void PopList() {
			// With All checked, 0 goes in place of estID; otherwise only the photos of estID are
			// read.
			pub.cVehPhoto.PopVehPhotoDGV(pub.CID, veh.CompanyID, veh.VehicleID, chkAll.Checked ? 0 : estID, ref ds, ref dv, pub.rwCnnHx.cnn);
			dgv.DataSource = dv;
			pub.sdr_forms.GetDataGridViewStyle(dgv);
			// The columns exist only once the bound view has a schema, so they are hidden and
			// labelled only then. The "d" format shows the date alone.
			if (dgv.Columns.Count != 0) {
				dgv.Columns["VehPhotoID"].Visible = false;
				dgv.Columns["CompanyID"].Visible = false;
				pub.sdr_forms.SetDGVColumn(dgv, "Title", rw.dll.Properties.Resources.sTitle, true, true, true, 180, sdr_forms.ColAlign.Left);
				pub.sdr_forms.SetDGVColumn(dgv, "PhotoDate", rw.dll.Properties.Resources.sDate, true, true, true, 90, sdr_forms.ColAlign.Right, "d");
				pub.sdr_forms.SetDGVColumn(dgv, "EstID", rw.dll.Properties.Resources.sEstNo, true, true, true, 70, sdr_forms.ColAlign.Right);
			}
			// AllowUserToAddRows is off, so the row count holds no blank new-row line.
			lblTotal.Text = rw.dll.Properties.Resources.vehPhotoTotalCS + dgv.Rows.Count;
			ShowPhoto();
		}

		private int SelectedID() {
			// Returns 0 when no row is selected. The hidden VehPhotoID column must stay in the
			// bound data for this to work.
			return dgv.SelectedRows.Count == 0 ? 0 : Convert.ToInt32(dgv.SelectedRows[0].Cells["VehPhotoID"].Value);
		}

		private void ShowPhoto() {
			int id = SelectedID();
			// Cleared first, so no selection or a failed load leaves the box empty instead of
			// showing the previous photo.
			pbPhoto.Image = null;
			if (id != 0) {
				pbPhoto.Image = pub.cVehPhotoPic.GetVehPhotoPic(pub.CID, veh.CompanyID, id, pub.VehPhotoPicFolder, pub.rwCnnImg.cnn, false, ref pub.err).img;
			}
			llDelete.Enabled = id != 0;
			// Delete follows the selection and Print follows the loaded picture. A selected row
			// whose picture did not load leaves Delete on and Print off.
			btPrint.Enabled = pbPhoto.Image != null;
		}

		private void dgv_SelectionChanged(object sender, EventArgs e) {
			ShowPhoto();
		}

		private void chkAll_CheckedChanged(object sender, EventArgs e) {
			PopList();
		}

		/// <summary>
		/// A picture file becomes a photo titled with its file name; a title the vehicle already
		/// has is refused.
		/// </summary>
		private void btNew_Click(object sender, EventArgs e) {
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.Filter = "Pictures|*.jpg;*.jpeg;*.png;*.gif;*.bmp;*.tif";
			if (dlg.ShowDialog(this) == DialogResult.OK) {
				Image img = null;
				try {
					// Image.FromFile keeps the file open until the image is disposed, which
					// happens after the save below. An unreadable file leaves img null and only
					// shows the message.
					img = Image.FromFile(dlg.FileName);
				} catch (Exception) {
					pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.vehPhotoInvalidPic, rw.dll.Properties.Resources.vehPhotoInvalidPicCap, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
				}
				if (img != null) {
					rw.dll.cVehPhoto.VehiclePhoto photo = new rw.dll.cVehPhoto.VehiclePhoto();
					photo.VehicleID = veh.VehicleID;
					photo.EstID = estID;
					photo.Title = Path.GetFileNameWithoutExtension(dlg.FileName);
					photo.Date = DateTime.Now.ToShortDateString();
					photo.Updated = DateTime.Now.ToString();
					// Checked before anything is written, so a duplicate title saves nothing.
					if (pub.cVehPhoto.CheckDupVehPhotoTitle(pub.CID, veh.CompanyID, 0, photo.Title, pub.rwCnnHx.cnn, false, ref pub.err)) {
						pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.vehPhotoDupPhoto, rw.dll.Properties.Resources.vehPhotoNew, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, pub.set.av.EnableSpeech);
					} else if (pub.cVehPhoto.SaveVehPhoto(pub.CID, veh.CompanyID, ref photo, pub.rwCnnHx.cnn, false, ref pub.err)) {
						rw.dll.cVehPhotoPic.VehiclePhotoPic pic = new rw.dll.cVehPhotoPic.VehiclePhotoPic();
						pic.CID = pub.CID;
						pic.CompanyID = veh.CompanyID;
						pic.VehPhotoID = photo.VehPhotoID;
						pic.VehicleID = veh.VehicleID;
						pic.ImgFile = pub.cVehPhotoPic.GetVehPhotoPicFileName(pic);
						pic.Updated = photo.Updated;
						// Always written as PNG under the generated name, so a picked .jpg is
						// stored as PNG.
						img.Save(pub.VehPhotoPicFolder + pic.ImgFile, ImageFormat.Png);
						pub.cVehPhotoPic.SaveVehPhotoPic(pub.CID, veh.CompanyID, ref pic, pub.rwCnnImg.cnn, false, ref pub.err);
						pub.sdr_forms.PlaySound(pub.set.av.sound.Save.Play, pub.set.av.sound.Save.Filename);
						PopList();
					}
					// Runs on every path once a picture was loaded, including a duplicate title or
					// a failed save.
					img.Dispose();
				}
			}
			dlg.Dispose();
		}

		private void llDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			int id = SelectedID();
			if (id == 0) return;
			// The access check comes before the confirmation; failing it leaves everything as it
			// was.
			if (!pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "vehPhotoDel", rw.dll.Properties.Resources.vehPhotoSecDel)) return;
			string title = Convert.ToString(dgv.SelectedRows[0].Cells["Title"].Value);
			// Button2 is the default, so pressing Enter answers No.
			if (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.msgDelete + title.ToUpper() + "'?", rw.dll.Properties.Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes) {
				// The picture is released before its photo is deleted, so the box never shows a
				// removed photo.
				pbPhoto.Image = null;
				pub.cVehPhoto.DeleteVehPhoto(pub.CID, veh.CompanyID, id, pub.VehPhotoPicFolder, pub.rwCnnHx.cnn, pub.rwCnnImg.cnn, false, ref pub.err);
				pub.sdr_forms.PlaySound(pub.set.av.sound.Delete.Play, pub.set.av.sound.Delete.Filename);
				PopList();
			}
		}

		private void btPrint_Click(object sender, EventArgs e) {
			if (pbPhoto.Image == null) return;
			// The print goes through a document named PRINT_DOC in the temp folder. The selected
			// row's title becomes its description.
			rw.dll.pPrint.PrintDocSettings pDoc = pub.pPrint.GetPDocSettings(pub.co, null, null, pub.ReportCoString, false, true, pub.app.TmpPath + PRINT_DOC,
				pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings);
			pDoc.description = Convert.ToString(dgv.SelectedRows[0].Cells["Title"].Value);
			pub.pSupp.PrintImage(pbPhoto.Image, ref pDoc, false, ref pub.err);
		}

		private void btClose_Click(object sender, EventArgs e) {
			Close();
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		private void SetToolTips() {
			// Tooltips are set on the shared tooltip only when the option is on; otherwise the
			// controls get none.
			if (pub.set.opt.ShowToolTips) {
				pub.set.tt.SetToolTip(chkAll, rw.dll.Properties.ResourcesTT.ttVehPhotoAll);
				pub.set.tt.SetToolTip(btNew, rw.dll.Properties.ResourcesTT.ttVehPhotoNew);
				pub.set.tt.SetToolTip(llDelete, rw.dll.Properties.ResourcesTT.ttVehPhotoDelete);
				pub.set.tt.SetToolTip(btPrint, rw.dll.Properties.ResourcesTT.ttVehPhotoPrint);
				pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttVehPhotoSelClose);
				pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);
			}
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
