using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using rw.dll.Properties;

namespace rw5
{
    public partial class fPartMatrix : Form
    {
        private void SetToolTips()
        {
            if (pub.set.opt.ShowToolTips)
            {
                pub.set.tt.RemoveAll();
                pub.set.tt.SetToolTip(btSave, ResourcesTT.ttPMSave);
                pub.set.tt.SetToolTip(btPrint, ResourcesTT.ttPMPrint);
                pub.set.tt.SetToolTip(llHelp, ResourcesTT.ttHelp);
                pub.set.tt.SetToolTip(chkLinear, ResourcesTT.ttPMLinear);
                pub.set.tt.SetToolTip(chkUseFluidMatrix, ResourcesTT.ttPMFluid);

                if (Tire)
                    pub.set.tt.SetToolTip(btClose, ResourcesTT.ttPMCloseT);
                else
                    pub.set.tt.SetToolTip(btClose, ResourcesTT.ttPMClose);

                pub.set.tt.SetToolTip(llManager, ResourcesTT.ttManager);
                pub.set.tt.SetToolTip(llZoom1, ResourcesTT.ttZoom);
                pub.set.tt.SetToolTip(llZoom2, ResourcesTT.ttZoom);

                pub.set.tt.SetToolTip(tbZero, ResourcesTT.ttPMZero);
                pub.set.tt.SetToolTip(tbMax0, ResourcesTT.ttPMMax);

                pub.set.tt.SetToolTip(tbMin1, ResourcesTT.ttPMMin);
                pub.set.tt.SetToolTip(tbMax1, ResourcesTT.ttPMMax);
                pub.set.tt.SetToolTip(tbMin2, ResourcesTT.ttPMMin);
                pub.set.tt.SetToolTip(tbMax2, ResourcesTT.ttPMMax);
                pub.set.tt.SetToolTip(tbMin3, ResourcesTT.ttPMMin);
                pub.set.tt.SetToolTip(tbMax3, ResourcesTT.ttPMMax);
                pub.set.tt.SetToolTip(tbMin4, ResourcesTT.ttPMMin);
                pub.set.tt.SetToolTip(tbMax4, ResourcesTT.ttPMMax);
                pub.set.tt.SetToolTip(tbMin5, ResourcesTT.ttPMMin);
                pub.set.tt.SetToolTip(tbMax5, ResourcesTT.ttPMMax);
                pub.set.tt.SetToolTip(tbMin6, ResourcesTT.ttPMMin);
                pub.set.tt.SetToolTip(tbMax6, ResourcesTT.ttPMMax);
                pub.set.tt.SetToolTip(tbMin7, ResourcesTT.ttPMMin);
                pub.set.tt.SetToolTip(tbMax7, ResourcesTT.ttPMMax);
                pub.set.tt.SetToolTip(tbMin8, ResourcesTT.ttPMMin);
                pub.set.tt.SetToolTip(tbMax8, ResourcesTT.ttPMMax);
                pub.set.tt.SetToolTip(tbMin9, ResourcesTT.ttPMMin);
                pub.set.tt.SetToolTip(tbInfinity, ResourcesTT.ttPMInfinity);

                pub.set.tt.SetToolTip(tbLevel10, ResourcesTT.ttPMLevel + price.Level1);
                pub.set.tt.SetToolTip(tbLevel20, ResourcesTT.ttPMLevel + price.Level2);
                pub.set.tt.SetToolTip(tbLevel30, ResourcesTT.ttPMLevel + price.Level3);
                pub.set.tt.SetToolTip(tbRetail0, ResourcesTT.ttPMRetail);
                pub.set.tt.SetToolTip(tbList0, ResourcesTT.ttPMList);
                pub.set.tt.SetToolTip(tbLevel11, ResourcesTT.ttPMLevel + price.Level1);
                pub.set.tt.SetToolTip(tbLevel21, ResourcesTT.ttPMLevel + price.Level2);
                pub.set.tt.SetToolTip(tbLevel31, ResourcesTT.ttPMLevel + price.Level3);
                pub.set.tt.SetToolTip(tbRetail1, ResourcesTT.ttPMRetail);
                pub.set.tt.SetToolTip(tbList1, ResourcesTT.ttPMList);
                pub.set.tt.SetToolTip(tbLevel12, ResourcesTT.ttPMLevel + price.Level1);
                pub.set.tt.SetToolTip(tbLevel22, ResourcesTT.ttPMLevel + price.Level2);
                pub.set.tt.SetToolTip(tbLevel32, ResourcesTT.ttPMLevel + price.Level3);
                pub.set.tt.SetToolTip(tbRetail2, ResourcesTT.ttPMRetail);
                pub.set.tt.SetToolTip(tbList2, ResourcesTT.ttPMList);
                pub.set.tt.SetToolTip(tbLevel13, ResourcesTT.ttPMLevel + price.Level1);
                pub.set.tt.SetToolTip(tbLevel23, ResourcesTT.ttPMLevel + price.Level2);
                pub.set.tt.SetToolTip(tbLevel33, ResourcesTT.ttPMLevel + price.Level3);
                pub.set.tt.SetToolTip(tbRetail3, ResourcesTT.ttPMRetail);
                pub.set.tt.SetToolTip(tbList3, ResourcesTT.ttPMList);
                pub.set.tt.SetToolTip(tbLevel14, ResourcesTT.ttPMLevel + price.Level1);
                pub.set.tt.SetToolTip(tbLevel24, ResourcesTT.ttPMLevel + price.Level2);
                pub.set.tt.SetToolTip(tbLevel34, ResourcesTT.ttPMLevel + price.Level3);
                pub.set.tt.SetToolTip(tbRetail4, ResourcesTT.ttPMRetail);
                pub.set.tt.SetToolTip(tbList4, ResourcesTT.ttPMList);
                pub.set.tt.SetToolTip(tbLevel15, ResourcesTT.ttPMLevel + price.Level1);
                pub.set.tt.SetToolTip(tbLevel25, ResourcesTT.ttPMLevel + price.Level2);
                pub.set.tt.SetToolTip(tbLevel35, ResourcesTT.ttPMLevel + price.Level3);
                pub.set.tt.SetToolTip(tbRetail5, ResourcesTT.ttPMRetail);
                pub.set.tt.SetToolTip(tbList5, ResourcesTT.ttPMList);
                pub.set.tt.SetToolTip(tbLevel16, ResourcesTT.ttPMLevel + price.Level1);
                pub.set.tt.SetToolTip(tbLevel26, ResourcesTT.ttPMLevel + price.Level2);
                pub.set.tt.SetToolTip(tbLevel36, ResourcesTT.ttPMLevel + price.Level3);
                pub.set.tt.SetToolTip(tbRetail6, ResourcesTT.ttPMRetail);
                pub.set.tt.SetToolTip(tbList6, ResourcesTT.ttPMList);
                pub.set.tt.SetToolTip(tbLevel17, ResourcesTT.ttPMLevel + price.Level1);
                pub.set.tt.SetToolTip(tbLevel27, ResourcesTT.ttPMLevel + price.Level2);
                pub.set.tt.SetToolTip(tbLevel37, ResourcesTT.ttPMLevel + price.Level3);
                pub.set.tt.SetToolTip(tbRetail7, ResourcesTT.ttPMRetail);
                pub.set.tt.SetToolTip(tbList7, ResourcesTT.ttPMList);
                pub.set.tt.SetToolTip(tbLevel18, ResourcesTT.ttPMLevel + price.Level1);
                pub.set.tt.SetToolTip(tbLevel28, ResourcesTT.ttPMLevel + price.Level2);
                pub.set.tt.SetToolTip(tbLevel38, ResourcesTT.ttPMLevel + price.Level3);
                pub.set.tt.SetToolTip(tbRetail8, ResourcesTT.ttPMRetail);
                pub.set.tt.SetToolTip(tbList8, ResourcesTT.ttPMList);
                pub.set.tt.SetToolTip(tbLevel19, ResourcesTT.ttPMLevel + price.Level1);
                pub.set.tt.SetToolTip(tbLevel29, ResourcesTT.ttPMLevel + price.Level2);
                pub.set.tt.SetToolTip(tbLevel39, ResourcesTT.ttPMLevel + price.Level3);
                pub.set.tt.SetToolTip(tbRetail9, ResourcesTT.ttPMRetail);
                pub.set.tt.SetToolTip(tbList9, ResourcesTT.ttPMList);
            }
        }

