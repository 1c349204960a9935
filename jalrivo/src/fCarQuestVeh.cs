using System;
using System.Windows.Forms;
using System.Drawing;
using System.Net.NetworkInformation;
using sdr_web.dll;
using bririlia.dll;
using sdr_sql.dll;

namespace jalrivo.dll
{
    /// <summary>
    /// Vehicle picker shown in a WebBrowser. A step is pending while its ID is 0, so steps run in
    /// the fixed order year, make, model, trim, engine. Each page comes from pub.cCarQuestVeh.
    /// </summary>
    public class fCarQuestVeh : System.Windows.Forms.Form
    {
        //-----------------------------------------------------
        // CONTROLS/COMPONENTS
        //-----------------------------------------------------
        private System.Windows.Forms.WebBrowser web;
        private System.ComponentModel.IContainer components = null;

        //-----------------------------------------------------
        // VARIABLES
        //-----------------------------------------------------
        private cAAIA.AAIAVehicle aaiaVeh = new cAAIA.AAIAVehicle();
        private cMake.Makes[] arrMakes = null;
        private cModel.Models[] arrModels = null;
        private cSubmodel.Submodels[] arrSubmodels = null;
        private cEngine.Engines[] arrEngines = null;

        string LogPath = null;
        bool Web = false;
        string err = null;

        /// <summary>
        ///   Create this form.
        /// </summary>
        public fCarQuestVeh(cAAIA.AAIAVehicle AaiaVeh, string logPath, bool web, ref string Err)
        {
            InitializeComponent();
            aaiaVeh = AaiaVeh;
            LogPath = logPath;
            Web = web;
            // Later errors are written to this field through ref err, not to the caller's
            // variable.
            err = Err;
        }

        //=========================================================================================
        // EVENT HANDLERS
        //=========================================================================================

        private void fCarQuestVeh_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Every close forces a collection and waits for pending finalizers.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void fCarQuestVeh_Load(object sender, System.EventArgs e)
        {
            GetHTML();
        }

        //=========================================================================================
        // METHODS
        //=========================================================================================

        /// <summary>
        ///   Gets the HTML for the current vehicle selection step.
        /// </summary>
        private void GetHTML()
        {
            // The first ID still at 0 picks the page. If all five are set, no branch runs and HTML
            // stays null.
            string HTML = null;

            // PART ONE - YEAR
            //--------------------------------------------------
            if (aaiaVeh.vehicle.baseVeh.year.YearID == 0)
            {
                HTML = pub.cCarQuestVeh.CreateHTMLYear(LogPath, Web, ref err);
            }
            // PART TWO - MAKE
            //--------------------------------------------------
            else if (aaiaVeh.vehicle.baseVeh.make.MakeID == 0)
            {
                HTML = pub.cCarQuestVeh.CreateHTMLMake(aaiaVeh.vehicle.baseVeh.year.YearID, ref arrMakes, LogPath, Web, ref err);
            }
            // PART THREE - MODEL
            //--------------------------------------------------
            else if (aaiaVeh.vehicle.baseVeh.model.ModelID == 0)
            {
                HTML = pub.cCarQuestVeh.CreateHTMLModel(aaiaVeh.vehicle.baseVeh.year.YearID, aaiaVeh.vehicle.baseVeh.make.MakeID, ref arrModels, LogPath, Web, ref err);
            }
            // PART FOUR - SUBMODEL (TRIM)
            //--------------------------------------------------
            else if (aaiaVeh.vehicle.submodel.SubmodelID == 0)
            {
                HTML = pub.cCarQuestVeh.CreateHTMLSubmodel(aaiaVeh.vehicle.baseVeh.year.YearID, aaiaVeh.vehicle.baseVeh.make.MakeID, aaiaVeh.vehicle.baseVeh.model.ModelID, ref arrSubmodels, LogPath, Web, ref err);
            }
            // PART FIVE - ENGINE
            //--------------------------------------------------
            else if (aaiaVeh.vehicle.engine.EngineBaseID == 0)
            {
                HTML = pub.cCarQuestVeh.CreateHTMLEngine(aaiaVeh.vehicle.baseVeh.year.YearID, aaiaVeh.vehicle.baseVeh.make.MakeID, aaiaVeh.vehicle.baseVeh.model.ModelID, aaiaVeh.vehicle.submodel.SubmodelID, ref arrEngines, LogPath, Web, ref err);
            }

            // Loading the page raises DocumentCompleted, which reads the choice and moves to the
            // next step.
            web.DocumentText = HTML;
        }

