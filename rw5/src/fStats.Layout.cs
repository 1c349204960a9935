/*
 * Sizes and places the statistics form's controls to fit the form's current size, and sets up the
 * columns of the grids it shows. The size handler offsets each control from a base layout by how
 * far the form exceeds 1000 by 600 pixels. For tabs 4 through 7 it reads a saved setting for each
 * tab that decides whether the second grid and comparison panel are shown or hidden. The expand
 * link flips that setting and calls Expand, which toggles the second grid and reruns the size
 * handler so the new visibility is laid out. Each Format method expects the grid's columns to
 * already exist under the names it uses.
 */
namespace rw5
{
	#region

	using System;
	using System.Windows.Forms;
	
	#endregion

	public partial class fStats: Form
	{
		#region Constructors and Destructor

		/// <summary>
		/// Full-size controls get a base value plus the whole excess, centred ones get half of it.
		/// For example, at 1200 wide with WideScreen off, the excess is 200 and tcStats.Width
		/// becomes 895+200=1095. With WideScreen on, the excess is 0 and the width becomes
		/// 895+200+0=1095. The full-width terms reduce to Width-105 either way, and the centred
		/// terms differ only by integer rounding.
		/// </summary>
		private void fStats_SizeChanged(object sender,EventArgs e)
		{
			// Extra base width added when the wide-screen option is set; it is also subtracted
			// inside every excess term.
			var addWidth=0;

			if(pub.set.av.WideScreen) addWidth=200;

			// The height excess is measured against 600. At a height of 700 the tab control
			// becomes 610 tall, and a form shorter than 600 shrinks it below its base.
			tcStats.Height=510+(Height-600);
			tcStats.Width=895+addWidth+(Width-(1000+addWidth));

			pnlStats.Height=466+(Height-600);
			pnlStats.Width=870+addWidth+(Width-(1000+addWidth));

			pnlNoData.Height=418+(Height-600);
			pnlNoData.Width=848+addWidth+(Width-(1000+addWidth));

			// Half the excess keeps the label centred. At a height of 700 its top is 150.
			lblNoData.Top=100+((Height-600)/2);
			lblNoData.Left=200+(addWidth/2)+((Width-(1000+addWidth))/2);
							   
			// With both grids showing, they split the extra height. At a height of 700 each is 255
			// tall and dgvStats2 starts at 308, so it stays below dgvStats1 as the form grows.
			if(dgvStats2.Visible==true)
			{
				dgvStats1.Height=205+((Height-600)/2);
				dgvStats1.Width=850+addWidth+(Width-(1000+addWidth));
				dgvStats2.Top=258+((Height-600)/2);
				dgvStats2.Height=205+((Height-600)/2);
				dgvStats2.Width=850+addWidth+(Width-(1000+addWidth));
			}
			else
			{
				// With a single grid showing, it takes the whole excess and fills the space both
				// grids and their gap would use.
				dgvStats1.Height=420+(Height-600);
				dgvStats1.Width=850+addWidth+(Width-(1000+addWidth));
			}

			// The navigation buttons, month label and title shift by half the width excess so they
			// stay centred.
			btPrev.Left=321+(addWidth/2)+((Width-(1000+addWidth))/2);
			btNext.Left=528+(addWidth/2)+((Width-(1000+addWidth))/2);
			lblMo.Left=364+(addWidth/2)+((Width-(1000+addWidth))/2);
			lblTitle.Left=10+(addWidth/2)+((Width-(1000+addWidth))/2);
			// btChart moves by the full width excess, which keeps it a fixed distance (205 pixels)
			// from the right edge.
			btChart.Left=795+addWidth+(Width-(1000+addWidth));
			// lblGrid2 and pnlComp track the top of dgvStats2, which is also half the height
			// excess.
			lblGrid2.Top=240+((Height-600)/2);
			pnlComp.Top=239+((Height-600)/2);

			// Only tabs 4 to 7 have an expand setting. Every other tab just gets the default panel
			// position and leaves pnlComp's visibility unchanged.
			switch(tcStats.SelectedIndex)
			{
				default:
					pnlComp.Left=270+(addWidth/2)+((Width-(1000+addWidth))/2);
					break;
				case 4:		// Stats
					pnlComp.Left=320+(addWidth/2)+((Width-(1000+addWidth))/2);
					// When expanded, pnlComp is hidden and the link drops to the bottom right,
					// because dgvStats2 is hidden and dgvStats1 fills the space. When collapsed,
					// the link moves up to the band where the second grid begins.
					if(rw5.Properties.Settings.Default.statsStatsExpand==true)
					{
						pnlComp.Visible=false;
						llExpand.Top=451+(Height-600);
						llExpand.Left=817+addWidth+(Width-(1000+addWidth));
					}
					else
					{
						pnlComp.Visible=true;
						llExpand.Top=236+((Height-600)/2);
						llExpand.Left=818+addWidth+(Width-(1000+addWidth));
					}
					break;

				// Same expanded/collapsed layout as tab 4, but driven by statsDevExpand and with a
				// different panel offset.
				case 5:		// Store Devs
					pnlComp.Left=315+(addWidth/2)+((Width-(1000+addWidth))/2);
					if(rw5.Properties.Settings.Default.statsDevExpand==true)
					{
						pnlComp.Visible=false;
						llExpand.Top=451+(Height-600);
						llExpand.Left=817+addWidth+(Width-(1000+addWidth));
					}
					else
					{
						pnlComp.Visible=true;
						llExpand.Top=236+((Height-600)/2);
						llExpand.Left=818+addWidth+(Width-(1000+addWidth));
					}
					break;
		
				// Same pattern, driven by statsDevPExpand.
				case 6:		// Store Devs Percentages
					pnlComp.Left=315+(addWidth/2)+((Width-(1000+addWidth))/2);
					if(rw5.Properties.Settings.Default.statsDevPExpand==true)
					{
						pnlComp.Visible=false;
						llExpand.Top=451+(Height-600);
						llExpand.Left=817+addWidth+(Width-(1000+addWidth));
					}
					else
					{
						pnlComp.Visible=true;
						llExpand.Top=236+((Height-600)/2);
						llExpand.Left=818+addWidth+(Width-(1000+addWidth));
					}
					break;

				// Same pattern, driven by statsSWExpand, using the default panel offset of 270.
				case 7:		// Service Write Percentages
					pnlComp.Left=270+(addWidth/2)+((Width-(1000+addWidth))/2);
					if(rw5.Properties.Settings.Default.statsSWExpand==true)
					{
						pnlComp.Visible=false;
						llExpand.Top=451+(Height-600);
						llExpand.Left=817+addWidth+(Width-(1000+addWidth));
					}
					else
					{
						pnlComp.Visible=true;
						llExpand.Top=236+((Height-600)/2);
						llExpand.Left=818+addWidth+(Width-(1000+addWidth));
					}
					break;
			}
		}

