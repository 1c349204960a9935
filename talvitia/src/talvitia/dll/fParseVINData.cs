namespace talvitia.dll 
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using jalrivo.dll;

	public class fParseVINData : System.Windows.Forms.Form
	{
		private System.Windows.Forms.WebBrowser webAT;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.LinkLabel llParse;
		private System.Windows.Forms.Button btBack;
		private System.Windows.Forms.TabControl tcMain;
		private System.Windows.Forms.TabPage tpAutoTrader;
		private System.Windows.Forms.TabPage tpCarFax;
		private System.Windows.Forms.WebBrowser webCF;
		private string urlAT = "https://www.autotrader.com/";
		private string urlCF = "https://www.carfax.com/cars-for-sale#";
		private string urlCC = "https://www.cars.com/for-sale/advanced-search/";
		private string urlTC = "https://www.truecar.com/";
		private System.Windows.Forms.TabPage tpCC;
		private System.Windows.Forms.TabPage tpTrueCar;
		private System.Windows.Forms.WebBrowser webTC;
		private System.Windows.Forms.WebBrowser webCC;
		private cMake.Makes[] arrMake=null;
		private cModel.Models[] arrModel=null;
		private cSubmodel.Submodels[] arrSubmodel=null;
		
		private cVINData.DataMine[] dm=null;
		private System.Windows.Forms.LinkLabel llClear;
		private System.Windows.Forms.LinkLabel llBottom;


		public fParseVINData()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		private void fParseVINData_Load(object sender, System.EventArgs e)
		{
			this.webAT.Url = new Uri(this.urlAT);
		}

		private void llParse_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Reloads makes and resets the model caches, so each parse matches against the make of
			// its own first vehicle.
			arrMake = pub.cMake.GetMakeArray(true, false, false, true, pub.vehCnn.cnn, false, ref pub.err);
			arrModel = null;
			arrSubmodel = null;
			// Indices follow the order the tab pages are added: AutoTrader, CARFAX, cars.com,
			// TrueCar.
			switch (this.tcMain.SelectedIndex)
			{
				case 0:
					ParseAutoTraderData(this.webAT.Document.Body.InnerHtml);
					break;
				case 1:
					ParseCFData(this.webCF.Document.Body.InnerHtml);
					break;
				case 2:
					ParseCCData(this.webCC.Document.Body.InnerHtml);
					break;
				case 3:
					// TrueCar is read from the full source, the other tabs from the rendered body.
					this.ParseTCData(this.webTC.DocumentText);
					break;
			}
		}

		private void ParseCFDataSingle(string doc)
		{
			if (dm==null)
			{
				dm = new cVINData.DataMine[1];
			}
			else
			{
				System.Array.Resize(ref dm, dm.Length +1);
			}

			int startpos=doc.IndexOf("<h1 class=\"vehicle - title\"");
			int endpos=doc.IndexOf("</h1>");
			if (startpos !=-1 && endpos!=-1)
			{
				dm[dm.Length-1].Desc = doc.Substring(startpos, endpos-startpos);
				this.ParseDesc(dm[dm.Length-1].Desc, ref dm[dm.Length-1].talviTia);
			}

			fParseVINDataResults fResults = new fParseVINDataResults(dm);
			fResults.Show();
		}

		private void ParseAutoTraderData(string doc)
		{
			string findString="\"vin\":\"";
			
			int startpos=0;
			int endpos=0;
			int tmpInt=0;
			for(int i=0;i <= doc.Length -1 - findString.Length;i++)
			{
				startpos=0;
				endpos=0;
				tmpInt=0;
				if (doc.Substring(i, findString.Length)==findString)
				{
					// A slot is added before the field markers are checked, so a match with
					// missing markers leaves a default entry. Results pile up across parses until
					// the dialog returns OK or Clear is used.
					if (dm==null)
					{
						dm = new cVINData.DataMine[1];
					}
					else
					{
						System.Array.Resize(ref dm, dm.Length +1);
					}
					startpos = doc.IndexOf("\":\"",i);
					endpos =  doc.IndexOf("\",\"", startpos);

					if (startpos!=-1 && endpos!=-1)
					{
						dm[dm.Length-1].Type="AT";
						dm[dm.Length-1].talviTia.VIN = doc.Substring(startpos+3, endpos-startpos-3);

						// Fields are searched from the VIN marker onward, so each takes the next
						// occurrence after that VIN.
						startpos = doc.IndexOf("\"title\":\"",i);
						if (startpos!=-1 && endpos!=-1)
						{
							endpos = doc.IndexOf("\"}]}", startpos);
							dm[dm.Length-1].Desc= doc.Substring(startpos+12, endpos-startpos-12);
							this.ParseDesc(dm[dm.Length-1].Desc, ref dm[dm.Length-1].talviTia);

							// 17 is the length of Engine","value":" so the value starts right
							// after it.
							startpos=doc.IndexOf("Engine\",\"value",i);
							if (startpos!=-1)
							{
								endpos=doc.IndexOf("\"}", startpos);
								if (startpos!=-1 && endpos!=-1)
								{
									string engineString = doc.Substring(startpos+17, endpos-startpos-17);
									dm[dm.Length-1].talviTia.aaiaVeh.vehicle.engine.EngineString = engineString;
								}
							}

							// 21 is the length of Drive Type","value":"
							startpos=doc.IndexOf("Drive Type",i);
							if (startpos!=-1)
							{
								endpos=doc.IndexOf("\"}", startpos);
								if (startpos!=-1 && endpos!=-1)
								{
									string bodyString = doc.Substring(startpos+21, endpos-startpos-21);
									dm[dm.Length-1].talviTia.aaiaVeh.vehicle.body.BodyString = bodyString;
								}
							}
						}
					}
				}
			}
			this.ShowResults();
		}
		

		private void ParseTCData(string doc)
		{
			string findString="VehicleCardDetails";
			
			int startpos=0;
			int endpos=0;
			for(int i=0;i <= doc.Length -1 - findString.Length;i++)
			{
				startpos=0;
				endpos=0;
				if (doc.Substring(i, findString.Length)==findString)
				{
					if (dm==null)
					{
						dm = new cVINData.DataMine[1];
					}
					else
					{
						System.Array.Resize(ref dm, dm.Length +1);
					}
					startpos = i;
					endpos =  doc.IndexOf("</div>", startpos);

					if (startpos!=-1 && endpos!=-1)
					{
						string bigString =  doc.Substring(startpos, endpos-startpos);

						dm[dm.Length-1].Type="TC";

						startpos = bigString.IndexOf("data-analytics-year");
						endpos =  bigString.IndexOf("\" ", startpos);
						// 21 skips data-analytics-year=" and the year is taken as exactly 4
						// characters.
						string yearString =  bigString.Substring(startpos+21, 4);
						dm[dm.Length-1].talviTia.aaiaVeh.vehicle.baseVeh.year.YearID = Convert.ToInt32(yearString);

						startpos = bigString.IndexOf("data-analytics-make");
						endpos =  bigString.IndexOf("\" ", startpos);
						string makeString =  bigString.Substring(startpos+21, endpos-startpos-21);
						dm[dm.Length-1].talviTia.aaiaVeh.vehicle.baseVeh.make.Make = makeString;
						dm[dm.Length-1].talviTia.aaiaVeh.vehicle.baseVeh.make = this.GetMakeLike(this.arrMake, makeString);

						startpos = bigString.IndexOf("data-analytics-model");
						endpos =  bigString.IndexOf("\" ", startpos);
						// 22 skips data-analytics-model=" which is one character longer than the
						// year and make attributes.
						string modelString =  bigString.Substring(startpos+22, endpos-startpos-22);
						dm[dm.Length-1].talviTia.aaiaVeh.vehicle.baseVeh.model.Model = modelString;

						if (arrModel==null)
						{
							arrModel = pub.cModel.GetModelArray(dm[dm.Length-1].talviTia.aaiaVeh.vehicle.baseVeh.make.Make, true, false, false, pub.vehCnn.cnn, false, ref pub.err);
						}
						dm[dm.Length-1].talviTia.aaiaVeh.vehicle.baseVeh.model = pub.cModel.GetModelFromName(arrModel, modelString);
						if (dm[dm.Length-1].talviTia.aaiaVeh.vehicle.baseVeh.model.ModelID==0)
						{
							dm[dm.Length-1].talviTia.aaiaVeh.vehicle.baseVeh.model.Model = modelString;
						}

						startpos = bigString.IndexOf("/listing/");
						if(startpos!=-1)
						{
							if (startpos!=-1 && endpos!=-1)
							{
								// 9 skips "/listing/". The VIN is the next 17 characters.
								string vinString = bigString.Substring(startpos+9, 17);
								dm[dm.Length-1].talviTia.VIN = vinString;
							}
						}

						// The search starts from the listing position, not from the card start.
						startpos = bigString.IndexOf("ip7nj36", startpos);
						if (startpos!=-1)
						{
							endpos =  bigString.IndexOf("</span>", startpos);
							if (startpos!=-1 && endpos!=-1)
							{
								string submodelString = bigString.Substring(startpos+9, endpos-startpos-9);
								dm[dm.Length-1].talviTia.aaiaVeh.vehicle.submodel.Submodel = submodelString;

							}
						}
					}
				}
			}
			this.ShowResults();
		}

		private void ParseCFData(string doc)
		{
			string findString="<article title";
			
			int startpos=0;
			int endpos=0;
			for(int i=0;i <= doc.Length -1 - findString.Length;i++)
			{
				startpos=0;
				endpos=0;
				if (doc.Substring(i, findString.Length)==findString)
				{
					if (dm==null)
					{
						dm = new cVINData.DataMine[1];
					}
					else
					{
						System.Array.Resize(ref dm, dm.Length +1);
					}
					startpos = i;
					// Each card is cut at its closing article tag so field searches stay inside
					// one vehicle.
					endpos =  doc.IndexOf("</article>", startpos);

					if (startpos!=-1 && endpos!=-1)
					{
						string bigString =  doc.Substring(startpos, endpos-startpos);

						dm[dm.Length-1].Type="CF";
						startpos = bigString.IndexOf("data-vin=\"");
						endpos =  bigString.IndexOf("\"", startpos);
						// 10 skips data-vin=" and the VIN is read as 17 characters.
						dm[dm.Length-1].talviTia.VIN = bigString.Substring(startpos+10, 17);

						startpos = bigString.IndexOf("show-for-large\">");
						endpos =  bigString.IndexOf("</span>", startpos);
						dm[dm.Length-1].Desc = bigString.Substring(startpos+16, endpos-startpos-16);
						this.ParseDesc(dm[dm.Length-1].Desc, ref dm[dm.Length-1].talviTia);

						// Offsets 20 and 17 below are the lengths of the label markers, and each
						// value runs to the next closing span.
						startpos = bigString.IndexOf("Body Type: </strong>");
						endpos =  bigString.IndexOf("</span>", startpos);
						string bodyString = bigString.Substring(startpos+20, endpos-startpos-20);
						dm[dm.Length-1].talviTia.aaiaVeh.vehicle.body.BodyString = bodyString.Trim();

						startpos = bigString.IndexOf("Engine: </strong>");
						endpos =  bigString.IndexOf("</span>", startpos);
						string engineString = bigString.Substring(startpos+17, endpos-startpos-17);
						dm[dm.Length-1].talviTia.aaiaVeh.vehicle.engine.EngineString = engineString.Trim();
					}
				}
			}
			this.ShowResults();
		}

		private void ParseCCData(string doc)
		{
			string findString="vehicleIdentificationNumber\":\"";
			
			int startpos=0;
			int endpos=0;
			for(int i=0;i <= doc.Length -1 - findString.Length;i++)
			{
				startpos=0;
				endpos=0;
				if (doc.Substring(i, findString.Length)==findString)
				{
					if (dm==null)
					{
						dm = new cVINData.DataMine[1];
					}
					else
					{
						System.Array.Resize(ref dm, dm.Length +1);
					}
					startpos = i;
					endpos =  doc.IndexOf("\"", startpos);

					if (startpos!=-1 && endpos!=-1)
					{
						dm[dm.Length-1].Type="CC";
						// 30 is the length of findString, so the VIN begins right after the
						// marker.
						dm[dm.Length-1].talviTia.VIN=doc.Substring(startpos+30, 17);
						startpos = doc.IndexOf("name\":\"", i);
						endpos =  doc.IndexOf("\",\"", startpos);
						dm[dm.Length-1].Desc = doc.Substring(startpos+7, endpos-startpos-7);
						this.ParseDesc(dm[dm.Length-1].Desc, ref dm[dm.Length-1].talviTia);
					}
				}
			}
			this.ShowResults();
		}

		private void ShowResults()
		{
			this.RemoveDups(ref dm);
			fParseVINDataResults fResults = new fParseVINDataResults(dm); 
			// Modal. OK clears the results so the next parse starts empty. Otherwise they are kept
			// and later parses add to them.
			if(fResults.ShowDialog()==DialogResult.OK)
			{
				dm=null;
			}
			fResults.Dispose();
			fResults=null;
		}

		private void ResizeArray(ref cVINData.DataMine[] dm)
		{
			int i=0;
			if (dm.Length==1)
			{
				dm=null;
			}
			else
			{
				cVINData.DataMine[] tmpDm = new cVINData.DataMine[dm.Length -1];
				for(int j=0;j <= dm.Length-1;j++)
				{
					if (dm[j].Type!="DEL")
					{
						tmpDm[i] = dm[j];
						i += 1;
					}
				}
				dm=tmpDm;
			}
		}

		/// <summary>
		/// Rebuilds the array one shorter, leaving out the single entry marked "DEL". It relies on
		/// exactly one entry carrying that mark per call. A one-element array becomes null.
		/// </summary>
		private void RemoveDups(ref cVINData.DataMine[] dm)
		{
			int existingIndex = 0;
			if(dm != null)
			{
				// Walks from the end so removing entry i shifts only entries after it, and the
				// lower indices still to be visited stay valid. The earliest copy survives: VINs
				// A,B,A become A,B.
				for(int i = dm.Length -1; i >= 0;i--)
				{
					existingIndex =  CheckExists(dm, dm[i], i);
					if(existingIndex != - 1)
					{
						dm[i].Type = "DEL";
						ResizeArray(ref dm);
					}
				}
			}
		}

		private int CheckExists(cVINData.DataMine[] dm, cVINData.DataMine tmpDm, int index)
		{
			int foundIndex = -1;
			if(dm != null)
			{
				for(int i = 0; i <= dm.Length - 1; i++)
				{
					// A duplicate needs the same source Type and the same VIN, so one VIN found on
					// two sites is kept twice.
					if(dm[i].Type == tmpDm.Type && dm[i].talviTia.VIN == tmpDm.talviTia.VIN && index != i)
					{
						foundIndex = i;
						break;
					}
				}
			}
			return foundIndex;
		}

		/// <summary>
		/// Reads "year make model rest" from a title. "Used 2015 Honda Civic EX" gives 2015, Honda,
		/// Civic and submodel "EX". The year runs from the first digit to the next space. With no
		/// space after the make, only the year is set.
		/// </summary>
		private void ParseDesc(string desc, ref cMELRATORVehicle.MELRATORVehicle talviTia)
		{
			desc = desc.Replace("New", "");
			desc = desc.Replace("Used", "");
			desc = desc.Replace("Certified", "");
			// Backslashes come from JSON escapes in the page source.
			desc = desc.Replace("\\", "");
			desc = desc.Trim();
			int startpos=-1;
			int endpos=-1;
			
			for (int j=0;j<=desc.Length-1;j++)
			{
				if (pub.sr.IsNumeric(desc.Substring(j,1))==true)
				{
					startpos=j;
					break;
				}
			}
			endpos = desc.IndexOf(" ", startpos);
			talviTia.aaiaVeh.vehicle.baseVeh.year.YearID = Convert.ToInt32(desc.Substring(startpos, endpos-startpos));
			startpos=endpos;
			endpos=desc.IndexOf(" ", startpos+1);
			
			if (endpos!=-1)
			{
				string makeString = desc.Substring(startpos, endpos-startpos).Trim();
				talviTia.aaiaVeh.vehicle.baseVeh.make = this.GetMakeLike(arrMake, makeString);
				bool modelFound;
				modelFound=false;

				// The model list is loaded once per Parse click, from the make of the first
				// vehicle parsed, and is reused for every later vehicle.
				if (arrModel==null)
				{
					arrModel = pub.cModel.GetModelArray(talviTia.aaiaVeh.vehicle.baseVeh.make.Make, true, false, false, pub.vehCnn.cnn, false, ref pub.err);
				}

				string catalogueMake = talviTia.aaiaVeh.vehicle.baseVeh.make.Make;
				if (catalogueMake!=null && catalogueMake.IndexOf(" ")!=-1 && desc.Substring(startpos).Trim().StartsWith(catalogueMake, StringComparison.OrdinalIgnoreCase))
				{
					startpos=desc.IndexOf(" ", endpos+1);
				}
				else
				{
					startpos=endpos;
				}
				if (desc.Substring(startpos, 1)==" ")
				{					
					endpos=desc.IndexOf(" ", startpos+1);
				}
				else
				{
					endpos=desc.IndexOf(" ", startpos);
				}
				if (endpos==-1)
				{
					endpos=desc.Length;
				}
				string modelString = desc.Substring(startpos, endpos-startpos).Trim();
				talviTia.aaiaVeh.vehicle.baseVeh.model = pub.cModel.GetModelFromName(arrModel, modelString);
				// ModelID 0 means no catalogue match, so the raw text is kept as the model name.
				if (talviTia.aaiaVeh.vehicle.baseVeh.model.ModelID==0)
				{
					talviTia.aaiaVeh.vehicle.baseVeh.model.Model=modelString;
				}

				if (arrSubmodel==null)
				{
				}


				// A catalogue model name containing a space uses one more word of the title, so
				// the submodel starts after it.
				if (talviTia.aaiaVeh.vehicle.baseVeh.model.Model.IndexOf(" ")!=-1)
				{
					startpos=desc.IndexOf(" ", endpos+1);
				}
				else
				{
					startpos=endpos;
				}
				endpos=desc.Length;
				string submodelString = desc.Substring(startpos, endpos-startpos).Trim();
				talviTia.aaiaVeh.vehicle.submodel.Submodel = submodelString;
			}
		}

		/// <summary>
		/// Case-insensitive: takes the first catalogue make containing the given text. Returns an
		/// empty Makes when nothing matches or the list is null.
		/// </summary>
		public cMake.Makes GetMakeLike(cMake.Makes[] arrMake, string Make)
		{
			cMake.Makes tmpMake=new cMake.Makes();

			// Rewrites "Rolls-" so it matches the spaced spelling the substring test looks for.
			if (Make.IndexOf("Rolls-")!=-1)
			{
				Make = Make.Replace("Rolls-", "Rolls ");
			}

			if (arrMake!=null)
			{
				for(int i=0;i <= arrMake.Length -1;i++)
				{
					if (arrMake[i].Make.ToLower().IndexOf(Make.ToLower())!=-1)
					{
						tmpMake = arrMake[i];
						break;
					}
				}
			}
			return tmpMake;
		}


		private void btBack_Click(object sender, System.EventArgs e)
		{
			switch (this.tcMain.SelectedIndex)
			{
				case 0:
					this.webAT.GoBack();
					break;
				case 1:
					this.webCF.GoBack();
					break;
				case 2:
					this.webCC.GoBack();
					break;
				case 3:
					this.webTC.GoBack();
					break;
			}
		}

		private void tcMain_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			switch (this.tcMain.SelectedIndex)
			{
				case 0:
					// Any tab switch reloads that site's start page and drops the page being
					// browsed.
					this.webAT.Url = new Uri(this.urlAT);
					break;
				case 1:
					this.webCF.Url = new Uri(this.urlCF);
					break;
				case 2:
					this.webCC.Url = new Uri(this.urlCC);
					break;
				case 3:
					this.webTC.Url = new Uri(this.urlTC);
					break;
			}
		}

		private void llClear_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.dm=null;
		}

		private void llBottom_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			switch (this.tcMain.SelectedIndex)
			{
				case 0:
					this.webAT.Document.Body.ScrollIntoView(false);
					break;
				case 1:
					this.webCF.Document.Body.ScrollIntoView(false);
					break;
				case 2:
					this.webCC.Document.Body.ScrollIntoView(false);
					break;
				case 3:
					this.webTC.Document.Body.ScrollIntoView(false);
					break;
			}
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fParseVINData));
			this.webAT = new System.Windows.Forms.WebBrowser();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.llClear = new System.Windows.Forms.LinkLabel();
			this.llParse = new System.Windows.Forms.LinkLabel();
			this.btBack = new System.Windows.Forms.Button();
			this.tcMain = new System.Windows.Forms.TabControl();
			this.tpAutoTrader = new System.Windows.Forms.TabPage();
			this.tpCarFax = new System.Windows.Forms.TabPage();
			this.webCF = new System.Windows.Forms.WebBrowser();
			this.tpCC = new System.Windows.Forms.TabPage();
			this.webCC = new System.Windows.Forms.WebBrowser();
			this.tpTrueCar = new System.Windows.Forms.TabPage();
			this.webTC = new System.Windows.Forms.WebBrowser();
			this.llBottom = new System.Windows.Forms.LinkLabel();
			this.pnlTop.SuspendLayout();
			this.tcMain.SuspendLayout();
			this.tpAutoTrader.SuspendLayout();
			this.tpCarFax.SuspendLayout();
			this.tpCC.SuspendLayout();
			this.tpTrueCar.SuspendLayout();
			this.SuspendLayout();
			// 
			// webAT
			// 
			this.webAT.Dock = System.Windows.Forms.DockStyle.Fill;
			this.webAT.Location = new System.Drawing.Point(3, 3);
			this.webAT.MinimumSize = new System.Drawing.Size(20, 20);
			this.webAT.Name = "webAT";
			this.webAT.ScriptErrorsSuppressed = true;
			this.webAT.Size = new System.Drawing.Size(970, 600);
			this.webAT.TabIndex = 3;
			// 
			// pnlTop
			// 
			this.pnlTop.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTop.Controls.Add(this.llBottom);
			this.pnlTop.Controls.Add(this.llClear);
			this.pnlTop.Controls.Add(this.llParse);
			this.pnlTop.Controls.Add(this.btBack);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(984, 29);
			this.pnlTop.TabIndex = 4;
			// 
			// llClear
			// 
			this.llClear.AutoSize = true;
			this.llClear.Location = new System.Drawing.Point(476, 7);
			this.llClear.Name = "llClear";
			this.llClear.Size = new System.Drawing.Size(31, 13);
			this.llClear.TabIndex = 2;
			this.llClear.TabStop = true;
			this.llClear.Text = "Clear";
			this.llClear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llClear_LinkClicked);
			// 
			// llParse
			// 
			this.llParse.AutoSize = true;
			this.llParse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.llParse.Location = new System.Drawing.Point(35, 5);
			this.llParse.Name = "llParse";
			this.llParse.Size = new System.Drawing.Size(44, 16);
			this.llParse.TabIndex = 1;
			this.llParse.TabStop = true;
			this.llParse.Text = "Parse";
			this.llParse.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llParse_LinkClicked);
			// 
			// btBack
			// 
			this.btBack.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btBack.Dock = System.Windows.Forms.DockStyle.Left;
			this.btBack.Image = ((System.Drawing.Image)(resources.GetObject("btBack.Image")));
			this.btBack.Location = new System.Drawing.Point(0, 0);
			this.btBack.Name = "btBack";
			this.btBack.Size = new System.Drawing.Size(25, 27);
			this.btBack.TabIndex = 0;
			this.btBack.UseVisualStyleBackColor = true;
			this.btBack.Click += new System.EventHandler(this.btBack_Click);
			// 
			// tcMain
			// 
			this.tcMain.Controls.Add(this.tpAutoTrader);
			this.tcMain.Controls.Add(this.tpCarFax);
			this.tcMain.Controls.Add(this.tpCC);
			this.tcMain.Controls.Add(this.tpTrueCar);
			this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcMain.Location = new System.Drawing.Point(0, 29);
			this.tcMain.Name = "tcMain";
			this.tcMain.SelectedIndex = 0;
			this.tcMain.Size = new System.Drawing.Size(984, 632);
			this.tcMain.TabIndex = 5;
			this.tcMain.SelectedIndexChanged += new System.EventHandler(this.tcMain_SelectedIndexChanged);
			// 
			// tpAutoTrader
			// 
			this.tpAutoTrader.Controls.Add(this.webAT);
			this.tpAutoTrader.Location = new System.Drawing.Point(4, 22);
			this.tpAutoTrader.Name = "tpAutoTrader";
			this.tpAutoTrader.Padding = new System.Windows.Forms.Padding(3);
			this.tpAutoTrader.Size = new System.Drawing.Size(976, 606);
			this.tpAutoTrader.TabIndex = 1;
			this.tpAutoTrader.Text = "AutoTrader";
			this.tpAutoTrader.UseVisualStyleBackColor = true;
			// 
			// tpCarFax
			// 
			this.tpCarFax.Controls.Add(this.webCF);
			this.tpCarFax.Location = new System.Drawing.Point(4, 22);
			this.tpCarFax.Name = "tpCarFax";
			this.tpCarFax.Size = new System.Drawing.Size(976, 606);
			this.tpCarFax.TabIndex = 2;
			this.tpCarFax.Text = "CARFAX";
			this.tpCarFax.UseVisualStyleBackColor = true;
			// 
			// webCF
			// 
			this.webCF.Dock = System.Windows.Forms.DockStyle.Fill;
			this.webCF.Location = new System.Drawing.Point(0, 0);
			this.webCF.MinimumSize = new System.Drawing.Size(20, 20);
			this.webCF.Name = "webCF";
			this.webCF.Size = new System.Drawing.Size(976, 606);
			this.webCF.TabIndex = 4;
			// 
			// tpCC
			// 
			this.tpCC.Controls.Add(this.webCC);
			this.tpCC.Location = new System.Drawing.Point(4, 22);
			this.tpCC.Name = "tpCC";
			this.tpCC.Size = new System.Drawing.Size(976, 606);
			this.tpCC.TabIndex = 4;
			this.tpCC.Text = "cars.com";
			this.tpCC.UseVisualStyleBackColor = true;
			// 
			// webCC
			// 
			this.webCC.Dock = System.Windows.Forms.DockStyle.Fill;
			this.webCC.Location = new System.Drawing.Point(0, 0);
			this.webCC.MinimumSize = new System.Drawing.Size(20, 20);
			this.webCC.Name = "webCC";
			this.webCC.ScriptErrorsSuppressed = true;
			this.webCC.Size = new System.Drawing.Size(976, 606);
			this.webCC.TabIndex = 6;
			// 
			// tpTrueCar
			// 
			this.tpTrueCar.Controls.Add(this.webTC);
			this.tpTrueCar.Location = new System.Drawing.Point(4, 22);
			this.tpTrueCar.Name = "tpTrueCar";
			this.tpTrueCar.Size = new System.Drawing.Size(976, 606);
			this.tpTrueCar.TabIndex = 3;
			this.tpTrueCar.Text = "TrueCar";
			this.tpTrueCar.UseVisualStyleBackColor = true;
			// 
			// webTC
			// 
			this.webTC.Dock = System.Windows.Forms.DockStyle.Fill;
			this.webTC.Location = new System.Drawing.Point(0, 0);
			this.webTC.MinimumSize = new System.Drawing.Size(20, 20);
			this.webTC.Name = "webTC";
			this.webTC.ScriptErrorsSuppressed = true;
			this.webTC.Size = new System.Drawing.Size(976, 606);
			this.webTC.TabIndex = 5;
			// 
			// llBottom
			// 
			this.llBottom.AutoSize = true;
			this.llBottom.Location = new System.Drawing.Point(131, 7);
			this.llBottom.Name = "llBottom";
			this.llBottom.Size = new System.Drawing.Size(40, 13);
			this.llBottom.TabIndex = 3;
			this.llBottom.TabStop = true;
			this.llBottom.Text = "Bottom";
			this.llBottom.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llBottom_LinkClicked);
			// 
			// fParseVINData
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(984, 661);
			this.Controls.Add(this.tcMain);
			this.Controls.Add(this.pnlTop);
			this.Name = "fParseVINData";
			this.Text = "Parse VIN Data";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.fParseVINData_Load);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.tcMain.ResumeLayout(false);
			this.tpAutoTrader.ResumeLayout(false);
			this.tpCarFax.ResumeLayout(false);
			this.tpCC.ResumeLayout(false);
			this.tpTrueCar.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
