/*
 * Draws the detail part of a repair order one row per call, with y passed by reference so the
 * position carries from call to call and page to page. The field type selects the section: 0
 * tires, 1 labor, 2 parts, 3 sublet, 4 fluids, 5 misc parts, and -1 to finish. PrintHeaders,
 * RecCount, pDocSet.iRec, pDocSet.NextRecord and per-section indexes such as iTireCount hold
 * progress between calls. Labor and sublet records take several calls: one for the title and
 * amount, then one for each wrapped description line kept in pDocSet.arrDesc. After each call the
 * bottom margin is checked. The method then either advances to the next record or, after a
 * section's last record, resets the counters and moves type on.
 */
namespace rw.dll
{ public partial class pRO
  {
/// <summary>
/// LineHeight is the row step. lm and rm are the left and right x limits, and bm is the bottom
/// limit used by the page-break test. y is advanced in place. NextPage, StopPrinting and
/// DonePrinting are flags set for the caller. Every draw call also receives pDocSet.PDF and
/// pDocSet.pdf by reference together with e.
/// </summary>
private void PrintRODetail(int LineHeight, int lm, int rm, int bm, ref int y, ref bool NextPage, ref bool StopPrinting, ref bool DonePrinting, System.Drawing.Printing.PrintPageEventArgs e)
{ System.String a=null;
  // r is a single rectangle reused for every column drawn into a fixed-width box; X, Y, Width and
  // Height are all reassigned before each use.
  System.Drawing.RectangleF r=new System.Drawing.RectangleF(); switch (type)
{case 0:
	if (roTire!=null)
	{if (PrintHeaders>0)
		{RecCount=roTire.Length-1;
		 // The header steps run in the order 3, 2, 1, and both 3 and 2 set PrintHeaders to 1. A
		 // section title (continued wording for 3, plain wording for 2) is therefore always
		 // followed in the same call by the column captions.
		 if (PrintHeaders==3)
		 {y+=LineHeight/2;
		  a=rw.dll.Properties.ResourcesPrint.pTiresIssuedCont;
		  pub.print.DrawStringC(a,pub.print.FONT_12_BOLD,lm,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  y+=LineHeight;
		  PrintHeaders=1;
		 }
		 if (PrintHeaders==2)
		 {y+=LineHeight/2;
		  a=rw.dll.Properties.ResourcesPrint.pTiresIssued;
		  pub.print.DrawStringC(a,pub.print.FONT_12_BOLD,lm,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  y+=LineHeight;
		  PrintHeaders=1;
		 }
		 // The caption step also resets the section's row index to 0. The caption x offsets past
		 // lm (0, 50, 150, 270, 450, 520) match the data columns drawn below.
		 if (PrintHeaders==1)
		 {iTireCount=0;
		  a=rw.dll.Properties.ResourcesPrint.pQtyCap;
		  pub.print.DrawStringL(a,pub.print.FONT_10_BOLD,lm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  a=rw.dll.Properties.ResourcesPrint.pArtNoCap;
		  pub.print.DrawStringL(a,pub.print.FONT_10_BOLD,lm+50,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  a=rw.dll.Properties.ResourcesPrint.pSizeCap;
		  pub.print.DrawStringL(a,pub.print.FONT_10_BOLD,lm+150,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  a=rw.dll.Properties.ResourcesPrint.pTypeCap;
		  pub.print.DrawStringL(a,pub.print.FONT_10_BOLD,lm+270,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  a=rw.dll.Properties.ResourcesPrint.pMfgListC;
		  pub.print.DrawStringL(a,pub.print.FONT_10_BOLD,lm+450,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  a=rw.dll.Properties.ResourcesPrint.pWarranty;
		  pub.print.DrawStringL(a,pub.print.FONT_10_BOLD,lm+520,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  // The technician caption is drawn only when the report options do not hide it, and the
		  // row data uses the same test, so caption and values appear together.
		  if (!roRpt.opt.HideTech)
		  {a=rw.dll.Properties.ResourcesPrint.pTechCap;
  		   // Right-aligned columns are measured back from rm, and their offsets pass through
  		   // pub.print.pdf with the PDF flag.
  		   pub.print.DrawStringR(a,pub.print.FONT_10_BOLD,rm-pub.print.pdf(120, pDocSet.PDF, 7),y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  }
		  a=rw.dll.Properties.ResourcesPrint.pEach;
		  pub.print.DrawStringR(a,pub.print.FONT_10_BOLD,rm-pub.print.pdf(65, pDocSet.PDF, 7),y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  a=rw.dll.Properties.ResourcesPrint.pTotalCapD;
		  pub.print.DrawStringR(a,pub.print.FONT_10_BOLD,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		 }
		 // Clearing PrintHeaders stops later calls in this section from redrawing the header. The
		 // LineHeight step that follows puts the first data row under the captions.
		 PrintHeaders=0;
		 y+=LineHeight;
		}
		// iTireCount indexes roTire and moves in step with pDocSet.iRec, since both advance once
		// per finished row.
		a=roTire[iTireCount].Qty.ToString();
		pub.print.DrawStringL(a,pub.print.FONT_10,lm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		// Each boxed column takes the gap to the next caption as its width. For example, the
		// article column starts at lm+50, is 100 wide, and ends where the size column starts at
		// lm+150.
		r.X=lm+50;r.Y=y;r.Width=100;r.Height=LineHeight;
		// When the detail hides article numbers, the dash resource is printed in their place so
		// the column is not left empty.
		if (roRpt.roDet.HideArtNo)
		{a=rw.dll.Properties.ResourcesPrint.pDash;
		}else 
		{a=roTire[iTireCount].Desc1;
		}
		pub.print.DrawStringL(a,pub.print.FONT_10,r,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		r.X=lm+150;r.Y=y;r.Width=120;r.Height=LineHeight;
		a=roTire[iTireCount].Desc2;
		pub.print.DrawStringL(a,pub.print.FONT_10,r,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		r.X=lm+270;r.Y=y;r.Width=180;r.Height=LineHeight;
		a=roTire[iTireCount].Desc3;
		pub.print.DrawStringL(a,pub.print.FONT_10,r,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		r.X=lm+450;r.Y=y;r.Width=70;r.Height=LineHeight;
		a=roTire[iTireCount].Desc4;
		pub.print.DrawStringL(a,pub.print.FONT_10,r,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		a=roTire[iTireCount].Desc5;
		pub.print.DrawStringL(a,pub.print.FONT_10,lm+520,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		// The value GetTech returns picks what goes in the technician column: 0 prints nothing, 1
		// prints the first technician's EmpCode, and any other value prints the split resource
		// text. The string passed by reference is not read afterward.
		if (!roRpt.opt.HideTech)
		{System.String s=null;
		 switch (pub.cROLine.GetTech(roTire[iTireCount],ref s)) 
		 {case 0:
			break;
		  case 1:
		    a=roTire[iTireCount].roTech.Tech1.EmpCode;
		    pub.print.DrawStringR(a,pub.print.FONT_10,rm-pub.print.pdf(125, pDocSet.PDF, 7),y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		    break;
		  default:
			a=rw.dll.Properties.ResourcesPrint.pSplit;
		    pub.print.DrawStringR(a,pub.print.FONT_10,rm-pub.print.pdf(125, pDocSet.PDF, 7),y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		    break;
	     }
	    }
	    // Under menu pricing, a tire that belongs to a kit (PartKitID not 0) shows the included
	    // resource instead of prices. Case 1 adds kit lines into the matching labor total.
	    if (roRpt.roDet.MenuPricing && roTire[iTireCount].PartKitID!= 0)
	    {a=rw.dll.Properties.ResourcesPrint.pIncluded;
		 pub.print.DrawStringR(a,pub.print.FONT_10,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);

	    }else
	    {a=roTire[iTireCount].Retail.ToString("f");
		 pub.print.DrawStringR(a,pub.print.FONT_10,rm-pub.print.pdf(65, pDocSet.PDF, 7),y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		 System.Decimal dDisc=new System.Decimal();
		 // DiscountType 0 treats Value as a percent of the extended price. Any other type treats
		 // Value as an amount per unit and multiplies it by Qty.
		 if (roTire[iTireCount].roLineDisc.DiscountType==0)
		 {dDisc=roTire[iTireCount].Retail*(System.Decimal)roTire[iTireCount].Qty*(System.Decimal)(roTire[iTireCount].roLineDisc.Value/100);
		 }else 
		 {dDisc=(System.Decimal)roTire[iTireCount].roLineDisc.Value*(System.Decimal)roTire[iTireCount].Qty;
		 }
		 // The line total is Retail times Qty less the discount. For example, a per-unit discount
		 // of 5 on 4 tires at 100.00 gives 400.00 - 20.00 = 380.00.
		 System.Decimal dTotalRetail=roTire[iTireCount].Retail*(System.Decimal)roTire[iTireCount].Qty-dDisc;           
  	     // The total column has four forms. With no warranty on the line or the whole order and no
  	     // discount, it is a plain total at rm. Otherwise a bold marker is drawn at rm (warranty
  	     // plus discount, warranty only, or discount only), and the total is moved left by 17, 10
  	     // or 7 to sit beside it.
  	     if ((roTire[iTireCount].WarrantyWork==false && roRpt.roDet.WarrantyWork==false) && roTire[iTireCount].roLineDisc.Value==0)
	     {a=dTotalRetail.ToString("f");
		  pub.print.DrawStringR(a,pub.print.FONT_10,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
	     }else
	     {if ((roTire[iTireCount].WarrantyWork==true || roRpt.roDet.WarrantyWork==true) && roTire[iTireCount].roLineDisc.Value!=0)
		  {a=rw.dll.Properties.ResourcesPrint.pROw+rw.dll.Properties.ResourcesPrint.pROd;
		   pub.print.DrawStringR(a,pub.print.FONT_10_BOLD,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		   a=dTotalRetail.ToString("f");
		   pub.print.DrawStringR(a,pub.print.FONT_10,rm-17,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  }else if ((roTire[iTireCount].WarrantyWork==true || roRpt.roDet.WarrantyWork==true) && roTire[iTireCount].roLineDisc.Value==0)
		  {a=rw.dll.Properties.ResourcesPrint.pROw;
		   pub.print.DrawStringR(a,pub.print.FONT_10_BOLD,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		   a=dTotalRetail.ToString("f");
		   pub.print.DrawStringR(a,pub.print.FONT_10,rm-10,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  }else
		  {a=rw.dll.Properties.ResourcesPrint.pROd;
		   pub.print.DrawStringR(a,pub.print.FONT_10_BOLD,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		   a=dTotalRetail.ToString("f");
		   pub.print.DrawStringR(a,pub.print.FONT_10,rm-7,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  }
	    }
	  }	  
      // A tire row is complete in one call. NextRecord is set so the end of the method advances
      // iRec, the array index moves on, and y drops one line.
      pDocSet.NextRecord=true;
	  iTireCount+=1;      
	  y+=LineHeight;
	  // On the section's last record a dotted rule closes the section. DonePrinting is set only
	  // when labor, parts, sublet, fluids and misc parts all have no lines.
	  if (pDocSet.iRec==RecCount)
	  {System.Drawing.Pen p2=new System.Drawing.Pen(System.Drawing.Color.Black,0);
	   p2.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
       pub.print.DrawLine(p2,pub.print.pdf(lm, pDocSet.PDF, 7),y,rm,y,pDocSet.PDF,ref e,ref pDocSet.pdf);
       if (roRpt.roDet.laborCount==0 && roRpt.roDet.partCount==0 && roRpt.roDet.subletCount==0 && roRpt.roDet.fluidCount==0 && roRpt.roDet.mpCount==0)
	   {DonePrinting=true;}
	  }
	}
	break;

  case 1:
	// When roLabor is null nothing is drawn. After a section switch iRec and RecCount are both 0,
	// so the end of the method passes straight on to parts.
	if (roLabor!=null)
	{if (PrintHeaders>0)
		{RecCount=roLabor.Length-1;
		 if (PrintHeaders==3)
		 {y+=LineHeight/2;
		  // Under menu pricing the section title uses the job wording instead of the labor
		  // wording, in both the plain and continued forms.
		  if (roRpt.roDet.MenuPricing)
		  {a=rw.dll.Properties.ResourcesPrint.pJobCompletedCont;
		  }else
		  {a=rw.dll.Properties.ResourcesPrint.pLaborCompletedCont;
		  }
		  pub.print.DrawStringC(a,pub.print.FONT_12_BOLD,lm,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  y+=LineHeight;
		  PrintHeaders=1;
		 }
		 if (PrintHeaders==2)
		 {y+=LineHeight/2;
		  if (roRpt.roDet.MenuPricing)
		  {a=rw.dll.Properties.ResourcesPrint.pJobCompleted;
		  }else
		  {a=rw.dll.Properties.ResourcesPrint.pLaborCompleted;
		  }
		  pub.print.DrawStringC(a,pub.print.FONT_12_BOLD,lm,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  y+=LineHeight;
		  PrintHeaders=1;
		 }
		 if (PrintHeaders==1)
		 {iLaborCount=0;
		  a=rw.dll.Properties.ResourcesPrint.pTitleCap;
		  pub.print.DrawStringL(a,pub.print.FONT_10_BOLD,lm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  // The hours-billed caption is right-aligned at lm plus 610 through pub.print.pdf, while
		  // the values below are aligned at 590.
		  if (roRpt.roDet.PrintHrsBilled)
		  {a=rw.dll.Properties.ResourcesPrint.pHrsBilled;
		   pub.print.DrawStringR(a,pub.print.FONT_10_BOLD,lm+pub.print.pdf(610, pDocSet.PDF, 7),y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  }
		  if (!roRpt.opt.HideTech)
		  {a=rw.dll.Properties.ResourcesPrint.pTechCap;
		   pub.print.DrawStringR(a,pub.print.FONT_10_BOLD,rm-pub.print.pdf(120, pDocSet.PDF, 7),y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  }
		  a=rw.dll.Properties.ResourcesPrint.pTotalCapD;
		  pub.print.DrawStringR(a,pub.print.FONT_10_BOLD,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		 }
		 PrintHeaders=0;
		 y+=LineHeight;
	  }
	  // pDocSet.Desc means the current record's title is already printed and its wrapped
	  // description is being printed one line per call.
	  if (pDocSet.Desc)
	  {if (pDocSet.arrDesc!=null)
	   {a=pDocSet.arrDesc[pDocSet.iDescCount];
		pub.print.DrawStringL(a,pub.print.FONT_10,lm+25,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		if (pDocSet.iDescCount==(pDocSet.arrDesc.Length-1))
		{pDocSet.Desc=false;
	 	 pDocSet.NextRecord=true;
	 	 iLaborCount+=1;
		}
		// iDescCount is incremented even after the last line. It is set back to 0 before the next
		// record uses it.
		pDocSet.iDescCount+=1;
	   }else 
	   {y-=LineHeight;
		pDocSet.Desc=false;
	 	pDocSet.NextRecord=true;
	 	iLaborCount+=1;
	   }
	  }else 
	  {int numberOfLines = pub.print.GetMultiLineCount(e,y,roLabor[iLaborCount].Desc,pub.print.FONT_10,lm+25,rm,pDocSet.Web,ref pDocSet.err); 
	   if (numberOfLines==0)
	   {pDocSet.arrDesc=null;
	   }else
	   {pDocSet.arrDesc=pub.print.GetMultiLineArray(e,y,roLabor[iLaborCount].Desc,pub.print.FONT_10,lm+25,rm,numberOfLines,pDocSet.Web,ref pDocSet.err);
	   }
	   pDocSet.iDescCount=0;
	   // The labor title is drawn bold in a box 625 wide starting at lm.
	   r.X=lm;r.Y=y;r.Width=625;r.Height=LineHeight;
	   a=roLabor[iLaborCount].LaborTitle;
	   pub.print.DrawStringL(a,pub.print.FONT_10_BOLD,r,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
	   // Fixed-price labor shows the fixed resource instead of an hours figure.
	   if (roRpt.roDet.PrintHrsBilled)
	   {if (roLabor[iLaborCount].Fixed)
	    {a=rw.dll.Properties.ResourcesPrint.pFixed;
	    }else
	    {a=roLabor[iLaborCount].HrsBilled.ToString("f");
	    }
	    pub.print.DrawStringR(a,pub.print.FONT_10,lm+pub.print.pdf(590, pDocSet.PDF, 7),y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
	   }
	   if (!roRpt.opt.HideTech)
	   {System.String s=null;
	    switch (pub.cROLine.GetTech(roLabor[iLaborCount],ref s)) 
		{case 0:
		  break;
		 case 1:
	 	  a=roLabor[iLaborCount].roTech.Tech1.EmpCode;
		  pub.print.DrawStringR(a,pub.print.FONT_10,rm-pub.print.pdf(125, pDocSet.PDF, 7),y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  break;
		 default:
		  a=rw.dll.Properties.ResourcesPrint.pSplit;
		  pub.print.DrawStringR(a,pub.print.FONT_10,rm-pub.print.pdf(125, pDocSet.PDF, 7),y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		 break;
	    }
	   }
	   // Under menu pricing the amount shown is the whole job. It is the labor retail plus every
	   // repair-order line that shares the labor's nonzero PartKitID. Parts, fluids and tires add
	   // Qty times Retail, sublets and misc parts add Retail alone, and other item types add
	   // nothing. For example, labor 100.00 with a kit part of 2 at 15.00 and a kit sublet of
	   // 40.00 prints 170.00. This branch shows no warranty or discount markers.
	   if (roRpt.roDet.MenuPricing)
	   {System.Decimal dLabor=pub.cROLine.CalcLaborRetail(roLabor[iLaborCount]);
	    for (System.Int32 OL=0; OL<=roRpt.roDet.roLine.Length-1;OL+=1)
	    {if (roRpt.roDet.roLine[OL].PartKitID!=0 && roRpt.roDet.roLine[OL].PartKitID==roLabor[iLaborCount].PartKitID)
	     {switch (roRpt.roDet.roLine[OL].ItemTypeID)
		  {case cPart.PartType:
		    dLabor+=(System.Decimal)roRpt.roDet.roLine[OL].Qty*roRpt.roDet.roLine[OL].Retail;
		    break;
		   case cSublet.SubletType:
		    dLabor+=roRpt.roDet.roLine[OL].Retail;
		    break;
		   case cFluid.FluidType:
		    dLabor+=(System.Decimal)roRpt.roDet.roLine[OL].Qty*roRpt.roDet.roLine[OL].Retail;
		    break;
		   case cMiscPart.MiscPartType:
			dLabor+=roRpt.roDet.roLine[OL].Retail;
			break;
		   case cTire.TireType:
		    dLabor+=(System.Decimal)roRpt.roDet.roLine[OL].Qty*roRpt.roDet.roLine[OL].Retail;
		    break;
		  }
	     }
	    }
		a=dLabor.ToString("f");
		pub.print.DrawStringR(a,pub.print.FONT_10,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
	   }else
	   {System.Decimal dLabor=pub.cROLine.CalcLaborRetail(roLabor[iLaborCount]);
	    if ((roLabor[iLaborCount].WarrantyWork==false && roRpt.roDet.WarrantyWork==false) && roLabor[iLaborCount].roLineDisc.Value==0)
	    {a=dLabor.ToString("f");
		 pub.print.DrawStringR(a,pub.print.FONT_10,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
	    }else
	    {if ((roLabor[iLaborCount].WarrantyWork==true || roRpt.roDet.WarrantyWork==true) && roLabor[iLaborCount].roLineDisc.Value!=0)
		 {a=rw.dll.Properties.ResourcesPrint.pROw+rw.dll.Properties.ResourcesPrint.pROd;
		  pub.print.DrawStringR(a,pub.print.FONT_10_BOLD,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  a=dLabor.ToString("f");
		  pub.print.DrawStringR(a,pub.print.FONT_10,rm-17,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		 }else if ((roLabor[iLaborCount].WarrantyWork==true || roRpt.roDet.WarrantyWork==true) && roLabor[iLaborCount].roLineDisc.Value==0)
		 {a=rw.dll.Properties.ResourcesPrint.pROw;
		  pub.print.DrawStringR(a,pub.print.FONT_10_BOLD,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  a=dLabor.ToString("f");
		  pub.print.DrawStringR(a,pub.print.FONT_10,rm-10,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		 }else
		 {a=rw.dll.Properties.ResourcesPrint.pROd;
		  pub.print.DrawStringR(a,pub.print.FONT_10_BOLD,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  a=dLabor.ToString("f");
		  pub.print.DrawStringR(a,pub.print.FONT_10,rm-7,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		 }
	   }
	  }
      // After the title call, Desc is set and NextRecord is cleared, so the end of the method
      // holds iRec until the description is finished.
      pDocSet.Desc=true;
      pDocSet.NextRecord=false;
	 }
	 // This step applies to title calls and description calls alike.
	 y+=LineHeight;
	 // The dotted rule for the last labor record waits until its description is done (Desc false).
	 // DonePrinting follows only if parts, sublet, fluids and misc parts are all empty.
	 if (pDocSet.iRec==RecCount && pDocSet.Desc==false)
	 {System.Drawing.Pen p1=new System.Drawing.Pen(System.Drawing.Color.Black,0);
	  p1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
      pub.print.DrawLine(p1,pub.print.pdf(lm, pDocSet.PDF, 7),y,rm,y,pDocSet.PDF,ref e,ref pDocSet.pdf);
	  if (roRpt.roDet.partCount==0 && roRpt.roDet.subletCount==0 && roRpt.roDet.fluidCount==0 && roRpt.roDet.mpCount==0)
	  {DonePrinting=true;}
	 }
	}
	break;

  case 2:
	// Parts follow the same pattern as tires: header on the first call, then one complete row per
	// call.
	if (roPart!=null)
	{if (PrintHeaders>0)
		{RecCount=roPart.Length-1;
		 if (PrintHeaders==3)
		 {y+=LineHeight/2;
		  a=rw.dll.Properties.ResourcesPrint.pPartsIssuedCont;
		  pub.print.DrawStringC(a,pub.print.FONT_12_BOLD,lm,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  y+=LineHeight;
		  PrintHeaders=1;
		 }
		 if (PrintHeaders==2)
		 {y+=LineHeight/2;
		  a=rw.dll.Properties.ResourcesPrint.pPartsIssued;
		  pub.print.DrawStringC(a,pub.print.FONT_12_BOLD,lm,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  y+=LineHeight;
		  PrintHeaders=1;
		 }
		 // Part captions are quantity at lm, part number at lm+50 and description at lm+200,
		 // followed by the right-aligned tech, each and total columns.
		 if (PrintHeaders==1)
		 {iPartCount=0;
		  a=rw.dll.Properties.ResourcesPrint.pQtyCap;
		  pub.print.DrawStringL(a,pub.print.FONT_10_BOLD,lm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  a=rw.dll.Properties.ResourcesPrint.pPartNoCap;
		  pub.print.DrawStringL(a,pub.print.FONT_10_BOLD,lm+50,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  a=rw.dll.Properties.ResourcesPrint.pDescCap;
		  pub.print.DrawStringL(a,pub.print.FONT_10_BOLD,lm+200,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  if (!roRpt.opt.HideTech)
		  {a=rw.dll.Properties.ResourcesPrint.pTechCap;
  		   pub.print.DrawStringR(a,pub.print.FONT_10_BOLD,rm-pub.print.pdf(120, pDocSet.PDF, 7),y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  }
		  a=rw.dll.Properties.ResourcesPrint.pEach;
		  pub.print.DrawStringR(a,pub.print.FONT_10_BOLD,rm-pub.print.pdf(65, pDocSet.PDF, 7),y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  a=rw.dll.Properties.ResourcesPrint.pTotalCapD;
		  pub.print.DrawStringR(a,pub.print.FONT_10_BOLD,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		 }
		 PrintHeaders=0;
		 y+=LineHeight;
		}
		a=roPart[iPartCount].Qty.ToString();
		pub.print.DrawStringL(a,pub.print.FONT_10,lm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		// The part number box is 150 wide, ending at the description column at lm+200, which is
		// 400 wide.
		r.X=lm+50;r.Y=y;r.Width=150;r.Height=LineHeight;
		// When part numbers are hidden, the dash resource fills the column.
		if (roRpt.roDet.HidePartNo)
		{a=rw.dll.Properties.ResourcesPrint.pDash;
		}else 
		{a=roPart[iPartCount].Desc1;
		}
		pub.print.DrawStringL(a,pub.print.FONT_10,r,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		r.X=lm+200;r.Y=y;r.Width=400;r.Height=LineHeight;
		a=roPart[iPartCount].Desc2;
		pub.print.DrawStringL(a,pub.print.FONT_10,r,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		if (!roRpt.opt.HideTech)
		{System.String s=null;
		 switch (pub.cROLine.GetTech(roPart[iPartCount],ref s)) 
		 {case 0:
			break;
		  case 1:
		    a=roPart[iPartCount].roTech.Tech1.EmpCode;
	   		pub.print.DrawStringR(a,pub.print.FONT_10,rm-pub.print.pdf(125, pDocSet.PDF, 7),y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		    break;
		  default:
		    a=rw.dll.Properties.ResourcesPrint.pSplit;
		    pub.print.DrawStringR(a,pub.print.FONT_10,rm-pub.print.pdf(125, pDocSet.PDF, 7),y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		    break;
	     }
	    }
	    // Kit parts under menu pricing show the included resource, because their price is counted
	    // in the kit's labor line.
	    if (roRpt.roDet.MenuPricing && roPart[iPartCount].PartKitID!= 0)
	    {a=rw.dll.Properties.ResourcesPrint.pIncluded;
		 pub.print.DrawStringR(a,pub.print.FONT_10,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);

	    }else
	    {a=roPart[iPartCount].Retail.ToString("f");
		 pub.print.DrawStringR(a,pub.print.FONT_10,rm-pub.print.pdf(65, pDocSet.PDF, 7),y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		 System.Decimal dDisc=new System.Decimal();
		 // Percent example: Retail 20.00, Qty 3 and Value 10 give 20 × 3 × 0.10 = 6.00 off and a
		 // total of 54.00. With a nonzero DiscountType and Value 2, the discount is 2 × 3 = 6.00
		 // as well.
		 if (roPart[iPartCount].roLineDisc.DiscountType==0)
		 {dDisc=roPart[iPartCount].Retail*(System.Decimal)roPart[iPartCount].Qty*((System.Decimal)roPart[iPartCount].roLineDisc.Value/100);
		 }else 
		 {dDisc=(System.Decimal)roPart[iPartCount].roLineDisc.Value*(System.Decimal)roPart[iPartCount].Qty;
		 }
	     System.Decimal dTotalRetail=roPart[iPartCount].Retail*(System.Decimal)roPart[iPartCount].Qty-dDisc;
		 // With the PrintDiscWar option, the total stays in the total column and any warranty or
		 // discount is described on an extra line below it. That line is literal text with the
		 // discount value and a % or $ sign, instead of the bold marker layout.
		 if (roRpt.opt.PrintDiscWar==true)
		 {a=dTotalRetail.ToString("f");
	      pub.print.DrawStringR(a,pub.print.FONT_10,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);		    	  
	      // A part with no warranty and no discount needs no note, so this branch is empty.
	      if ((roPart[iPartCount].WarrantyWork==false && roRpt.roDet.WarrantyWork==false) && roPart[iPartCount].roLineDisc.Value==0)
	      {}else
	      {y+=LineHeight;
	       if ((roPart[iPartCount].WarrantyWork==true || roRpt.roDet.WarrantyWork==true) && roPart[iPartCount].roLineDisc.Value!=0)
		   {if (roPart[iPartCount].roLineDisc.DiscountType==0)
		    {a="(Warranty - Discount "+roPart[iPartCount].roLineDisc.Value+"%)";
  		     pub.print.DrawStringR(a,pub.print.FONT_10,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);  
		    }else
		    {a="(Warranty - Discount $"+roPart[iPartCount].roLineDisc.Value+")";
  		     pub.print.DrawStringR(a,pub.print.FONT_10,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);  
		    }		
		   }else if ((roPart[iPartCount].WarrantyWork==true || roRpt.roDet.WarrantyWork==true) && roPart[iPartCount].roLineDisc.Value==0)
		   {a="(Warranty)";
  		    pub.print.DrawStringR(a,pub.print.FONT_10,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);  
		   }else
		   {if (roPart[iPartCount].roLineDisc.DiscountType==0)
		    {a="(Discount "+roPart[iPartCount].roLineDisc.Value+"%)";
  		     pub.print.DrawStringR(a,pub.print.FONT_10,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);  
		    }else
		    {a="(Discount $"+roPart[iPartCount].roLineDisc.Value+")";
  		     pub.print.DrawStringR(a,pub.print.FONT_10,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);  
		    }
		   }
		  }
		 }else
		 {if ((roPart[iPartCount].WarrantyWork==false && roRpt.roDet.WarrantyWork==false) && roPart[iPartCount].roLineDisc.Value==0)
	      {a=dTotalRetail.ToString("f");
	       pub.print.DrawStringR(a,pub.print.FONT_10,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);		    	  
		  }else
		  {if ((roPart[iPartCount].WarrantyWork==true || roRpt.roDet.WarrantyWork==true) && roPart[iPartCount].roLineDisc.Value!=0)
		   {a=rw.dll.Properties.ResourcesPrint.pROw+rw.dll.Properties.ResourcesPrint.pROd;
		    pub.print.DrawStringR(a,pub.print.FONT_10_BOLD,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		    a=dTotalRetail.ToString("f");
	        pub.print.DrawStringR(a,pub.print.FONT_10,rm-17,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		   }else if ((roPart[iPartCount].WarrantyWork==true || roRpt.roDet.WarrantyWork==true) && roPart[iPartCount].roLineDisc.Value==0)
		   {a=rw.dll.Properties.ResourcesPrint.pROw;
		    pub.print.DrawStringR(a,pub.print.FONT_10_BOLD,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		    a=dTotalRetail.ToString("f");
	        pub.print.DrawStringR(a,pub.print.FONT_10,rm-10,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		   }else
		   {a=rw.dll.Properties.ResourcesPrint.pROd;
		    pub.print.DrawStringR(a,pub.print.FONT_10_BOLD,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		    a=dTotalRetail.ToString("f");
	        pub.print.DrawStringR(a,pub.print.FONT_10,rm-7,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		   }
		  }
		 }
      }
      // Like tires, a part row finishes in one call, so the index, NextRecord and y all advance
      // here.
      pDocSet.NextRecord=true;
	  iPartCount+=1;
	  y+=LineHeight;
	  if (pDocSet.iRec==RecCount)
	  {System.Drawing.Pen p0=new System.Drawing.Pen(System.Drawing.Color.Black,0);
	   p0.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
       pub.print.DrawLine(p0,pub.print.pdf(lm, pDocSet.PDF, 7),y,rm,y,pDocSet.PDF,ref e,ref pDocSet.pdf);
		// DonePrinting is set only when sublet, fluids and misc parts are all empty.
		if (roRpt.roDet.subletCount==0 && roRpt.roDet.fluidCount==0 && roRpt.roDet.mpCount==0)
        {DonePrinting=true;}
	  }
	}
    break;

  case 3:
	// Sublets are gated on subletCount from the report detail, not on the roSublet array. RecCount
	// is derived from that count too.
	if (roRpt.roDet.subletCount!=0)
	{if (PrintHeaders>0)
		{RecCount=roRpt.roDet.subletCount-1;
		 if (PrintHeaders==3)
		 {y+=LineHeight/2;
		  a=rw.dll.Properties.ResourcesPrint.pSubletLaborChargedCont;
		  pub.print.DrawStringC(a,pub.print.FONT_12_BOLD,lm,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  y+=LineHeight;
		  PrintHeaders=1;
		 }
		 if (PrintHeaders==2)
		 {y+=LineHeight/2;
		  a=rw.dll.Properties.ResourcesPrint.pSubletLaborCharged;
		  pub.print.DrawStringC(a,pub.print.FONT_12_BOLD,lm,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  y+=LineHeight;
		  PrintHeaders=1;
		 }
		 if (PrintHeaders==1)
		 {iSubletCount=0;
		  a=rw.dll.Properties.ResourcesPrint.pTitleCap;
		  pub.print.DrawStringL(a,pub.print.FONT_10_BOLD,lm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  // The supplier caption and column appear only when PrintSubletSuppOnRO is set, and the
		  // title box narrows from 625 to 500 to leave room.
		  if (roRpt.opt.PrintSubletSuppOnRO)
  		  {a=rw.dll.Properties.ResourcesPrint.pSupplier;
		   pub.print.DrawStringL(a,pub.print.FONT_10_BOLD,lm+450,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  }
		  a=rw.dll.Properties.ResourcesPrint.pTotalCapD;
		  pub.print.DrawStringR(a,pub.print.FONT_10_BOLD,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		 }
		 PrintHeaders=0;
		 y+=LineHeight;
	  }
	  // Sublet records use the same title-then-description sequence as labor, with iSubletCount as
	  // the index.
	  if (pDocSet.Desc)
	  {if (pDocSet.arrDesc!=null)
	   {a=pDocSet.arrDesc[pDocSet.iDescCount];
		pub.print.DrawStringL(a,pub.print.FONT_10,lm+25,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		if (pDocSet.iDescCount==(pDocSet.arrDesc.Length-1))
  	    {pDocSet.Desc=false;
	 	 pDocSet.NextRecord=true;
	 	 iSubletCount+=1;
		}
		pDocSet.iDescCount+=1;
	   }else 
	   {y-=LineHeight;
		pDocSet.Desc=false;
	 	pDocSet.NextRecord=true;
	 	iSubletCount+=1;
	   }
	  }else 
	  {int numberOfLines = pub.print.GetMultiLineCount(e,y,roSublet[iSubletCount].Desc,pub.print.FONT_10,lm+25,rm,pDocSet.Web,ref pDocSet.err); 
	   if (numberOfLines==0)
	   {pDocSet.arrDesc=null;
	   }else
	   {pDocSet.arrDesc=pub.print.GetMultiLineArray(e,y,roSublet[iSubletCount].Desc,pub.print.FONT_10,lm+25,rm,numberOfLines,pDocSet.Web,ref pDocSet.err);
	   }
	   pDocSet.iDescCount=0;
	   r.X=lm;r.Y=y;
	   if (roRpt.opt.PrintSubletSuppOnRO)
  	   {r.Width=500;
	   }else 
	   {r.Width=625;
	   }
	   r.Height=LineHeight;
	   a=roSublet[iSubletCount].LaborTitle;
	   // The sublet title uses the regular font, while the labor title is bold.
	   pub.print.DrawStringL(a,pub.print.FONT_10,r,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
	   if (roRpt.opt.PrintSubletSuppOnRO)
  	   {r.X=lm+450;r.Y=y;r.Width=250;r.Height=LineHeight;
	    // The supplier name comes from the sublet's order and is drawn in a box 250 wide at
	    // lm+450.
	    a=roSublet[iSubletCount].order.supp.CoName;
	    pub.print.DrawStringL(a,pub.print.FONT_10,r,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
	   }
	   // Sublet discounts apply to Retail alone, with no quantity. The percent type gives Retail ×
	   // Value / 100, and any other type takes Value as the amount. For example, 80.00 with 25
	   // percent prints 60.00.
	   System.Decimal dDisc=new System.Decimal();
	   if (roSublet[iSubletCount].roLineDisc.DiscountType==0)
	   {dDisc=roSublet[iSubletCount].Retail*((System.Decimal)roSublet[iSubletCount].roLineDisc.Value/100);
	   }else 
	   {dDisc=(System.Decimal)roSublet[iSubletCount].roLineDisc.Value;
	   }
	   System.Decimal dTotalRetail=roSublet[iSubletCount].Retail-dDisc;
	   if ((roSublet[iSubletCount].WarrantyWork==false && roRpt.roDet.WarrantyWork==false) && roSublet[iSubletCount].roLineDisc.Value==0)
	   {a=dTotalRetail.ToString("f");
	    pub.print.DrawStringR(a,pub.print.FONT_10,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
	   }else
	   {if ((roSublet[iSubletCount].WarrantyWork==true || roRpt.roDet.WarrantyWork==true) && roSublet[iSubletCount].roLineDisc.Value!=0)
		{a=rw.dll.Properties.ResourcesPrint.pROw+rw.dll.Properties.ResourcesPrint.pROd;
		 pub.print.DrawStringR(a,pub.print.FONT_10_BOLD,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		 a=dTotalRetail.ToString("f");
		 pub.print.DrawStringR(a,pub.print.FONT_10,rm-17,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		}else if ((roSublet[iSubletCount].WarrantyWork==true || roRpt.roDet.WarrantyWork==true) && roSublet[iSubletCount].roLineDisc.Value==0)
		{a=rw.dll.Properties.ResourcesPrint.pROw;
		 pub.print.DrawStringR(a,pub.print.FONT_10_BOLD,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		 a=dTotalRetail.ToString("f");
		 pub.print.DrawStringR(a,pub.print.FONT_10,rm-10,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		}else
		{a=rw.dll.Properties.ResourcesPrint.pROd;
		 pub.print.DrawStringR(a,pub.print.FONT_10_BOLD,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		 a=dTotalRetail.ToString("f");
		 pub.print.DrawStringR(a,pub.print.FONT_10,rm-7,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		}
      }
      pDocSet.Desc=true;
      pDocSet.NextRecord=false;
	 }
	 y+=LineHeight;
	 // As with labor, the closing rule waits until the last record's description has finished.
	 if (pDocSet.iRec==RecCount && pDocSet.Desc==false)
	 {System.Drawing.Pen p1=new System.Drawing.Pen(System.Drawing.Color.Black,0);
	  p1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
	  pub.print.DrawLine(p1,pub.print.pdf(lm, pDocSet.PDF, 7),y,rm,y,pDocSet.PDF,ref e,ref pDocSet.pdf);
	  // DonePrinting is set only when fluids and misc parts are both empty.
	  if (roRpt.roDet.fluidCount==0 && roRpt.roDet.mpCount==0)
	  {DonePrinting=true;}
	 }
	}
	break;

  case 4:
	// Fluids are gated on fluidCount, which also sets RecCount, while rows are read from roFluid.
	if (roRpt.roDet.fluidCount!=0)
	{if (PrintHeaders>0)
		{RecCount=roRpt.roDet.fluidCount-1;
		 if (PrintHeaders==3)
		 {y+=LineHeight/2;
		  a=rw.dll.Properties.ResourcesPrint.pFluidsAddedCont;
	 	  pub.print.DrawStringC(a,pub.print.FONT_12_BOLD,lm,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  y+=LineHeight;
		  PrintHeaders=1;
		 }
		 if (PrintHeaders==2)
		 {y+=LineHeight/2;
		  a=rw.dll.Properties.ResourcesPrint.pFluidsAdded;
	 	  pub.print.DrawStringC(a,pub.print.FONT_12_BOLD,lm,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  y+=LineHeight;
		  PrintHeaders=1;
		 }
		 if (PrintHeaders==1)
		 {iFluidCount=0;
		  a=rw.dll.Properties.ResourcesPrint.pQtyCap;
		  pub.print.DrawStringL(a,pub.print.FONT_10_BOLD,lm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  a=rw.dll.Properties.ResourcesPrint.pFluidCap;
		  pub.print.DrawStringL(a,pub.print.FONT_10_BOLD,lm+50,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  if (!roRpt.opt.HideTech)
		  {a=rw.dll.Properties.ResourcesPrint.pTechCap;
  		   pub.print.DrawStringR(a,pub.print.FONT_10_BOLD,rm-pub.print.pdf(120, pDocSet.PDF, 7),y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  }
		  a=rw.dll.Properties.ResourcesPrint.pEach;
		  pub.print.DrawStringR(a,pub.print.FONT_10_BOLD,rm-pub.print.pdf(65, pDocSet.PDF, 7),y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  a=rw.dll.Properties.ResourcesPrint.pTotalCapD;
		  pub.print.DrawStringR(a,pub.print.FONT_10_BOLD,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		 }
		 PrintHeaders=0;
		 y+=LineHeight;
		}
		// Fluid quantities use fixed-point format, unlike tire and part quantities. The fluid name
		// (Desc2) is drawn without a box at lm+50.
		a=roFluid[iFluidCount].Qty.ToString("f");
		pub.print.DrawStringL(a,pub.print.FONT_10,lm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		a=roFluid[iFluidCount].Desc2;
		pub.print.DrawStringL(a,pub.print.FONT_10,lm+50,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		if (!roRpt.opt.HideTech)
		{System.String s=null;
		 switch (pub.cROLine.GetTech(roFluid[iFluidCount],ref s)) 
		 {case 0:
			break;
		  case 1:
	   	    a=roFluid[iFluidCount].roTech.Tech1.EmpCode;
	        pub.print.DrawStringR(a,pub.print.FONT_10,rm-pub.print.pdf(125, pDocSet.PDF, 7),y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		    break;
		  default:
			a=rw.dll.Properties.ResourcesPrint.pSplit;
	        pub.print.DrawStringR(a,pub.print.FONT_10,rm-pub.print.pdf(125, pDocSet.PDF, 7),y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		    break;
	     }
	    }
        // Kit fluids under menu pricing show the included resource instead of prices.
        if (roRpt.roDet.MenuPricing && roFluid[iFluidCount].PartKitID!= 0)
        {a=rw.dll.Properties.ResourcesPrint.pIncluded;
	     pub.print.DrawStringR(a,pub.print.FONT_10,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
        }else 
	    {a=roFluid[iFluidCount].Retail.ToString("f");
	     pub.print.DrawStringR(a,pub.print.FONT_10,rm-pub.print.pdf(65, pDocSet.PDF, 7),y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		 System.Decimal dDisc=new System.Decimal();
		 // Fluid discounts follow the tire and part rule: a percent of Retail × Qty, or Value per
		 // unit times Qty.
		 if (roFluid[iFluidCount].roLineDisc.DiscountType==0)
		 {dDisc=roFluid[iFluidCount].Retail*(System.Decimal)roFluid[iFluidCount].Qty*((System.Decimal)roFluid[iFluidCount].roLineDisc.Value/100);
		 }else 
		 {dDisc=(System.Decimal)roFluid[iFluidCount].roLineDisc.Value*(System.Decimal)roFluid[iFluidCount].Qty;
		 }
		 System.Decimal dTotalRetail=roFluid[iFluidCount].Retail*(System.Decimal)roFluid[iFluidCount].Qty-dDisc;
	     if ((roFluid[iFluidCount].WarrantyWork==false && roRpt.roDet.WarrantyWork==false) && roFluid[iFluidCount].roLineDisc.Value==0)
	     {a=dTotalRetail.ToString("f");
	      pub.print.DrawStringR(a,pub.print.FONT_10,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
  	     }else
	     {if ((roFluid[iFluidCount].WarrantyWork==true || roRpt.roDet.WarrantyWork==true) && roFluid[iFluidCount].roLineDisc.Value!=0)
   	      {a=rw.dll.Properties.ResourcesPrint.pROw+rw.dll.Properties.ResourcesPrint.pROd;
  		   pub.print.DrawStringR(a,pub.print.FONT_10_BOLD,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
  		   a=dTotalRetail.ToString("f");
	       pub.print.DrawStringR(a,pub.print.FONT_10,rm-17,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  }else if ((roFluid[iFluidCount].WarrantyWork==true || roRpt.roDet.WarrantyWork==true) && roFluid[iFluidCount].roLineDisc.Value==0)
		  {a=rw.dll.Properties.ResourcesPrint.pROw;
		   pub.print.DrawStringR(a,pub.print.FONT_10_BOLD,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		   a=dTotalRetail.ToString("f");
	       pub.print.DrawStringR(a,pub.print.FONT_10,rm-10,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  }else
		  {a=rw.dll.Properties.ResourcesPrint.pROd;
		   pub.print.DrawStringR(a,pub.print.FONT_10_BOLD,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		   a=dTotalRetail.ToString("f");
	       pub.print.DrawStringR(a,pub.print.FONT_10,rm-7,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  }
        }
	   } 
       pDocSet.NextRecord=true;
	   iFluidCount+=1;
	   y+=LineHeight;
	   if (pDocSet.iRec==RecCount)
	   {System.Drawing.Pen p1=new System.Drawing.Pen(System.Drawing.Color.Black,0);
	    p1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
	    pub.print.DrawLine(p1,pub.print.pdf(lm, pDocSet.PDF, 7),y,rm,y,pDocSet.PDF,ref e,ref pDocSet.pdf);
	    // Only misc parts can follow fluids, so DonePrinting depends on mpCount alone.
	    if (roRpt.roDet.mpCount==0)
 	    {DonePrinting=true;}
	   }
	}
	break;

  case 5:
	// Misc parts are gated on mpCount, which also sets RecCount, while rows are read from roMP.
	if (roRpt.roDet.mpCount!=0)
	{if (PrintHeaders>0)
		{RecCount=roRpt.roDet.mpCount-1;
		 if (PrintHeaders==3)
		 {y+=LineHeight/2;
		  a=rw.dll.Properties.ResourcesPrint.pMiscPartUsedCont;
	 	  pub.print.DrawStringC(a,pub.print.FONT_12_BOLD,lm,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  y+=LineHeight;
		  PrintHeaders=1;
		 }
		 if (PrintHeaders==2)
		 {y+=LineHeight/2;
		  a=rw.dll.Properties.ResourcesPrint.pMiscPartUsed;
	 	  pub.print.DrawStringC(a,pub.print.FONT_12_BOLD,lm,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  y+=LineHeight;
		  PrintHeaders=1;
		 }
		 if (PrintHeaders==1)
		 {iMPCount=0;
		  a=rw.dll.Properties.ResourcesPrint.pTitleCap;
		  pub.print.DrawStringL(a,pub.print.FONT_10_BOLD,lm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  a=rw.dll.Properties.ResourcesPrint.pTotalCapD;
		  pub.print.DrawStringR(a,pub.print.FONT_10_BOLD,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		 }
		 PrintHeaders=0;
		 y+=LineHeight;
		}
		// Misc part rows have only the description at lm and the total at rm; there are no
		// quantity, each or tech columns.
		a=roMP[iMPCount].Desc2;
		pub.print.DrawStringL(a,pub.print.FONT_10,lm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
      	if (roRpt.roDet.MenuPricing && roMP[iMPCount].PartKitID!= 0)
	    {a=rw.dll.Properties.ResourcesPrint.pIncluded;
		 pub.print.DrawStringR(a,pub.print.FONT_10,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
	    }else
	    {System.Decimal dDisc=new System.Decimal();
	     // The discount comes from Retail alone, as for sublets.
	     if (roMP[iMPCount].roLineDisc.DiscountType==0)
	     {dDisc=roMP[iMPCount].Retail*((System.Decimal)roMP[iMPCount].roLineDisc.Value/100);
	     }else 
	     {dDisc=(System.Decimal)roMP[iMPCount].roLineDisc.Value;
	     }
	     System.Decimal dTotalRetail=roMP[iMPCount].Retail-dDisc;
	     if ((roMP[iMPCount].WarrantyWork==false && roRpt.roDet.WarrantyWork==false) && roMP[iMPCount].roLineDisc.Value==0)
	     {a=dTotalRetail.ToString("f");
	      pub.print.DrawStringR(a,pub.print.FONT_10,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
	     }else
	     {if ((roMP[iMPCount].WarrantyWork==true || roRpt.roDet.WarrantyWork==true) && roMP[iMPCount].roLineDisc.Value!=0)
		  {a=rw.dll.Properties.ResourcesPrint.pROw+rw.dll.Properties.ResourcesPrint.pROd;
		   pub.print.DrawStringR(a,pub.print.FONT_10_BOLD,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		   a=dTotalRetail.ToString("f");
		   pub.print.DrawStringR(a,pub.print.FONT_10,rm-17,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  }else if ((roMP[iMPCount].WarrantyWork==true || roRpt.roDet.WarrantyWork==true) && roMP[iMPCount].roLineDisc.Value==0)
		  {a=rw.dll.Properties.ResourcesPrint.pROw;
		   pub.print.DrawStringR(a,pub.print.FONT_10_BOLD,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		   a=dTotalRetail.ToString("f");
		   pub.print.DrawStringR(a,pub.print.FONT_10,rm-10,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  }else
		  {a=rw.dll.Properties.ResourcesPrint.pROd;
		   pub.print.DrawStringR(a,pub.print.FONT_10_BOLD,rm,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		   a=dTotalRetail.ToString("f");
		   pub.print.DrawStringR(a,pub.print.FONT_10,rm-7,y,pub.print.BB,pDocSet.PDF,ref e,ref pDocSet.pdf);
		  }
		 }
	    }
        pDocSet.NextRecord=true;
	    iMPCount+=1;
	    y+=LineHeight;
	    // Misc parts are the last section, so their final record always sets DonePrinting.
	    if (pDocSet.iRec==RecCount)
	    {System.Drawing.Pen p1=new System.Drawing.Pen(System.Drawing.Color.Black,0);
	     p1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
         pub.print.DrawLine(p1,pub.print.pdf(lm, pDocSet.PDF, 7),y,rm,y,pDocSet.PDF,ref e,ref pDocSet.pdf);
 	     DonePrinting=true;
	    }
	}
	break;
  }
  // Page-break test: y must be within five lines of bm, and printing must not be done. For
  // example, bm 1000 and LineHeight 16 give a threshold of 920. PrintContOnNext then receives the
  // page number, NextPage and y by reference; otherwise NextPage is cleared.
  if (y>=(bm-(LineHeight*5)) && DonePrinting==false)
  {pub.pPrint.PrintContOnNext(ref pDocSet.PageNo,ref NextPage,lm,rm,ref y,LineHeight,e);  
  }else
  {NextPage=false;
  }
  // The record position changes only when no description is pending. During a labor or sublet
  // description it is left alone so the next call continues the same record.
  if (pDocSet.Desc==false)
  {if (pDocSet.iRec!=RecCount)
	{pDocSet.Desc=false;
     if (pDocSet.NextRecord)
	 {pDocSet.iRec+=1;
	 }
    }else 
    {pDocSet.iRec=0;
	 pDocSet.NextRecord=false;
	 PrintHeaders=2;
	 pDocSet.iDescCount=0;
	 // type moves 0→1→2→3→4→5→-1. RecCount is zeroed so that an empty next section, which draws
	 // nothing and leaves RecCount as is, still matches iRec 0 and is passed over on the following
	 // call.
	 switch (type)
	 {case -1:
	    type=0;
	    StopPrinting=true;
	    pDocSet.FirstPage=true;
	    pDocSet.PageNo=1;
	    break;
	  case 0:
	    RecCount=0; 
	    type=1;
	    break;
	  case 1:
	    RecCount=0; 
	    type=2;
	    break;
	  case 2:
	    RecCount=0; 
	    type=3;
	    break;
	  case 3:
	    RecCount=0; 
	    type=4;
	    break;
	  case 4:
	    RecCount=0;
	    type=5;
	    break;
	  case 5:
	    // After misc parts, type becomes -1 so that the next call finishes the run.
	    RecCount=0;
	    type=-1;
	    break;
	  }
	}
  }
}
  }
}
