/*
 * Runs a label dialog over a list of label formats: built-in formats merged with user formats read
 * from the data folder. The selected entry is copied into labelDef, which feeds both the edit
 * boxes and printing. Add and Edit unlock the boxes through SetEdit. Save validates them into a
 * copy, checks for title clashes, rewrites the user file via WriteUserDefs, and then PopList
 * reloads everything. Printing sends the caller's data to a full sheet, to a chosen start cell, or
 * to PrintBrother when the format has no columns, and then stores the title as the default.
 */
using System;
using System.Windows.Forms;

namespace belnedex.dll
{
    /// <summary>
    /// Label wizard: pick a label format (predefined or user defined), where on the sheet to start
    /// or a full sheet, then print, preview or save to PDF. User formats are kept in
    /// BelneDexs.txt in the data folder; the last label printed becomes the default.
    /// </summary>
    public partial class fLabel : Form
    {
        private const string UD_FILE = "BelneDexs.txt";
        /// <summary>
        /// Label text supplied by the caller; printed as given, or regrouped to fill a sheet in
        /// full-page mode.
        /// </summary>
        private string[] data = null;
        private bool barcode = false;
        /// <summary>
        /// File name only; PrintInfo prefixes it with the temporary folder.
        /// </summary>
        private string pdfFile = null;
        private string labelPrinter = null;
        private int templateID = 0;
        private string templatePath = null;
        /// <summary>
        /// Kept in step with lbLabels' items: the list's selected index is used directly as an
        /// index here, so both must be rebuilt together, as PopList does.
        /// </summary>
        private cBelneDex.LabelDefinition[] labelDefs = null;
        /// <summary>
        /// LabelDefinition is a value type (it is used as a Nullable), so every assignment copies
        /// it; changes to this field never reach labelDefs.
        /// </summary>
        private cBelneDex.LabelDefinition labelDef = new cBelneDex.LabelDefinition();
        /// <summary>
        /// True after Add and false after Edit; SaveInfo uses it to decide whether a matching title
        /// counts as a clash and which title to drop from the user file.
        /// </summary>
        private bool newLabel = false;

        public fLabel(string[] Data, bool FullPage, bool BarCode, string PDFFile, string LabelPrinter, int TemplateID, string TemplatePath)
        {
            InitializeComponent();
            data = Data;
            barcode = BarCode;
            pdfFile = PDFFile;
            labelPrinter = LabelPrinter;
            templateID = TemplateID;
            templatePath = TemplatePath;
            rbFull.Checked = FullPage;
            rbSingle.Checked = !FullPage;
        }

        #region Form Event Handling

        private void btCancel_Click(object sender, EventArgs e)
        {
            // Discards the edits by refilling the boxes from labelDef, which editing does not
            // change until a save succeeds.
            SetEdit(false);
            PopFields();
        }

        private void btPreview_Click(object sender, EventArgs e)
        {
            PrintInfo(true);
        }

        private void btPrint_Click(object sender, EventArgs e)
        {
            PrintInfo(false);
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            SaveInfo();
        }

        private void fLabel_FormClosing(object sender, FormClosingEventArgs e)
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void fLabel_Load(object sender, EventArgs e)
        {
            PopList();
            // Setting the index raises SelectedIndexChanged, so labelDef is loaded from a real
            // entry before anything can print.
            if (lbLabels.SelectedIndex == -1 && lbLabels.Items.Count != 0)
            {
                lbLabels.SelectedIndex = 0;
            }
            SetEdit(false);
        }

