/*
 * Prints one page of the stats summary table and is called once for each page: a header row, then
 * store rows, district rows and one all-stores row, each with the same eight value columns.
 * Progress between pages is kept in shared state: pDocSet.iRec walks one combined index range, and
 * the StoreLevel field picks which of the three lists that index reads from. Rows are added until
 * the page nears its bottom or the last record is drawn. The column rules are then drawn from the
 * table top down to the current y, and the page either continues on the next one or finishes the
 * print.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using static rw.dll.pub;
namespace rw.dll
{
	public partial class pStats
	{
		//============================================================================
		//	This print out summary data from cStats
		//============================================================================
		private void pDocStatsSumm_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			try
			{
			int y = 0;
			int L = 0;
			// u is the row height and the step for every line feed; it starts at 17, but
			// SetMargins takes it by ref along with the four page edges, so the code below uses
			// whatever value SetMargins leaves.
			int u = 17;
			// One index space covers both lists, plus one extra slot for the company row; with 3
			// stores and 2 districts this is 5, so iRec 0 to 2 reads stores, 3 to 4 reads
			// districts 0 to 1, and 5 prints the all-stores row.
			int iRecordCount = coStats.storeSumm.Length + coStats.DistSumm.Length;
			string sText;
			// NewPage ends the row loop when a page break is taken; PrintingFinished ends it once
			// FinishPrint has run, and is later handed to SetNextPage.
			bool NewPage=false;
			bool PrintingFinished=false;

			System.Drawing.Brush B;
			
			int ux=0,lx=0,rx=0,bx=0;
			
			// Fills ux (top), bx (bottom), lx and rx (left and right edges) for this page; all
			// positions below are measured from these.
			pub.pPrint.SetMargins(pDocSet,ref ux,ref bx,ref lx, ref rx, ref u, e);
			
			y=ux;
			pub.pPrint.PrintReturnLink(pDocSet.BackURL,lx,y,e);
			
			pDocSet.title=rw.dll.Properties.ResourcesPrint.pStatsSumm;
			// y is passed by ref, so the header leaves y just below itself and the table starts
			// there.
			pub.pPrint.PrintReportHeader(ref pDocSet,lx,rx,ref y,u,e);
			y += u;	// Skip a line

			
			sText = rw.dll.Properties.ResourcesPrint.pStore;
			print.DrawStringL(sText, print.FONT_10_BOLD, lx, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

			sText = rw.dll.Properties.ResourcesPrint.pSales;			
			// Headers are right-aligned on column edges measured back from rx through print.pdf:
			// 630 for Sales, stepping by 90 down to 90 for Spiffs, and rx itself for Score; the
			// value rows and vertical rules use the same edges, with the store name in the space
			// left of 720.
			print.DrawStringR(sText, print.FONT_10_BOLD, rx-print.pdf(630,pDocSet.PDF,7), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

			sText = rw.dll.Properties.ResourcesPrint.pLastYear;
			print.DrawStringR(sText, print.FONT_10_BOLD, rx-print.pdf(540,pDocSet.PDF,7), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

			sText = rw.dll.Properties.ResourcesPrint.pCarCount;
			print.DrawStringR(sText, print.FONT_10_BOLD, rx-print.pdf(450,pDocSet.PDF,7), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

			sText = rw.dll.Properties.ResourcesPrint.pAvgTicket;
			print.DrawStringR(sText, print.FONT_10_BOLD, rx-print.pdf(360,pDocSet.PDF,7), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

			sText = rw.dll.Properties.ResourcesPrint.pHours;
			print.DrawStringR(sText, print.FONT_10_BOLD, rx-print.pdf(270,pDocSet.PDF,7), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

			sText = rw.dll.Properties.ResourcesPrint.pHrsPerRO;
			print.DrawStringR(sText, print.FONT_10_BOLD, rx-print.pdf(180,pDocSet.PDF,7), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

			sText = rw.dll.Properties.ResourcesPrint.pSpiffs;
			print.DrawStringR(sText, print.FONT_10_BOLD, rx-print.pdf(90,pDocSet.PDF,7), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

			sText = rw.dll.Properties.ResourcesPrint.pScore;
			print.DrawStringR(sText, print.FONT_10_BOLD, rx, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

			y += u;		// Double Skip for the line

			// This rule closes the header row; L is taken from this y so the vertical rules later
			// start here.
			print.DrawLine(print.DrawPen, print.pdf(lx,pDocSet.PDF,7), y, rx, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
			
			//	Draw the Records
			//
			int BarW=print.pdf(90,pDocSet.PDF,7);
			L=y;		//	Remember where we started printing so we can draw vertical lines later
			// One record is handled per pass, and iRec advances even when a row is skipped, so
			// filtered stores never stall the cursor.
			while (!NewPage)
			{
				if (PrintingFinished) { break; }
				
				//	This is for Store Level Stats, pDocSet.iRec is the index of the List of stats
				if (StoreLevel==0)
					{
					// Unless all locations were asked for, only stores whose CompanyID matches the
					// document's company are drawn; non-matching stores print nothing and leave y
					// where it was.
					if (pDocSet.AllLoc || (coStats.storeSumm[pDocSet.iRec].co.CompanyID==pDocSet.co.CompanyID))
						{
						
						sText = coStats.storeSumm[pDocSet.iRec].co.StoreName;
						print.DrawStringL(sText, print.FONT_10, lx, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
			
						// The "p" format prints the value as a percentage, so 0.85 shows as 85
						// percent with two decimals, the symbol placed by the current culture.
						sText = coStats.storeSumm[pDocSet.iRec].Sales.ToString("p");
						// Each value cell gets a background colour chosen by GetBrush from the
						// value and coStats.misc; the rectangle spans BarW to the left of the
						// column's right edge, so the number is drawn over its own colour cell.
						B=pub.cStats.GetBrush(coStats.storeSumm[pDocSet.iRec].Sales,coStats.misc);
						print.FillRectangle(B,rx-print.pdf(630,pDocSet.PDF,7)-BarW,y,BarW,u,pDocSet.PDF,ref e,ref pDocSet.pdf);
						print.DrawStringR(sText, print.FONT_10, rx-print.pdf(630,pDocSet.PDF,7), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
			
						// A Last Year of zero is shown as the N/A resource instead of 0 percent,
						// and this column, unlike the others, gets no coloured cell.
						if (coStats.storeSumm[pDocSet.iRec].LastYear==0)
							{
							sText = rw.dll.Properties.Resources.sNA;
							}
						else
							{
							sText = coStats.storeSumm[pDocSet.iRec].LastYear.ToString("p");
							}
						print.DrawStringR(sText, print.FONT_10, rx-print.pdf(540,pDocSet.PDF,7), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
			
						sText = coStats.storeSumm[pDocSet.iRec].CarCount.ToString("p");
						B=pub.cStats.GetBrush(coStats.storeSumm[pDocSet.iRec].CarCount,coStats.misc);
						print.FillRectangle(B,rx-print.pdf(450,pDocSet.PDF,7)-BarW,y,BarW,u,pDocSet.PDF,ref e,ref pDocSet.pdf);
						print.DrawStringR(sText, print.FONT_10, rx-print.pdf(450,pDocSet.PDF,7), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
			
						sText = coStats.storeSumm[pDocSet.iRec].AvgTicket.ToString("p");
						B=pub.cStats.GetBrush(coStats.storeSumm[pDocSet.iRec].AvgTicket,coStats.misc);
						print.FillRectangle(B,rx-print.pdf(360,pDocSet.PDF,7)-BarW,y,BarW,u,pDocSet.PDF,ref e,ref pDocSet.pdf);
						print.DrawStringR(sText, print.FONT_10, rx-print.pdf(360,pDocSet.PDF,7), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
			
						sText = coStats.storeSumm[pDocSet.iRec].HoursCount.ToString("p");
						B=pub.cStats.GetBrush(coStats.storeSumm[pDocSet.iRec].HoursCount,coStats.misc);
						print.FillRectangle(B,rx-print.pdf(270,pDocSet.PDF,7)-BarW,y,BarW,u,pDocSet.PDF,ref e,ref pDocSet.pdf);
						print.DrawStringR(sText, print.FONT_10, rx-print.pdf(270,pDocSet.PDF,7), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
			
						sText = coStats.storeSumm[pDocSet.iRec].HrsPerRO.ToString("p");
						B=pub.cStats.GetBrush(coStats.storeSumm[pDocSet.iRec].HrsPerRO,coStats.misc);
						print.FillRectangle(B,rx-print.pdf(180,pDocSet.PDF,7)-BarW,y,BarW,u,pDocSet.PDF,ref e,ref pDocSet.pdf);
						print.DrawStringR(sText, print.FONT_10, rx-print.pdf(180,pDocSet.PDF,7), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
			
						sText = coStats.storeSumm[pDocSet.iRec].SpiffsCount.ToString("p");
						B=pub.cStats.GetBrush(coStats.storeSumm[pDocSet.iRec].SpiffsCount,coStats.misc);
						print.FillRectangle(B,rx-print.pdf(90,pDocSet.PDF,7)-BarW,y,BarW,u,pDocSet.PDF,ref e,ref pDocSet.pdf);
						print.DrawStringR(sText, print.FONT_10, rx-print.pdf(90,pDocSet.PDF,7), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
			
						sText = coStats.storeSumm[pDocSet.iRec].Score.ToString("p");
						B=pub.cStats.GetBrush(coStats.storeSumm[pDocSet.iRec].Score,coStats.misc);
						// The Score cell ends at rx itself, so its rectangle starts one column
						// width left of rx.
						print.FillRectangle(B,rx-print.pdf(90,pDocSet.PDF,7),y,print.pdf(90,pDocSet.PDF,7),u,pDocSet.PDF,ref e,ref pDocSet.pdf);
						print.DrawStringR(sText, print.FONT_10, rx, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
			
						// Rules are drawn both above and below each row, so every printed row is
						// boxed even when the row before it was filtered out.
						print.DrawLine(print.DrawPen, print.pdf(lx,pDocSet.PDF,7), y, rx, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
						
						y += u; // Line Feed to the next store row
			
						print.DrawLine(print.DrawPen, print.pdf(lx,pDocSet.PDF,7), y, rx, y, pDocSet.PDF, ref e, ref pDocSet.pdf);

						}
					// This check runs whether or not the store row was drawn, so the switch to
					// districts still happens when the last store is filtered out.
					if (pDocSet.iRec==coStats.storeSumm.Length-1)
					{
						//	Last Store Summary in List, so we can save space on the next listing
						if (pDocSet.AllLoc) 
							{ 
							y += u; // Extra Line Feed if we are looking at all locations
							print.DrawLine(print.DrawPen, print.pdf(lx,pDocSet.PDF,7), y, rx, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
							}
						// The switch takes effect on the next pass, after iRec has moved to the
						// first district index, which is storeSumm.Length.
						StoreLevel=1;
					}
				}
				else if (StoreLevel==1)
				{
					//	This is for District Level Stats, pDocSet.iRec is the index of the List of stats and needs to be offset for being
					//	part of the same list
					if (pDocSet.AllLoc)
						{
						
						// iRec keeps counting past the stores, so subtracting storeSumm.Length
						// gives the district's own index; the first district has iRec equal to the
						// store count.
						sText = coStats.DistSumm[pDocSet.iRec-coStats.storeSumm.Length].co.District;
						print.DrawStringL(sText, print.FONT_10, lx, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
			
						sText = coStats.DistSumm[pDocSet.iRec-coStats.storeSumm.Length].Sales.ToString("p");
						B=pub.cStats.GetBrush(coStats.DistSumm[pDocSet.iRec-coStats.storeSumm.Length].Sales,coStats.misc);
						print.FillRectangle(B,rx-print.pdf(630,pDocSet.PDF,7)-BarW,y,BarW,u,pDocSet.PDF,ref e,ref pDocSet.pdf);
						print.DrawStringR(sText, print.FONT_10, rx-print.pdf(630,pDocSet.PDF,7), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

						if (coStats.DistSumm[pDocSet.iRec-coStats.storeSumm.Length].LastYear==0)
							{
							sText = rw.dll.Properties.Resources.sNA;
							}
						else
							{
							sText = coStats.DistSumm[pDocSet.iRec-coStats.storeSumm.Length].LastYear.ToString("p");
							}
						print.DrawStringR(sText, print.FONT_10, rx-print.pdf(540,pDocSet.PDF,7), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

						sText = coStats.DistSumm[pDocSet.iRec-coStats.storeSumm.Length].CarCount.ToString("p");
						B=pub.cStats.GetBrush(coStats.DistSumm[pDocSet.iRec-coStats.storeSumm.Length].CarCount,coStats.misc);
						print.FillRectangle(B,rx-print.pdf(450,pDocSet.PDF,7)-BarW,y,BarW,u,pDocSet.PDF,ref e,ref pDocSet.pdf);
						print.DrawStringR(sText, print.FONT_10, rx-print.pdf(450,pDocSet.PDF,7), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

						sText = coStats.DistSumm[pDocSet.iRec-coStats.storeSumm.Length].AvgTicket.ToString("p");
						B=pub.cStats.GetBrush(coStats.DistSumm[pDocSet.iRec-coStats.storeSumm.Length].AvgTicket,coStats.misc);
						print.FillRectangle(B,rx-print.pdf(360,pDocSet.PDF,7)-BarW,y,BarW,u,pDocSet.PDF,ref e,ref pDocSet.pdf);
						print.DrawStringR(sText, print.FONT_10, rx-print.pdf(360,pDocSet.PDF,7), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

						sText = coStats.DistSumm[pDocSet.iRec-coStats.storeSumm.Length].HoursCount.ToString("p");
						B=pub.cStats.GetBrush(coStats.DistSumm[pDocSet.iRec-coStats.storeSumm.Length].HoursCount,coStats.misc);
						print.FillRectangle(B,rx-print.pdf(270,pDocSet.PDF,7)-BarW,y,BarW,u,pDocSet.PDF,ref e,ref pDocSet.pdf);
						print.DrawStringR(sText, print.FONT_10, rx-print.pdf(270,pDocSet.PDF,7), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

						sText = coStats.DistSumm[pDocSet.iRec-coStats.storeSumm.Length].HrsPerRO.ToString("p");
						B=pub.cStats.GetBrush(coStats.DistSumm[pDocSet.iRec-coStats.storeSumm.Length].HrsPerRO,coStats.misc);
						print.FillRectangle(B,rx-print.pdf(180,pDocSet.PDF,7)-BarW,y,BarW,u,pDocSet.PDF,ref e,ref pDocSet.pdf);
						print.DrawStringR(sText, print.FONT_10, rx-print.pdf(180,pDocSet.PDF,7), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

						sText = coStats.DistSumm[pDocSet.iRec-coStats.storeSumm.Length].SpiffsCount.ToString("p");
						B=pub.cStats.GetBrush(coStats.DistSumm[pDocSet.iRec-coStats.storeSumm.Length].SpiffsCount,coStats.misc);
						print.FillRectangle(B,rx-print.pdf(90,pDocSet.PDF,7)-BarW,y,BarW,u,pDocSet.PDF,ref e,ref pDocSet.pdf);
						print.DrawStringR(sText, print.FONT_10, rx-print.pdf(90,pDocSet.PDF,7), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

						sText = coStats.DistSumm[pDocSet.iRec-coStats.storeSumm.Length].Score.ToString("p");
						B=pub.cStats.GetBrush(coStats.DistSumm[pDocSet.iRec-coStats.storeSumm.Length].Score,coStats.misc);
						print.FillRectangle(B,rx-print.pdf(90,pDocSet.PDF,7),y,print.pdf(90,pDocSet.PDF,7),u,pDocSet.PDF,ref e,ref pDocSet.pdf);
						print.DrawStringR(sText, print.FONT_10, rx, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

						print.DrawLine(print.DrawPen, print.pdf(lx,pDocSet.PDF,7), y, rx, y, pDocSet.PDF, ref e, ref pDocSet.pdf);

						y += u; // Extra Line Feed
			
						print.DrawLine(print.DrawPen, print.pdf(lx,pDocSet.PDF,7), y, rx, y, pDocSet.PDF, ref e, ref pDocSet.pdf);

						}
					// The last district sits at iRecordCount minus 1; after this row iRec is
					// raised to iRecordCount, the slot the company row uses.
					if (pDocSet.iRec==coStats.storeSumm.Length+coStats.DistSumm.Length-1)
					{
						//	Last District Summary in List, so we are now finished
						y += u; // Extra Line Feed
						print.DrawLine(print.DrawPen, print.pdf(lx,pDocSet.PDF,7), y, rx, y, pDocSet.PDF, ref e, ref pDocSet.pdf);

						// Level 2 is reached only when iRec equals iRecordCount, so the company
						// branch runs once, as the final record.
						StoreLevel=2;
					}
				}
				else
				{
					//	This is for Company Level Stats
					if (pDocSet.AllLoc)
						{
						
						// The company row is drawn only when all locations are listed; either way,
						// this pass goes to the finishing branch because iRec now equals
						// iRecordCount.
						sText = rw.dll.Properties.Resources.statsAllStores;
						print.DrawStringL(sText, print.FONT_10, lx, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
			
						sText = coStats.CoSumm.Sales.ToString("p");
						B=pub.cStats.GetBrush(coStats.CoSumm.Sales,coStats.misc);
						print.FillRectangle(B,rx-print.pdf(630,pDocSet.PDF,7)-BarW,y,BarW,u,pDocSet.PDF,ref e,ref pDocSet.pdf);
						print.DrawStringR(sText, print.FONT_10, rx-print.pdf(630,pDocSet.PDF,7), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

						if (coStats.CoSumm.LastYear==0)
							{
							sText = rw.dll.Properties.Resources.sNA;
							}
						else
							{
							sText = coStats.CoSumm.LastYear.ToString("p");
							}
						print.DrawStringR(sText, print.FONT_10, rx-print.pdf(540,pDocSet.PDF,7), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

						sText = coStats.CoSumm.CarCount.ToString("p");
						B=pub.cStats.GetBrush(coStats.CoSumm.CarCount,coStats.misc);
						print.FillRectangle(B,rx-print.pdf(450,pDocSet.PDF,7)-BarW,y,BarW,u,pDocSet.PDF,ref e,ref pDocSet.pdf);
						print.DrawStringR(sText, print.FONT_10, rx-print.pdf(450,pDocSet.PDF,7), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

						sText = coStats.CoSumm.AvgTicket.ToString("p");
						B=pub.cStats.GetBrush(coStats.CoSumm.AvgTicket,coStats.misc);
						print.FillRectangle(B,rx-print.pdf(360,pDocSet.PDF,7)-BarW,y,BarW,u,pDocSet.PDF,ref e,ref pDocSet.pdf);
						print.DrawStringR(sText, print.FONT_10, rx-print.pdf(360,pDocSet.PDF,7), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

						sText = coStats.CoSumm.HoursCount.ToString("p");
						B=pub.cStats.GetBrush(coStats.CoSumm.HoursCount,coStats.misc);
						print.FillRectangle(B,rx-print.pdf(270,pDocSet.PDF,7)-BarW,y,BarW,u,pDocSet.PDF,ref e,ref pDocSet.pdf);
						print.DrawStringR(sText, print.FONT_10, rx-print.pdf(270,pDocSet.PDF,7), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

						sText = coStats.CoSumm.HrsPerRO.ToString("p");
						B=pub.cStats.GetBrush(coStats.CoSumm.HrsPerRO,coStats.misc);
						print.FillRectangle(B,rx-print.pdf(180,pDocSet.PDF,7)-BarW,y,BarW,u,pDocSet.PDF,ref e,ref pDocSet.pdf);
						print.DrawStringR(sText, print.FONT_10, rx-print.pdf(180,pDocSet.PDF,7), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

						sText = coStats.CoSumm.SpiffsCount.ToString("p");
						B=pub.cStats.GetBrush(coStats.CoSumm.SpiffsCount,coStats.misc);
						print.FillRectangle(B,rx-print.pdf(90,pDocSet.PDF,7)-BarW,y,BarW,u,pDocSet.PDF,ref e,ref pDocSet.pdf);
						print.DrawStringR(sText, print.FONT_10, rx-print.pdf(90,pDocSet.PDF,7), y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

						sText = coStats.CoSumm.Score.ToString("p");
						B=pub.cStats.GetBrush(coStats.CoSumm.Score,coStats.misc);
						// Same cell as the Score cells above: BarW and print.pdf(90, ...) give the
						// same width.
						print.FillRectangle(B,rx-BarW,y,BarW,u,pDocSet.PDF,ref e,ref pDocSet.pdf);
						print.DrawStringR(sText, print.FONT_10, rx, y, print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

						print.DrawLine(print.DrawPen, print.pdf(lx,pDocSet.PDF,7), y, rx, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
						
						y += u; // Extra Line Feed if we are looking at all locations

						}
				}
				// The page breaks once y comes within two rows of the bottom margin, except on the
				// final record, which is always finished on the current page.
				if (y >= bx - u * 2 && pDocSet.iRec != iRecordCount)
				{
					// Before leaving the page, the column rules are drawn from L, the table top,
					// down to the current y at the left edge and at each column edge from 720 to 0
					// back from rx.
					print.DrawLine(print.DrawPen, print.pdf(lx,pDocSet.PDF,7), L, print.pdf(lx,pDocSet.PDF,7), y, pDocSet.PDF, ref e, ref pDocSet.pdf);
					print.DrawLine(print.DrawPen, rx-print.pdf(720,pDocSet.PDF,7), L, rx-print.pdf(720,pDocSet.PDF,7), y, pDocSet.PDF, ref e, ref pDocSet.pdf);
					print.DrawLine(print.DrawPen, rx-print.pdf(630,pDocSet.PDF,7), L, rx-print.pdf(630,pDocSet.PDF,7), y, pDocSet.PDF, ref e, ref pDocSet.pdf);
					print.DrawLine(print.DrawPen, rx-print.pdf(540,pDocSet.PDF,7), L, rx-print.pdf(540,pDocSet.PDF,7), y, pDocSet.PDF, ref e, ref pDocSet.pdf);
					print.DrawLine(print.DrawPen, rx-print.pdf(450,pDocSet.PDF,7), L, rx-print.pdf(450,pDocSet.PDF,7), y, pDocSet.PDF, ref e, ref pDocSet.pdf);
					print.DrawLine(print.DrawPen, rx-print.pdf(360,pDocSet.PDF,7), L, rx-print.pdf(360,pDocSet.PDF,7), y, pDocSet.PDF, ref e, ref pDocSet.pdf);
					print.DrawLine(print.DrawPen, rx-print.pdf(270,pDocSet.PDF,7), L, rx-print.pdf(270,pDocSet.PDF,7), y, pDocSet.PDF, ref e, ref pDocSet.pdf);
					print.DrawLine(print.DrawPen, rx-print.pdf(180,pDocSet.PDF,7), L, rx-print.pdf(180,pDocSet.PDF,7), y, pDocSet.PDF, ref e, ref pDocSet.pdf);
					print.DrawLine(print.DrawPen, rx-print.pdf(90,pDocSet.PDF,7), L, rx-print.pdf(90,pDocSet.PDF,7), y, pDocSet.PDF, ref e, ref pDocSet.pdf);
					print.DrawLine(print.DrawPen, rx, L, rx, y, pDocSet.PDF, ref e, ref pDocSet.pdf);

					print.DrawLine(print.DrawPen, print.pdf(lx,pDocSet.PDF,7), y, rx, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
					// PageNo and NewPage go by ref, so this call controls whether the loop ends
					// here; iRec is still advanced below before the loop exits, so the next page
					// resumes at the following record.
					pub.pPrint.PrintContOnNext(ref pDocSet.PageNo,ref NewPage,lx,rx,ref y,u,e);
				}
				else
				{
					// Nothing is pending for this page, so the loop goes on to the next record.
					NewPage=false;
				}

				// The cursor stops at iRecordCount; only the final record reaches the else branch.
				if ( pDocSet.iRec != iRecordCount )
				{
					pDocSet.iRec++;
				}
				else
				{
					// Final rules close the table from L to the last row at the same positions as
					// at a page break.
					print.DrawLine(print.DrawPen, print.pdf(lx,pDocSet.PDF,7), L, print.pdf(lx,pDocSet.PDF,7), y, pDocSet.PDF, ref e, ref pDocSet.pdf);
					print.DrawLine(print.DrawPen, rx-print.pdf(720,pDocSet.PDF,7), L, rx-print.pdf(720,pDocSet.PDF,7), y, pDocSet.PDF, ref e, ref pDocSet.pdf);
					print.DrawLine(print.DrawPen, rx-print.pdf(630,pDocSet.PDF,7), L, rx-print.pdf(630,pDocSet.PDF,7), y, pDocSet.PDF, ref e, ref pDocSet.pdf);
					print.DrawLine(print.DrawPen, rx-print.pdf(540,pDocSet.PDF,7), L, rx-print.pdf(540,pDocSet.PDF,7), y, pDocSet.PDF, ref e, ref pDocSet.pdf);
					print.DrawLine(print.DrawPen, rx-print.pdf(450,pDocSet.PDF,7), L, rx-print.pdf(450,pDocSet.PDF,7), y, pDocSet.PDF, ref e, ref pDocSet.pdf);
					print.DrawLine(print.DrawPen, rx-print.pdf(360,pDocSet.PDF,7), L, rx-print.pdf(360,pDocSet.PDF,7), y, pDocSet.PDF, ref e, ref pDocSet.pdf);
					print.DrawLine(print.DrawPen, rx-print.pdf(270,pDocSet.PDF,7), L, rx-print.pdf(270,pDocSet.PDF,7), y, pDocSet.PDF, ref e, ref pDocSet.pdf);
					print.DrawLine(print.DrawPen, rx-print.pdf(180,pDocSet.PDF,7), L, rx-print.pdf(180,pDocSet.PDF,7), y, pDocSet.PDF, ref e, ref pDocSet.pdf);
					print.DrawLine(print.DrawPen, rx-print.pdf(90,pDocSet.PDF,7), L, rx-print.pdf(90,pDocSet.PDF,7), y, pDocSet.PDF, ref e, ref pDocSet.pdf);
					print.DrawLine(print.DrawPen, rx, L, rx, y, pDocSet.PDF, ref e, ref pDocSet.pdf);
					
					// StoreLevel outlives this call, so it is reset here; otherwise a later print
					// would start in the company branch.
					StoreLevel=0;
					
				// FinishPrint sets PrintingFinished by ref, which makes the next pass leave the
				// loop at its top.
				pub.pPrint.FinishPrint(ref pDocSet,ref PrintingFinished,true,lx,rx,y,e);
				}
			}
			// Called after the loop whether it ended by a page break or by finishing, with the
			// flag telling which.
			pub.pPrint.SetNextPage(ref pDocSet,PrintingFinished,e);
			}
			catch (Exception ex)
			{
				// Any exception on the page is passed to TrapError with this object's name, the
				// current method's name and pDocSet.err by ref, so the handler returns without
				// rethrowing.
				pub.sr.TrapError(ex, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, pDocSet.Web, ref pDocSet.err);
			}
		}
		//============================================================================
	}
}
