namespace rw5
{
    public partial class fFluidEdit : System.Windows.Forms.Form
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void tbLevel2MU_Leave(object sender, System.EventArgs e)
        {
            // On leave the box is reformatted from the stored markup ("0.0" shows 35.46 as 35.5).
            // SetGPColor then gets cost, the Level2 price, the fluid GP goal and the stats bottom
            // and top.
            pub.rw.LeaveTextBox(tbLevel2MU, fluid.stat[0].Level2MU, "0.0", pub.@set.opt.Plus2Numbers); 
            pub.rw.SetGPColor(tbLevel2MU, fluid.stat[0].Cost, fluid.stat[0].Level2, pub.@set.goals[0].GPFluids, pub.@set.misc.StatsBottom, pub.@set.misc.StatsTop); 
        }
        private void tbLevel2MU_TextChanged(object sender, System.EventArgs e)
        {
             // The field is passed by ref so TextBoxChanged can store the typed value. It has to
             // run before CalcFromLevel2MU, which reads that field to work out the price.
             pub.rw.TextBoxChanged(tbLevel2MU, ref fluid.stat[0].Level2MU, ref btSave, skip);
             CalcFromLevel2MU(); 
        }
        private void tbLevel3_Enter(object sender, System.EventArgs e)
        {
             pub.rw.EnterTextBox(tbLevel3, pub.@set.av.colors.ControlFocus.color);
        }
        private void tbLevel3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
             // The price fields form two columns, prices and their markups. Up and Down move
             // within a column. Left and Right both jump to the partner box, since each row holds
             // only two. Any other key goes to KeyDownTextBox.
             switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Up:
                    tbLevel2.Focus();
                    break;
                case System.Windows.Forms.Keys.Down:
                    tbRetail2.Focus();
                    break;
                case System.Windows.Forms.Keys.Left:
                    tbLevel3MU.Focus();
                    break;
                case System.Windows.Forms.Keys.Right:
                    tbLevel3MU.Focus();
                    break;
                default:
                    pub.rw.KeyDownTextBox(tbLevel3, e);
                    break;
            }
        }
        private void tbLevel3_Leave(object sender, System.EventArgs e)
        {
            // Prices are reformatted with "f", two decimals, so 12.5 shows as 12.50.
            pub.rw.LeaveTextBox(tbLevel3, fluid.stat[0].Level3, @"f", pub.@set.opt.Plus2Currency);  
        }
        private void tbLevel3_TextChanged(object sender, System.EventArgs e)
        {
             pub.rw.TextBoxChanged(tbLevel3, ref fluid.stat[0].Level3, ref btSave, skip);
             // Every price box follows the same order: store the value, then recompute its markup.
             // Swapping the two calls would compute from the previous price.
             CalcFromLevel3(); 
        }
        private void tbLevel3MU_Enter(object sender, System.EventArgs e)
        {
             pub.rw.EnterTextBox(tbLevel3MU, pub.@set.av.colors.ControlFocus.color);
        }
        private void tbLevel3MU_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
             switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Up:
                    tbLevel2MU.Focus();
                    break;
                case System.Windows.Forms.Keys.Down:
                    tbRetailMU.Focus();
                    break;
                case System.Windows.Forms.Keys.Left:
                    tbLevel3.Focus();
                    break;
                case System.Windows.Forms.Keys.Right:
                    tbLevel3.Focus();
                    break;
                default:
                    pub.rw.KeyDownTextBox(tbLevel3MU, e);
                    break;
            }
        }
        private void tbLevel3MU_Leave(object sender, System.EventArgs e)
        {
            pub.rw.LeaveTextBox(tbLevel3MU, fluid.stat[0].Level3MU, "0.0", pub.@set.opt.Plus2Numbers); 
            pub.rw.SetGPColor(tbLevel3MU, fluid.stat[0].Cost, fluid.stat[0].Level3, pub.@set.goals[0].GPFluids, pub.@set.misc.StatsBottom, pub.@set.misc.StatsTop); 
        }
        private void tbLevel3MU_TextChanged(object sender, System.EventArgs e)
        {
             pub.rw.TextBoxChanged(tbLevel3MU, ref fluid.stat[0].Level3MU, ref btSave, skip);
             // A markup edit recomputes the Level3 price from the current cost and the UseMargins
             // setting.
             CalcFromLevel3MU();
        }
        private void tbList_Enter(object sender, System.EventArgs e)
        {
             pub.rw.EnterTextBox(tbList, pub.@set.av.colors.ControlFocus.color);
        }
        private void tbList_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
             switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Up:
                    tbRetail2.Focus();
                    break;
                case System.Windows.Forms.Keys.Down:
                    // Down from List leaves the price column and goes to tbCost.
                    tbCost.Focus();
                    break;
                case System.Windows.Forms.Keys.Left:
                    tbListMU.Focus();
                    break;
                case System.Windows.Forms.Keys.Right:
                    tbListMU.Focus();
                    break;
                default:
                    pub.rw.KeyDownTextBox(tbList, e);
                    break;
            }
        }
        private void tbList_Leave(object sender, System.EventArgs e)
        {
            pub.rw.LeaveTextBox(tbList, fluid.stat[0].List, @"f", pub.@set.opt.Plus2Currency);  
        }
        private void tbList_TextChanged(object sender, System.EventArgs e)
        {
             pub.rw.TextBoxChanged(tbList, ref fluid.stat[0].List, ref btSave, skip);
             CalcFromList(); 
        }
        private void tbListMU_Enter(object sender, System.EventArgs e)
        {
             pub.rw.EnterTextBox(tbListMU, pub.@set.av.colors.ControlFocus.color);
        }
        private void tbListMU_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
             switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Up:
                    tbRetailMU.Focus();
                    break;
                case System.Windows.Forms.Keys.Down:
                    // Down from ListMU wraps to the top of the markup column at tbLevel1MU.
                    tbLevel1MU.Focus();
                    break;
                case System.Windows.Forms.Keys.Left:
                    tbList.Focus();
                    break;
                case System.Windows.Forms.Keys.Right:
                    tbList.Focus();
                    break;
                default:
                    pub.rw.KeyDownTextBox(tbListMU, e);
                    break;
            }
        }
        private void tbListMU_Leave(object sender, System.EventArgs e)
        {
            pub.rw.LeaveTextBox(tbListMU, fluid.stat[0].ListMU, @"f", pub.@set.opt.Plus2Numbers); 
            pub.rw.SetGPColor(tbListMU, fluid.stat[0].Cost, fluid.stat[0].List, pub.@set.goals[0].GPFluids, pub.@set.misc.StatsBottom, pub.@set.misc.StatsTop); 
        }
        private void tbListMU_TextChanged(object sender, System.EventArgs e)
        {
             pub.rw.TextBoxChanged(tbListMU, ref fluid.stat[0].ListMU, ref btSave, skip);
             CalcFromListMU();
        }
        private void tbLoc_Enter(object sender, System.EventArgs e)
        {
             pub.rw.EnterTextBox(tbLoc, pub.@set.av.colors.ControlFocus.color);
        }
        private void tbLoc_Leave(object sender, System.EventArgs e)
        {
            pub.rw.LeaveTextBox(tbLoc);
        }
        private void tbLoc_TextChanged(object sender, System.EventArgs e)
        {
             // Location, manufacturer, part number and title pass no skip and trigger no
             // recalculation. They only store the text and touch btSave.
             pub.rw.TextBoxChanged(tbLoc, ref fluid.stat[0].Location, ref btSave);
        }
        private void tbMan_Enter(object sender, System.EventArgs e)
        {
             pub.rw.EnterTextBox(tbMan, pub.@set.av.colors.ControlFocus.color);
        }
        private void tbMan_Leave(object sender, System.EventArgs e)
        {
            pub.rw.LeaveTextBox(tbMan);
        }
        private void tbMan_TextChanged(object sender, System.EventArgs e)
        {
             pub.rw.TextBoxChanged(tbMan, ref fluid.Man, ref btSave);
        }
        private void tbPartNo_Enter(object sender, System.EventArgs e)
        {
             pub.rw.EnterTextBox(tbPartNo, pub.@set.av.colors.ControlFocus.color);
        }
        private void tbPartNo_Leave(object sender, System.EventArgs e)
        {
            pub.rw.LeaveTextBox(tbPartNo);
        }
        private void tbPartNo_TextChanged(object sender, System.EventArgs e)
        {
             pub.rw.TextBoxChanged(tbPartNo, ref fluid.PartNo, ref btSave);
        }
        private void tbQOH_Enter(object sender, System.EventArgs e)
        {
             pub.rw.EnterTextBox(tbQOH, pub.@set.av.colors.ControlFocus.color);
        }
        private void tbQOH_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
             // QOH, reorder point and stocking level have no arrow navigation, and every key goes
             // to KeyDownTextBox.
             pub.rw.KeyDownTextBox(tbQOH, e); 
        }
        private void tbQOH_Leave(object sender, System.EventArgs e)
        {
            // Quantities keep three decimals, so 2.5 shows as 2.500.
            pub.rw.LeaveTextBox(tbQOH, fluid.stat[0].QOH, "0.000", pub.@set.opt.Plus2Numbers);
        }
        private void tbQOH_TextChanged(object sender, System.EventArgs e)
        {
             pub.rw.TextBoxChanged(tbQOH, ref fluid.stat[0].QOH, ref btSave, skip);
             // A quantity change feeds the inventory total, which depends on InvCost, Cost, QOH
             // and the weighted-cost option.
             CalcFromQOH(); 
        }
        private void tbReorderPt_Enter(object sender, System.EventArgs e)
        {
             pub.rw.EnterTextBox(tbReorderPt, pub.@set.av.colors.ControlFocus.color);
        }
        private void tbReorderPt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            pub.rw.KeyDownTextBox(tbReorderPt, e); 
        }
        private void tbReorderPt_Leave(object sender, System.EventArgs e)
        {
            pub.rw.LeaveTextBox(tbReorderPt, fluid.stat[0].ReorderPt, "0.000", pub.@set.opt.Plus2Numbers);
        }
        private void tbReorderPt_TextChanged(object sender, System.EventArgs e)
        {
             pub.rw.TextBoxChanged(tbReorderPt, ref fluid.stat[0].ReorderPt, ref btSave, skip);
        }
        private void tbRetail1_Enter(object sender, System.EventArgs e)
        {
             pub.rw.EnterTextBox(tbRetail1, pub.@set.av.colors.ControlFocus.color);
        }
        private void tbRetail1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
             // tbRetail1 sits between tbCost and tbLevel1 in the Up/Down order. It has no Left or
             // Right case, so those keys go to KeyDownTextBox.
             switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Up:
                    tbCost.Focus();
                    break;
                case System.Windows.Forms.Keys.Down:
                    tbLevel1.Focus();
                    break;
                default:
                    pub.rw.KeyDownTextBox(tbRetail1, e);
                    break;
            }
        }
        private void tbRetail1_Leave(object sender, System.EventArgs e)
        {
            pub.rw.LeaveTextBox(tbRetail1, fluid.stat[0].Retail, @"f", pub.@set.opt.Plus2Currency);  
        }
        private void tbRetail1_TextChanged(object sender, System.EventArgs e)
        {
             pub.rw.TextBoxChanged(tbRetail1, ref fluid.stat[0].Retail, ref btSave, skip);
             CalcFromRetail1(); 
        }
        private void tbRetail2_Enter(object sender, System.EventArgs e)
        {
             pub.rw.EnterTextBox(tbRetail2, pub.@set.av.colors.ControlFocus.color);
        }
        private void tbRetail2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
             switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Up:
                    tbLevel3.Focus();
                    break;
                case System.Windows.Forms.Keys.Down:
                    tbList.Focus();
                    break;
                case System.Windows.Forms.Keys.Left:
                    tbRetailMU.Focus();
                    break;
                case System.Windows.Forms.Keys.Right:
                    tbRetailMU.Focus();
                    break;
                default:
                    pub.rw.KeyDownTextBox(tbRetail2, e);
                    break;
            }
        }
        private void tbRetail2_Leave(object sender, System.EventArgs e)
        {
            // Both retail boxes reformat from the same Retail field on leave.
            pub.rw.LeaveTextBox(tbRetail2, fluid.stat[0].Retail, @"f", pub.@set.opt.Plus2Currency);  
        }
        private void tbRetail2_TextChanged(object sender, System.EventArgs e)
        {
             pub.rw.TextBoxChanged(tbRetail2, ref fluid.stat[0].Retail, ref btSave, skip);
             CalcFromRetail2(); 
        }
        private void tbRetailMU_Enter(object sender, System.EventArgs e)
        {
             pub.rw.EnterTextBox(tbRetailMU, pub.@set.av.colors.ControlFocus.color);
        }
        private void tbRetailMU_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
             switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Up:
                    tbLevel3MU.Focus();
                    break;
                case System.Windows.Forms.Keys.Down:
                    tbListMU.Focus();
                    break;
                case System.Windows.Forms.Keys.Left:
                    tbRetail2.Focus();
                    break;
                case System.Windows.Forms.Keys.Right:
                    tbRetail2.Focus();
                    break;
                default:
                    pub.rw.KeyDownTextBox(tbRetailMU, e);
                    break;
            }
        }
        private void tbRetailMU_Leave(object sender, System.EventArgs e)
        {
            pub.rw.LeaveTextBox(tbRetailMU, fluid.stat[0].RetailMU, @"f", pub.@set.opt.Plus2Currency);  
            pub.rw.SetGPColor(tbRetailMU, fluid.stat[0].Cost, fluid.stat[0].Retail, pub.@set.goals[0].GPFluids, pub.@set.misc.StatsBottom, pub.@set.misc.StatsTop); 
        }
        private void tbRetailMU_TextChanged(object sender, System.EventArgs e)
        {
             pub.rw.TextBoxChanged(tbRetailMU, ref fluid.stat[0].RetailMU, ref btSave, skip);
             CalcFromRetailMU(); 
        }
        private void tbStockingLevel_Enter(object sender, System.EventArgs e)
        {
             pub.rw.EnterTextBox(tbStockingLevel, pub.@set.av.colors.ControlFocus.color);
        }
        private void tbStockingLevel_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            pub.rw.KeyDownTextBox(tbStockingLevel, e); 
        }
        private void tbStockingLevel_Leave(object sender, System.EventArgs e)
        {
            pub.rw.LeaveTextBox(tbStockingLevel, fluid.stat[0].StockingLevel, "0.000", pub.@set.opt.Plus2Numbers);
        }
        private void tbStockingLevel_TextChanged(object sender, System.EventArgs e)
        {
             pub.rw.TextBoxChanged(tbStockingLevel, ref fluid.stat[0].StockingLevel, ref btSave, skip);
        }
        private void tbTitle_Enter(object sender, System.EventArgs e)
        {
             pub.rw.EnterTextBox(tbTitle, pub.@set.av.colors.ControlFocus.color);
        }
        private void tbTitle_Leave(object sender, System.EventArgs e)
        {
            pub.rw.LeaveTextBox(tbTitle);
        }
        private void tbTitle_TextChanged(object sender, System.EventArgs e)
        {
             pub.rw.TextBoxChanged(tbTitle, ref fluid.Title, ref btSave);
        }
        //methods
        private void CalcFromCost()
        {
            if (!skip)
            {
                // While FluidID is 0, InvCost follows Cost. It is set before the total below so
                // the total uses the new value.
                if (fluid.FluidID == 0)
                {
                    fluid.stat[0].InvCost = fluid.stat[0].Cost; tbInvCost.Text = fluid.stat[0].InvCost.ToString("f");
                }
                // The inventory total is refreshed only when access reaches accessViewCostMU.
                if (accessViewCostMU <= access)
                {
                    // "c" formats the total as currency in the current culture.
                    tbInvCostTotal.Text = pub.rw.CalcInventoryCost(fluid.stat[0].InvCost, fluid.stat[0].Cost, fluid.stat[0].QOH, pub.@set.opt.UseWeightedInvCost).ToString("c");
                }
                // Raises the guard before rewriting the price and markup boxes. Each Text
                // assignment below fires that box's TextChanged, and while skip is true the
                // CalcFrom method it calls returns at once, so a new price does not recompute its
                // markup and feed back into the price. It must be cleared at 429, or every later
                // CalcFrom call returns without recalculating.
                skip = true;
                //this code should always be in sync with fFluidList tbCost_Leave()
                if (pub.@set.price.UsePartMatrix && pub.@set.price.partMatrix.UseFluidMatrix)
                {
                    // The matrix fills every price level and markup in stat[0] in one call. All
                    // eleven boxes are then refilled from it, and Retail goes into both retail
                    // boxes.
                    pub.cPartMatrix.CalcMatrix(pub.@set.price.partMatrix, ref fluid.stat[0], pub.@set.price.UseMargins);
                    tbLevel1.Text = fluid.stat[0].Level1.ToString("f"); tbLevel2.Text = fluid.stat[0].Level2.ToString("f");
                    tbLevel3.Text = fluid.stat[0].Level3.ToString("f"); tbRetail1.Text = fluid.stat[0].Retail.ToString("f");
                    tbRetail2.Text = fluid.stat[0].Retail.ToString("f"); tbList.Text = fluid.stat[0].List.ToString("f");
                    tbLevel1MU.Text = fluid.stat[0].Level1MU.ToString("f"); tbLevel2MU.Text = fluid.stat[0].Level2MU.ToString("f");
                    tbLevel3MU.Text = fluid.stat[0].Level3MU.ToString("f"); tbRetailMU.Text = fluid.stat[0].RetailMU.ToString("f");
                    tbListMU.Text = fluid.stat[0].ListMU.ToString("f");
                }
                else
                {
                    // With FluidID 0 and KeepFluid set, the markups stay fixed and each price is
                    // recomputed from the new cost. Otherwise the prices stay fixed and each
                    // markup is recomputed. The same test repeats for all five levels, so a change
                    // to the rule has to be made in every branch.
                    if (fluid.FluidID == 0 && pub.@set.price.markup.KeepFluid)
                    {
                        tbLevel1.Text = pub.rw.CalcRetail(fluid.stat[0].Cost, fluid.stat[0].Level1MU, pub.@set.price.UseMargins).ToString("f");
                    }
                    else
                    {
                        tbLevel1MU.Text = pub.rw.CalcMarkup(fluid.stat[0].Cost, fluid.stat[0].Level1, pub.@set.price.UseMargins).ToString("0.0");
                    }
                    if (fluid.FluidID == 0 && pub.@set.price.markup.KeepFluid)
                    {
                        tbLevel2.Text = pub.rw.CalcRetail(fluid.stat[0].Cost, fluid.stat[0].Level2MU, pub.@set.price.UseMargins).ToString("f");
                    }
                    else
                    {
                        tbLevel2MU.Text = pub.rw.CalcMarkup(fluid.stat[0].Cost, fluid.stat[0].Level2, pub.@set.price.UseMargins).ToString("0.0");
                    }
                    if (fluid.FluidID == 0 && pub.@set.price.markup.KeepFluid)
                    {
                        tbLevel3.Text = pub.rw.CalcRetail(fluid.stat[0].Cost, fluid.stat[0].Level3MU, pub.@set.price.UseMargins).ToString("f");
                    }
                    else
                    {
                        tbLevel3MU.Text = pub.rw.CalcMarkup(fluid.stat[0].Cost, fluid.stat[0].Level3, pub.@set.price.UseMargins).ToString("0.0");
                    }
                    if (fluid.FluidID == 0 && pub.@set.price.markup.KeepFluid)
                    {
                        // Both retail boxes get the same recomputed price, because they share one
                        // field.
                        tbRetail1.Text = pub.rw.CalcRetail(fluid.stat[0].Cost, fluid.stat[0].RetailMU, pub.@set.price.UseMargins).ToString("f");
                        tbRetail2.Text = pub.rw.CalcRetail(fluid.stat[0].Cost, fluid.stat[0].RetailMU, pub.@set.price.UseMargins).ToString("f");
                    }
                    else
                    {
                        tbRetailMU.Text = pub.rw.CalcMarkup(fluid.stat[0].Cost, fluid.stat[0].Retail, pub.@set.price.UseMargins).ToString("0.0");
                    }
                    if (fluid.FluidID == 0 && pub.@set.price.markup.KeepFluid)
                    {
                        tbList.Text = pub.rw.CalcRetail(fluid.stat[0].Cost, fluid.stat[0].ListMU, pub.@set.price.UseMargins).ToString("f");
                    }
                    else
                    {
                        tbListMU.Text = pub.rw.CalcMarkup(fluid.stat[0].Cost, fluid.stat[0].List, pub.@set.price.UseMargins).ToString("0.0");
                    }
                }
                // Colours are refreshed while skip is still true, after every box has been
                // rewritten.
                SetGPColors();
                skip = false;
            }
        }
        private void CalcFromInvCost()
        {
            // This has no skip or access test, so it refreshes the total every time it is called.
            tbInvCostTotal.Text = pub.rw.CalcInventoryCost(fluid.stat[0].InvCost, fluid.stat[0].Cost, fluid.stat[0].QOH, pub.@set.opt.UseWeightedInvCost).ToString("c");
        }           //end CalcFromInvCost()
        private void CalcFromLevel1()
        {
            if (!skip)
            {
                if (accessEditCostMU <= access)
                {
                    skip = true;
                    // Price to markup runs only for users at accessEditCostMU or above. The markup
                    // is shown with "0.0", so 42.857 displays as 42.9.
                    fluid.stat[0].Level1MU = pub.rw.CalcMarkup(fluid.stat[0].Cost, fluid.stat[0].Level1, pub.@set.price.UseMargins); tbLevel1MU.Text = fluid.stat[0].Level1MU.ToString("0.0");
                    skip = false;
                }
                SetGPColors();
            }
        }
        private void CalcFromLevel1MU()
        {
            if (!skip)
            {
                // The price is stored before its box is written. The guard keeps that box's
                // TextChanged from recomputing the markup from the two-decimal text, which could
                // shift it slightly from what was typed.
                skip = true;
                fluid.stat[0].Level1 = pub.rw.CalcRetail(fluid.stat[0].Cost, fluid.stat[0].Level1MU, pub.@set.price.UseMargins); tbLevel1.Text = fluid.stat[0].Level1.ToString("f");
                skip = false;
                SetGPColors();
            }
        }
        private void CalcFromLevel2()
        {
            if (!skip)
            {
                if (accessEditCostMU <= access)
                {
                    skip = true;
                    fluid.stat[0].Level2MU = pub.rw.CalcMarkup(fluid.stat[0].Cost, fluid.stat[0].Level2, pub.@set.price.UseMargins); tbLevel2MU.Text = fluid.stat[0].Level2MU.ToString("0.0");
                    skip = false;
                    SetGPColors();
                }
            }
        }
        private void CalcFromLevel2MU()
        {
            if (!skip)
            {
                skip = true;
                fluid.stat[0].Level2 = pub.rw.CalcRetail(fluid.stat[0].Cost, fluid.stat[0].Level2MU, pub.@set.price.UseMargins); tbLevel2.Text = fluid.stat[0].Level2.ToString("f");
                skip = false;
                SetGPColors();
            }
        }
        private void CalcFromLevel3()
        {
            if (!skip)
            {
                if (accessEditCostMU <= access)
                {
                    skip = true;
                    fluid.stat[0].Level3MU = pub.rw.CalcMarkup(fluid.stat[0].Cost, fluid.stat[0].Level3, pub.@set.price.UseMargins); tbLevel3MU.Text = fluid.stat[0].Level3MU.ToString("0.0");
                    skip = false;
                    SetGPColors();
                }
            }
        }
        private void CalcFromLevel3MU()
        {
            if (!skip)
            {
                skip = true;
                fluid.stat[0].Level3 = pub.rw.CalcRetail(fluid.stat[0].Cost, fluid.stat[0].Level3MU, pub.@set.price.UseMargins); tbLevel3.Text = fluid.stat[0].Level3.ToString("f");
                skip = false;
                SetGPColors();
            }
        }
        private void CalcFromList()
        {
            if (!skip)
            {
                if (accessEditCostMU <= access)
                {
                    skip = true;
                    fluid.stat[0].ListMU = pub.rw.CalcMarkup(fluid.stat[0].Cost, fluid.stat[0].List, pub.@set.price.UseMargins); tbListMU.Text = fluid.stat[0].ListMU.ToString("0.0");
                    skip = false;
                    SetGPColors();
                }
            }
        }
        private void CalcFromListMU()
        {
            if (!skip)
            {
                skip = true;
                fluid.stat[0].List = pub.rw.CalcRetail(fluid.stat[0].Cost, fluid.stat[0].ListMU, pub.@set.price.UseMargins); tbList.Text = fluid.stat[0].List.ToString("f");
                skip = false;
                SetGPColors();
            }
        }
        private void CalcFromQOH()
        {
            // A read-only QOH box never recomputes the total, never enables Save and never
            // recolours.
            if (!this.tbQOH.ReadOnly)
            {
                if (!skip)
                {
                    if (accessViewCostMU <= access)
                    {
                        tbInvCostTotal.Text = pub.rw.CalcInventoryCost(fluid.stat[0].InvCost, fluid.stat[0].Cost, fluid.stat[0].QOH, pub.@set.opt.UseWeightedInvCost).ToString("c");
                    }
                    // Save is enabled here only when skip is false, so quantity text set under the
                    // guard does not enable it.
                    btSave.Enabled = true;
                }
                // This runs even while skip is true, unlike the recalculation above it.
                SetGPColors();
            }
        }
        private void CalcFromRetail1()
        {
            if (!skip)
            {
                //copy to tbRetail2
                if (pub.sr.IsNumeric(tbRetail1.Text))
                {
                    // This runs only when the text is numeric, so an empty or half-typed entry
                    // does not overwrite the twin box. Both retail boxes hold stat[0].Retail, and
                    // the guard stops the copy from firing CalcFromRetail2 back into this box.
                    skip = true;
                    tbRetail2.Text = fluid.stat[0].Retail.ToString("f");
                    skip = false;
                }
                if (accessEditCostMU <= access)
                {
                    skip = true;
                    fluid.stat[0].RetailMU = pub.rw.CalcMarkup(fluid.stat[0].Cost, fluid.stat[0].Retail, pub.@set.price.UseMargins); tbRetailMU.Text = fluid.stat[0].RetailMU.ToString("0.0");
                    skip = false;
                }
                SetGPColors();

            }
        }
        private void CalcFromRetail2()
        {
            if (!skip)
            {
                if (pub.sr.IsNumeric(tbRetail2.Text))
                {
                    // Mirror of the Retail1 copy. A numeric entry here is copied to tbRetail1
                    // under the guard so the two boxes do not call each other in turn.
                    skip = true;
                    tbRetail1.Text = fluid.stat[0].Retail.ToString("f");
                    skip = false;
                }
                if (accessViewCostMU <= access)
                {
                    skip = true;
                    fluid.stat[0].RetailMU = pub.rw.CalcMarkup(fluid.stat[0].Cost, fluid.stat[0].Retail, pub.@set.price.UseMargins); tbRetailMU.Text = fluid.stat[0].RetailMU.ToString("0.0");
                    skip = false;
                }
                SetGPColors();
            }
        }
        private void CalcFromRetailMU()
        {
            if (!skip)
            {
                skip = true;
                // Retail is written to both retail boxes so they always show the same figure after
                // a markup edit.
                fluid.stat[0].Retail = pub.rw.CalcRetail(fluid.stat[0].Cost, fluid.stat[0].RetailMU, pub.@set.price.UseMargins); tbRetail1.Text = fluid.stat[0].Retail.ToString("f"); tbRetail2.Text = fluid.stat[0].Retail.ToString("f");
                skip = false;
                SetGPColors();
            }
        }           //end CalcFromRetailMU()
    }
}
