/*
 * Draws the type-1 revision entries of the current report onto a printed page or a PDF through the
 * shared pub.print helpers, with pDocSet.PDF choosing the target. PrintRevisions takes the running
 * vertical position y by reference. It lowers y by LineHeight for each row it prints and leaves it
 * at the last row, so the caller continues from there. Each revision prints its reason text, an
 * optional signature, contact details and a revised amount that accumulates earlier additions,
 * followed by a separator line.
 */
using System;
using System.Drawing.Printing;
using System.Drawing;
using rw.dll.Properties;

namespace rw.dll
{
	public partial class pRO
	{
		

		private void PrintRevisions(int LineHeight, int lm, int rm, ref int y, PrintPageEventArgs e)
		{
			string pText = null;
			RectangleF pRect = new RectangleF();
			// Running total of the Addition values from type-1 revisions already printed. It is
			// added to OrigEst to give each later revised amount.
			decimal pNewEst = 0.00m;

			if (roRpt.roDet.rev != null)
			{

				// This scan only decides whether anything is drawn at all. With no type-1
				// revision, no header rule or rows are printed and y is left unchanged.
				bool hasType1Revision = false;
				for (int i = 0; i <= roRpt.roDet.rev.Length - 1; i++)
				{
					if (roRpt.roDet.rev[i].RevType == 1)
					{
						hasType1Revision = true;
						break;
					}
				}

				if (hasType1Revision)
				{


					// The header rule is drawn at y + LineHeight, one row above the first revision
					// row.
					pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(lm, pDocSet.PDF, 7), y + LineHeight, rm, y + LineHeight, pDocSet.PDF, ref e, ref pDocSet.pdf);

					for (int i = 0; i <= roRpt.roDet.rev.Length - 1; i++)
					{
						if (roRpt.roDet.rev[i].RevType == 1)
						{


							//Reason
							int lHd = pub.print.GetMultiLineCount(e, y, roRpt.roDet.rev[i].Reason, pub.print.FONT_10, lm + 100, rm, pDocSet.Web, ref pDocSet.err);
							// A zero line count skips the whole reason block and leaves y where it
							// was.
							if (lHd != 0)
							{
								pDocSet.arrDesc = pub.print.GetMultiLineArray(e, y, roRpt.roDet.rev[i].Reason, pub.print.FONT_10, lm + 100, rm, lHd, pDocSet.Web, ref pDocSet.err);
								// Lines are drawn from the last array element to the first, each
								// LineHeight lower in y. The += afterwards undoes the final extra
								// decrement. For example, three entries starting at y0 land at y0,
								// y0-LH and y0-2LH, and y ends at y0-2LH. That is the row of
								// element 0, where the Reason label below is drawn.
								for (int n = pDocSet.arrDesc.Length - 1; n >= 0; n--)
								{
									pText = pDocSet.arrDesc[n];
									pub.print.DrawStringL(pText, pub.print.FONT_10, lm + 100, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
									y -= LineHeight;
								}
								y += LineHeight;
							}

							// The signature box sits two rows below the current y, at the left
							// margin.
							if (roRpt.roDet.rev[i].RevSig != null && roRpt.roDet.rev[i].RevSig != "")
							{
								pRect.X = pub.print.pdf(lm, pDocSet.PDF, 7.5F);
								pRect.Y = y - LineHeight * 2;
								pRect.Width = pub.print.pdf(80, pDocSet.PDF, 7);
								pRect.Height = pub.print.pdf(25, pDocSet.PDF, 7);

								pub.pPrint.PrintSignature(roRpt.roDet.rev[i].RevSig, pRect, pDocSet.PDF, true, ref e, ref pDocSet.pdf);
							}


							pText = ResourcesPrint.pReasonC;
							pub.print.DrawStringL(pText, pub.print.FONT_10, lm + 50, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

							y -= LineHeight;


							pText = ResourcesPrint.pContactC;
							pub.print.DrawStringL(pText, pub.print.FONT_10, lm + 50, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
							pText = roRpt.roDet.rev[i].Contact;
							pub.print.DrawStringL(pText, pub.print.FONT_10, lm + 100, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
							pText = roRpt.roDet.rev[i].Method + ":";
							pub.print.DrawStringL(pText, pub.print.FONT_10, lm + 250, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
							pText = roRpt.roDet.rev[i].Phone;
							pub.print.DrawStringL(pText, pub.print.FONT_10, lm + 335, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

							pText = ResourcesPrint.pContactedBy;
							pub.print.DrawStringL(pText, pub.print.FONT_10, lm + 450, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
							pText = roRpt.roDet.rev[i].Emp;
							pub.print.DrawStringL(pText, pub.print.FONT_10, lm + 540, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
							pText = ResourcesPrint.pTimeC;
							pub.print.DrawStringL(pText, pub.print.FONT_10, lm + 600, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
							pText = pub.sr.FormatTime(roRpt.roDet.rev[i].Time);
							pub.print.DrawStringL(pText, pub.print.FONT_10, lm + 640, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
							y -= LineHeight;

							pText = ResourcesPrint.pRevAmount;
							pub.print.DrawStringL(pText, pub.print.FONT_10, lm + 50, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
							// The revised amount is OrigEst plus this revision's Addition plus
							// every earlier type-1 Addition. With OrigEst 100 and additions of 20
							// then 30, the two rows show 120 and 150.
							pText = (roRpt.roDet.OrigEst + pNewEst + roRpt.roDet.rev[i].Addition).ToString("c");
							pub.print.DrawStringL(pText, pub.print.FONT_10, lm + 160, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

							// This short rule spans only from lm to lm+50, one row above the
							// amount row.
							pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(lm, pDocSet.PDF, 7), y + LineHeight, pub.print.pdf(lm + 50, pDocSet.PDF, 7), y + LineHeight, pDocSet.PDF, ref e, ref pDocSet.pdf);


							pText = ResourcesPrint.pOrigEst;
							pub.print.DrawStringL(pText, pub.print.FONT_10, lm + 250, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
							pText = roRpt.roDet.OrigEst.ToString("c");
							pub.print.DrawStringL(pText, pub.print.FONT_10, lm + 360, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);

							pText = ResourcesPrint.pAddedCost;
							pub.print.DrawStringL(pText, pub.print.FONT_10, lm + 450, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
							pText = roRpt.roDet.rev[i].Addition.ToString("c");
							pub.print.DrawStringL(pText, pub.print.FONT_10, lm + 530, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
							// This update must come after the revised-amount text above; otherwise
							// this revision's Addition would be counted twice in its own row.
							pNewEst += roRpt.roDet.rev[i].Addition;
							pText = ResourcesPrint.pDateSpc;
							pub.print.DrawStringL(pText, pub.print.FONT_10, lm + 600, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
							pText = pub.sr.FormatDate(roRpt.roDet.rev[i].Date);
							pub.print.DrawStringL(pText, pub.print.FONT_10, lm + 640, y, pub.print.BB, pDocSet.PDF, ref e, ref pDocSet.pdf);
							y -= LineHeight;

							// The closing separator sits at y + LineHeight, which is the row just
							// printed after the decrement above.
							pub.print.DrawLine(pub.print.DrawPen, pub.print.pdf(lm, pDocSet.PDF, 7), y + LineHeight, rm, y + LineHeight, pDocSet.PDF, ref e, ref pDocSet.pdf);
							
						}
					} //Rev Loop


				} //Rev Count

			} //Rev Array
		} //Print Revisions
	}
}
