using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Drawing.Printing;
using rw.dll;

namespace rw5
{
    public partial class fCarFaxLic : Form
    {

        #region variables

            PrintDocument pDoc = new PrintDocument();

            #region pDocEULA stuff
                Boolean Desc = false;
                private Boolean skip = false;
                private string[] arrDesc = null;
                private int iDescCount = 0;
            #endregion //pDocEULA

            #region TryTimes
                private int TryTimes = 0;
            #endregion

        #endregion //variables


        public fCarFaxLic(int CarFaxTryTimes)
        {
            InitializeComponent();

            TryTimes = CarFaxTryTimes;
        }

        #region events
            #region main

                private void btOK_Click(object sender, EventArgs e)
                {
                    // The disclaimer defaults to No. Only Yes saves the setting and closes the
                    // form; No leaves the dialog open.
                    if (pub.sdr_forms.avMessageBox(this, rw.dll.Properties.Resources.carFaxMELRATORDisclaimer, rw.dll.Properties.Resources.carFaxMELRATORDisclaimerCap, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, false) == DialogResult.Yes)
                    {
                        pub.set.misc.CarFax = true;
                        pub.set.misc.CarFaxLastSent = System.DateTime.Now.ToShortDateString();
                        // Settings are saved before DialogResult is set, because setting it closes
                        // the modal form.
                        pub.cMisc.SaveMisc(pub.CID, pub.co.CompanyID, ref pub.set.misc, false, pub.rwCnn.cnn, false, ref pub.err);
                        
                        DialogResult = DialogResult.OK;
                    }
                }

                private void btTry_Click(object sender, EventArgs e)
                {
                    // Retry only closes the form. The caller decides what a postponement does.
                    DialogResult = DialogResult.Retry;
                }

                private void chkAccept_CheckedChanged(object sender, EventArgs e)
                {
                    // When skip is set, a change of the checkbox neither enables OK nor plays a
                    // sound.
                    if (!skip)
                    {
                        // OK starts disabled, so acceptance requires this box to be checked.
                        btOK.Enabled = chkAccept.Checked;
                        pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.sdr_forms.GetChkSound(chkAccept.Checked, pub.set.av.sound.Select.Filename, pub.set.av.sound.Unselect.Filename));
                    }
                }

                private void fCarFaxLic_FormClosing(object sender, FormClosingEventArgs e)
                {
                    pDoc.Dispose();
                    pDoc = null;
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }

                private void fCarFaxLic_Load(object sender, EventArgs e)
                {
                    pub.cMain.SetFont(this);
                    
                    ReadLicenseAgree();

                    //TryTimes, btTry
                    btTry.Text = rw.dll.Properties.Resources.carFaxTry1 + Properties.Settings.Default.TryTimes + rw.dll.Properties.Resources.carFaxTry2;
                    // With no retries left, the Try button is hidden and Close moves up into its
                    // place.
                    if (TryTimes < 1)
                    {
                        btTry.Visible = false;
                        btClose.Top = 70;
                    }

                    if (pub.set.opt.ShowToolTips)
                    {
                        SetToolTips();
                    }
                }

                private void llPrint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
                {
                    PrintDialog dlgPrint = new PrintDialog();
                    try
                    {
                        // A new document is created on each print. This attaches exactly one
                        // PrintPage handler per document.
                        pDoc = new PrintDocument();
                        pDoc.PrintPage += new PrintPageEventHandler(pDocEULA_PrintPage);
                        dlgPrint.Document = pDoc;
                        if (dlgPrint.ShowDialog() == DialogResult.OK)
                        {
                            pDoc.PrinterSettings = dlgPrint.PrinterSettings;
                            pDoc.Print();
                        }
                    }
                    catch (System.Exception ex)
                    {
                        pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
                    }
                    dlgPrint = null;
                }
                #region pDoc

