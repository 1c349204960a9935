using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using C = rw.dll.Properties.Resources;
using CT = rw.dll.Properties.ResourcesTT;

namespace rw5
{
	/// <summary>
	/// Shows two lists: image files waiting in the folder set in pub.set.misc.ImagePath, and images
	/// attached to the current credit memo, invoice or RO list. Both lists keep their item index
	/// equal to the index in arrPending or arrImage, and delete, view and drag rely on that.
	/// </summary>
	public class fImaging : Form
	{
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel llHelp;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Button btScan;
		private System.Windows.Forms.Button btView;
		private System.Windows.Forms.Panel pnlImaging;
		private System.Windows.Forms.GroupBox gbAttached;
		private System.Windows.Forms.ListView lvAttached;
		private System.Windows.Forms.GroupBox gbScanned;
		private System.Windows.Forms.ListView lvPending;
		private System.Windows.Forms.LinkLabel llDelete;
		private System.Windows.Forms.LinkLabel llRefresh;
		private System.ComponentModel.IContainer components = null;

		rw.dll.cCredit.CreditMemo credit = new rw.dll.cCredit.CreditMemo();
		rw.dll.cInvoice.SupplierInvoice inv = new rw.dll.cInvoice.SupplierInvoice();
		rw.dll.cRO.ROList roList = new rw.dll.cRO.ROList();
		/// <summary>
		/// Rebuilt wholesale on every load, delete and drop; never patched in place.
		/// </summary>
		rw.dll.cImaging.Imaging[] arrImage = null, arrPending = null;

		ImageList ilPending = new ImageList(), ilAttached = new ImageList();

		bool AttachFocus = false;
		bool PendingFocus = false;
		bool mouseDownPending = false;

		const string HELP_FILE = "ro_imaging.aspx";
		const string PRINT_DOC = "Image.pdf";

		#region constructors
		public fImaging(rw.dll.cCredit.CreditMemo Credit)
		{
			InitializeComponent();

			// store params
			this.credit = Credit;

			// Copies the credit memo's invoice and RO list ids so the attached lookup, which
			// always passes all three ids, sees the same keys as the memo.
			inv.InvoiceID = credit.InvoiceID;
			roList.ROListID = credit.ROListID;

			ilPending.ImageSize = new Size(125, 200);
			ilAttached.ImageSize = new Size(125, 200);

			if (credit.CreditNo != null && credit.CreditNo != "")
			{
				Text += " - " + C.imageCMNo + credit.CreditNo;
			}
			else
			{
				Text += " - " + C.imageCM;
			}
		}

		public fImaging(rw.dll.cInvoice.SupplierInvoice Invoice)
		{
			InitializeComponent();


			// store params
			this.inv = Invoice;
			// The credit memo stays a fresh default object here, so only the invoice and RO list
			// ids come from the caller.
			roList.ROListID = inv.ROListID;

			ilPending.ImageSize = new Size(125, 200);
			ilAttached.ImageSize = new Size(125, 200);

			if (inv.InvNo != null && inv.InvNo != "")
			{
				Text += " - " + C.imageInvNo + inv.InvNo;
			}
			else
			{
				Text += " - " + C.imageInv;
			}
		}

		public fImaging(rw.dll.cRO.ROList ROList)
		{
			InitializeComponent();


			// store params
			this.roList = ROList;

			ilPending.ImageSize = new Size(125, 200);
			ilAttached.ImageSize = new Size(125, 200);

			// The title uses the first nonzero of ROID, CTID and EstID, in that order.
			if (roList.ROID != 0)
			{
				Text += " - " + C.imageRONo + roList.ROID;
			}
			else if (roList.CTID != 0)
			{
				Text += " - " + C.imageCTNo + roList.CTID;
			}
			else if (roList.EstID != 0)
			{
				Text += " - " + C.imageEstNo + roList.EstID;
			}
			else
			{
				Text += " - " + C.imageCT;
			}
		}
		#endregion constructors

		#region form events
		private void fImaging_Load(object sender, System.EventArgs e)
		{
			pub.cMain.SetFont(this);

			// load pending pictures
			GetPendingPics();

			// attached pictures
			arrImage = pub.cImage.GetImagingArray(pub.CID, roList.CompanyID, roList.ROListID, inv.InvoiceID, credit.CreditMemoID, pub.ImagingFolder, pub.rwCnnImg.cnn, false, ref pub.err);
			PopAttachedLV();

			SetToolTips();
		}