        private void SetUpForm()
        {
            lblLevel1.Text = price.Level1;
            lblLevel2.Text = price.Level2;
            lblLevel3.Text = price.Level3;

            if (Tire)
            {
                Text = Resources.matrixTireMatrix;
                Width -= 200;
                pnlMatrix.Width -= 200;
                gbMatrix.Left -= 100;
                pnlError.Left -= 100;
                chartMatrix2.Visible = false;
                llZoom2.Visible = false;
                chartMatrix1.Width = 680;
                llZoom1.Left = 634;
                chkUseFluidMatrix.Visible = false;
            }

            if (pub.set.modules.Demo)
            {
                gbMatrix.Enabled = false;
                chkUseFluidMatrix.Enabled = false;
                chkLinear.Enabled = false;
            }

            if (price.UseMargins)
                lblMarkup.Text = Resources.matrixMargin;

            if (Tire)
                accessEdit = pub.cSecurity.GetAccessLevel(pub.set.sec, "tireMatrixEdit");
            else
                accessEdit = pub.cSecurity.GetAccessLevel(pub.set.sec, "partMatrixEdit");

            access = pub.login.emp.AccessLevelID;
            admin = pub.login.Admin;

            if (access >= 5 || !pub.co.UsePasswords)
            {
                llManager.Visible = false;
                chkLinear.Left = 10;
                chkUseFluidMatrix.Left = 130;
            }
        }