                /// <summary>
                /// Called once per printed page. Progress is kept in the fields Desc, arrDesc and
                /// iDescCount, so each call resumes at the line where the previous page stopped.
                /// Each loop pass either builds the line array or draws one line.
                /// </summary>
                private void pDocEULA_PrintPage(object sender, PrintPageEventArgs e)
                {
                    try
                    {
                        #region vars

                        Int32 intY = 0;
                        Int32 intTextHeight = 20;
                        Boolean CurrentLine = false;
                        Boolean CurrentPage = false;
                        Brush brush = System.Drawing.Brushes.Black;

                        #region print bounds

                        int intTop = 50;
                        int intBottom = 75;
                        int intLeftMargin = 50;
                        int intRightMargin = 75;

                        // Converts the bottom and right margins into coordinates. For example, a
                        // page 1100 high gives intBottom 1025, and a page 850 wide gives a right
                        // edge of 775.
                        intBottom = e.PageBounds.Size.Height - intBottom;
                        intRightMargin = e.PageBounds.Size.Width - intRightMargin;

                        #endregion print bounds

                        #endregion vars

                        intY = intTop;
                        
                        while (!CurrentPage)
                        {
                            if (CurrentLine)    // When true, we've reached the end of the text
                            {
                                break;  // exit out of the WHILE loop
                            }

                            if (Desc)
                            {
                                if (arrDesc != null)
                                {
                                    e.Graphics.DrawString(arrDesc[iDescCount], pub.print.FONT_12, brush, intLeftMargin, intY);
                                    // Desc is cleared only after the last line is drawn. The pass
                                    // after that sets CurrentLine and finishes.
                                    if (iDescCount == arrDesc.Length - 1)   //we've reached the end of the string
                                    {
                                        Desc = false;
                                    }
                                    iDescCount++; //inc the line count
                                }
                                else 
                                {
                                    Desc = false;
                                }
                            }
                            else
                            {
                                // With Desc false, the text is wrapped to the printable width. An
                                // empty text gives a null array, so this pass draws nothing and
                                // the next pass ends the job.
                                Int32 linecount = pub.print.GetMultiLineCount(e, intY, tbLic.Text, pub.print.FONT_12, intLeftMargin, intRightMargin, false, ref pub.err);
                                if (linecount == 0)
                                {
                                    arrDesc = null;
                                }
                                else
                                {
                                    arrDesc = pub.print.GetMultiLineArray(e, intY, tbLic.Text, pub.print.FONT_12, intLeftMargin, intRightMargin, linecount, false, ref pub.err);
                                }
                                iDescCount = 0;  //re-initialize it
                                Desc = true;
                            }

                            intY = intY + intTextHeight;

                            // Lines advance 20 at a time from 50. A page is closed once intY
                            // reaches intBottom minus 40, which is 985 on a 1100 page.
                            if (intY < (intBottom - intTextHeight * 2))
                            {
                                CurrentPage = false;
                            }
                            else
                            {
                                //get ready to close for the next page
                                intY = intY + intTextHeight;
                                CurrentPage = true;
                            }

                            #region increment

                            // Desc false here means every line has been drawn. This holds after
                            // the array was used up, or when it was null.
                            if (!Desc) { CurrentLine = true; }

                            #endregion

                        }//while

                        //if we're at the end of the page, but not the line items...
                        if (!CurrentLine)
                        {
                            // The text is not finished, so the print system calls this handler
                            // again for the next page.
                            e.HasMorePages = true;  // wind up in this routine again for the next page.
                        }
                        else
                        {
                            e.HasMorePages = false;
                        }
                    }
                    catch (System.Exception ex)
                    {
                        pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
                    }
                }//end pDocPrintPage

                #endregion //pDoc

            #endregion main
        #endregion //events

        #region subs

        private void ReadLicenseAgree()
        {
            Assembly assem = Assembly.GetExecutingAssembly();
            // The resource name is the default namespace plus the file name. If the resource is
            // missing, the null stream makes StreamReader throw, the error is trapped, and the
            // text box stays empty.
            Stream f = assem.GetManifestResourceStream("rw5.carfax.txt");
            try
            {
                string strLine = "";    // line read from file
                StreamReader streamReader = new StreamReader(f);
                while((strLine = streamReader.ReadLine()) != null)
                {
                    // Lines are rejoined with Environment.NewLine so the multiline box shows the
                    // original line breaks.
                    tbLic.Text = tbLic.Text + strLine + Environment.NewLine;
                }
                streamReader.Close();
                streamReader = null; 
            }
            catch (System.Exception ex)
            {
                pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref pub.err);
            }
        }

        #region SetToolTips

        private void SetToolTips()
        {
            // The tooltip object is shared, so entries from other forms are cleared first.
            pub.set.tt.RemoveAll();
            pub.set.tt.SetToolTip(btOK, rw.dll.Properties.ResourcesTT.ttCarFaxOK);
            pub.set.tt.SetToolTip(btTry, rw.dll.Properties.ResourcesTT.ttCarFaxTry);
            pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttCarFaxClose);

            //panels
            pub.set.tt.SetToolTip(chkAccept, rw.dll.Properties.ResourcesTT.ttCarFaxAccept);
            pub.set.tt.SetToolTip(llPrint, rw.dll.Properties.ResourcesTT.ttCarFaxPrint);
        }

        #endregion

        #endregion //subs
    }
}
