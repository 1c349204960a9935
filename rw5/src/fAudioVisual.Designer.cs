namespace rw5
{
    partial class fAudioVisual
    {
        private void SetToolTips()
        {
            if (pub.set.opt.ShowToolTips)
            {
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(btSave, rw.dll.Properties.ResourcesTT.ttAVSave);
                pub.set.tt.SetToolTip(btClose, rw.dll.Properties.ResourcesTT.ttAVClose);
                pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);

                pub.set.tt.SetToolTip(chkSave, rw.dll.Properties.ResourcesTT.ttAVSaveC);
                pub.set.tt.SetToolTip(chkNew, rw.dll.Properties.ResourcesTT.ttAVNewC);
                pub.set.tt.SetToolTip(chkDelete, rw.dll.Properties.ResourcesTT.ttAVDeleteC);
                pub.set.tt.SetToolTip(chkSelect, rw.dll.Properties.ResourcesTT.ttAVSelectC);
                pub.set.tt.SetToolTip(chkComboBox, rw.dll.Properties.ResourcesTT.ttAVComboC);
                pub.set.tt.SetToolTip(chkNUD, rw.dll.Properties.ResourcesTT.ttAVNUDC);
                pub.set.tt.SetToolTip(chkCashReg, rw.dll.Properties.ResourcesTT.ttAVCashRegC);


                pub.set.tt.SetToolTip(tbSave, rw.dll.Properties.ResourcesTT.ttAVSaveT);
                pub.set.tt.SetToolTip(tbNew, rw.dll.Properties.ResourcesTT.ttAVNewT);
                pub.set.tt.SetToolTip(tbDelete, rw.dll.Properties.ResourcesTT.ttAVDeleteT);
                pub.set.tt.SetToolTip(tbSelect, rw.dll.Properties.ResourcesTT.ttAVSelectT);
                pub.set.tt.SetToolTip(tbUnselect, rw.dll.Properties.ResourcesTT.ttAVUnselectT);
                pub.set.tt.SetToolTip(tbComboBox, rw.dll.Properties.ResourcesTT.ttAVComboT);
                pub.set.tt.SetToolTip(tbNUD, rw.dll.Properties.ResourcesTT.ttAVNUDT);
                pub.set.tt.SetToolTip(tbCashReg, rw.dll.Properties.ResourcesTT.ttAVCashRegT);


                pub.set.tt.SetToolTip(llBrowseSave, rw.dll.Properties.ResourcesTT.ttAVBrowseSave);
                pub.set.tt.SetToolTip(llBrowseNew, rw.dll.Properties.ResourcesTT.ttAVBrowseNew);
                pub.set.tt.SetToolTip(llBrowseDel, rw.dll.Properties.ResourcesTT.ttAVBrowseDel);
                pub.set.tt.SetToolTip(llBrowseSel, rw.dll.Properties.ResourcesTT.ttAVBrowseSel);
                pub.set.tt.SetToolTip(llBrowseUnSel, rw.dll.Properties.ResourcesTT.ttAVBrowseUnSel);
                pub.set.tt.SetToolTip(llBrowseCombo, rw.dll.Properties.ResourcesTT.ttAVBrowseCombo);
                pub.set.tt.SetToolTip(llBrowseNUD, rw.dll.Properties.ResourcesTT.ttAVBrowseNUD);
                pub.set.tt.SetToolTip(llBrowseCashReg, rw.dll.Properties.ResourcesTT.ttAVBrowseCashReg);

                pub.set.tt.SetToolTip(cbIcon0, rw.dll.Properties.ResourcesTT.ttAVIcon + "1");
                pub.set.tt.SetToolTip(cbIcon1, rw.dll.Properties.ResourcesTT.ttAVIcon + "2");
                pub.set.tt.SetToolTip(cbIcon2, rw.dll.Properties.ResourcesTT.ttAVIcon + "3");
                pub.set.tt.SetToolTip(cbIcon3, rw.dll.Properties.ResourcesTT.ttAVIcon + "4");
                pub.set.tt.SetToolTip(cbIcon4, rw.dll.Properties.ResourcesTT.ttAVIcon + "5");
                pub.set.tt.SetToolTip(cbIcon5, rw.dll.Properties.ResourcesTT.ttAVIcon + "6");
                pub.set.tt.SetToolTip(cbIcon6, rw.dll.Properties.ResourcesTT.ttAVIcon + "7");
                pub.set.tt.SetToolTip(cbIcon7, rw.dll.Properties.ResourcesTT.ttAVIcon + "8");
                pub.set.tt.SetToolTip(cbIcon8, rw.dll.Properties.ResourcesTT.ttAVIcon + "9");
                pub.set.tt.SetToolTip(cbIcon9, rw.dll.Properties.ResourcesTT.ttAVIcon + "10");
                pub.set.tt.SetToolTip(cbIcon10, rw.dll.Properties.ResourcesTT.ttAVIcon + "11");
                pub.set.tt.SetToolTip(cbIcon11, rw.dll.Properties.ResourcesTT.ttAVIcon + "12");
                pub.set.tt.SetToolTip(cbIcon12, rw.dll.Properties.ResourcesTT.ttAVIcon + "13");
                pub.set.tt.SetToolTip(cbIcon13, rw.dll.Properties.ResourcesTT.ttAVIcon + "14");
                pub.set.tt.SetToolTip(cbIcon14, rw.dll.Properties.ResourcesTT.ttAVIcon + "15");
                pub.set.tt.SetToolTip(cbIcon15, rw.dll.Properties.ResourcesTT.ttAVIcon + "16");
                pub.set.tt.SetToolTip(cbIcon16, rw.dll.Properties.ResourcesTT.ttAVIcon + "17");
                pub.set.tt.SetToolTip(cbIcon17, rw.dll.Properties.ResourcesTT.ttAVIcon + "18");
                pub.set.tt.SetToolTip(cbIcon18, rw.dll.Properties.ResourcesTT.ttAVIcon + "19");
                pub.set.tt.SetToolTip(cbIcon19, rw.dll.Properties.ResourcesTT.ttAVIcon + "20");
                pub.set.tt.SetToolTip(cbIcon20, rw.dll.Properties.ResourcesTT.ttAVIcon + "21");
                pub.set.tt.SetToolTip(cbIcon21, rw.dll.Properties.ResourcesTT.ttAVIcon + "22");
                pub.set.tt.SetToolTip(cbIcon22, rw.dll.Properties.ResourcesTT.ttAVIcon + "23");
                pub.set.tt.SetToolTip(cbIcon23, rw.dll.Properties.ResourcesTT.ttAVIcon + "24");
                pub.set.tt.SetToolTip(cbIcon24, rw.dll.Properties.ResourcesTT.ttAVIcon + "25");
                pub.set.tt.SetToolTip(cbIcon25, rw.dll.Properties.ResourcesTT.ttAVIcon + "26");
                pub.set.tt.SetToolTip(cbIcon26, rw.dll.Properties.ResourcesTT.ttAVIcon + "27");
                pub.set.tt.SetToolTip(cbIcon27, rw.dll.Properties.ResourcesTT.ttAVIcon + "28");


                pub.set.tt.SetToolTip(chkIconWeb0, rw.dll.Properties.ResourcesTT.ttAVIconWeb);
                pub.set.tt.SetToolTip(chkIconWeb1, rw.dll.Properties.ResourcesTT.ttAVIconWeb);
                pub.set.tt.SetToolTip(chkIconWeb2, rw.dll.Properties.ResourcesTT.ttAVIconWeb);
                pub.set.tt.SetToolTip(chkIconWeb3, rw.dll.Properties.ResourcesTT.ttAVIconWeb);
                pub.set.tt.SetToolTip(chkIconWeb4, rw.dll.Properties.ResourcesTT.ttAVIconWeb);
                pub.set.tt.SetToolTip(chkIconWeb5, rw.dll.Properties.ResourcesTT.ttAVIconWeb);
                pub.set.tt.SetToolTip(chkIconWeb6, rw.dll.Properties.ResourcesTT.ttAVIconWeb);
                pub.set.tt.SetToolTip(chkIconWeb7, rw.dll.Properties.ResourcesTT.ttAVIconWeb);
                pub.set.tt.SetToolTip(chkIconWeb8, rw.dll.Properties.ResourcesTT.ttAVIconWeb);
                pub.set.tt.SetToolTip(chkIconWeb9, rw.dll.Properties.ResourcesTT.ttAVIconWeb);
                pub.set.tt.SetToolTip(chkIconWeb10, rw.dll.Properties.ResourcesTT.ttAVIconWeb);
                pub.set.tt.SetToolTip(chkIconWeb11, rw.dll.Properties.ResourcesTT.ttAVIconWeb);
                pub.set.tt.SetToolTip(chkIconWeb12, rw.dll.Properties.ResourcesTT.ttAVIconWeb);
                pub.set.tt.SetToolTip(chkIconWeb13, rw.dll.Properties.ResourcesTT.ttAVIconWeb);
                pub.set.tt.SetToolTip(chkIconWeb14, rw.dll.Properties.ResourcesTT.ttAVIconWeb);
                pub.set.tt.SetToolTip(chkIconWeb15, rw.dll.Properties.ResourcesTT.ttAVIconWeb);
                pub.set.tt.SetToolTip(chkIconWeb16, rw.dll.Properties.ResourcesTT.ttAVIconWeb);
                pub.set.tt.SetToolTip(chkIconWeb17, rw.dll.Properties.ResourcesTT.ttAVIconWeb);
                pub.set.tt.SetToolTip(chkIconWeb18, rw.dll.Properties.ResourcesTT.ttAVIconWeb);
                pub.set.tt.SetToolTip(chkIconWeb19, rw.dll.Properties.ResourcesTT.ttAVIconWeb);
                pub.set.tt.SetToolTip(chkIconWeb20, rw.dll.Properties.ResourcesTT.ttAVIconWeb);
                pub.set.tt.SetToolTip(chkIconWeb21, rw.dll.Properties.ResourcesTT.ttAVIconWeb);
                pub.set.tt.SetToolTip(chkIconWeb22, rw.dll.Properties.ResourcesTT.ttAVIconWeb);
                pub.set.tt.SetToolTip(chkIconWeb23, rw.dll.Properties.ResourcesTT.ttAVIconWeb);
                pub.set.tt.SetToolTip(chkIconWeb24, rw.dll.Properties.ResourcesTT.ttAVIconWeb);
                pub.set.tt.SetToolTip(chkIconWeb25, rw.dll.Properties.ResourcesTT.ttAVIconWeb);
                pub.set.tt.SetToolTip(chkIconWeb26, rw.dll.Properties.ResourcesTT.ttAVIconWeb);
                pub.set.tt.SetToolTip(chkIconWeb27, rw.dll.Properties.ResourcesTT.ttAVIconWeb);

                pub.set.tt.SetToolTip(chkVisualStyles, rw.dll.Properties.ResourcesTT.ttAVVisual);
                pub.set.tt.SetToolTip(chkWideScreen, rw.dll.Properties.ResourcesTT.ttAVWide);
                pub.set.tt.SetToolTip(chkSpeech, rw.dll.Properties.ResourcesTT.ttAVSpeech);
                pub.set.tt.SetToolTip(llTest, rw.dll.Properties.ResourcesTT.ttAVTest);
                pub.set.tt.SetToolTip(llSpeechSettings, rw.dll.Properties.ResourcesTT.ttAVSpeechSettings);

                pub.set.tt.SetToolTip(btColors, rw.dll.Properties.ResourcesTT.ttAVColors);
            }
        }

        private void SetUpForm()
        {
            if (pub.set.modules.Demo)
            {
                gbSounds.Enabled = false;
                gbIcons.Enabled = false;
            }
            if (!pub.set.modules.WebClient)
            {
                lblWeb1.Visible = false;
                lblWeb2.Visible = false;
                lblWeb3.Visible = false;
                lblWeb4.Visible = false;
                cbIcon0.Width = 150;
                chkIconWeb0.Visible = false;
                cbIcon1.Width = 150;
                chkIconWeb1.Visible = false;
                cbIcon2.Width = 150;
                chkIconWeb2.Visible = false;
                cbIcon3.Width = 150;
                chkIconWeb3.Visible = false;
                cbIcon4.Width = 150;
                chkIconWeb4.Visible = false;
                cbIcon5.Width = 150;
                chkIconWeb5.Visible = false;
                cbIcon6.Width = 150;
                chkIconWeb6.Visible = false;
                cbIcon7.Width = 150;
                chkIconWeb7.Visible = false;
                cbIcon8.Width = 150;
                chkIconWeb8.Visible = false;
                cbIcon9.Width = 150;
                chkIconWeb9.Visible = false;
                cbIcon10.Width = 150;
                chkIconWeb10.Visible = false;
                cbIcon11.Width = 150;
                chkIconWeb11.Visible = false;
                cbIcon12.Width = 150;
                chkIconWeb12.Visible = false;
                cbIcon13.Width = 150;
                chkIconWeb13.Visible = false;
                cbIcon14.Width = 150;
                chkIconWeb14.Visible = false;
                cbIcon15.Width = 150;
                chkIconWeb15.Visible = false;
                cbIcon16.Width = 150;
                chkIconWeb16.Visible = false;
                cbIcon17.Width = 150;
                chkIconWeb17.Visible = false;
                cbIcon18.Width = 150;
                chkIconWeb18.Visible = false;
                cbIcon19.Width = 150;
                chkIconWeb19.Visible = false;
                cbIcon20.Width = 150;
                chkIconWeb20.Visible = false;
                cbIcon21.Width = 150;
                chkIconWeb21.Visible = false;
                cbIcon22.Width = 150;
                chkIconWeb22.Visible = false;
                cbIcon23.Width = 150;
                chkIconWeb23.Visible = false;
                cbIcon24.Width = 150;
                chkIconWeb24.Visible = false;
                cbIcon25.Width = 150;
                chkIconWeb25.Visible = false;
                cbIcon26.Width = 150;
                chkIconWeb26.Visible = false;
                cbIcon27.Width = 150;
                chkIconWeb27.Visible = false;
            }
        }
        private void tbCashReg_Enter(object sender, System.EventArgs e)
        {
            pub.rw.EnterTextBox(tbCashReg, pub.set.av.colors.ControlFocus.color);
        }

        private void tbCashReg_Leave(object sender, System.EventArgs e)
        {
            pub.rw.LeaveTextBox(tbCashReg);
        }

        private void tbCashReg_TextChanged(object sender, System.EventArgs e)
        {
            pub.rw.TextBoxChanged(tbCashReg, ref av.sound.CashRegister.Filename, ref btSave);
        }

        private void tbDelete_Enter(object sender, System.EventArgs e)
        {
            pub.rw.EnterTextBox(tbDelete, pub.set.av.colors.ControlFocus.color);
        }

        private void tbDelete_Leave(object sender, System.EventArgs e)
        {
            pub.rw.LeaveTextBox(tbDelete);
        }

        private void tbDelete_TextChanged(object sender, System.EventArgs e)
        {
            pub.rw.TextBoxChanged(tbDelete, ref av.sound.Delete.Filename, ref btSave);
        }

        private void tbComboBox_Enter(object sender, System.EventArgs e)
        {
            pub.rw.EnterTextBox(tbComboBox, pub.set.av.colors.ControlFocus.color);
        }

        private void tbComboBox_Leave(object sender, System.EventArgs e)
        {
            pub.rw.LeaveTextBox(tbComboBox);
        }

        private void tbComboBox_TextChanged(object sender, System.EventArgs e)
        {
            pub.rw.TextBoxChanged(tbComboBox, ref av.sound.ComboBox.Filename, ref btSave);
        }

        private void tbNew_Enter(object sender, System.EventArgs e)
        {
            pub.rw.EnterTextBox(tbNew, pub.set.av.colors.ControlFocus.color);
        }

        private void tbNew_Leave(object sender, System.EventArgs e)
        {
            pub.rw.LeaveTextBox(tbNew);
        }

        private void tbNew_TextChanged(object sender, System.EventArgs e)
        {
            pub.rw.TextBoxChanged(tbNew, ref av.sound.New.Filename, ref btSave);
        }

        private void tbNUD_Enter(object sender, System.EventArgs e)
        {
            pub.rw.EnterTextBox(tbNUD, pub.set.av.colors.ControlFocus.color);
        }

        private void tbNUD_Leave(object sender, System.EventArgs e)
        {
            pub.rw.LeaveTextBox(tbNUD);
        }

        private void tbNUD_TextChanged(object sender, System.EventArgs e)
        {
            pub.rw.TextBoxChanged(tbNUD, ref av.sound.NumberUpDown.Filename, ref btSave);
        }

        private void tbSave_Enter(object sender, System.EventArgs e)
        {
            pub.rw.EnterTextBox(tbSave, pub.set.av.colors.ControlFocus.color);
        }

        private void tbSave_Leave(object sender, System.EventArgs e)
        {
            pub.rw.LeaveTextBox(tbSave);
        }

        private void tbSave_TextChanged(object sender, System.EventArgs e)
        {
            pub.rw.TextBoxChanged(tbSave, ref av.sound.Save.Filename, ref btSave);
        }

        private void tbSelect_Enter(object sender, System.EventArgs e)
        {
            pub.rw.EnterTextBox(tbSelect, pub.set.av.colors.ControlFocus.color);
        }

        private void tbSelect_Leave(object sender, System.EventArgs e)
        {
            pub.rw.LeaveTextBox(tbSelect);
        }

        private void tbSelect_TextChanged(object sender, System.EventArgs e)
        {
            pub.rw.TextBoxChanged(tbSelect, ref av.sound.Select.Filename, ref btSave);
        }

        private void tbUnselect_Enter(object sender, System.EventArgs e)
        {
            pub.rw.EnterTextBox(tbUnselect, pub.set.av.colors.ControlFocus.color);
        }

        private void tbUnselect_Leave(object sender, System.EventArgs e)
        {
            pub.rw.LeaveTextBox(tbUnselect);
        }

        private void tbUnselect_TextChanged(object sender, System.EventArgs e)
        {
            pub.rw.TextBoxChanged(tbUnselect, ref av.sound.Unselect.Filename, ref btSave);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
