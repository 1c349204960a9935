using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Web.UI;

namespace jalrivo.dll
{
	/// <summary>
	/// Dialog that shows the vehicles from a lookup as a web page of links. Following a link stores
	/// that vehicle configuration in pub.aaiaVeh and closes the dialog with OK.
	/// </summary>
	public class fQuickSelect : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.WebBrowser web;

		private cAAIA.AAIAVehicle[] aaiaVeh = null;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The array is kept by reference and may be null.
		/// </summary>
		public fQuickSelect(cAAIA.AAIAVehicle[] AaiaVeh) 
		{
			InitializeComponent();

			aaiaVeh = AaiaVeh;
		}

		private void fQuickSelect_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) 
		{
			// Forces a full collection and waits for finalizers before the form closes.
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		private void fQuickSelect_Load(object sender, System.EventArgs e)
		{
			// A null list shows a plain message that contains no link, so no pick can follow. An
			// empty array instead shows an empty page.
			if (aaiaVeh != null) 
			{
				web.DocumentText = CreateHTML();
			} 
			else 
			{
				web.DocumentText = "No Vehicles Found";
			}
		}

		private void fQuickSelect_SizeChanged(object sender, System.EventArgs e) 
		{
			// Offsets are measured from the minimum form size of 710 x 600, which gives Left 20
			// and Height 520. For example, 1030 x 800 gives Left 20 + 160 = 180 and Height 520 +
			// 200 = 720.
			web.Left = 20 + (this.Width - 710)/2;
			web.Height = 520 + (this.Height - 600);
		}

		/// <summary>
		/// Returns null only when aaiaVeh is null. An empty array still yields a page with no rows.
		/// </summary>
		private string CreateHTML() 
		{
			string sHTML = null;

			StringWriter sw = new StringWriter();
			HtmlTextWriter htm = new HtmlTextWriter(sw);

			htm.RenderBeginTag("html");
			
			if (aaiaVeh != null) 
			{
				for (int iX = 0; iX <= aaiaVeh.Length - 1; iX++) 
				{
					// The href is the relative text "VehicleConfigID=<id>", for example
					// "VehicleConfigID=1234". web_DocumentCompleted reads the number back from
					// after the "=", so the prefix and the ID must stay adjacent.
					string sLnkVC = "VehicleConfigID=" + aaiaVeh[iX].legacyAAIA.vehConfig.VehicleConfigID.ToString();

					htm.WriteBeginTag("table");
					htm.WriteAttribute("border", "0");	
					htm.Write(">");
					htm.RenderBeginTag(HtmlTextWriterTag.Tr);

					string sVehicle = aaiaVeh[iX].vehicle.baseVeh.year.YearID + "&nbsp;";
					sVehicle += aaiaVeh[iX].vehicle.baseVeh.make.Make + "&nbsp;";
					sVehicle += aaiaVeh[iX].vehicle.baseVeh.model.Model + "&nbsp;";
					// A submodel of "-" means none and is not shown.
					if (aaiaVeh[iX].vehicle.submodel.Submodel != "-") 
						sVehicle += aaiaVeh[iX].vehicle.submodel.Submodel + "&nbsp;";
					sVehicle += pub.cBody.GetBodyString(aaiaVeh[iX].vehicle.body) + "&nbsp;";
					sVehicle += aaiaVeh[iX].vehicle.engine.Liters + Properties.Resources.sLiterS + aaiaVeh[iX].vehicle.engine.BlockType + aaiaVeh[iX].vehicle.engine.Cylinders;

					// Style attributes queue up and attach to the next RenderBeginTag only, so
					// they must come right before the tag they style.
					htm.AddStyleAttribute("font-size", "16pt");
					htm.AddStyleAttribute("width", "600px");
					htm.RenderBeginTag(HtmlTextWriterTag.Td);
					htm.RenderBeginTag(HtmlTextWriterTag.B);
					// WriteBeginTag leaves "<a" open for attributes, so the closing ">" has to be
					// written by hand after the href.
					htm.WriteBeginTag("a");
					htm.WriteAttribute("href", sLnkVC);
					htm.Write(">");
					// sVehicle already holds raw "&nbsp;" separators, so it is written without
					// encoding.
					htm.Write(sVehicle);
					htm.WriteEndTag("a");
					htm.Write("&nbsp;");
					// RenderEndTag closes the most recently opened RenderBeginTag tag. Tables
					// opened with WriteBeginTag are not tracked, so each section's RenderEndTag
					// count must match its own RenderBeginTag calls.
					htm.RenderEndTag();
					htm.RenderEndTag();
					htm.RenderEndTag();

					htm.WriteEndTag("table");
					htm.WriteBeginTag("table");
					htm.WriteAttribute("border", "0");	
					htm.Write(">");
					htm.RenderBeginTag(HtmlTextWriterTag.Tr);

					// Trans
					htm.AddStyleAttribute("vertical-align", "top");
					htm.RenderBeginTag(HtmlTextWriterTag.Td);
					htm.WriteBeginTag("table");
					htm.WriteAttribute("border", "1");	
					htm.Write(">");
					htm.RenderBeginTag(HtmlTextWriterTag.Tr);
					htm.AddStyleAttribute("font-size", "10pt");
					htm.AddStyleAttribute("width", "130px");
					htm.RenderBeginTag(HtmlTextWriterTag.Td);
					htm.RenderBeginTag(HtmlTextWriterTag.B);
					htm.Write(Properties.Resources.sTrans);
					htm.RenderEndTag();
					// Null, empty, "N/A" and "U/K" mean no value, and such lines are left out. Bed
					// and body code also skip "N/R", and wheelbase also skips "-".
					if (	(aaiaVeh[iX].legacyAAIA.vehConfig.trans.transBase.TransSpeeds != null) &&
							(aaiaVeh[iX].legacyAAIA.vehConfig.trans.transBase.TransSpeeds != "") &&
							(aaiaVeh[iX].legacyAAIA.vehConfig.trans.transBase.TransSpeeds != "N/A") &&
							(aaiaVeh[iX].legacyAAIA.vehConfig.trans.transBase.TransSpeeds != "U/K") ) 
					{
						// "br" plus " />" completes a self-closing break, because WriteBeginTag
						// does not end the tag.
						htm.WriteBeginTag("br");
						htm.Write(" />");
						htm.AddStyleAttribute("color", "blue");
						htm.RenderBeginTag(HtmlTextWriterTag.Span);
						htm.Write(aaiaVeh[iX].legacyAAIA.vehConfig.trans.transBase.TransSpeeds + Properties.Resources.sSpeed);
						htm.RenderEndTag();
					}
					if (	(aaiaVeh[iX].legacyAAIA.vehConfig.trans.transBase.TransControlType != null) &&
							(aaiaVeh[iX].legacyAAIA.vehConfig.trans.transBase.TransControlType != "") &&
							(aaiaVeh[iX].legacyAAIA.vehConfig.trans.transBase.TransControlType != "N/A") &&
							(aaiaVeh[iX].legacyAAIA.vehConfig.trans.transBase.TransControlType != "U/K") ) 
					{
						htm.WriteBeginTag("br");
						htm.Write(" />");
						htm.AddStyleAttribute("color", "blue");
						htm.RenderBeginTag(HtmlTextWriterTag.Span);
						htm.Write(aaiaVeh[iX].legacyAAIA.vehConfig.trans.transBase.TransControlType);
						htm.RenderEndTag();
					}
					if (	(aaiaVeh[iX].legacyAAIA.vehConfig.trans.transBase.TransType != null) &&
							(aaiaVeh[iX].legacyAAIA.vehConfig.trans.transBase.TransType != "") &&
							(aaiaVeh[iX].legacyAAIA.vehConfig.trans.transBase.TransType != "N/A") &&
							(aaiaVeh[iX].legacyAAIA.vehConfig.trans.transBase.TransType != "U/K") ) 
					{
						htm.WriteBeginTag("br");
						htm.Write(" />");
						htm.Write(Properties.Resources.sTypeC + aaiaVeh[iX].legacyAAIA.vehConfig.trans.transBase.TransType);
					}
					if (aaiaVeh[iX].legacyAAIA.vehConfig.trans.TransElecControlled) 
					{
						htm.WriteBeginTag("br");
						htm.Write(" />");
						htm.Write(Properties.Resources.sTransElec);
					}
					if (	(aaiaVeh[iX].legacyAAIA.vehConfig.trans.mfr.Mfr != null) &&
							(aaiaVeh[iX].legacyAAIA.vehConfig.trans.mfr.Mfr != "") &&
							(aaiaVeh[iX].legacyAAIA.vehConfig.trans.mfr.Mfr != "N/A") &&
							(aaiaVeh[iX].legacyAAIA.vehConfig.trans.mfr.Mfr != "U/K") ) 
					{
						htm.WriteBeginTag("br");
						htm.Write(" />");
						htm.Write(Properties.Resources.sMfrC + aaiaVeh[iX].legacyAAIA.vehConfig.trans.mfr.Mfr);
					}
					if (	(aaiaVeh[iX].legacyAAIA.vehConfig.trans.TransMfrCode != null) &&
							(aaiaVeh[iX].legacyAAIA.vehConfig.trans.TransMfrCode != "") &&
							(aaiaVeh[iX].legacyAAIA.vehConfig.trans.TransMfrCode != "N/A") &&
							(aaiaVeh[iX].legacyAAIA.vehConfig.trans.TransMfrCode != "U/K") ) 
					{
						htm.WriteBeginTag("br");
						htm.Write(" />");
						htm.Write(Properties.Resources.sMfrCodeC + aaiaVeh[iX].legacyAAIA.vehConfig.trans.TransMfrCode);
					}
					htm.RenderEndTag ();
					htm.RenderEndTag();
					htm.WriteEndTag("table");

					// Drive Type and Bed Config
					htm.AddStyleAttribute("vertical-align", "top");
					htm.RenderBeginTag(HtmlTextWriterTag.Td);
					htm.WriteBeginTag("table");
					htm.WriteAttribute("border", "1");	
					htm.Write(">");
					htm.RenderBeginTag(HtmlTextWriterTag.Tr);
					htm.AddStyleAttribute("font-size", "10pt");
					htm.AddStyleAttribute("width", "100px");
					htm.RenderBeginTag(HtmlTextWriterTag.Td);
					htm.RenderBeginTag(HtmlTextWriterTag.B);
					htm.Write(Properties.Resources.sDriveType);
					htm.RenderEndTag();
					htm.WriteBeginTag("br");
					htm.Write(" />");
					if (	(aaiaVeh[iX].legacyAAIA.vehConfig.driveType.Type != null) &&
							(aaiaVeh[iX].legacyAAIA.vehConfig.driveType.Type != "") &&
							(aaiaVeh[iX].legacyAAIA.vehConfig.driveType.Type != "N/A") &&
							(aaiaVeh[iX].legacyAAIA.vehConfig.driveType.Type != "U/K") ) 
					{
						htm.AddStyleAttribute("color", "blue");
						htm.RenderBeginTag(HtmlTextWriterTag.Span);
						htm.Write(aaiaVeh[iX].legacyAAIA.vehConfig.driveType.Type);
						htm.RenderEndTag();
					}
					if (	(aaiaVeh[iX].legacyAAIA.vehConfig.bedConfig.BedType != null) &&
							(aaiaVeh[iX].legacyAAIA.vehConfig.bedConfig.BedType != "") &&
							(aaiaVeh[iX].legacyAAIA.vehConfig.bedConfig.BedType != "N/A") &&
							(aaiaVeh[iX].legacyAAIA.vehConfig.bedConfig.BedType != "U/K") && 
							(aaiaVeh[iX].legacyAAIA.vehConfig.bedConfig.BedType != "N/R") ) 
					{
						htm.WriteBeginTag("br");
						htm.Write(" />");
						htm.WriteBeginTag("br");
						htm.Write(" />");
						htm.RenderBeginTag(HtmlTextWriterTag.B);
						htm.Write(Properties.Resources.sBed);
						htm.RenderEndTag ();
						htm.WriteBeginTag("br");
						htm.Write(" />");
						htm.AddStyleAttribute("color", "blue");
						htm.RenderBeginTag(HtmlTextWriterTag.Span);
						htm.Write(aaiaVeh[iX].legacyAAIA.vehConfig.bedConfig.BedType);
						htm.RenderEndTag();
						htm.WriteBeginTag("br");
						htm.Write(" />");
						// The inch and centimetre lengths are only shown when BedType passes the
						// filter. The lengths themselves are not checked.
						htm.Write(aaiaVeh[iX].legacyAAIA.vehConfig.bedConfig.BedLength + Properties.Resources.sIn + " / " +
							aaiaVeh[iX].legacyAAIA.vehConfig.bedConfig.BedLengthMetric + Properties.Resources.sCm);
					}
					htm.RenderEndTag ();
					htm.RenderEndTag();
					htm.RenderEndTag();
					htm.WriteEndTag("table");

					// Brakes
					htm.AddStyleAttribute("vertical-align", "top");
					htm.RenderBeginTag(HtmlTextWriterTag.Td);
					htm.WriteBeginTag("table");
					htm.WriteAttribute("border", "1");	
					htm.Write(">");
					htm.RenderBeginTag(HtmlTextWriterTag.Tr);
					htm.AddStyleAttribute("font-size", "10pt");
					htm.AddStyleAttribute("width", "100px");
					htm.RenderBeginTag(HtmlTextWriterTag.Td);
					htm.RenderBeginTag(HtmlTextWriterTag.B);
					htm.Write(Properties.Resources.sBrakes);
					htm.RenderEndTag();
					if (	(aaiaVeh[iX].legacyAAIA.vehConfig.brakeConfig.FrontType != null) &&
							(aaiaVeh[iX].legacyAAIA.vehConfig.brakeConfig.FrontType != "") &&
							(aaiaVeh[iX].legacyAAIA.vehConfig.brakeConfig.FrontType != "N/A") &&
							(aaiaVeh[iX].legacyAAIA.vehConfig.brakeConfig.FrontType != "U/K") )
					{
						htm.WriteBeginTag("br");
						htm.Write(" />");
						htm.Write(Properties.Resources.sFrontC + aaiaVeh[iX].legacyAAIA.vehConfig.brakeConfig.FrontType);
					}
					if (	(aaiaVeh[iX].legacyAAIA.vehConfig.brakeConfig.RearType != null) &&
							(aaiaVeh[iX].legacyAAIA.vehConfig.brakeConfig.RearType != "") &&
							(aaiaVeh[iX].legacyAAIA.vehConfig.brakeConfig.RearType != "N/A") &&
							(aaiaVeh[iX].legacyAAIA.vehConfig.brakeConfig.RearType != "U/K") )
					{
						htm.WriteBeginTag("br");
						htm.Write(" />");
						htm.Write(Properties.Resources.sRearC + aaiaVeh[iX].legacyAAIA.vehConfig.brakeConfig.RearType);
					}
					if (	(aaiaVeh[iX].legacyAAIA.vehConfig.brakeConfig.BrakeSystem != null) &&
							(aaiaVeh[iX].legacyAAIA.vehConfig.brakeConfig.BrakeSystem != "") &&
							(aaiaVeh[iX].legacyAAIA.vehConfig.brakeConfig.BrakeSystem != "N/A") &&
							(aaiaVeh[iX].legacyAAIA.vehConfig.brakeConfig.BrakeSystem != "U/K") )
					{
						htm.WriteBeginTag("br");
						htm.Write(" />");
						htm.Write(Properties.Resources.sSystemC + aaiaVeh[iX].legacyAAIA.vehConfig.brakeConfig.BrakeSystem);
					}
					if (	(aaiaVeh[iX].legacyAAIA.vehConfig.brakeConfig.ABS != null) &&
							(aaiaVeh[iX].legacyAAIA.vehConfig.brakeConfig.ABS != "") &&
							(aaiaVeh[iX].legacyAAIA.vehConfig.brakeConfig.ABS != "N/A") && 
							(aaiaVeh[iX].legacyAAIA.vehConfig.brakeConfig.ABS != "U/K") )
					{
						htm.WriteBeginTag("br");
						htm.Write(" />");
						htm.AddStyleAttribute("color", "blue");
						htm.RenderBeginTag(HtmlTextWriterTag.Span);
						htm.Write(aaiaVeh[iX].legacyAAIA.vehConfig.brakeConfig.ABS);
						htm.RenderEndTag();
					}
					htm.RenderEndTag ();
					htm.RenderEndTag();
					htm.WriteEndTag("table");

					// Steering and Wheel Base
					htm.AddStyleAttribute("vertical-align", "top");
					htm.RenderBeginTag(HtmlTextWriterTag.Td);
					htm.WriteBeginTag("table");
					htm.WriteAttribute("border", "1");	
					htm.Write(">");
					htm.RenderBeginTag(HtmlTextWriterTag.Tr);
					htm.AddStyleAttribute("font-size", "10pt");
					htm.AddStyleAttribute("width", "100px");
					htm.RenderBeginTag(HtmlTextWriterTag.Td);
					htm.RenderBeginTag(HtmlTextWriterTag.B);
					htm.Write(Properties.Resources.sSteering);
					htm.RenderEndTag();
					// Steering system and type are written without the placeholder filter, so
					// "N/A" or "U/K" show as they are. The same applies to the spring front and
					// rear values.
					htm.WriteBeginTag("br");
					htm.Write(" />");
					htm.Write(Properties.Resources.sSystemC + aaiaVeh[iX].legacyAAIA.vehConfig.steeringConfig.System);
					htm.WriteBeginTag("br");
					htm.Write(" />");
					htm.Write(Properties.Resources.sTypeC + aaiaVeh[iX].legacyAAIA.vehConfig.steeringConfig.Type);
					if (	(aaiaVeh[iX].legacyAAIA.vehConfig.wheelBase.WheelBase != null) &&
							(aaiaVeh[iX].legacyAAIA.vehConfig.wheelBase.WheelBase != "") &&
							(aaiaVeh[iX].legacyAAIA.vehConfig.wheelBase.WheelBase != "N/A") &&
							(aaiaVeh[iX].legacyAAIA.vehConfig.wheelBase.WheelBase != "U/K") &&
							(aaiaVeh[iX].legacyAAIA.vehConfig.wheelBase.WheelBase != "-") )
					{
						htm.WriteBeginTag("br");
						htm.Write(" />");
						htm.WriteBeginTag("br");
						htm.Write(" />");
						htm.RenderBeginTag(HtmlTextWriterTag.B);
						htm.Write(Properties.Resources.sWheelBase);
						htm.RenderEndTag();
						htm.WriteBeginTag("br");
						htm.Write(" />");
						htm.Write(aaiaVeh[iX].legacyAAIA.vehConfig.wheelBase.WheelBase + Properties.Resources.sIn + " / " +
							aaiaVeh[iX].legacyAAIA.vehConfig.wheelBase.WheelBaseMetric + Properties.Resources.sCm);
					}
					htm.RenderEndTag ();
					htm.RenderEndTag();
					htm.WriteEndTag("table");

					// Spring and Body Code
					htm.AddStyleAttribute("vertical-align", "top");
					htm.RenderBeginTag(HtmlTextWriterTag.Td);
					htm.WriteBeginTag("table");
					htm.WriteAttribute("border", "1");	
					htm.Write(">");
					htm.RenderBeginTag(HtmlTextWriterTag.Tr);
					htm.AddStyleAttribute("font-size", "10pt");
					htm.AddStyleAttribute("width", "100px");
					htm.RenderBeginTag(HtmlTextWriterTag.Td);
					htm.RenderBeginTag(HtmlTextWriterTag.B);
					htm.Write(Properties.Resources.sSpring);
					htm.RenderEndTag();
					htm.WriteBeginTag("br");
					htm.Write(" />");
					htm.Write(Properties.Resources.sFrontC + aaiaVeh[iX].legacyAAIA.vehConfig.springTypeConfig.Front);
					htm.WriteBeginTag("br");
					htm.Write(" />");
					htm.Write(Properties.Resources.sRearC + aaiaVeh[iX].legacyAAIA.vehConfig.springTypeConfig.Rear);
					if (	(aaiaVeh[iX].legacyAAIA.vehConfig.mfrBodyCode.Code != null) &&
							(aaiaVeh[iX].legacyAAIA.vehConfig.mfrBodyCode.Code != "") &&
							(aaiaVeh[iX].legacyAAIA.vehConfig.mfrBodyCode.Code != "N/A") &&
							(aaiaVeh[iX].legacyAAIA.vehConfig.mfrBodyCode.Code != "U/K") &&
							(aaiaVeh[iX].legacyAAIA.vehConfig.mfrBodyCode.Code != "N/R") )
					{
						htm.WriteBeginTag("br");
						htm.Write(" />");
						htm.WriteBeginTag("br");
						htm.Write(" />");
						htm.RenderBeginTag(HtmlTextWriterTag.B);
						htm.Write(Properties.Resources.sMfrBodyCode);
						htm.RenderEndTag();
						htm.WriteBeginTag("br");
						htm.Write(" />");
						htm.Write(aaiaVeh[iX].legacyAAIA.vehConfig.mfrBodyCode.Code);
					}
					htm.RenderEndTag ();
					htm.RenderEndTag();
					htm.WriteEndTag("table");
					htm.RenderEndTag();
					htm.RenderEndTag();
					htm.WriteEndTag("table");
					htm.WriteBeginTag("hr");
					htm.Write(" />");

				} // End For
				htm.RenderEndTag();

				sHTML = sw.ToString();
			}

			return sHTML;
		}

		private cVehicleConfig.VehicleConfig GetVehicleConfigFromID(int VehicleConfigID) 
		{
			cVehicleConfig.VehicleConfig result = new cVehicleConfig.VehicleConfig();

			if (aaiaVeh != null) 
			{
				for (int iX = 0; iX <= aaiaVeh.Length - 1; iX++) 
				{
					// The first configuration with a matching ID wins, and later duplicates are
					// ignored.
					if (VehicleConfigID == aaiaVeh[iX].legacyAAIA.vehConfig.VehicleConfigID) 
					{
						result = aaiaVeh[iX].legacyAAIA.vehConfig;
						break;
					}
				}
			}

			return result;
		}

		private void web_DocumentCompleted(object sender, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e)
		{
			string sCompare = "VehicleConfigID=";

			// The list page always contains "&nbsp;" because every link is followed by one, so
			// loading the list never gets here. Only a later document that contains
			// "VehicleConfigID=" but no "&nbsp;" is taken as a pick.
			if (web.DocumentText.IndexOf(sCompare) != -1 && web.DocumentText.IndexOf("&nbsp;") == -1)
			{
				// The ID is taken as the text between the first "=" and the first "</" in the
				// document. If the page does not have that shape, Substring or Convert.ToInt32
				// throws.
				int iIndexA =  web.DocumentText.IndexOf("=");
				int iIndexB =  web.DocumentText.IndexOf("</");

				string sID = web.DocumentText.Substring(iIndexA + 1, iIndexB - iIndexA - 1);

				// The pick is written into the shared pub.aaiaVeh. An ID with no match stores an
				// empty default VehicleConfig rather than null.
				pub.aaiaVeh.legacyAAIA.vehConfig = GetVehicleConfigFromID(Convert.ToInt32(sID));

				DialogResult = DialogResult.OK;
				Close();
			}
		}

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) 
		{
			if (disposing && components != null) 
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion // end Dispose

		#region form code

		private void InitializeComponent() 
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fQuickSelect));
			this.pnlMain = new System.Windows.Forms.Panel();
			this.web = new System.Windows.Forms.WebBrowser();
			this.pnlMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.BackColor = System.Drawing.Color.LightSteelBlue;
			this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlMain.Controls.Add(this.web);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(694, 561);
			this.pnlMain.TabIndex = 0;
			// 
			// web
			// 
			this.web.Location = new System.Drawing.Point(20, 20);
			this.web.MinimumSize = new System.Drawing.Size(20, 20);
			this.web.Name = "web";
			this.web.Size = new System.Drawing.Size(650, 520);
			this.web.TabIndex = 0;
			this.web.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.web_DocumentCompleted);
			// 
			// fQuickSelect
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(694, 561);
			this.Controls.Add(this.pnlMain);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(710, 600);
			this.Name = "fQuickSelect";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Quick Select";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fQuickSelect_FormClosing);
			this.Load += new System.EventHandler(this.fQuickSelect_Load);
			this.SizeChanged += new System.EventHandler(this.fQuickSelect_SizeChanged);
			this.pnlMain.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion // end form code
	}
}