		#endregion
		#region Private Events and Delegates

		/// <summary>
		/// The link's own text stands for the current state. If it reads as the expand string, this
		/// click expands, otherwise it collapses. Expand rewrites the text, so the next click
		/// reverses. Tabs outside 4 to 7 change no saved setting but still toggle the grid.
		/// </summary>
		private void llExpand_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if(llExpand.Text==rw.dll.Properties.Resources.statsExpand)
			{
				switch(tcStats.SelectedIndex)
				{
					case 4:
						rw5.Properties.Settings.Default.statsStatsExpand=true;
						break;
					case 5:
						rw5.Properties.Settings.Default.statsDevExpand=true;
						break;
					case 6:
						rw5.Properties.Settings.Default.statsDevPExpand=true;
						break;
					case 7:
						rw5.Properties.Settings.Default.statsSWExpand=true;
						break;
				}
				// The setting is stored before Expand runs because Expand ends in the size
				// handler, which reads that setting to place the link and panel.
				Expand(true);
			}
			else
			{
				switch(tcStats.SelectedIndex)
				{
					case 4:
						rw5.Properties.Settings.Default.statsStatsExpand=false;
						break;
					case 5:
						rw5.Properties.Settings.Default.statsDevExpand=false;
						break;
					case 6:
						rw5.Properties.Settings.Default.statsDevPExpand=false;
						break;
					case 7:
						rw5.Properties.Settings.Default.statsSWExpand=false;
						break;
				}
				Expand(false);
			}
		}