        private void tbLevel10_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbLevel10, pub.set.av.colors.ControlFocus.color);
        }

        private void tbLevel10_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    tbLevel19.Focus();
                    break;
                case Keys.Down:
                    tbLevel11.Focus();
                    break;
                case Keys.Left:
                    tbMax0.Focus();
                    break;
                case Keys.Right:
                    tbLevel20.Focus();
                    break;
                default:
                    pub.rw.KeyDownTextBox(tbLevel10, e);
                    break;
            }
        }

        private void tbLevel10_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbLevel10, matrix.item[0].Level1, "f", pub.set.opt.Plus2Numbers);
        }

        private void tbLevel10_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbLevel10, ref matrix.item[0].Level1, ref btSave, skip);
            PopCharts(true);
        }

        private void tbLevel11_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbLevel11, pub.set.av.colors.ControlFocus.color);
        }

        private void tbLevel11_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    tbLevel10.Focus();
                    break;
                case Keys.Down:
                    tbLevel12.Focus();
                    break;
                case Keys.Left:
                    tbMax1.Focus();
                    break;
                case Keys.Right:
                    tbLevel21.Focus();
                    break;
                default:
                    pub.rw.KeyDownTextBox(tbLevel11, e);
                    break;
            }
        }

        private void tbLevel11_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbLevel11, matrix.item[1].Level1, "f", pub.set.opt.Plus2Numbers);
        }

        private void tbLevel11_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbLevel11, ref matrix.item[1].Level1, ref btSave, skip);
            PopCharts(true);
        }

        private void tbLevel12_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbLevel12, pub.set.av.colors.ControlFocus.color);
        }

        private void tbLevel12_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    tbLevel11.Focus();
                    break;
                case Keys.Down:
                    tbLevel13.Focus();
                    break;
                case Keys.Left:
                    tbMax2.Focus();
                    break;
                case Keys.Right:
                    tbLevel22.Focus();
                    break;
                default:
                    pub.rw.KeyDownTextBox(tbLevel12, e);
                    break;
            }
        }

        private void tbLevel12_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbLevel12, matrix.item[2].Level1, "f", pub.set.opt.Plus2Numbers);
        }

        private void tbLevel12_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbLevel12, ref matrix.item[2].Level1, ref btSave, skip);
            PopCharts(true);
        }

        private void tbLevel13_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbLevel13, pub.set.av.colors.ControlFocus.color);
        }

        private void tbLevel13_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    tbLevel12.Focus();
                    break;
                case Keys.Down:
                    tbLevel14.Focus();
                    break;
                case Keys.Left:
                    tbMax3.Focus();
                    break;
                case Keys.Right:
                    tbLevel23.Focus();
                    break;
                default:
                    pub.rw.KeyDownTextBox(tbLevel13, e);
                    break;
            }
        }

        private void tbLevel13_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbLevel13, matrix.item[3].Level1, "f", pub.set.opt.Plus2Numbers);
        }

        private void tbLevel13_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbLevel13, ref matrix.item[3].Level1, ref btSave, skip);
            PopCharts(true);
        }

        private void tbLevel14_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbLevel14, pub.set.av.colors.ControlFocus.color);
        }

        private void tbLevel14_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    tbLevel13.Focus();
                    break;
                case Keys.Down:
                    tbLevel15.Focus();
                    break;
                case Keys.Left:
                    tbMax4.Focus();
                    break;
                case Keys.Right:
                    tbLevel24.Focus();
                    break;
                default:
                    pub.rw.KeyDownTextBox(tbLevel14, e);
                    break;
            }
        }

        private void tbLevel14_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbLevel14, matrix.item[4].Level1, "f", pub.set.opt.Plus2Numbers);
        }

        private void tbLevel14_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbLevel14, ref matrix.item[4].Level1, ref btSave, skip);
            PopCharts(true);
        }

        private void tbLevel15_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbLevel15, pub.set.av.colors.ControlFocus.color);
        }

        private void tbLevel15_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    tbLevel14.Focus();
                    break;
                case Keys.Down:
                    tbLevel16.Focus();
                    break;
                case Keys.Left:
                    tbMax5.Focus();
                    break;
                case Keys.Right:
                    tbLevel25.Focus();
                    break;
                default:
                    pub.rw.KeyDownTextBox(tbLevel15, e);
                    break;
            }
        }

        private void tbLevel15_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbLevel15, matrix.item[5].Level1, "f", pub.set.opt.Plus2Numbers);
        }

        private void tbLevel15_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbLevel15, ref matrix.item[5].Level1, ref btSave, skip);
            PopCharts(true);
        }

        private void tbLevel16_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbLevel16, pub.set.av.colors.ControlFocus.color);
        }

        private void tbLevel16_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    tbLevel15.Focus();
                    break;
                case Keys.Down:
                    tbLevel17.Focus();
                    break;
                case Keys.Left:
                    tbMax6.Focus();
                    break;
                case Keys.Right:
                    tbLevel26.Focus();
                    break;
                default:
                    pub.rw.KeyDownTextBox(tbLevel16, e);
                    break;
            }
        }

        private void tbLevel16_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbLevel16, matrix.item[6].Level1, "f", pub.set.opt.Plus2Numbers);
        }

        private void tbLevel16_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbLevel16, ref matrix.item[6].Level1, ref btSave, skip);
            PopCharts(true);
        }

        private void tbLevel17_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbLevel17, pub.set.av.colors.ControlFocus.color);
        }

        private void tbLevel17_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    tbLevel16.Focus();
                    break;
                case Keys.Down:
                    tbLevel18.Focus();
                    break;
                case Keys.Left:
                    tbMax7.Focus();
                    break;
                case Keys.Right:
                    tbLevel27.Focus();
                    break;
                default:
                    pub.rw.KeyDownTextBox(tbLevel17, e);
                    break;
            }
        }

        private void tbLevel17_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbLevel17, matrix.item[7].Level1, "f", pub.set.opt.Plus2Numbers);
        }

        private void tbLevel17_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbLevel17, ref matrix.item[7].Level1, ref btSave, skip);
            PopCharts(true);
        }

        private void tbLevel18_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbLevel18, pub.set.av.colors.ControlFocus.color);
        }

        private void tbLevel18_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    tbLevel17.Focus();
                    break;
                case Keys.Down:
                    tbLevel19.Focus();
                    break;
                case Keys.Left:
                    tbMax8.Focus();
                    break;
                case Keys.Right:
                    tbLevel28.Focus();
                    break;
                default:
                    pub.rw.KeyDownTextBox(tbLevel18, e);
                    break;
            }
        }

        private void tbLevel18_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbLevel18, matrix.item[8].Level1, "f", pub.set.opt.Plus2Numbers);
        }

        private void tbLevel18_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbLevel18, ref matrix.item[8].Level1, ref btSave, skip);
            PopCharts(true);
        }

        private void tbLevel19_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbLevel19, pub.set.av.colors.ControlFocus.color);
        }

        private void tbLevel19_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    tbLevel18.Focus();
                    break;
                case Keys.Down:
                    tbLevel10.Focus();
                    break;
                case Keys.Left:
                    tbMin9.Focus();
                    break;
                case Keys.Right:
                    tbLevel29.Focus();
                    break;
                default:
                    pub.rw.KeyDownTextBox(tbLevel19, e);
                    break;
            }
        }

        private void tbLevel19_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbLevel19, matrix.item[9].Level1, "f", pub.set.opt.Plus2Numbers);
        }

        private void tbLevel19_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbLevel19, ref matrix.item[9].Level1, ref btSave, skip);
            PopCharts(true);
        }

        private void tbLevel20_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbLevel20, pub.set.av.colors.ControlFocus.color);
        }

        private void tbLevel20_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    tbLevel29.Focus();
                    break;
                case Keys.Down:
                    tbLevel21.Focus();
                    break;
                case Keys.Left:
                    tbLevel10.Focus();
                    break;
                case Keys.Right:
                    tbLevel30.Focus();
                    break;
                default:
                    pub.rw.KeyDownTextBox(tbLevel20, e);
                    break;
            }
        }

        private void tbLevel20_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbLevel20, matrix.item[0].Level2, "f", pub.set.opt.Plus2Numbers);
        }

        private void tbLevel20_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbLevel20, ref matrix.item[0].Level2, ref btSave, skip);
            PopCharts(true);
        }

        private void tbLevel21_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbLevel21, pub.set.av.colors.ControlFocus.color);
            PopCharts(true);
        }

        private void tbLevel21_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    tbLevel20.Focus();
                    break;
                case Keys.Down:
                    tbLevel22.Focus();
                    break;
                case Keys.Left:
                    tbLevel11.Focus();
                    break;
                case Keys.Right:
                    tbLevel31.Focus();
                    break;
                default:
                    pub.rw.KeyDownTextBox(tbLevel21, e);
                    break;
            }
        }

        private void tbLevel21_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbLevel21, matrix.item[1].Level2, "f", pub.set.opt.Plus2Numbers);
        }

        private void tbLevel21_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbLevel21, ref matrix.item[1].Level2, ref btSave, skip);
            PopCharts(true);
        }

        private void tbLevel22_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbLevel22, pub.set.av.colors.ControlFocus.color);
        }

        private void tbLevel22_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    tbLevel21.Focus();
                    break;
                case Keys.Down:
                    tbLevel23.Focus();
                    break;
                case Keys.Left:
                    tbLevel12.Focus();
                    break;
                case Keys.Right:
                    tbLevel32.Focus();
                    break;
                default:
                    pub.rw.KeyDownTextBox(tbLevel22, e);
                    break;
            }
        }

        private void tbLevel22_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbLevel22, matrix.item[2].Level2, "f", pub.set.opt.Plus2Numbers);
        }

        private void tbLevel22_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbLevel22, ref matrix.item[2].Level2, ref btSave, skip);
            PopCharts(true);
        }

        private void tbLevel23_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbLevel23, pub.set.av.colors.ControlFocus.color);
        }

        private void tbLevel23_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    tbLevel22.Focus();
                    break;
                case Keys.Down:
                    tbLevel24.Focus();
                    break;
                case Keys.Left:
                    tbLevel13.Focus();
                    break;
                case Keys.Right:
                    tbLevel33.Focus();
                    break;
                default:
                    pub.rw.KeyDownTextBox(tbLevel23, e);
                    break;
            }
        }

        private void tbLevel23_Leave(object sender, EventArgs e)
        {
            pub.rw.LeaveTextBox(tbLevel23, matrix.item[3].Level2, "f", pub.set.opt.Plus2Numbers);
        }

        private void tbLevel23_TextChanged(object sender, EventArgs e)
        {
            pub.rw.TextBoxChanged(tbLevel23, ref matrix.item[3].Level2, ref btSave, skip);
            PopCharts(true);
        }

        private void tbLevel24_Enter(object sender, EventArgs e)
        {
            pub.rw.EnterTextBox(tbLevel24, pub.set.av.colors.ControlFocus.color);
        }

        private void tbLevel24_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    tbLevel23.Focus();
                    break;
                case Keys.Down:
                    tbLevel25.Focus();
                    break;
                case Keys.Left:
                    tbLevel14.Focus();
                    break;
                case Keys.Right:
                    tbLevel34.Focus();
                    break;
                default:
                    pub.rw.KeyDownTextBox(tbLevel24, e);
                    break;
            }
        }
    }
}