		private void fImaging_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// release image lists
			ilPending = null;
			ilAttached = null;
			// Forces a collection and waits for finalizers so images held only by the dropped
			// lists are reclaimed now.
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}
		#endregion form events

		#region key events
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			switch (keyData)
			{
				case Keys.F5:
					// F5 reloads the pending list only; attached images are left as they are.
					llRefresh_LinkClicked(null, null);
					return true;

				case Keys.F1:
					pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
					return true;
			}

			return false;
		}
		#endregion key events

		#region linklabel events
		private void llDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			bool perms = false;
			bool IsPending = false;
			string selectedImage = null;
			int i = 0;

			// check permissions
			if (PendingFocus)
			{
				// Pending item text is the full file path, so it can be deleted directly.
				selectedImage = lvPending.SelectedItems[0].Text;
				i = lvPending.SelectedItems[0].Index;
				perms = pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "imagingDelP", C.imagingSecDelP);
				IsPending = true;
			}
			else if(AttachFocus)
			{
				perms = pub.cMain.ShowPassword(this, pub.login.emp.AccessLevelID, "imagingDelA", C.imagingSecDelA);
				selectedImage = lvAttached.SelectedItems[0].Text;
				// Attached item text is a title, so the record is found by index in arrImage.
				i = lvAttached.SelectedItems[0].Index;
			}

			if (perms == true)
			{
				// get confirmation
				if (selectedImage != null)
				{
					if (pub.sdr_forms.avMessageBox(this, C.msgDelete + selectedImage + "'?", C.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, pub.set.av.EnableSpeech) == DialogResult.Yes)
					{
						// Both lists are emptied before the deletion and rebuilt after it, so no
						// item points at a removed entry.
						lvAttached.Clear();
						ilAttached.Images.Clear();
						lvPending.Clear();
						ilPending.Images.Clear();

						// delete file
						if (IsPending)
						{
							File.Delete(selectedImage);
						}
						else
						{
							// Uses the index taken before the lists were cleared; arrImage is
							// still the array that index refers to.
							pub.cImage.DeleteImaging(pub.CID, arrImage[i].CompanyID, arrImage[i].ImagingID, pub.ImagingFolder, pub.rwCnnImg.cnn, false, ref pub.err);
						}
						// reload images
						GetPendingPics();
						arrImage = pub.cImage.GetImagingArray(pub.CID, roList.CompanyID, roList.ROListID, inv.InvoiceID, credit.CreditMemoID, pub.ImagingFolder, pub.rwCnnImg.cnn, false, ref pub.err);

						PopAttachedLV();

						llDelete.Enabled = false;
						btView.Enabled = false;

					}
				}
			}
		}

		private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// open browser to help
			pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE);
		}

		private void llRefresh_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// reload pending pictures
			GetPendingPics();
		}
		#endregion linklabel events

		#region button events
		private void btScan_Click(object sender, System.EventArgs e)
		{
			// scan an image
			Scanner scan = new Scanner();
			scan.Scan();
		}

		private void btView_Click(object sender, System.EventArgs e)
		{
			// view selected image in default app
			int i = 0;
			// Every view writes to the same file name in the temp folder.
			string tk = pub.app.TmpPath + PRINT_DOC;

			// create printdoc settings
			rw.dll.pPrint.PrintDocSettings pDoc = pub.pPrint.GetPDocSettings(pub.co, null, null, pub.ReportCoString, IsCorp: false, IsImage: true, PrintFileName: tk, pub.set.printSettings.RptPrinter, null, pub.set.modules.Demo, pub.set.printSettings);

			if (PendingFocus)
			{
				i = lvPending.SelectedItems[0].Index;
				pDoc.description = arrPending[i].Title;

				// print image
				pub.pSupp.PrintImage(arrPending[i].img, ref pDoc, false, ref pub.err);
			}
			else if(AttachFocus)
			{
				i = lvAttached.SelectedItems[0].Index;
				// The title is read fresh from the stored record rather than from the list item.
				pDoc.description = pub.cImage.GetImaging(pub.CID, arrImage[i].CompanyID, arrImage[i].ImagingID, pub.ImagingFolder, pub.rwCnnImg.cnn, false, ref pub.err).Title;
				pub.pSupp.PrintImage(arrImage[i].img, ref pDoc, false, ref pub.err);
			}
		}
		#endregion button events

		#region listview events
		private void lvAttached_DoubleClick(object sender, System.EventArgs e)
		{
			btView_Click(sender, e);
		}

		#region lvAttached drag and drop
		private void lvAttached_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (pub.Expired == true)
			{
				pub.sdr_forms.avMessageBox(this, C.sNoSaveExpired, C.sNoSaveExpiredCap, MessageBoxButtons.OK, MessageBoxIcon.Stop, pub.set.av.EnableSpeech);
			}
			else
			{
				// The text is the full path placed by lvPending_MouseMove.
				string FullFile = e.Data.GetData(DataFormats.Text).ToString();
				string msg = null, cap = null;

				// Credit memo wins over invoice, and invoice over RO list, when picking the
				// prompt.
				if (credit.CreditMemoID != 0)
				{
					msg = C.imageAttachPicCredit;
					cap = C.imageAttachPicCreditCap;
				}
				else if (inv.InvoiceID != 0)
				{
					msg = C.imageAttachPicInv;
					cap = C.imageAttachPicInvCap;
				}
				else
				{
					msg = C.imageAttachPicRO;
					cap = C.imageAttachPicROCap;
				}

				if (pub.sdr_forms.avMessageBox(this, msg, cap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, pub.set.av.EnableSpeech) == DialogResult.Yes)
				{
					string TempName = FullFile;
					if (CopyImage(FullFile) == true)
					{
						// Lets the form repaint after the prompt closes before the lists are
						// rebuilt.
						Application.DoEvents();
						lvAttached.Clear();
						ilAttached.Images.Clear();
						lvPending.Clear();
						ilPending.Images.Clear();
						// The source file is removed after a successful copy, so the image moves
						// from pending to attached.
						File.Delete(TempName);
						arrImage = pub.cImage.GetImagingArray(pub.CID, roList.CompanyID, roList.ROListID, inv.InvoiceID, credit.CreditMemoID, pub.ImagingFolder, pub.rwCnnImg.cnn, false, ref pub.err);
						GetPendingPics();
						PopAttachedLV();

						// The drop can end without MouseUp reaching lvPending, so the drag flag is
						// reset here.
						mouseDownPending = false;

						llDelete.Enabled = false;
						btView.Enabled = false;
					}
				}
			}
		}

		private void lvAttached_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.Text))
			{
				// Any text data is accepted; the drop handler treats it as a file path.
				e.Effect = System.Windows.Forms.DragDropEffects.Move;
			}
			else
			{
				e.Effect = System.Windows.Forms.DragDropEffects.None;
			}
		}
		#endregion lvAttached drag and drop

		private void lvAttached_Enter(object sender, System.EventArgs e)
		{
			// reset variables
			AttachFocus = true;
			PendingFocus = false;

			// deselect lvPending items
			lvPending.SelectedItems.Clear();
		}

		private void lvAttached_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// enable controls
			if (lvPending.SelectedItems.Count != 0 | lvAttached.SelectedItems.Count != 0)
			{
				llDelete.Enabled = true;
				btView.Enabled = true;
			}
			else
			{
				llDelete.Enabled = false;
				btView.Enabled = false;
			}
		}

		private void lvPending_DoubleClick(object sender, System.EventArgs e)
		{
			btView_Click(sender, e);
		}

		private void lvPending_Enter(object sender, System.EventArgs e)
		{
			// reset variables
			PendingFocus = true;
			AttachFocus = false;

			// deselect lvAttached items
			lvAttached.SelectedItems.Clear();
		}

		#region lvPending drag and drop events
		private void lvPending_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// reset
			mouseDownPending = true;
			
		}

		private void lvPending_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// A drag starts only after a press inside lvPending, and never with the right button.
			if (!mouseDownPending || e.Button == MouseButtons.Right)
			{
				return;
			}
			else
			{
				if (lvPending.SelectedItems.Count == 0 || lvPending.SelectedItems[0].Text == "")
				{
					return;
				}
				else
				{
					lvPending.DoDragDrop(lvPending.SelectedItems[0].Text, DragDropEffects.Copy | DragDropEffects.Move);
				}
			}
		}

		private void lvPending_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			mouseDownPending = false;
			
		}
		#endregion lvPending drag and drop events

		private void lvPending_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// enable controls
			if (lvPending.SelectedItems.Count != 0 | lvAttached.SelectedItems.Count != 0)
			{
				llDelete.Enabled = true;
				btView.Enabled = true;
			}
			else
			{
				llDelete.Enabled = false;
				btView.Enabled = false;
			}
		}
		#endregion listview events

		#region functions
		private bool CopyImage(string SourceFile)
		{
			// GDI+ needs the stream of an image made by Image.FromStream to stay open while the
			// image is used, so it is closed only after the save.
			FileStream fs = new FileStream(SourceFile, FileMode.Open, FileAccess.Read);

			Image img = Image.FromStream(fs);
			rw.dll.cImaging.Imaging imgObj;
			imgObj = new rw.dll.cImaging.Imaging()
			{
				ROListID = roList.ROListID,
				InvoiceID = inv.InvoiceID,
				CreditMemoID = credit.CreditMemoID,
				img = img,

				Title = pub.cImage.GetImageNameFromFile(SourceFile)
			};

			// reduce image to 2000 x 1000
			pub.sr.ResizeImage(ref img, 2000, 1000, false, ref pub.err);
			imgObj.img = img;

			// create imaging object
			pub.cImage.SaveImaging(pub.CID, pub.co.CompanyID, ref imgObj, pub.rwCnnImg.cnn, false, ref pub.err);

			// save file in Imaging directory
			imgObj.ImgFile = pub.cImage.GetImageFileName(imgObj);
			imgObj.img.Save(pub.ImagingFolder + imgObj.ImgFile);

			// update imaging file name
			pub.cImage.UpdateImagingFileName(pub.CID, pub.co.CompanyID, imgObj.ImagingID, imgObj.ImgFile, pub.rwCnnImg.cnn, false, ref pub.err);

			// cleanup
			fs.Close();
			fs = null;

			img = null;

			// operation successful
			return true;
		}

		/// <summary>
		/// Searches only subfolders of Dir, recursing into each; files directly in Dir are added by
		/// GetPendingPics. Any error ends the search at that level without notice, and the result
		/// is always true.
		/// </summary>
		private bool DirSearch(string Dir, string File)
		{
			string[] dirs;
			string[] files;

			// add all matching files in subdirectories
			try
			{
				dirs = Directory.GetDirectories(Dir);

				foreach (string d in dirs)
				{
					System.Windows.Forms.Application.DoEvents();
					files = Directory.GetFiles(d, File);
					foreach (string f in files)
					{
						// increment array
						if (arrPending == null)
						{
							arrPending = new rw.dll.cImaging.Imaging[1];
						}
						else
						{
							// Grows by one slot per file; three files mean three resizes after the
							// first allocation.
							Array.Resize(ref arrPending, arrPending.Length + 1);
						}

						// get image from file
						using (Image tmp = Image.FromFile(f))
						{
							arrPending[arrPending.Length - 1].img = new Bitmap(tmp);
						}
						arrPending[arrPending.Length - 1].File = f;
					}
					// run again to catch subdirectories
					DirSearch(d, File);
				}
			}
			catch
			{
				// drop a slot that was added for a file that could not be loaded
				if (arrPending != null && arrPending.Length > 0 && arrPending[arrPending.Length - 1].File == null)
				{
					Array.Resize(ref arrPending, arrPending.Length - 1);
				}
			}

			// operation successful
			return true;
		}

		private void GetPendingPics()
		{
			ilPending.Images.Clear();
			lvPending.Clear();
			arrPending = null;

			if (pub.set.misc.ImagePath != null && pub.set.misc.ImagePath != "")
			{
				if (Directory.Exists(pub.set.misc.ImagePath) == true)
				{
					// load image files in specified directory
					foreach (string @file in Directory.GetFiles(pub.set.misc.ImagePath, "*.*").Where(file => file.ToLower().EndsWith("jpg") || file.ToLower().EndsWith("gif") || file.ToLower().EndsWith("bmp") || file.ToLower().EndsWith("tif") || file.ToLower().EndsWith("tiff") || file.ToLower().EndsWith("png")))
					{
						// Appends after whatever earlier files added; arrPending was reset to null
						// above.
						if (arrPending == null)
						{
							arrPending = new rw.dll.cImaging.Imaging[1];
						}
						else
						{
							Array.Resize(ref arrPending, arrPending.Length + 1);
						}

						// load image
						FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read);
						Image src = Image.FromStream(fs);
						Image img = new Bitmap(src);
						src.Dispose();

						// store image information
						arrPending[arrPending.Length - 1].img = img;
						arrPending[arrPending.Length - 1].File = file;

						// cleanup
						fs.Close();
						fs = null;
						img = null;
					}

					// load .tif files in subdirectories
					DirSearch(pub.set.misc.ImagePath, "*.tif");

					// Runs only when the folder exists; with no path or a missing folder the
					// pending list stays empty.
					PopPendingLV();
				}
			}
		}

		private void PopAttachedLV()
		{
			// clear listview
			lvAttached.Clear();
			ilAttached.Images.Clear();
			lvAttached.Items.Clear();

			if (arrImage != null)
			{
				// store images in ilAttached
				for (int i = 0; i <= arrImage.Length - 1; i++)
				{
					Image left = arrImage[i].img;

					ilAttached.Images.Add(i.ToString(), left); // index as key so we can search for the image. wierd.
				}
				lvAttached.LargeImageList = ilAttached;

				// populate images in lvAttached
				for (int j = 0; j <= arrImage.Length - 1; j++)
				{
					lvAttached.Items.Add(arrImage[j].Title, j.ToString());
				}
			}
		}

		private void PopPendingLV()
		{
			// clear listview
			ilPending.Images.Clear();
			lvPending.Items.Clear();

			if (arrPending != null)
			{
				// store images in ilPending
				for (int j = 0; j <= arrPending.Length - 1; j++)
				{
					ilPending.Images.Add(j.ToString(), arrPending[j].img); // index as key so we can search for the image. wierd.
				}
				lvPending.LargeImageList = ilPending;

				// populate images in lvPending
				for (int i = 0; i <= arrPending.Length - 1; i++)
				{
					// The full path is the item text, used later as the file to delete or drag.
					lvPending.Items.Add(arrPending[i].File.ToString(), i.ToString());
				}
			}
		}

		private void SetToolTips()
		{
			if (pub.set.opt.ShowToolTips == true)
			{
				// The tooltip is shared, so this removes tips set by other forms as well before
				// adding these.
				pub.set.tt.RemoveAll();

				pub.set.tt.SetToolTip(this.btScan, CT.ttImageScan);
				pub.set.tt.SetToolTip(this.btView, CT.ttImageView);
				pub.set.tt.SetToolTip(this.btClose, CT.ttImageClose);
				pub.set.tt.SetToolTip(this.llRefresh, CT.ttImageRefresh);
				pub.set.tt.SetToolTip(this.llDelete, CT.ttImageDelete);
				pub.set.tt.SetToolTip(this.llHelp, CT.ttHelp);
			}
		}
		#endregion functions

		#region designer
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fImaging));
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.llDelete = new System.Windows.Forms.LinkLabel();
			this.llHelp = new System.Windows.Forms.LinkLabel();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.llRefresh = new System.Windows.Forms.LinkLabel();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btClose = new System.Windows.Forms.Button();
			this.btScan = new System.Windows.Forms.Button();
			this.btView = new System.Windows.Forms.Button();
			this.pnlImaging = new System.Windows.Forms.Panel();
			this.gbAttached = new System.Windows.Forms.GroupBox();
			this.lvAttached = new System.Windows.Forms.ListView();
			this.gbScanned = new System.Windows.Forms.GroupBox();
			this.lvPending = new System.Windows.Forms.ListView();
			this.pnlBottom.SuspendLayout();
			this.pnlTop.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlImaging.SuspendLayout();
			this.gbAttached.SuspendLayout();
			this.gbScanned.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlBottom
			// 
			this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlBottom.Controls.Add(this.llDelete);
			this.pnlBottom.Controls.Add(this.llHelp);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(0, 532);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(980, 25);
			this.pnlBottom.TabIndex = 3;
			// 
			// llDelete
			// 
			this.llDelete.BackColor = System.Drawing.Color.Transparent;
			this.llDelete.Enabled = false;
			this.llDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llDelete.Image = ((System.Drawing.Image)(resources.GetObject("llDelete.Image")));
			this.llDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llDelete.Location = new System.Drawing.Point(10, 3);
			this.llDelete.Name = "llDelete";
			this.llDelete.Size = new System.Drawing.Size(89, 16);
			this.llDelete.TabIndex = 0;
			this.llDelete.TabStop = true;
			this.llDelete.Text = "Delete Image";
			this.llDelete.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.llDelete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llDelete_LinkClicked);
			// 
			// llHelp
			// 
			this.llHelp.BackColor = System.Drawing.Color.Transparent;
			this.llHelp.Dock = System.Windows.Forms.DockStyle.Right;
			this.llHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llHelp.Image = ((System.Drawing.Image)(resources.GetObject("llHelp.Image")));
			this.llHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llHelp.Location = new System.Drawing.Point(928, 0);
			this.llHelp.Name = "llHelp";
			this.llHelp.Size = new System.Drawing.Size(50, 23);
			this.llHelp.TabIndex = 1;
			this.llHelp.TabStop = true;
			this.llHelp.Text = "Help";
			this.llHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
			// 
			// pnlTop
			// 
			this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTop.Controls.Add(this.llRefresh);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(980, 25);
			this.pnlTop.TabIndex = 2;
			// 
			// llRefresh
			// 
			this.llRefresh.BackColor = System.Drawing.Color.Transparent;
			this.llRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llRefresh.Image = ((System.Drawing.Image)(resources.GetObject("llRefresh.Image")));
			this.llRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.llRefresh.Location = new System.Drawing.Point(10, 4);
			this.llRefresh.Name = "llRefresh";
			this.llRefresh.Size = new System.Drawing.Size(85, 16);
			this.llRefresh.TabIndex = 0;
			this.llRefresh.TabStop = true;
			this.llRefresh.Text = "Refresh (F5)";
			this.llRefresh.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.llRefresh.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRefresh_LinkClicked);
			// 
			// pnlRight
			// 
			this.pnlRight.Controls.Add(this.btClose);
			this.pnlRight.Controls.Add(this.btScan);
			this.pnlRight.Controls.Add(this.btView);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Location = new System.Drawing.Point(890, 25);
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.Size = new System.Drawing.Size(90, 507);
			this.pnlRight.TabIndex = 1;
			// 
			// btClose
			// 
			this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btClose.Location = new System.Drawing.Point(5, 135);
			this.btClose.Name = "btClose";
			this.btClose.Size = new System.Drawing.Size(80, 40);
			this.btClose.TabIndex = 2;
			this.btClose.Text = "&Close";
			// 
			// btScan
			// 
			this.btScan.BackColor = System.Drawing.SystemColors.Control;
			this.btScan.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btScan.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btScan.ForeColor = System.Drawing.Color.Blue;
			this.btScan.Image = ((System.Drawing.Image)(resources.GetObject("btScan.Image")));
			this.btScan.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btScan.Location = new System.Drawing.Point(5, 5);
			this.btScan.Name = "btScan";
			this.btScan.Size = new System.Drawing.Size(80, 60);
			this.btScan.TabIndex = 0;
			this.btScan.Text = "Sc&an";
			this.btScan.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btScan.UseVisualStyleBackColor = false;
			this.btScan.Click += new System.EventHandler(this.btScan_Click);
			// 
			// btView
			// 
			this.btView.BackColor = System.Drawing.SystemColors.Control;
			this.btView.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btView.Enabled = false;
			this.btView.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btView.Image = ((System.Drawing.Image)(resources.GetObject("btView.Image")));
			this.btView.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btView.Location = new System.Drawing.Point(5, 70);
			this.btView.Name = "btView";
			this.btView.Size = new System.Drawing.Size(80, 60);
			this.btView.TabIndex = 1;
			this.btView.Text = "&View";
			this.btView.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btView.UseVisualStyleBackColor = false;
			this.btView.Click += new System.EventHandler(this.btView_Click);
			// 
			// pnlImaging
			// 
			this.pnlImaging.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlImaging.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlImaging.Controls.Add(this.gbAttached);
			this.pnlImaging.Controls.Add(this.gbScanned);
			this.pnlImaging.Location = new System.Drawing.Point(0, 25);
			this.pnlImaging.Name = "pnlImaging";
			this.pnlImaging.Size = new System.Drawing.Size(890, 507);
			this.pnlImaging.TabIndex = 0;
			// 
			// gbAttached
			// 
			this.gbAttached.Controls.Add(this.lvAttached);
			this.gbAttached.Location = new System.Drawing.Point(240, 10);
			this.gbAttached.Name = "gbAttached";
			this.gbAttached.Size = new System.Drawing.Size(640, 480);
			this.gbAttached.TabIndex = 1;
			this.gbAttached.TabStop = false;
			this.gbAttached.Text = "Attached Documents";
			// 
			// lvAttached
			// 
			this.lvAttached.AllowDrop = true;
			this.lvAttached.GridLines = true;
			this.lvAttached.HideSelection = false;
			this.lvAttached.Location = new System.Drawing.Point(10, 20);
			this.lvAttached.MultiSelect = false;
			this.lvAttached.Name = "lvAttached";
			this.lvAttached.Size = new System.Drawing.Size(620, 450);
			this.lvAttached.TabIndex = 0;
			this.lvAttached.TileSize = new System.Drawing.Size(180, 280);
			this.lvAttached.UseCompatibleStateImageBehavior = false;
			this.lvAttached.SelectedIndexChanged += new System.EventHandler(this.lvAttached_SelectedIndexChanged);
			this.lvAttached.DragDrop += new System.Windows.Forms.DragEventHandler(this.lvAttached_DragDrop);
			this.lvAttached.DragEnter += new System.Windows.Forms.DragEventHandler(this.lvAttached_DragEnter);
			this.lvAttached.DoubleClick += new System.EventHandler(this.lvAttached_DoubleClick);
			this.lvAttached.Enter += new System.EventHandler(this.lvAttached_Enter);
			// 
			// gbScanned
			// 
			this.gbScanned.Controls.Add(this.lvPending);
			this.gbScanned.Location = new System.Drawing.Point(10, 10);
			this.gbScanned.Name = "gbScanned";
			this.gbScanned.Size = new System.Drawing.Size(220, 480);
			this.gbScanned.TabIndex = 0;
			this.gbScanned.TabStop = false;
			this.gbScanned.Text = "Scanned Documents";
			// 
			// lvPending
			// 
			this.lvPending.AllowDrop = true;
			this.lvPending.GridLines = true;
			this.lvPending.HideSelection = false;
			this.lvPending.Location = new System.Drawing.Point(10, 20);
			this.lvPending.MultiSelect = false;
			this.lvPending.Name = "lvPending";
			this.lvPending.Size = new System.Drawing.Size(200, 450);
			this.lvPending.TabIndex = 0;
			this.lvPending.TileSize = new System.Drawing.Size(180, 280);
			this.lvPending.UseCompatibleStateImageBehavior = false;
			this.lvPending.SelectedIndexChanged += new System.EventHandler(this.lvPending_SelectedIndexChanged);
			this.lvPending.DoubleClick += new System.EventHandler(this.lvPending_DoubleClick);
			this.lvPending.Enter += new System.EventHandler(this.lvPending_Enter);
			this.lvPending.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvPending_MouseDown);
			this.lvPending.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lvPending_MouseMove);
			this.lvPending.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvPending_MouseUp);
			// 
			// fImaging
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(980, 557);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlImaging);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fImaging";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Imaging";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fImaging_FormClosing);
			this.Load += new System.EventHandler(this.fImaging_Load);
			this.pnlBottom.ResumeLayout(false);
			this.pnlTop.ResumeLayout(false);
			this.pnlRight.ResumeLayout(false);
			this.pnlImaging.ResumeLayout(false);
			this.gbAttached.ResumeLayout(false);
			this.gbScanned.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion designer
	}
}