		/// <summary>
		/// Opens the help page anchor matching the selected tab. Tab indexes above 8 open nothing.
		/// </summary>
		private void llHelp_LinkClicked(object sender,LinkLabelLinkClickedEventArgs e)
		{
			switch(tcStats.SelectedIndex)
			{
				case 0:
					pub.rw.ShowHelp(pub.app.HelpURLRoot,HELP_FILE,"#summ");
					break;
				case 1:
					pub.rw.ShowHelp(pub.app.HelpURLRoot,HELP_FILE,"#daily");
					break;
				case 2:
					pub.rw.ShowHelp(pub.app.HelpURLRoot,HELP_FILE,"#mopace");
					break;
				case 3:
					pub.rw.ShowHelp(pub.app.HelpURLRoot,HELP_FILE,"#totals");
					break;
				case 4:
					pub.rw.ShowHelp(pub.app.HelpURLRoot,HELP_FILE,"#stats");
					break;
				case 5:
					pub.rw.ShowHelp(pub.app.HelpURLRoot,HELP_FILE,"#dev");
					break;
				case 6:
					pub.rw.ShowHelp(pub.app.HelpURLRoot,HELP_FILE,"#devp");
					break;
				case 7:
					pub.rw.ShowHelp(pub.app.HelpURLRoot,HELP_FILE,"#servwri");
					break;
				case 8:
					pub.rw.ShowHelp(pub.app.HelpURLRoot,HELP_FILE,"#saleshx");
					break;
			}
		}