        private void lbLabels_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbLabels.SelectedIndex != -1)
            {
                labelDef = labelDefs[lbLabels.SelectedIndex];
                PopFields();
            }
        }

        private void llAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            newLabel = true;
            labelDef = new cBelneDex.LabelDefinition();
            labelDef.UserDef = true;
            PopFields();
            SetEdit(true);
            tbTitle.Focus();
        }

        private void llDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!labelDef.UserDef)
            {
                MessageBox.Show(this, Properties.Resources.msgDeletePreDef, Properties.Resources.msgDeleteCap, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show(this, string.Format(Properties.Resources.msgDelete, labelDef.Title), Properties.Resources.msgDeleteCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                WriteUserDefs(labelDef.Title, null);
                PopList();
            }
        }

        private void llEdit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            newLabel = false;
            // Marks only the working copy, so saving an edited built-in format stores it as a user
            // format.
            labelDef.UserDef = true;
            SetEdit(true);
            tbTitle.Focus();
        }

        private void rbSingle_CheckedChanged(object sender, EventArgs e)
        {
            // Start column and row apply only to a single label; a full sheet always starts at
            // column 1, row 1.
            nudColumn.Enabled = rbSingle.Checked;
            nudRow.Enabled = rbSingle.Checked;
        }

        #endregion

        /// <summary>
        /// Reads the definition from the boxes; false (with the message shown) when the title is
        /// missing or a size does not parse or the sheet has no labels.
        /// </summary>
        private bool CheckValidData(ref cBelneDex.LabelDefinition def)
        {
            if (tbTitle.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, Properties.Resources.msgNoTitle, Properties.Resources.msgNoTitleCap, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbTitle.Focus();
                return false;
            }
            // Fields parsed before a failure stay written into def; callers pass a copy and drop
            // it when this returns false.
            try
            {
                def.Title = tbTitle.Text.Trim();
                def.Top = (float)Convert.ToDecimal(tbTop.Text);
                def.Side = (float)Convert.ToDecimal(tbSide.Text);
                def.Vert = (float)Convert.ToDecimal(tbVert.Text);
                def.Horz = (float)Convert.ToDecimal(tbHorz.Text);
                def.Height = (float)Convert.ToDecimal(tbHeight.Text);
                def.Width = (float)Convert.ToDecimal(tbWidth.Text);
                def.Across = Convert.ToByte(tbAcross.Text);
                def.Down = Convert.ToByte(tbDown.Text);
            }
            catch (Exception)
            {
                // Any parse failure, including a count above 255 that overflows the byte, is
                // reported through the zero-count check below.
                def.Across = 0;
            }
            if (def.Across == 0 || def.Down == 0)
            {
                MessageBox.Show(this, Properties.Resources.msgInvalid, Properties.Resources.msgSaveCap, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbTop.Focus();
                return false;
            }
            return true;
        }

        private void PopFields()
        {
            tbTitle.Text = labelDef.Title;
            tbTop.Text = labelDef.Top.ToString();
            tbSide.Text = labelDef.Side.ToString();
            tbVert.Text = labelDef.Vert.ToString();
            tbHorz.Text = labelDef.Horz.ToString();
            tbHeight.Text = labelDef.Height.ToString();
            tbWidth.Text = labelDef.Width.ToString();
            tbAcross.Text = labelDef.Across.ToString();
            tbDown.Text = labelDef.Down.ToString();
            // A roll format has 0 across and 0 down; the floor keeps the start spinners' maximum
            // at 1 or more.
            nudColumn.Maximum = Math.Max(1, labelDef.Across);
            nudRow.Maximum = Math.Max(1, labelDef.Down);
        }

        private void PopList()
        {
            // The user file is reread on every call, so the list picks up whatever WriteUserDefs
            // just wrote.
            string[] ud = SharedState.cLabel.GetUDLabelStrings(SharedState.app.DataPath + UD_FILE, false, ref SharedState.err);
            labelDefs = SharedState.cLabel.GetLabelDefs(SharedState.cLabel.CombineLabelStrings(SharedState.cLabel.GetLabelStrings(), ud));
            SharedState.cLabel.PopLabelList(lbLabels, labelDefs);
        }

        /// <summary>
        /// Prints the data on the selected label; a label without a sheet layout (the Brother
        /// roll) goes to the label printer's template instead.
        /// </summary>
        private void PrintInfo(bool Preview)
        {
            if (lbLabels.SelectedIndex == -1)
            {
                return;
            }
            string file = SharedState.app.TmpPath + pdfFile;
            // Zero across marks a format with no sheet layout; labelDef's sizes are ignored and
            // the caller's template is used instead.
            if (labelDef.Across == 0)
            {
                SharedState.cLabel.PrintBrother(data, templateID, templatePath);
            }
            else if (rbFull.Checked)
            {
                // The data is regrouped for the whole sheet from its across and down counts, which
                // is why printing starts at column 1, row 1.
                SharedState.cLabel.PrintLabels(SharedState.cLabel.GetFullPageLabelData(data, labelDef.Across, labelDef.Down), barcode, labelDef, 1, 1, true, false, Preview, ref file, labelPrinter, false, ref SharedState.err);
            }
            else
            {
                SharedState.cLabel.PrintLabels(data, barcode, labelDef, (int)nudColumn.Value, (int)nudRow.Value, false, false, Preview, ref file, labelPrinter, false, ref SharedState.err);
            }
            // Runs after a preview as well as a print, so whichever format was used last becomes
            // the stored default.
            Properties.Settings.Default.defLabel = labelDef.Title;
            Properties.Settings.Default.Save();
        }

        private void SaveInfo()
        {
            // A copy: labelDef keeps the old title, so a rename can be detected and the old entry
            // removed.
            cBelneDex.LabelDefinition def = labelDef;
            if (!CheckValidData(ref def))
            {
                return;
            }
            for (int i = 0; i <= labelDefs.Length - 1; i++)
            {
                // A clash is a matching title when adding, or when renaming onto another label;
                // saving under the unchanged title is not a clash. A built-in match always blocks
                // the save, while a user match asks to overwrite.
                if (labelDefs[i].Title == def.Title && (newLabel || def.Title != labelDef.Title))
                {
                    if (!labelDefs[i].UserDef || MessageBox.Show(this, Properties.Resources.msgDup, Properties.Resources.msgSaveCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        tbTitle.Focus();
                        return;
                    }
                }
            }
            if (MessageBox.Show(this, string.Format(Properties.Resources.msgSave, def.Title), Properties.Resources.msgSaveCap, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Edit passes the old title so the old entry is removed; for example, renaming A
                // to an existing user label B drops both A and B and appends the new B.
                WriteUserDefs(newLabel ? def.Title : labelDef.Title, def);
                labelDef = def;
                SetEdit(false);
                PopList();
                // Selects by title; through SelectedIndexChanged this reloads labelDef from the
                // rebuilt array.
                lbLabels.SelectedItem = def.Title;
            }
        }

        private void SetEdit(bool Edit)
        {
            tbTitle.ReadOnly = !Edit;
            tbTop.ReadOnly = !Edit;
            tbSide.ReadOnly = !Edit;
            tbVert.ReadOnly = !Edit;
            tbHorz.ReadOnly = !Edit;
            tbHeight.ReadOnly = !Edit;
            tbWidth.ReadOnly = !Edit;
            tbAcross.ReadOnly = !Edit;
            tbDown.ReadOnly = !Edit;
            btSave.Enabled = Edit;
            btCancel.Enabled = Edit;
            // The list is locked while editing so that a selection cannot replace labelDef under
            // unsaved edits.
            lbLabels.Enabled = !Edit;
            btPrint.Enabled = !Edit;
            btPreview.Enabled = !Edit;
        }

        /// <summary>
        /// Rewrites the user file without the label titled Title, adding Def in its place when
        /// given.
        /// </summary>
        private void WriteUserDefs(string Title, cBelneDex.LabelDefinition? Def)
        {
            System.Collections.Generic.List<cBelneDex.LabelDefinition> ud = new System.Collections.Generic.List<cBelneDex.LabelDefinition>();
            for (int i = 0; i <= labelDefs.Length - 1; i++)
            {
                // Only user formats are rewritten, and built-in ones are never stored; both the
                // given title and Def's title are skipped so that neither remains as a duplicate.
                if (labelDefs[i].UserDef && labelDefs[i].Title != Title && (Def == null || labelDefs[i].Title != Def.Value.Title))
                {
                    ud.Add(labelDefs[i]);
                }
            }
            if (Def != null)
            {
                ud.Add(Def.Value);
            }
            // The whole user set is written at once; Delete passes a null Def, so the label is
            // simply dropped.
            SharedState.cLabel.WriteCustomLabelDefs(SharedState.app.DataPath, ud.ToArray());
        }
    }
}
