using System;
using System.Windows.Forms;

namespace rw5;

public partial class fEmail : Form
{
    //*******************************************************
    // Constants
    //*******************************************************
    const string HELP_FILE = "cust_email.aspx";
    //-------------------------------------------------------
    // private
    //-------------------------------------------------------
    rw.dll.cCust.Customer cust =  default(rw.dll.cCust.Customer);
    /// <summary>
    /// Set while PopFields loads saved values so the radio handlers neither play the select sound
    /// nor write pub.EmailType a second time.
    /// </summary>
    bool        skip = false;

    //***********************************************
    // 
    //***********************************************
    public fEmail(rw.dll.cCust.Customer Cust, bool PdfOnly)
    {
        InitializeComponent();

        cust = Cust;
        // Runs in the constructor, before Load, so PopFields applies the saved options after these
        // radio states are set.
        SetUpForm(PdfOnly);
    }


    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        switch (keyData)
        {
            case Keys.F1:
                pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
                // Returning true consumes F1 so it does not reach the focused control.
                return true;
        }

        return false;
    }


    //***********************************************
    // EVENT HANDLERS
    //***********************************************
    //
    //-------------------------------------------------------
    // Customer email button
    //-------------------------------------------------------
    private void btEmail_Click(object sender, EventArgs e)
    {
        // The button's DialogResult is OK, so the dialog closes after this and the address is
        // handed back only through Email, not through Close or Escape.
        pub.cust.Email = tbEmail.Text;
    }


    //-------------------------------------------------------
    // Combos
    //-------------------------------------------------------
    private void cbDomain_Enter(object sender, EventArgs e)
    {
        pub.rw.EnterCombo(cbDomain, pub.set.av.colors.ControlFocus.color);
    }

    private void cbDomain_KeyDown(object sender, KeyEventArgs e)
    {
        pub.rw.KeyDownCombo(cbDomain, e);
    }

    private void cbDomain_Leave(object sender, EventArgs e)
    {
        pub.rw.LeaveCombo(cbDomain);
    }

    private void cbDomain_SelectedIndexChanged(object sender, EventArgs e)
    {
        pub.rw.ComboBoxChanged(cbDomain, skip);

        //--------------------------------
        // Remove domain from email
        // address if it exists
        //--------------------------------
        int idx = tbEmail.Text.IndexOf("@");

        if ((idx != -1) && (tbEmail.Text.Length > 0))
        {
            tbEmail.Text = tbEmail.Text.Substring(0, idx);
        }

        // Each assignment to Text raises TextChanged, so cust.Email and the Email button are
        // refreshed twice per pick. MaxLength limits typing only, so appended text can run past 50
        // characters.
        tbEmail.Text += cbDomain.Text;
    }

    private void cbExt_Enter(object sender, EventArgs e)
    {
        pub.rw.EnterCombo(cbExt, pub.set.av.colors.ControlFocus.color);
    }

    private void cbExt_KeyDown(object sender, KeyEventArgs e)
    {
        pub.rw.KeyDownCombo(cbExt, e);
    }

    private void cbExt_Leave(object sender, EventArgs e)
    {
        pub.rw.LeaveCombo(cbExt);
    }

    private void cbExt_SelectedIndexChanged(object sender, EventArgs e)
    {
        pub.rw.ComboBoxChanged(cbExt, skip);

        //--------------------------------
        // Remove extension from email
        // address if it exists
        //--------------------------------
        int at  = tbEmail.Text.IndexOf("@");
        int idx = (at == -1) ? tbEmail.Text.IndexOf(".") : tbEmail.Text.IndexOf(".", at);

        if ((idx != -1) && (tbEmail.Text.Length > 0))
        {
            tbEmail.Text = tbEmail.Text.Substring(0, idx);
        }

        tbEmail.Text += cbExt.Text;
    }

    //-------------------------------------------------------
    // Form closing
    //-------------------------------------------------------
    private void fEmail_FormClosing(object sender, FormClosingEventArgs e)
    {
        GC.Collect();
        GC.WaitForPendingFinalizers();
    }

    //-------------------------------------------------------
    // Form load
    //-------------------------------------------------------
    private void fEmail_Load(object sender, EventArgs e)
    {
        pub.cMain.SetFont(this);

        PopEmailCombo();
        PopComCombo();
        // The combos are filled first. Setting tbEmail.Text here raises TextChanged, which enables
        // the Email button when the stored address holds an "@".
        PopFields();
        SetToolTips();
    }

    //-------------------------------------------------------
    // Help
    //-------------------------------------------------------
    private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        pub.rw.ShowHelp(pub.app.HelpURLRoot, HELP_FILE, null);
    }


    //*******************************************************
    // POPULATE COMBOS
    //*******************************************************
    private void PopComCombo()
    {
        cbExt.Items.Add(".com");
        cbExt.Items.Add(".net");
        cbExt.Items.Add(".org");
        cbExt.Items.Add(".gov");
        cbExt.Items.Add(".edu");
        cbExt.Items.Add(".info");
    }


    //-------------------------------------------------------
    // Populate addr combo
    //-------------------------------------------------------
    private void PopEmailCombo()
    {
        cbDomain.Items.Add("@");
        cbDomain.Items.Add("@aol.com");
        cbDomain.Items.Add("@comcast.net");
        cbDomain.Items.Add("@cox.net");
        cbDomain.Items.Add("@earthlink.net");
        cbDomain.Items.Add("@gmail.com");
        cbDomain.Items.Add("@hotmail.com");
        cbDomain.Items.Add("@godaddy.com");
        cbDomain.Items.Add("@live.com");
        cbDomain.Items.Add("@q.com");
        cbDomain.Items.Add("@sbcglobal.net");
        cbDomain.Items.Add("@yahoo.com");
    }


    private void PopFields()
    {
        skip = true;
        tbEmail.Text = cust.Email;

        // HTML wins when both options are set. The pub.EmailType codes are 0 for text, 1 for HTML
        // and 2 for PDF, matching the radio handlers.
        if (!rbHTML.Enabled)
        {
            pub.EmailType = 2;
            rbPDF.Checked = true;
        }
        else
        if (pub.set.opt.EmailHTML)
        {
            pub.EmailType = 1;
            rbHTML.Checked = true;
        }
        else
        if (pub.set.opt.EmailPDF)
        {
            pub.EmailType = 2;
            rbPDF.Checked = true;
        }
        else
        {
            pub.EmailType = 0;
            rbText.Checked = true;
        }

        skip = false;
    }


    private void SetToolTips()
    {
        if (pub.set.opt.ShowToolTips)
        {
            pub.set.tt.RemoveAll();
            pub.set.tt.SetToolTip(btEmail, rw.dll.Properties.ResourcesTT.ttEmail);
            pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttEmailClose);
            pub.set.tt.SetToolTip(llHelp,  rw.dll.Properties.ResourcesTT.ttHelp);

            pub.set.tt.SetToolTip(rbText,  rw.dll.Properties.ResourcesTT.ttEmailText);
            pub.set.tt.SetToolTip(rbHTML,  rw.dll.Properties.ResourcesTT.ttEmailHTML);
            pub.set.tt.SetToolTip(rbPDF,   rw.dll.Properties.ResourcesTT.ttEmailPDF);

            pub.set.tt.SetToolTip(tbEmail,  rw.dll.Properties.ResourcesTT.ttEmailAddr);
            pub.set.tt.SetToolTip(cbDomain, rw.dll.Properties.ResourcesTT.ttEmailDomain);
            pub.set.tt.SetToolTip(cbExt,    rw.dll.Properties.ResourcesTT.ttEmailExt);
        }
    }


    private void SetUpForm(bool PdfOnly)
    {
        //-----------------------------------------------------
        // Some reports are pre-determined to be PDF only
        // and must be setup accordingly
        //-----------------------------------------------------
        if (PdfOnly)
        {
            // Text and HTML are disabled, leaving PDF as the only choice the user can click.
            rbHTML.Enabled = false;
            rbText.Enabled = false;
            rbPDF.Checked = true;
        }
    }


    //-------------------------------------------------------
    // Email type radio - PDF version was selected
    //-------------------------------------------------------
    private void rbPDF_CheckedChanged(object sender, EventArgs e)
    {
        // Only the button becoming checked acts. The one being unchecked also raises
        // CheckedChanged and is ignored.
        if (rbPDF.Checked && !skip)
        {
            pub.EmailType = 2;
            pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
        }
    }

    //-------------------------------------------------------
    // Email type radio - HTML version was selected
    //-------------------------------------------------------
    private void rbHTML_CheckedChanged(object sender, EventArgs e)
    {
        if (rbHTML.Checked && !skip)
        {
            pub.EmailType = 1;
            pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
        }
    }

    //-------------------------------------------------------
    // Email type radio - Text version was selected
    //-------------------------------------------------------
    private void rbText_CheckedChanged(object sender, EventArgs e)
    {
        if (rbText.Checked && !skip)
        {
            pub.EmailType = 0;
            pub.sdr_forms.PlaySound(pub.set.av.sound.Select.Play, pub.set.av.sound.Select.Filename);
        }
    }


    //-------------------------------------------------------
    // Text box
    //-------------------------------------------------------
    private void tbEmail_Enter(object sender, EventArgs e)
    {
        pub.rw.EnterTextBox(tbEmail, pub.set.av.colors.ControlFocus.color);
    }
    private void tbEmail_Leave(object sender, EventArgs e)
    {
        pub.rw.LeaveTextBox(tbEmail);
    }
    private void tbEmail_TextChanged(object sender, EventArgs e)
    {
        // TextBoxChanged receives cust.Email by ref and the test below reads it, so this call must
        // come first.
        pub.rw.TextBoxChanged(tbEmail, ref cust.Email, ref btEmail);

        // An "@" anywhere is the only test. The button starts disabled in the designer, so an
        // address without one cannot be sent, and Enter through AcceptButton does nothing while it
        // is disabled.
        if (cust.Email.IndexOf("@") == -1)
        {
            btEmail.Enabled = false;
        }
        else
        {
            btEmail.Enabled = true;
        }
    }
}
