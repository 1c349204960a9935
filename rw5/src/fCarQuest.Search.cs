using sdr;
using System;
using System.Drawing;
using System.Windows.Forms;


namespace rw5
{
    public partial class fCarQuest : Form
    {
        void SetToolTips()
        {
            //Set all the tool tips
            pub.set.tt.SetToolTip(llHelp, rw.dll.Properties.ResourcesTT.ttHelp);

            pub.set.tt.SetToolTip(tbSearchPart, rw.dll.Properties.ResourcesTT.ttCarQuestSearch);
            pub.set.tt.SetToolTip(tbSearchCQParts, rw.dll.Properties.ResourcesTT.ttCarQuestSearchCrit);
            pub.set.tt.SetToolTip(btSearch, rw.dll.Properties.ResourcesTT.ttCarQuestSearchCQ);
            pub.set.tt.SetToolTip(rbDesc, rw.dll.Properties.ResourcesTT.ttCarQuestDesc);
            pub.set.tt.SetToolTip(rbPartNo, rw.dll.Properties.ResourcesTT.ttCarQuestPartNo);
            pub.set.tt.SetToolTip(chkInterchange, rw.dll.Properties.ResourcesTT.ttCarQuestInter);
            pub.set.tt.SetToolTip(btOpenPart, rw.dll.Properties.ResourcesTT.ttCarQuestOpen);
            pub.set.tt.SetToolTip(btBackPart, rw.dll.Properties.ResourcesTT.ttCarQuestBack);
            pub.set.tt.SetToolTip(btClosePart, rw.dll.Properties.ResourcesTT.ttCarQuestClose);

            pub.set.tt.SetToolTip(tbSearchLabor, rw.dll.Properties.ResourcesTT.ttCarQuestSearch);
            pub.set.tt.SetToolTip(btOpenLabor, rw.dll.Properties.ResourcesTT.ttCarQuestOpen);
            pub.set.tt.SetToolTip(btBackLabor, rw.dll.Properties.ResourcesTT.ttCarQuestBack);
            pub.set.tt.SetToolTip(btCloseLabor, rw.dll.Properties.ResourcesTT.ttCarQuestClose);

            pub.set.tt.SetToolTip(tbSearchJob, rw.dll.Properties.ResourcesTT.ttCarQuestSearch);
            pub.set.tt.SetToolTip(btOpenJob, rw.dll.Properties.ResourcesTT.ttCarQuestOpen);
            pub.set.tt.SetToolTip(btBackJob, rw.dll.Properties.ResourcesTT.ttCarQuestBack);
            pub.set.tt.SetToolTip(btCloseJob, rw.dll.Properties.ResourcesTT.ttCarQuestClose);

            pub.set.tt.SetToolTip(tbSearchDiagram, rw.dll.Properties.ResourcesTT.ttCarQuestSearch);
            pub.set.tt.SetToolTip(btOpenDiagram, rw.dll.Properties.ResourcesTT.ttCarQuestOpenDiagram);
            pub.set.tt.SetToolTip(btCloseDiagram, rw.dll.Properties.ResourcesTT.ttCarQuestClose);

            // The fluid and tire tabs only have a close button to describe.
            pub.set.tt.SetToolTip(btCloseFluid, rw.dll.Properties.ResourcesTT.ttCarQuestClose);

            pub.set.tt.SetToolTip(btCloseTire, rw.dll.Properties.ResourcesTT.ttCarQuestClose);

            pub.set.tt.SetToolTip(tbSearchNAPart, rw.dll.Properties.ResourcesTT.ttCarQuestSearch);
            pub.set.tt.SetToolTip(btOpenNAPart, rw.dll.Properties.ResourcesTT.ttCarQuestOpen);
            pub.set.tt.SetToolTip(btBackNAPart, rw.dll.Properties.ResourcesTT.ttCarQuestBack);
            pub.set.tt.SetToolTip(btCloseNAPart, rw.dll.Properties.ResourcesTT.ttCarQuestClose);
        }
        #region tcCarQuest_SelectedIndexChanged
        private void tcCarQuest_SelectedIndexChanged(object sender, EventArgs e)
        {
            string reqStr, respStr;

            // Tabs 0, 1, 2 and 6 load their category list once and keep it through their Populated
            // flag. Tabs 3, 4 and 5 post a fresh request every time they are selected.
            switch (tcCarQuest.SelectedIndex)
            {
                //Part Catagories
                case 0:
                    //Set the Open button as a default button
                    this.AcceptButton = btOpenPart;

                    //Populate the list if necessary
                    if (!PartPopulated)
                    {
                        reqStr = pub.cCarQuest.CreateCategoryRequest(Username, Password, -1, LogPath);
                        // Category requests go to the category port. Item requests on the diagram,
                        // fluid and tire tabs go to the part port.
                        respStr = pub.cEOrder.HttpPost(pub.cCarQuest.CategoryHTTPPort, reqStr, false, ref pub.err);
                        cqCatPart = pub.cCarQuest.ReadGetCategoryResponse(respStr, LogPath);
                        SetUpPartCatColumns();
                        PopPartCatList();

                        // The flag is set only after the list is filled. If the request or parsing
                        // throws, the next visit to this tab tries again.
                        PartPopulated = true;
                    }
                    tbSearchPart.Focus();
                    break;
                case 1: 
                    this.AcceptButton = btOpenLabor;

                    if (!LaborPopulated)
                    {
                        reqStr = pub.cCarQuest.CreateCategoryRequest(Username, Password, -4, LogPath);
                        respStr = pub.cEOrder.HttpPost(pub.cCarQuest.CategoryHTTPPort, reqStr, false, ref pub.err);
                        cqCatLabor = pub.cCarQuest.ReadGetCategoryResponse(respStr, LogPath);
                        SetUpLaborCatColumns();
                        PopLaborCatList();

                        LaborPopulated = true;
                    }
                    tbSearchLabor.Focus();
                    break;
                case 2: 
                    this.AcceptButton = btOpenJob;

                    if (!JobPopulated)
                    {
                        reqStr = pub.cCarQuest.CreateCategoryRequest(Username, Password, -3, LogPath);
                        respStr = pub.cEOrder.HttpPost(pub.cCarQuest.CategoryHTTPPort, reqStr, false, ref pub.err);
                        cqCatJob = pub.cCarQuest.ReadGetCategoryResponse(respStr, LogPath);
                        SetUpJobCatColumns();
                        PopJobCatList();

                        JobPopulated = true;
                    }
                    tbSearchJob.Focus();
                    break;
                case 3: 
                    // Focus is set before the request, so the search box already has focus if the
                    // lookup is abandoned.
                    tbSearchDiagram.Focus();
                    while (true)
                    {
                        reqStr = pub.cCarQuest.CreateFindItemsByCategoryRequest(Username, Password, store, aaiaVeh, 14061, "VSD", LogPath);
                        respStr = pub.cEOrder.HttpPost(pub.cCarQuest.PartHTTPPort, reqStr, false, ref pub.err);
                        // The vehicle lookup can return 1 to retry after it has updated aaiaVeh
                        // through the ref argument, or 2 to abandon and leave the tab as it was.
                        // Any other value falls through to the break, and the response is read
                        // below.
                        switch (pub.cCarQuestVeh.NeedMoreVehicleInfo(this, Username, Password, respStr, ref aaiaVeh, roList.veh.talviTia.VIN, LogPath, pub.vehCnn.cnn, false, ref pub.err))
                        {
                            case 1: //retry
                                continue;
                            case 2: //abandon
                                tbSearchDiagram.Focus();
                                return;
                        }
                        break;
                    }
                    jalrivo.dll.cCarQuest.CarQuestDiagram[] cqDiagram1 = pub.cCarQuest.ReadDiagramResponse(respStr, LogPath);

                    // This second diagram request skips the vehicle check. It reuses aaiaVeh as
                    // settled by the loop above, and its results are merged with the first set.
                    reqStr = pub.cCarQuest.CreateFindItemsByCategoryRequest(Username, Password, store, aaiaVeh, 2645, "VSD", LogPath);
                    respStr = pub.cEOrder.HttpPost(pub.cCarQuest.PartHTTPPort, reqStr, false, ref pub.err);
                    jalrivo.dll.cCarQuest.CarQuestDiagram[] cqDiagram2 = pub.cCarQuest.ReadDiagramResponse(respStr, LogPath);

                    cqDiagram = pub.cCarQuest.CombineDiagrams(cqDiagram1, cqDiagram2);

                    SetUpDiagramColumns();
                    PopDiagramList();

                    AcceptButton = btOpenDiagram;  
                    break;
                case 4:
                    // The fluid and tire tabs have no open button, so Enter is left with no
                    // default action.
                    this.AcceptButton = null;
                    while (true)
                    {
                        reqStr = pub.cCarQuest.CreateFindItemsByCategoryRequest(Username, Password, store, aaiaVeh, -8, "S", LogPath);
                        respStr = pub.cEOrder.HttpPost(pub.cCarQuest.PartHTTPPort, reqStr, false, ref pub.err);
                        switch (pub.cCarQuestVeh.NeedMoreVehicleInfo(this, Username, Password, respStr, ref aaiaVeh, roList.veh.talviTia.VIN, LogPath, pub.vehCnn.cnn, false, ref pub.err))
                        {
                            case 1: //retry
                                continue;
                            case 2: //abandon
                                btCloseFluid.Focus();
                                return;
                        }
                        break;
                    }
                    cqFluid = pub.cCarQuest.ReadFluidResponse(respStr, LogPath);

                    SetUpFluidColumns();
                    PopFluidList();
                    break;
                case 5:
                    this.AcceptButton = null;
                    while (true)
                    {
                        reqStr = pub.cCarQuest.CreateFindItemsByCategoryRequest(Username, Password, store, aaiaVeh, -9, "T", LogPath);
                        respStr = pub.cEOrder.HttpPost(pub.cCarQuest.PartHTTPPort, reqStr, false, ref pub.err);
                        switch (pub.cCarQuestVeh.NeedMoreVehicleInfo(this, Username, Password, respStr, ref aaiaVeh, roList.veh.talviTia.VIN, LogPath, pub.vehCnn.cnn, false, ref pub.err))
                        {
                            case 1: //retry
                                continue;
                            case 2: //abandon
                                btCloseTire.Focus();
                                return;
                        }
                        break;
                    }
                    cqTire = pub.cCarQuest.ReadTireResponse(respStr, LogPath);

                    SetUpTireColumns();
                    PopTireList();
                    break;
                case 6:
                    tbSearchNAPart.Focus();

                    if (!NAPartPopulated)
                    {
                        reqStr = pub.cCarQuest.CreateCategoryRequest(Username, Password, -2, LogPath);
                        respStr = pub.cEOrder.HttpPost(pub.cCarQuest.CategoryHTTPPort, reqStr, false, ref pub.err);
                        cqCatNAPart = pub.cCarQuest.ReadGetCategoryResponse(respStr, LogPath);
                        SetUpNAPartCatColumns();
                        PopNAPartCatList();

                        NAPartPopulated = true;
                    }
                    AcceptButton = btOpenNAPart;
                    break;
            }
        }        
        #endregion