        private void web_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Only a document holding "ID=" and no "&nbsp;" is taken as a selection. Any other
            // document leaves the state unchanged.
            string str = "ID=";
            if (web.DocumentText.IndexOf(str) != -1)
            {
                if (web.DocumentText.IndexOf("&nbsp;") == -1)
                {
                    int i = web.DocumentText.IndexOf("=");
                    int j = web.DocumentText.IndexOf("</");
                    // Takes the text between the first "=" and the first "</". For "ID=2005</p>",
                    // i=2 and j=7, so Substring(3, 4) gives "2005". The first "</" must come after
                    // the first "=".
                    string id = web.DocumentText.Substring(i + 1, (j - i - 1));
                    
                    // PART ONE - YEAR ---------------------
                    if (aaiaVeh.vehicle.baseVeh.year.YearID == 0)
                    {
                        // Convert.ToInt32 throws FormatException if the extracted text is not a
                        // whole number.
                        aaiaVeh.vehicle.baseVeh.year.YearID = Convert.ToInt32(id);
                        // Setting DocumentText raises this handler again for the next page. The
                        // return stops the later branches from running on this one.
                        web.DocumentText = pub.cCarQuestVeh.CreateHTMLMake(aaiaVeh.vehicle.baseVeh.year.YearID, ref arrMakes, LogPath, Web, ref err);
                        return;
                    }
                    // PART TWO - MAKE ---------------------
                    else if (aaiaVeh.vehicle.baseVeh.make.MakeID == 0)
                    {
                        aaiaVeh.vehicle.baseVeh.make.MakeID = Convert.ToInt32(id);
                        // The ID must be set first because the lookup uses it. The lookup searches
                        // arrMakes, which CreateHTMLMake filled through its ref argument on the
                        // previous page.
                        aaiaVeh.vehicle.baseVeh.make = pub.cMake.GetMakeFromID(arrMakes, aaiaVeh.vehicle.baseVeh.make.MakeID);
                        web.DocumentText = pub.cCarQuestVeh.CreateHTMLModel(aaiaVeh.vehicle.baseVeh.year.YearID, aaiaVeh.vehicle.baseVeh.make.MakeID, ref arrModels, LogPath, Web, ref err);
                        return;
                    }
                    // PART THREE - MODEL ------------------
                    else if (aaiaVeh.vehicle.baseVeh.model.ModelID == 0)
                    {
                        aaiaVeh.vehicle.baseVeh.model.ModelID = Convert.ToInt32(id);
                        aaiaVeh.vehicle.baseVeh.model = pub.cModel.GetModelFromID(arrModels, aaiaVeh.vehicle.baseVeh.model.ModelID);
                        web.DocumentText = pub.cCarQuestVeh.CreateHTMLSubmodel(aaiaVeh.vehicle.baseVeh.year.YearID, aaiaVeh.vehicle.baseVeh.make.MakeID, aaiaVeh.vehicle.baseVeh.model.ModelID, ref arrSubmodels, LogPath, Web, ref err);
                        return;
                    }
                    // PART FOUR - SUBMODEL (TRIM) ---------
                    else if (aaiaVeh.vehicle.submodel.SubmodelID == 0)
                    {
                        aaiaVeh.vehicle.submodel.SubmodelID = Convert.ToInt32(id);
                        aaiaVeh.vehicle.submodel = pub.cSubmodel.GetSubmodelFromID(arrSubmodels, aaiaVeh.vehicle.submodel.SubmodelID);
                        web.DocumentText = pub.cCarQuestVeh.CreateHTMLEngine(aaiaVeh.vehicle.baseVeh.year.YearID, aaiaVeh.vehicle.baseVeh.make.MakeID, aaiaVeh.vehicle.baseVeh.model.ModelID, aaiaVeh.vehicle.submodel.SubmodelID, ref arrEngines, LogPath, Web, ref err);
                        return;
                    }
                    // PART FIVE - ENGINE ------------------
                    else if (aaiaVeh.vehicle.engine.EngineBaseID == 0)
                    {
                        aaiaVeh.vehicle.engine.EngineBaseID = Convert.ToInt32(id);
                        aaiaVeh.vehicle.engine = pub.cEngine.GetEngineFromEngineBaseID(arrEngines, aaiaVeh.vehicle.engine.EngineBaseID);
                        // Only a completed engine step publishes the vehicle to pub.aaiaVeh before
                        // closing with OK.
                        pub.aaiaVeh = aaiaVeh;
                        this.DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        // Reached when all IDs were already set. It closes with OK without
                        // updating pub.aaiaVeh.
                        this.DialogResult = DialogResult.OK;
                        Close();
                    }
                }
            }
        }


        //=========================================================================================
        // GENERATED CODE
        //=========================================================================================

        // ------------------------------------------------------------------------------------

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
				if (components != null) 
					components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fCarQuestVeh));
            this.web = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // web
            // 
            this.web.Dock = System.Windows.Forms.DockStyle.Fill;
            this.web.Location = new System.Drawing.Point(0, 0);
            this.web.MinimumSize = new System.Drawing.Size(20, 20);
            this.web.Name = "web";
            this.web.Size = new System.Drawing.Size(680, 457);
            this.web.TabIndex = 0;
            this.web.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.web_DocumentCompleted);
            // 
            // fCarQuestVeh
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(680, 457);
            this.Controls.Add(this.web);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fCarQuestVeh";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Vehicle";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fCarQuestVeh_FormClosing);
            this.Load += new System.EventHandler(this.fCarQuestVeh_Load);
            this.ResumeLayout(false);

        }
        #endregion End of generated code.

    }
}