		private void llManager_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The value returned by the password dialog is compared with the logged-in employee's
			// access level. Only when it is at least that level is the tab-change handler rerun
			// for the current tab.
			if(pub.cMain.ShowPassword(this)>=pub.login.emp.AccessLevelID)
				tcStats_SelectedIndexChanged(sender,e);
		}

		#endregion
		#region Methods

		/// <summary>
		/// Hides or shows the second grid and its label, then swaps the link text and tool tip so
		/// the next click does the opposite.
		/// </summary>
		private void Expand(bool Expand)
		{
			if(Expand==true)
			{
				llExpand.Text=rw.dll.Properties.Resources.statsCollapse;
				lblGrid2.Visible=false;
				dgvStats2.Visible=false;
				// The tool tip is only updated when tool tips are enabled, so with the option off
				// the old tip text stays.
				if(pub.set.opt.ShowToolTips==true) pub.set.tt.SetToolTip((llExpand),rw.dll.Properties.ResourcesTT.ttStatsCollapse);
			}
			else
			{
				llExpand.Text=rw.dll.Properties.Resources.statsExpand;
				lblGrid2.Visible=true;
				dgvStats2.Visible=true;
				if(pub.set.opt.ShowToolTips==true) pub.set.tt.SetToolTip((llExpand),rw.dll.Properties.ResourcesTT.ttStatsExpand);
			}

			// Layout must rerun after the visibility change, because dgvStats1's height depends on
			// whether dgvStats2 is visible. Passing nulls works because the handler never reads
			// sender or e.
			fStats_SizeChanged(null,null);
		}

		/// <summary>
		/// Formats the second grid with the same columns as the store-device layout, apart from
		/// narrower ELR and ATR columns and different alignment for AvgTicket and HoursCount. Any
		/// column name missing from the grid makes the indexer return null and the next member
		/// access throw.
		/// </summary>
		private void FormatGoalsGrid()
		{
			pub.sdr_forms.GetDataGridViewStyleNorm(dgvStats2);

			dgvStats2.Columns["CompanyID"].Visible=false;
			pub.sdr_forms.SetDGVColumn(dgvStats2,"StoreName",rw.dll.Properties.Resources.statsStoreName,true,false,false,80,sdr_forms.ColAlign.Left,null);
			// Freezing StoreName keeps the store visible while the many numeric columns scroll
			// sideways.
			dgvStats2.Columns["StoreName"].Frozen=true;
			pub.sdr_forms.SetDGVColumn(dgvStats2,"Sales",rw.dll.Properties.Resources.statsSales,true,false,false,90,sdr_forms.ColAlign.Right,null);
			pub.sdr_forms.SetDGVColumn(dgvStats2,"CarCount",rw.dll.Properties.Resources.statsCars,true,false,false,70,sdr_forms.ColAlign.Center,null);
			pub.sdr_forms.SetDGVColumn(dgvStats2,"AvgTicket",rw.dll.Properties.Resources.statsAvgTicket,true,false,false,75,sdr_forms.ColAlign.Center,null);
			pub.sdr_forms.SetDGVColumn(dgvStats2,"HoursCount",rw.dll.Properties.Resources.sHours,true,false,false,70,sdr_forms.ColAlign.Right,null);
			pub.sdr_forms.SetDGVColumn(dgvStats2,"HrsPerRO",rw.dll.Properties.Resources.statsHrsPerRO,true,false,false,75,sdr_forms.ColAlign.Right,null);
			pub.sdr_forms.SetDGVColumn(dgvStats2,"SpiffsCount",rw.dll.Properties.Resources.statsSpiffs,true,false,false,65,sdr_forms.ColAlign.Center,null);

			pub.sdr_forms.SetDGVColumn(dgvStats2,"ELR",rw.dll.Properties.Resources.statsELR,true,false,false,60,sdr_forms.ColAlign.Right,null);
			pub.sdr_forms.SetDGVColumn(dgvStats2,"ATR",rw.dll.Properties.Resources.statsATR,true,false,false,60,sdr_forms.ColAlign.Right,null);
			pub.sdr_forms.SetDGVColumn(dgvStats2,"LP",rw.dll.Properties.Resources.statsLP,true,false,false,75,sdr_forms.ColAlign.Right,null);
			pub.sdr_forms.SetDGVColumn(dgvStats2,"NetGP",rw.dll.Properties.Resources.statsNetGP,true,false,false,75,sdr_forms.ColAlign.Right,null);
			pub.sdr_forms.SetDGVColumn(dgvStats2,"GPLabor",rw.dll.Properties.Resources.statsGPLabor,true,false,false,75,sdr_forms.ColAlign.Right,null);
			pub.sdr_forms.SetDGVColumn(dgvStats2,"GPParts",rw.dll.Properties.Resources.statsGPParts,true,false,false,75,sdr_forms.ColAlign.Right,null);
			pub.sdr_forms.SetDGVColumn(dgvStats2,"GPSublet",rw.dll.Properties.Resources.statsGPSublet,true,false,false,75,sdr_forms.ColAlign.Right,null);
			pub.sdr_forms.SetDGVColumn(dgvStats2,"GPFluids",rw.dll.Properties.Resources.statsGPFluids,true,false,false,75,sdr_forms.ColAlign.Right,null);
			pub.sdr_forms.SetDGVColumn(dgvStats2,"GPTires",rw.dll.Properties.Resources.statsGPTires,true,false,false,75,sdr_forms.ColAlign.Right,null);
			pub.sdr_forms.SetDGVColumn(dgvStats2,"MiscPartsP",rw.dll.Properties.Resources.statsShopP,true,false,false,75,sdr_forms.ColAlign.Right,null);
			pub.sdr_forms.SetDGVColumn(dgvStats2,"HazWasteP",rw.dll.Properties.Resources.statsHazP,true,false,false,75,sdr_forms.ColAlign.Right,null);
			pub.sdr_forms.SetDGVColumn(dgvStats2,"DiscountP",rw.dll.Properties.Resources.statsDiscountP,true,false,false,75,sdr_forms.ColAlign.Right,null);
		}

		/// <summary>
		/// Sets up the goal, actual and needed columns for dollars, cars and hours, then hands row
		/// formatting to SetDailyListFormat.
		/// </summary>
		private void FormatStoreDailyGrid()
		{
			pub.sdr_forms.GetDataGridViewStyleNorm(dgvStats1);

			dgvStats1.Columns["CompanyID"].Visible=false;
			pub.sdr_forms.SetDGVColumn(dgvStats1,"StoreName",rw.dll.Properties.Resources.statsStoreName,true,false,false,110,sdr_forms.ColAlign.Left,null);			
			pub.sdr_forms.SetDGVColumn(dgvStats1,"DollarsGoal",rw.dll.Properties.Resources.statsDollarsGoal,true,false,false,90,sdr_forms.ColAlign.Right,null);
			pub.sdr_forms.SetDGVColumn(dgvStats1,"DollarsActual",rw.dll.Properties.Resources.statsDollarsActual,true,false,false,90,sdr_forms.ColAlign.Right,null);
			pub.sdr_forms.SetDGVColumn(dgvStats1,"DollarsNeeded",rw.dll.Properties.Resources.statsDollarsNeeded,true,false,false,90,sdr_forms.ColAlign.Right,null);
			pub.sdr_forms.SetDGVColumn(dgvStats1,"CarsGoal",rw.dll.Properties.Resources.statsCarsGoal,true,false,false,75,sdr_forms.ColAlign.Center,null);
			pub.sdr_forms.SetDGVColumn(dgvStats1,"CarsActual",rw.dll.Properties.Resources.statsCarsActual,true,false,false,75,sdr_forms.ColAlign.Center,null);
			pub.sdr_forms.SetDGVColumn(dgvStats1,"CarsNeeded",rw.dll.Properties.Resources.statsCarsNeeded,true,false,false,75,sdr_forms.ColAlign.Center,null);
			pub.sdr_forms.SetDGVColumn(dgvStats1,"HoursGoal",rw.dll.Properties.Resources.statsHoursGoal,true,false,false,75,sdr_forms.ColAlign.Right,null);
			pub.sdr_forms.SetDGVColumn(dgvStats1,"HoursActual",rw.dll.Properties.Resources.statsHoursActual,true,false,false,75,sdr_forms.ColAlign.Right,null);
			pub.sdr_forms.SetDGVColumn(dgvStats1,"HoursNeeded",rw.dll.Properties.Resources.statsHoursNeeded,true,false,false,75,sdr_forms.ColAlign.Right,null);

			SetDailyListFormat();
		}

		/// <summary>
		/// Takes the grid as a parameter so the same layout can be applied to either grid, and
		/// passes that grid on to SetStoreDevListFormat.
		/// </summary>
		private void FormatStoreDevGrid(DataGridView dgv)
		{
			pub.sdr_forms.GetDataGridViewStyleNorm(dgv);

			dgv.Columns["CompanyID"].Visible=false;
			pub.sdr_forms.SetDGVColumn(dgv,"StoreName",rw.dll.Properties.Resources.statsStoreName,true,false,false,80,sdr_forms.ColAlign.Left,null);
			dgv.Columns["StoreName"].Frozen=true;
			pub.sdr_forms.SetDGVColumn(dgv,"Sales",rw.dll.Properties.Resources.statsSales,true,false,false,90,sdr_forms.ColAlign.Right,null);
			pub.sdr_forms.SetDGVColumn(dgv,"CarCount",rw.dll.Properties.Resources.statsCars,true,false,false,70,sdr_forms.ColAlign.Center,null);
			pub.sdr_forms.SetDGVColumn(dgv,"AvgTicket",rw.dll.Properties.Resources.statsAvgTicket,true,false,false,75,sdr_forms.ColAlign.Right,null);
			pub.sdr_forms.SetDGVColumn(dgv,"HoursCount",rw.dll.Properties.Resources.sHours,true,false,false,70,sdr_forms.ColAlign.Center,null);
			pub.sdr_forms.SetDGVColumn(dgv,"HrsPerRO",rw.dll.Properties.Resources.statsHrsPerRO,true,false,false,75,sdr_forms.ColAlign.Right,null);
			pub.sdr_forms.SetDGVColumn(dgv,"SpiffsCount",rw.dll.Properties.Resources.statsSpiffs,true,false,false,65,sdr_forms.ColAlign.Center,null);

			pub.sdr_forms.SetDGVColumn(dgv,"ELR",rw.dll.Properties.Resources.statsELR,true,false,false,70,sdr_forms.ColAlign.Right,null);
			pub.sdr_forms.SetDGVColumn(dgv,"ATR",rw.dll.Properties.Resources.statsATR,true,false,false,70,sdr_forms.ColAlign.Right,null);
			pub.sdr_forms.SetDGVColumn(dgv,"LP",rw.dll.Properties.Resources.statsLP,true,false,false,75,sdr_forms.ColAlign.Right,null);
			pub.sdr_forms.SetDGVColumn(dgv,"NetGP",rw.dll.Properties.Resources.statsNetGP,true,false,false,75,sdr_forms.ColAlign.Right,null);
			pub.sdr_forms.SetDGVColumn(dgv,"GPLabor",rw.dll.Properties.Resources.statsGPLabor,true,false,false,75,sdr_forms.ColAlign.Right,null);
			pub.sdr_forms.SetDGVColumn(dgv,"GPParts",rw.dll.Properties.Resources.statsGPParts,true,false,false,75,sdr_forms.ColAlign.Right,null);
			pub.sdr_forms.SetDGVColumn(dgv,"GPSublet",rw.dll.Properties.Resources.statsGPSublet,true,false,false,75,sdr_forms.ColAlign.Right,null);
			pub.sdr_forms.SetDGVColumn(dgv,"GPFluids",rw.dll.Properties.Resources.statsGPFluids,true,false,false,75,sdr_forms.ColAlign.Right,null);
			pub.sdr_forms.SetDGVColumn(dgv,"GPTires",rw.dll.Properties.Resources.statsGPTires,true,false,false,75,sdr_forms.ColAlign.Right,null);
			pub.sdr_forms.SetDGVColumn(dgv,"MiscPartsP",rw.dll.Properties.Resources.statsShopP,true,false,false,75,sdr_forms.ColAlign.Right,null);
			pub.sdr_forms.SetDGVColumn(dgv,"HazWasteP",rw.dll.Properties.Resources.statsHazP,true,false,false,75,sdr_forms.ColAlign.Right,null);
			pub.sdr_forms.SetDGVColumn(dgv,"DiscountP",rw.dll.Properties.Resources.statsDiscountP,true,false,false,75,sdr_forms.ColAlign.Right,null);

			SetStoreDevListFormat(dgv);
		}

		/// <summary>
		/// Sets up the monthly pace columns on dgvStats1. The net income columns are shown only
		/// when the current access level meets what statsView requires.
		/// </summary>
		private void FormatStoreMoPaceGrid()
		{
			pub.sdr_forms.GetDataGridViewStyleNorm(dgvStats1);

			dgvStats1.Columns["CompanyID"].Visible=false;
			pub.sdr_forms.SetDGVColumn(dgvStats1,"StoreName",rw.dll.Properties.Resources.statsStoreName,true,false,false,140,sdr_forms.ColAlign.Left,null);			
			pub.sdr_forms.SetDGVColumn(dgvStats1,"Sales",rw.dll.Properties.Resources.statsSales,true,false,false,90,sdr_forms.ColAlign.Right,null);
			pub.sdr_forms.SetDGVColumn(dgvStats1,"LastYear",rw.dll.Properties.Resources.statsLastYear,true,false,false,90,sdr_forms.ColAlign.Right,null);
			pub.sdr_forms.SetDGVColumn(dgvStats1,"CarCount",rw.dll.Properties.Resources.statsCars,true,false,false,60,sdr_forms.ColAlign.Center,null);
			pub.sdr_forms.SetDGVColumn(dgvStats1,"AvgTicket",rw.dll.Properties.Resources.statsAvgTicket,true,false,false,75,sdr_forms.ColAlign.Right,null);
			pub.sdr_forms.SetDGVColumn(dgvStats1,"HoursCount",rw.dll.Properties.Resources.statsHrsTotal,true,false,false,75,sdr_forms.ColAlign.Right,null);
			pub.sdr_forms.SetDGVColumn(dgvStats1,"HrsPerRO",rw.dll.Properties.Resources.statsHrsPerRO,true,false,false,75,sdr_forms.ColAlign.Right,null);
			pub.sdr_forms.SetDGVColumn(dgvStats1,"SpiffsCount",rw.dll.Properties.Resources.statsSpiffs,true,false,false,55,sdr_forms.ColAlign.Center,null);
			// A required level higher than the current level hides both net income columns. The
			// two columns share one header text and differ only in width.
			if(pub.cSecurity.GetAccessLevel(pub.set.sec,"statsView")>pub.cSecurity.AccessLevel)
			{
    			dgvStats1.Columns["NetIncomeP"].Visible=false;
    			dgvStats1.Columns["NetIncomeD"].Visible=false;
    		}
    		else
    		{
    			dgvStats1.Columns["NetIncomeP"].Visible=true;
			    pub.sdr_forms.SetDGVColumn(dgvStats1,"NetIncomeP",rw.dll.Properties.Resources.statsNetIncome,true,false,false,75,sdr_forms.ColAlign.Right,null);
			    dgvStats1.Columns["NetIncomeD"].Visible=true;
			    pub.sdr_forms.SetDGVColumn(dgvStats1,"NetIncomeD",rw.dll.Properties.Resources.statsNetIncome,true,false,false,95,sdr_forms.ColAlign.Right,null);
	        }

			SetMoPaceListFormat();
		}
		/// <summary>
		/// Formats the sales-history grid. The first two columns are hidden, then every column from
		/// index 3 onward is either hidden or given one fixed numeric style.
		/// </summary>
		private void FormatStoreSalesHxGrid()
		{
			pub.sdr_forms.GetDataGridViewStyleNorm(dgvStats1);

			dgvStats1.Columns["CID"].Visible=false;
			dgvStats1.Columns["StoreSalesHxID"].Visible=false;
			// Format "d" is the short date pattern. "#,###" adds group separators and shows a zero
			// total as an empty cell.
			pub.sdr_forms.SetDGVColumn(dgvStats1,"TransDate",rw.dll.Properties.Resources.sDate,true,true,true,100,sdr_forms.ColAlign.Left,"d");			
			pub.sdr_forms.SetDGVColumn(dgvStats1,"Total",rw.dll.Properties.Resources.sTotalD,true,true,true,90,sdr_forms.ColAlign.Right,"#,###");
			// The Updated column is optional, so it is only hidden when it exists.
			if(dgvStats1.Columns["Updated"]!=null) dgvStats1.Columns["Updated"].Visible=false;

			for(int i=3;i<=dgvStats1.Columns.Count-1;i++)
			{
				var cid=0;
				// Column index 3 keeps cid 0 and skips the company-open check.
				if(i>3)
				{
					// Past index 3, column names carry a company id after their first five
					// characters. A seven-character name ending in the digits 12 gives cid 12,
					// while a non-numeric tail leaves cid at 0.
					if(dgvStats1.Columns[i].Name.Length>3 && pub.sr.IsNumeric(dgvStats1.Columns[i].Name.Substring(5,dgvStats1.Columns[i].Name.Length-5))==true)
					{
						cid=Convert.ToInt32(dgvStats1.Columns[i].Name.Substring(5,dgvStats1.Columns[i].Name.Length-5));
					}
				}
				if(i>3 && pub.cStats.CheckCompanyOpen(dgvStats1.Columns[i].Name)==false)
				{
					// Columns whose company is not open are hidden, whatever the location checkbox
					// says.
					dgvStats1.Columns[i].Visible=false;
				}
				else if(chkAllLoc.Checked==false && cid!=pub.co.CompanyID)
				{
					// With all locations unchecked, any column whose id is not the current
					// company's is hidden. Index 3 has cid 0, so it is hidden here whenever
					// CompanyID is not 0.
					dgvStats1.Columns[i].Visible=false;
				}
				else
				{
					// Visible columns get a fixed 80-pixel width, right-aligned grouped numbers,
					// and no user resizing or sorting.
					dgvStats1.Columns[i].Width=80;
					dgvStats1.Columns[i].DefaultCellStyle.Format="#,###";
					dgvStats1.Columns[i].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleRight;
					dgvStats1.Columns[i].Resizable=DataGridViewTriState.False;
					dgvStats1.Columns[i].SortMode=DataGridViewColumnSortMode.NotSortable;
				}
			}
		}
		#endregion
	}
}