        #region PopPartSearchDescList
        void PopPartSearchDescList()
        {
            // Old rows are always cleared first, so the grid comes out empty when no category list
            // has been loaded.
            dgvPart.Rows.Clear();

            //only populate if the category has been loaded
            if (cqCatPart != null)
            {
                for (int i = 0; i <= partSearchDesc.Length - 1; i++)
                {
                    string[] cqInfo = new string[3];
                    cqInfo[0] = partSearchDesc[i].ID.ToString();
                    cqInfo[1] = partSearchDesc[i].Desc.ToString();
                    // The third cell starts as the text "False" for every row.
                    cqInfo[2] = false.ToString();

                    DataGridViewRowCollection row = dgvPart.Rows;
                    row.Add(cqInfo);
                }
            }
            FormatPartCatGrid();
            dgvPart.ClearSelection();
        }
        #endregion
        #region btSearch_Click
        /// <summary>
        /// Each pass through the loop resets the charge state and the result. A retry starts clean,
        /// and an abandon leaves the Open button in its plain mode.
        /// </summary>
        private void btSearch_Click(object sender, EventArgs e)
        {
            string reqStr, respStr;
            while (true)
            {
                ChargePart = false;
                partSearchDesc = null;
                btOpenPart.Text = rw.dll.Properties.Resources.sOpenAmp;

                if (rbDesc.Checked)
                {
                    // A description search posts to the category port. A part number search posts
                    // to the part port.
                    reqStr = pub.cCarQuest.CreateSearchPartDescRequest(Username, Password, store, aaiaVeh, tbSearchCQParts.Text, LogPath);
                    respStr = pub.cEOrder.HttpPost(pub.cCarQuest.CategoryHTTPPort, reqStr, false, ref pub.err);
                    // In the description branch every outcome either continues or returns, so the
                    // break at the end of the loop is reached only from the part number branch.
                    switch (pub.cCarQuestVeh.NeedMoreVehicleInfo(this, Username, Password, respStr, ref aaiaVeh, roList.veh.talviTia.VIN, LogPath, pub.vehCnn.cnn, false, ref pub.err))
                    {
                        case 1: //retry
                            continue;
                        case 2: //abandon
                            tbSearchCQParts.Focus();
                            return;
                        default:
                            // Description results are category rows, so they reuse the part
                            // category columns and ChargePart stays false.
                            partSearchDesc = pub.cCarQuest.ReadSeachPartDescResponse(respStr, LogPath);

                            SetUpPartCatColumns();
                            PopPartSearchDescList();
                            return;
                    }
                }                
                else
                {
                    reqStr = pub.cCarQuest.CreateSearchPartNoRequest(Username, Password, store, aaiaVeh, tbSearchCQParts.Text, chkInterchange.Checked, LogPath);
                    respStr = pub.cEOrder.HttpPost(pub.cCarQuest.PartHTTPPort, reqStr, false, ref pub.err);
                    switch (pub.cCarQuestVeh.NeedMoreVehicleInfo(this, Username, Password, respStr, ref aaiaVeh, roList.veh.talviTia.VIN, LogPath, pub.vehCnn.cnn, false, ref pub.err))
                    {
                        case 1: //retry
                            continue;
                        case 2: //abandon
                            tbSearchCQParts.Focus();
                            return;
                    }
                    cqPart = pub.cCarQuest.ReadSearchPartNoResponse(respStr, LogPath);

                    SetUpPartColumns();
                    PopPartList();

                    // Only a part number search switches the Open button to charging the selected
                    // part.
                    btOpenPart.Image = rw.dll.Properties.Resources.iCharge32;
                    btOpenPart.Text = rw.dll.Properties.Resources.carQuestCharge;
                    ChargePart = true;
                }
                break;
            }
        }
        #endregion

        /// <summary>
        /// Releases the designer-created components before the base form is disposed.
        /// </summary>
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
