/*
 * Renders a one-page courtesy-check inspection report as a PDF and writes it to disk, as one
 * method of the partial cPrint class. The method reads a company, a template, an inspection and an
 * ordered question array from the current web session. It then paints the page top to bottom with
 * one running y cursor: a vehicle header, a colour legend, three boxed sections in the left
 * column, a second column restarted at the legend's height, company contact lines, a
 * technician-notes frame and a signature area. Each check row crosses one of three coloured
 * squares according to the first character of a stored result. Coupons may be added to the same
 * document through the class's pdf field before it is saved to the session's file name.
 */
using System;
using System.Drawing;
using System.Data.SqlClient;
using System.Web;
using System.Xml.Linq;
using C1.C1Pdf;


namespace almevan.dll {
	public partial class cPrint {

		/// <summary>
		/// Builds the courtesy-check PDF from objects other pages left in session state, then saves
		/// it to the session's file name. Returns true only after the save; any exception is caught
		/// and its message and stack trace are put in err, and the method returns false.
		/// </summary>
		public bool PrintCourtesyInspect(ref string err) {

			// Every session value is cast without a check, so a missing or wrongly typed entry
			// shows up later as an exception inside the try block and is reported through err. The
			// casts themselves sit outside the try block, though.
			cCo.Company co = (cCo.Company)(HttpContext.Current.Session["print_co"]);
			// The template is read only once, near the end, to decide whether coupons are
			// appended. No other part of the page layout depends on it.
			cTemplate.Template template = (cTemplate.Template)(HttpContext.Current.Session["print_template"]);
			// inspection supplies two nested objects. veh feeds the header (year, make, model,
			// license, mileage, VIN). tire feeds the OE pressure and size cells and the four
			// per-wheel tread and pressure readings in the Under Car box. CustEmail is also
			// printed, in the header's first value row.
			cInspect.Inspection inspection = (cInspect.Inspection)(HttpContext.Current.Session["print_inspect"]);
			// qsts is read by fixed index up to 32, so the array needs at least 33 entries in the
			// order this layout expects. The Length >= 24 guards further down do not cover the
			// indexes that are actually used.
			cQst.Questions[] qsts = (cQst.Questions[])(HttpContext.Current.Session["print_questions"]);
			// fileName is used only by pdf.Save at the very end. A path that cannot be written
			// makes Save throw, which the catch block turns into a false return with the message
			// in err.
			string fileName = (string)(HttpContext.Current.Session["print_filename"]);
			int lastY = 0;
			// savedY is a bookmark that is assigned three times: at the legend top, at the top of
			// the suggested-reasons list and at the top of the company block. Each assignment
			// replaces the previous one, so every later read uses the most recent bookmark.
			int savedY = 0;
			// fieldLine is the base line height for the company block. Each step there is (int)(14
			// * .8) = 11 points.
			int fieldLine = 14;

			// pdf is a field of the class, so a new document here replaces whatever the previous
			// print left behind.
			pdf = new C1.C1Pdf.C1PdfDocument();
			// rightX is computed below from this document's PageRectangle, so any change to page
			// size or orientation has to be made on pdf before that line runs, or the right margin
			// and every full-width element will be placed for the old page.
			pdf.Clear();
			// The title is stored only in the document properties. The heading a reader sees on
			// the page is drawn separately, as the first step inside the try block.
			pdf.DocumentInfo.Title = "Norbevia Quick Check Inspection";
			// rngNotes and lp are scratch values. Every notes draw builds a fresh rectangle with
			// its own position and width, and every label builds a fresh Point, so no earlier
			// position carries over into a later draw.
			RectangleF rngNotes = new RectangleF();
			Point lp = new Point();
			// Each colour gets a solid brush for fills and a 1-point pen built on that brush for
			// outlines. The legend boxes use the coloured pen for their border, while check rows
			// outline with blkPen and use the coloured brush only for the inset fill.
			SolidBrush sRed = new SolidBrush(Color.Red);
			Pen pRed = new Pen(sRed, 1);
			SolidBrush sYellow = new SolidBrush(Color.Yellow);
			Pen pYellow = new Pen(sYellow, 1);
			SolidBrush sGreen = new SolidBrush(Color.Green);
			Pen pGreen = new Pen(sGreen, 1);
			// The black and white brushes are the shared System.Drawing stock brushes. Only blkPen
			// is created from black here; it draws section frames, check squares and the ppm
			// circles.
			Brush blkBrush = Brushes.Black;
			Brush whtBrush = Brushes.White;
			Pen blkPen = new Pen(blkBrush, 1);
			// v holds the text for the next draw and is reassigned before every use, so a block
			// that skips its draw (empty notes, for instance) never prints a previous block's
			// text.
			string v = "";
			// topY is the only vertical margin set directly. Every later y is derived from lastY,
			// blockTopY or savedY, which all start from here, so changing topY moves the whole
			// page up or down together.
			int topY = 10;
			// leftX anchors the first column, the header box and every full-width rule. The
			// first-column sections are all 275 points wide starting at this x.
			int leftX = 25;
			// The right margin mirrors the left one by sitting 25 points in from the page width.
			int rightX = (int)pdf.PageRectangle.Width - 25;
			// The second column starts 285 points from leftX: a 275-point box plus a 10-point gap.
			int secondColumnX = leftX + 285;
			// blockTopY is set once, just after the header, and read once, when drawing jumps back
			// up to start the Maintenance column beside the legend.
			int blockTopY = 0;
			Brush blueBrush;

			// lastY is the running vertical cursor. Each block draws at lastY and then advances it
			// by the height it used.
			lastY = topY;

			// Everything from the heading to the save runs inside this try. The first exception
			// stops all further drawing, skips the save, and leaves only its message and stack
			// trace in err.
			try {

				// title and vehicle header
				v = "Courtesy Check";
				// pub.print.BB is passed where other centred calls pass whtBrush. It is used the
				// same way as those brushes.
				pub.print.DrawPDFStringC(v, pub.print.FONT_14_BOLD, leftX, rightX, lastY, pub.print.BB, ref pdf);
				// 20 points clears the 14-point bold heading before the red rule is drawn.
				lastY += 20;
				// The red rule is outlined and filled at the same 5-point height, giving a solid
				// bar across the full width from leftX to rightX. lastY then steps past it to the
				// top of the header box.
				pdf.DrawRectangle(pRed, leftX, lastY, rightX - leftX, 5);
				pdf.FillRectangle(sRed, leftX, lastY, rightX - leftX, 5);
				lastY += 5;
				// The 50-point header box holds two 25-point rows. Each row draws labels at its
				// top and values 10 points lower, and the second row begins at the horizontal
				// divider drawn 25 points below the box top.
				pdf.DrawRectangle(blkPen, leftX, lastY, rightX - leftX, 50);
				// These two dividers mark off the License and Mileage cells in the top half of the
				// 50-point header. Their x offsets line up with the labels drawn at rightX - 150
				// and rightX - 75.
				pdf.DrawLine(pub.print.DrawPen, rightX - 152, lastY, rightX - 152, lastY + 25);
				pdf.DrawLine(pub.print.DrawPen, rightX - 77, lastY, rightX - 77, lastY + 25);

				// Year, make and model are joined with single spaces. String concatenation in C#
				// treats a null part as empty, so an absent model still prints, with only a
				// trailing space.
				v = inspection.veh.Year + " " + inspection.veh.Make + " " + inspection.veh.Model;
				lp = new Point(leftX + 2, lastY);
				pdf.DrawString(v, pub.print.FONT_12_BOLD, blkBrush, lp);
				v = "License";
				lp = new Point(rightX - 150, lastY);
				pdf.DrawString(v, pub.print.FONT_8, blkBrush, lp);
				v = "Mileage";
				lp = new Point(rightX - 75, lastY);
				pdf.DrawString(v, pub.print.FONT_8, blkBrush, lp);
				// The values sit 10 points under their labels and are indented 2 points further
				// than the labels (148 against 150, 73 against 75).
				lastY += 10;

				// The left value cell of the first row has no label above it. The customer email
				// is printed there, in the same bold 12-point face as the vehicle line and 10
				// points below it.
				v = inspection.CustEmail;
				lp = new Point(leftX + 2, lastY);
				pdf.DrawString(v, pub.print.FONT_12_BOLD, blkBrush, lp);
				v = inspection.veh.License;
				lp = new Point(rightX - 148, lastY);
				pdf.DrawString(v, pub.print.FONT_12_BOLD, blkBrush, lp);
				// Mileage prints exactly as its ToString result, with no unit appended after it.
				v = inspection.veh.Mileage.ToString();
				lp = new Point(rightX - 73, lastY);
				pdf.DrawString(v, pub.print.FONT_12_BOLD, blkBrush, lp);
				// After these 15 points lastY is 25 points below the box top, which is the halfway
				// mark where the second row's divider and labels start.
				lastY += 15;

				pdf.DrawLine(pub.print.DrawPen, leftX, lastY, rightX, lastY);
				// These dividers mark off the OE Tire Pressure and OE Tire Size cells on the
				// second header row.
				pdf.DrawLine(pub.print.DrawPen, rightX - 352, lastY, rightX - 352, lastY + 25);
				pdf.DrawLine(pub.print.DrawPen, rightX - 227, lastY, rightX - 227, lastY + 25);
				// The VIN label takes the wide left cell of the second row, which runs from leftX
				// to the first divider at rightX - 352.
				v = "V.I.N.";
				lp = new Point(leftX + 2, lastY);
				pdf.DrawString(v, pub.print.FONT_8, blkBrush, lp);
				v = "OE Tire Pressure";
				lp = new Point(rightX - 350, lastY);
				pdf.DrawString(v, pub.print.FONT_8, blkBrush, lp);
				v = "OE Tire Size";
				lp = new Point(rightX - 225, lastY);
				pdf.DrawString(v, pub.print.FONT_8, blkBrush, lp);
				// The second row's values also sit 10 points under their labels, mirroring the
				// spacing of the first row.
				lastY += 10;

				// The VIN is drawn only when it has text. The tire size below follows the same
				// rule, but the pressure line is always drawn.
				if (inspection.veh.VIN != null && inspection.veh.VIN != "") {
					v = inspection.veh.VIN;
					lp = new Point(leftX + 2, lastY);
					pdf.DrawString(v, pub.print.FONT_12_BOLD, blkBrush, lp);
				}

				// The front and rear OE pressures are combined into one value when they match. For
				// example, 35 and 35 prints "35 psi", while 35 and 38 prints "35 psi / 38 psi".
				if (inspection.tire.FPSIOE != inspection.tire.RPSIOE) {
					v = inspection.tire.FPSIOE + " psi / " + inspection.tire.RPSIOE + " psi";
				} else {
					v = inspection.tire.FPSIOE + " psi";
				}
				lp = new Point(rightX - 348, lastY);
				pdf.DrawString(v, pub.print.FONT_12_BOLD, blkBrush, lp);

				// When the front size is null or empty the whole size cell is left blank, even if
				// a rear size is present.
				if (inspection.tire.FTireSize != null && inspection.tire.FTireSize != "") {
					// The same front/rear collapsing is done for tire size, keyed on the front
					// size being present.
					if (inspection.tire.FTireSize != inspection.tire.RTireSize) {
						v = inspection.tire.FTireSize + " / " + inspection.tire.RTireSize;
					} else {
						v = inspection.tire.FTireSize;
					}
					lp = new Point(rightX - 223, lastY);
					pdf.DrawString(v, pub.print.FONT_12_BOLD, blkBrush, lp);
				}
				// This 20-point step plus the earlier 10 totals 30 from the second row's top.
				// Traced from the box top T: T+25, then +10, then +20 reaches T+55, which leaves a
				// 5-point gap below the 50-point box before the legend.
				lastY += 20;
				// blockTopY keeps the top of the legend row so that the second column can start at
				// the same height as the first.
				savedY = lastY;
				blockTopY = lastY;

				// legend
				pdf.DrawRectangle(pGreen, leftX, lastY, 75, 35);
				// Each fill is inset by 1 point and is 2 points smaller than its outline, so the
				// coloured pen border stays visible around it.
				pdf.FillRectangle(sGreen, leftX + 1, lastY + 1, 73, 33);
				v = "Checked";
				pub.print.DrawPDFStringC(v, pub.print.FONT_10_BOLD, leftX, leftX + 75, lastY + 5, pub.print.BB, ref pdf);
				v = "and OK";
				pub.print.DrawPDFStringC(v, pub.print.FONT_10_BOLD, leftX, leftX + 75, lastY + 15, pub.print.BB, ref pdf);

				// The three legend boxes are 75 points wide with a 10-point gap between them. They
				// start at leftX, leftX + 85 and leftX + 170, and together cover 245 of the
				// column's 275 points.
				pdf.DrawRectangle(pYellow, leftX + 85, lastY, 75, 35);
				pdf.FillRectangle(sYellow, leftX + 86, lastY + 1, 73, 33);
				v = "May Require";
				// The yellow and red legend texts have three lines, so they start at lastY rather
				// than lastY + 5 to fit inside the 35-point box.
				pub.print.DrawPDFStringC(v, pub.print.FONT_10_BOLD, leftX + 85, leftX + 160, lastY, pub.print.BB, ref pdf);
				v = "Future";
				pub.print.DrawPDFStringC(v, pub.print.FONT_10_BOLD, leftX + 85, leftX + 160, lastY + 10, pub.print.BB, ref pdf);
				v = "Attention";
				pub.print.DrawPDFStringC(v, pub.print.FONT_10_BOLD, leftX + 85, leftX + 160, lastY + 20, pub.print.BB, ref pdf);

				pdf.DrawRectangle(pRed, leftX + 170, lastY, 75, 35);
				pdf.FillRectangle(sRed, leftX + 171, lastY + 1, 73, 33);
				v = "Immediate";
				// The red text is centred on leftX+160..235, which is not the box span of
				// leftX+170..245.
				pub.print.DrawPDFStringC(v, pub.print.FONT_10_BOLD, leftX + 160, leftX + 235, lastY, pub.print.BB, ref pdf);
				v = "Attention";
				pub.print.DrawPDFStringC(v, pub.print.FONT_10_BOLD, leftX + 160, leftX + 235, lastY + 10, pub.print.BB, ref pdf);
				v = "Required";
				pub.print.DrawPDFStringC(v, pub.print.FONT_10_BOLD, leftX + 160, leftX + 235, lastY + 20, pub.print.BB, ref pdf);
				// 45 points is the 35-point legend height plus a 10-point gap before the Interior
				// box begins.
				lastY += 45;

				// interior of car
				pdf.DrawRectangle(blkPen, leftX, lastY, 275, 95);
				// Every section header is a 15-point black bar with a white title inside a box
				// whose height is fixed to fit its rows. Adding a row means enlarging that height
				// as well.
				pdf.FillRectangle(blkBrush, leftX, lastY, 275, 15);
				v = "Interior of Car";
				lp = new Point(leftX + 2, lastY);
				pdf.DrawString(v, pub.print.FONT_10_BOLD, whtBrush, lp);
				// 20 points clears the 15-point title bar and leaves 5 points before the first
				// row's squares. Every section uses the same 20-point step after its title.
				lastY += 20;

				// Each check row draws the green, yellow and red squares in that order at x+5,
				// x+25 and x+45. The result is then marked by drawing an X over one of them.
				pdf.DrawRectangle(blkPen, leftX + 5, lastY, 15, 15);
				// Each square is a 15-point black outline with a 13-point coloured fill inset by
				// 1, so the fill never covers the black border.
				pdf.FillRectangle(sGreen, leftX + 6, lastY + 1, 13, 13);
				pdf.DrawRectangle(blkPen, leftX + 25, lastY, 15, 15);
				pdf.FillRectangle(sYellow, leftX + 26, lastY + 1, 13, 13);
				pdf.DrawRectangle(blkPen, leftX + 45, lastY, 15, 15);
				pdf.FillRectangle(sRed, leftX + 46, lastY + 1, 13, 13);
				v = "Horn";
				// Labels start at x + 65, five points past the red square's right edge at x + 60.
				lp = new Point(leftX + 65, lastY);
				pdf.DrawString(v, pub.print.FONT_12_BOLD, blkBrush, lp);
				// Only the first character of Result is read. "1" marks green, "2" yellow and "3"
				// red; any other character leaves all three squares unmarked. A null or empty
				// Result throws here, which aborts the whole print.
				switch (qsts[0].inspectQst.Result.Substring(0, 1)) {
					case "1":
						// Each X is two diagonals over a slightly larger box than its square. For
						// green that box is x+4..x+21 against the square's x+5..x+20, and
						// lastY-1..lastY+17 against lastY..lastY+15, so the cross overshoots the
						// outline by one or two points.
						pdf.DrawLine(pub.print.DrawPen2, leftX + 4, lastY - 1, leftX + 21, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, leftX + 21, lastY - 1, leftX + 4, lastY + 17);
						break;
					case "2":
						pdf.DrawLine(pub.print.DrawPen2, leftX + 24, lastY - 1, leftX + 41, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, leftX + 41, lastY - 1, leftX + 24, lastY + 17);
						break;
					case "3":
						// For the red square this row's X spans 44..57, while other rows use
						// 44..61.
						pdf.DrawLine(pub.print.DrawPen2, leftX + 44, lastY - 1, leftX + 57, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, leftX + 57, lastY - 1, leftX + 44, lastY + 17);
						break;
				}
				// Notes are drawn only when they are neither null nor empty. lastY advances by the
				// same amount either way, so a row without notes keeps its height.
				if (qsts[0].inspectQst.Notes != null && qsts[0].inspectQst.Notes != "") {
					v = qsts[0].inspectQst.Notes;
					// Notes are clipped into a 120x12 rectangle to the right of the label, so long
					// notes do not spill into the next row.
					rngNotes = new RectangleF(leftX + 155, lastY + 2, 120, 12);
					pdf.DrawString(v, pub.print.FONT_10, blkBrush, rngNotes);
				}
				// Each row takes 20 points plus a separator line, and then 5 more points of
				// padding before the next row.
				lastY += 20;
				// The separator spans the column's full width, leftX to leftX + 275, so it meets
				// both sides of the section frame.
				pdf.DrawLine(pub.print.DrawPen, leftX, lastY, leftX + 275, lastY);
				lastY += 5;

				pdf.DrawRectangle(blkPen, leftX + 5, lastY, 15, 15);
				pdf.FillRectangle(sGreen, leftX + 6, lastY + 1, 13, 13);
				pdf.DrawRectangle(blkPen, leftX + 25, lastY, 15, 15);
				pdf.FillRectangle(sYellow, leftX + 26, lastY + 1, 13, 13);
				pdf.DrawRectangle(blkPen, leftX + 45, lastY, 15, 15);
				pdf.FillRectangle(sRed, leftX + 46, lastY + 1, 13, 13);
				v = "Interior Lights";
				lp = new Point(leftX + 65, lastY);
				pdf.DrawString(v, pub.print.FONT_12_BOLD, blkBrush, lp);
				// Interior Lights repeats the single-line row pattern exactly, reading both its
				// mark and its notes from qsts[1].
				switch (qsts[1].inspectQst.Result.Substring(0, 1)) {
					case "1":
						pdf.DrawLine(pub.print.DrawPen2, leftX + 4, lastY - 1, leftX + 21, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, leftX + 21, lastY - 1, leftX + 4, lastY + 17);
						break;
					case "2":
						pdf.DrawLine(pub.print.DrawPen2, leftX + 24, lastY - 1, leftX + 41, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, leftX + 41, lastY - 1, leftX + 24, lastY + 17);
						break;
					case "3":
						pdf.DrawLine(pub.print.DrawPen2, leftX + 44, lastY - 1, leftX + 57, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, leftX + 57, lastY - 1, leftX + 44, lastY + 17);
						break;
				}
				if (qsts[1].inspectQst.Notes != null && qsts[1].inspectQst.Notes != "") {
					v = qsts[1].inspectQst.Notes;
					rngNotes = new RectangleF(leftX + 155, lastY + 2, 120, 12);
					pdf.DrawString(v, pub.print.FONT_10, blkBrush, rngNotes);
				}
				lastY += 20;
				pdf.DrawLine(pub.print.DrawPen, leftX, lastY, leftX + 275, lastY);
				// Two-line labels get 7 points of padding instead of 5 so that the extra text line
				// fits.
				lastY += 7;

				// Malfunctioning Indicator Lights reads its mark and notes from qsts[2]. It is the
				// first two-line row, so it uses the larger 7-point padding that was added above
				// it.
				pdf.DrawRectangle(blkPen, leftX + 5, lastY, 15, 15);
				pdf.FillRectangle(sGreen, leftX + 6, lastY + 1, 13, 13);
				pdf.DrawRectangle(blkPen, leftX + 25, lastY, 15, 15);
				pdf.FillRectangle(sYellow, leftX + 26, lastY + 1, 13, 13);
				pdf.DrawRectangle(blkPen, leftX + 45, lastY, 15, 15);
				pdf.FillRectangle(sRed, leftX + 46, lastY + 1, 13, 13);
				// The two-line label is raised 2 points and then advanced 9 points. Because lastY
				// has already moved down, the X and the notes below use negative offsets (-7 and
				// -6) to stay on the squares.
				lastY -= 2;
				v = "Malfunctioning";
				lp = new Point(leftX + 65, lastY);
				// Two-line labels drop to the 10-point bold font so both lines fit beside the
				// 15-point squares.
				pdf.DrawString(v, pub.print.FONT_10_BOLD, blkBrush, lp);
				lastY += 9;
				v = "Indicator Lights";
				lp = new Point(leftX + 65, lastY);
				pdf.DrawString(v, pub.print.FONT_10_BOLD, blkBrush, lp);
				// Tracing the offsets for squares drawn at row top R: lastY is now R - 2 + 9 = R +
				// 7. So lastY - 7 = R and lastY + 10 = R + 17, and the X covers the square from
				// its top edge down to the same bottom as on single-line rows.
				switch (qsts[2].inspectQst.Result.Substring(0, 1)) {
					case "1":
						pdf.DrawLine(pub.print.DrawPen2, leftX + 4, lastY - 7, leftX + 21, lastY + 10);
						pdf.DrawLine(pub.print.DrawPen2, leftX + 21, lastY - 7, leftX + 4, lastY + 10);
						break;
					case "2":
						pdf.DrawLine(pub.print.DrawPen2, leftX + 24, lastY - 7, leftX + 41, lastY + 10);
						pdf.DrawLine(pub.print.DrawPen2, leftX + 41, lastY - 7, leftX + 24, lastY + 10);
						break;
					case "3":
						pdf.DrawLine(pub.print.DrawPen2, leftX + 44, lastY - 7, leftX + 61, lastY + 10);
						pdf.DrawLine(pub.print.DrawPen2, leftX + 61, lastY - 7, leftX + 44, lastY + 10);
						break;
				}
				if (qsts[2].inspectQst.Notes != null && qsts[2].inspectQst.Notes != "") {
					v = qsts[2].inspectQst.Notes;
					// lastY - 6 places the notes at R + 1 for squares at R, one point higher than
					// the R + 2 used on single-line rows.
					rngNotes = new RectangleF(leftX + 155, lastY - 6, 120, 12);
					pdf.DrawString(v, pub.print.FONT_10, blkBrush, rngNotes);
				}
				// 26 points moves past the 95-point Interior box, with a gap before the Exterior
				// box.
				lastY += 26;

				// exterior of car
				pdf.DrawRectangle(blkPen, leftX, lastY, 275, 70);
				pdf.FillRectangle(blkBrush, leftX, lastY, 275, 15);
				v = "Exterior of Car";
				lp = new Point(leftX + 2, lastY);
				pdf.DrawString(v, pub.print.FONT_10_BOLD, whtBrush, lp);
				lastY += 20;

				// The Exterior rows read qsts[3] for Exterior Lights and qsts[4] for Wiper Blades,
				// each taking its mark and its notes from the same entry.
				pdf.DrawRectangle(blkPen, leftX + 5, lastY, 15, 15);
				pdf.FillRectangle(sGreen, leftX + 6, lastY + 1, 13, 13);
				pdf.DrawRectangle(blkPen, leftX + 25, lastY, 15, 15);
				pdf.FillRectangle(sYellow, leftX + 26, lastY + 1, 13, 13);
				pdf.DrawRectangle(blkPen, leftX + 45, lastY, 15, 15);
				pdf.FillRectangle(sRed, leftX + 46, lastY + 1, 13, 13);
				v = "Exterior Lights";
				lp = new Point(leftX + 65, lastY);
				pdf.DrawString(v, pub.print.FONT_12_BOLD, blkBrush, lp);
				switch (qsts[3].inspectQst.Result.Substring(0, 1)) {
					case "1":
						pdf.DrawLine(pub.print.DrawPen2, leftX + 4, lastY - 1, leftX + 21, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, leftX + 21, lastY - 1, leftX + 4, lastY + 17);
						break;
					case "2":
						pdf.DrawLine(pub.print.DrawPen2, leftX + 24, lastY - 1, leftX + 41, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, leftX + 41, lastY - 1, leftX + 24, lastY + 17);
						break;
					case "3":
						pdf.DrawLine(pub.print.DrawPen2, leftX + 44, lastY - 1, leftX + 57, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, leftX + 57, lastY - 1, leftX + 44, lastY + 17);
						break;
				}
				if (qsts[3].inspectQst.Notes != null && qsts[3].inspectQst.Notes != "") {
					v = qsts[3].inspectQst.Notes;
					rngNotes = new RectangleF(leftX + 155, lastY + 2, 120, 12);
					pdf.DrawString(v, pub.print.FONT_10, blkBrush, rngNotes);
				}
				lastY += 20;
				pdf.DrawLine(pub.print.DrawPen, leftX, lastY, leftX + 275, lastY);
				lastY += 5;

				pdf.DrawRectangle(blkPen, leftX + 5, lastY, 15, 15);
				pdf.FillRectangle(sGreen, leftX + 6, lastY + 1, 13, 13);
				pdf.DrawRectangle(blkPen, leftX + 25, lastY, 15, 15);
				pdf.FillRectangle(sYellow, leftX + 26, lastY + 1, 13, 13);
				pdf.DrawRectangle(blkPen, leftX + 45, lastY, 15, 15);
				pdf.FillRectangle(sRed, leftX + 46, lastY + 1, 13, 13);
				v = "Wiper Blades";
				lp = new Point(leftX + 65, lastY);
				pdf.DrawString(v, pub.print.FONT_12_BOLD, blkBrush, lp);
				switch (qsts[4].inspectQst.Result.Substring(0, 1)) {
					case "1":
						pdf.DrawLine(pub.print.DrawPen2, leftX + 4, lastY - 1, leftX + 21, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, leftX + 21, lastY - 1, leftX + 4, lastY + 17);
						break;
					case "2":
						pdf.DrawLine(pub.print.DrawPen2, leftX + 24, lastY - 1, leftX + 41, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, leftX + 41, lastY - 1, leftX + 24, lastY + 17);
						break;
					case "3":
						pdf.DrawLine(pub.print.DrawPen2, leftX + 44, lastY - 1, leftX + 57, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, leftX + 57, lastY - 1, leftX + 44, lastY + 17);
						break;
				}
				if (qsts[4].inspectQst.Notes != null && qsts[4].inspectQst.Notes != "") {
					v = qsts[4].inspectQst.Notes;
					rngNotes = new RectangleF(leftX + 155, lastY + 2, 120, 12);
					pdf.DrawString(v, pub.print.FONT_10, blkBrush, rngNotes);
				}
				// 35 points clears the bottom of the 70-point Exterior box, with a gap before
				// Under Hood.
				lastY += 35;

				// under hood
				pdf.DrawRectangle(blkPen, leftX, lastY, 275, 200);
				pdf.FillRectangle(blkBrush, leftX, lastY, 275, 15);
				v = "Under Hood";
				lp = new Point(leftX + 2, lastY);
				pdf.DrawString(v, pub.print.FONT_10_BOLD, whtBrush, lp);
				lastY += 20;

				// Every Under Hood row, including the ppm scale and the yellow band below, has to
				// fit inside this 200-point frame. There is no wrap or overflow check anywhere in
				// the section.
				pdf.DrawRectangle(blkPen, leftX + 5, lastY, 15, 15);
				pdf.FillRectangle(sGreen, leftX + 6, lastY + 1, 13, 13);
				pdf.DrawRectangle(blkPen, leftX + 25, lastY, 15, 15);
				pdf.FillRectangle(sYellow, leftX + 26, lastY + 1, 13, 13);
				pdf.DrawRectangle(blkPen, leftX + 45, lastY, 15, 15);
				pdf.FillRectangle(sRed, leftX + 46, lastY + 1, 13, 13);
				v = "Battery";
				lp = new Point(leftX + 65, lastY);
				pdf.DrawString(v, pub.print.FONT_12_BOLD, blkBrush, lp);
				// The Battery mark comes from qsts[5], but its text combines qsts[6] as the actual
				// CCA and qsts[7] as the rated CCA.
				switch (qsts[5].inspectQst.Result.Substring(0, 1)) {
					case "1":
						pdf.DrawLine(pub.print.DrawPen2, leftX + 4, lastY - 1, leftX + 21, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, leftX + 21, lastY - 1, leftX + 4, lastY + 17);
						break;
					case "2":
						pdf.DrawLine(pub.print.DrawPen2, leftX + 24, lastY - 1, leftX + 41, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, leftX + 41, lastY - 1, leftX + 24, lastY + 17);
						break;
					case "3":
						pdf.DrawLine(pub.print.DrawPen2, leftX + 44, lastY - 1, leftX + 57, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, leftX + 57, lastY - 1, leftX + 44, lastY + 17);
						break;
				}
				if (qsts[6].inspectQst.Notes != null && qsts[6].inspectQst.Notes != "") {
					// The rating is appended only when the actual value is present. For example,
					// "450 CCA (Actual) / 500 CCA (Rating)".
					v = qsts[6].inspectQst.Notes + " CCA (Actual)";
					if (qsts[7].inspectQst.Notes != null && qsts[7].inspectQst.Notes != "") {
						v = v + " / " + qsts[7].inspectQst.Notes + " CCA (Rating)";
					}
					// This notes area starts further left and is wider (160) than the usual 120,
					// so the longer CCA text fits.
					rngNotes = new RectangleF(leftX + 120, lastY + 2, 160, 12);
					pdf.DrawString(v, pub.print.FONT_10, blkBrush, rngNotes);
				}
				lastY += 20;
				pdf.DrawLine(pub.print.DrawPen, leftX, lastY, leftX + 275, lastY);
				lastY += 5;

				pdf.DrawRectangle(blkPen, leftX + 5, lastY, 15, 15);
				pdf.FillRectangle(sGreen, leftX + 6, lastY + 1, 13, 13);
				pdf.DrawRectangle(blkPen, leftX + 25, lastY, 15, 15);
				pdf.FillRectangle(sYellow, leftX + 26, lastY + 1, 13, 13);
				pdf.DrawRectangle(blkPen, leftX + 45, lastY, 15, 15);
				pdf.FillRectangle(sRed, leftX + 46, lastY + 1, 13, 13);
				v = "Battery Service";
				lp = new Point(leftX + 65, lastY);
				pdf.DrawString(v, pub.print.FONT_12_BOLD, blkBrush, lp);
				// From Battery Service on, the indexes continue at 8, 9 and 10, then 11 for Brake
				// Fluid's mark. Entries 6 and 7 are read only for the Battery text.
				switch (qsts[8].inspectQst.Result.Substring(0, 1)) {
					case "1":
						pdf.DrawLine(pub.print.DrawPen2, leftX + 4, lastY - 1, leftX + 21, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, leftX + 21, lastY - 1, leftX + 4, lastY + 17);
						break;
					case "2":
						pdf.DrawLine(pub.print.DrawPen2, leftX + 24, lastY - 1, leftX + 41, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, leftX + 41, lastY - 1, leftX + 24, lastY + 17);
						break;
					case "3":
						pdf.DrawLine(pub.print.DrawPen2, leftX + 44, lastY - 1, leftX + 57, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, leftX + 57, lastY - 1, leftX + 44, lastY + 17);
						break;
				}
				if (qsts[8].inspectQst.Notes != null && qsts[8].inspectQst.Notes != "") {
					v = qsts[8].inspectQst.Notes;
					rngNotes = new RectangleF(leftX + 155, lastY + 2, 120, 12);
					pdf.DrawString(v, pub.print.FONT_10, blkBrush, rngNotes);
				}
				lastY += 20;
				pdf.DrawLine(pub.print.DrawPen, leftX, lastY, leftX + 275, lastY);
				lastY += 5;

				pdf.DrawRectangle(blkPen, leftX + 5, lastY, 15, 15);
				pdf.FillRectangle(sGreen, leftX + 6, lastY + 1, 13, 13);
				pdf.DrawRectangle(blkPen, leftX + 25, lastY, 15, 15);
				pdf.FillRectangle(sYellow, leftX + 26, lastY + 1, 13, 13);
				pdf.DrawRectangle(blkPen, leftX + 45, lastY, 15, 15);
				pdf.FillRectangle(sRed, leftX + 46, lastY + 1, 13, 13);
				v = "Belts";
				lp = new Point(leftX + 65, lastY);
				pdf.DrawString(v, pub.print.FONT_12_BOLD, blkBrush, lp);
				switch (qsts[9].inspectQst.Result.Substring(0, 1)) {
					case "1":
						pdf.DrawLine(pub.print.DrawPen2, leftX + 4, lastY - 1, leftX + 21, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, leftX + 21, lastY - 1, leftX + 4, lastY + 17);
						break;
					case "2":
						pdf.DrawLine(pub.print.DrawPen2, leftX + 24, lastY - 1, leftX + 41, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, leftX + 41, lastY - 1, leftX + 24, lastY + 17);
						break;
					case "3":
						pdf.DrawLine(pub.print.DrawPen2, leftX + 44, lastY - 1, leftX + 57, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, leftX + 57, lastY - 1, leftX + 44, lastY + 17);
						break;
				}
				if (qsts[9].inspectQst.Notes != null && qsts[9].inspectQst.Notes != "") {
					v = qsts[9].inspectQst.Notes;
					rngNotes = new RectangleF(leftX + 155, lastY + 2, 120, 12);
					pdf.DrawString(v, pub.print.FONT_10, blkBrush, rngNotes);
				}
				lastY += 20;
				pdf.DrawLine(pub.print.DrawPen, leftX, lastY, leftX + 275, lastY);
				lastY += 5;

				pdf.DrawRectangle(blkPen, leftX + 5, lastY, 15, 15);
				pdf.FillRectangle(sGreen, leftX + 6, lastY + 1, 13, 13);
				pdf.DrawRectangle(blkPen, leftX + 25, lastY, 15, 15);
				pdf.FillRectangle(sYellow, leftX + 26, lastY + 1, 13, 13);
				pdf.DrawRectangle(blkPen, leftX + 45, lastY, 15, 15);
				pdf.FillRectangle(sRed, leftX + 46, lastY + 1, 13, 13);
				v = "Air Filter";
				lp = new Point(leftX + 65, lastY);
				pdf.DrawString(v, pub.print.FONT_12_BOLD, blkBrush, lp);
				switch (qsts[10].inspectQst.Result.Substring(0, 1)) {
					case "1":
						pdf.DrawLine(pub.print.DrawPen2, leftX + 4, lastY - 1, leftX + 21, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, leftX + 21, lastY - 1, leftX + 4, lastY + 17);
						break;
					case "2":
						pdf.DrawLine(pub.print.DrawPen2, leftX + 24, lastY - 1, leftX + 41, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, leftX + 41, lastY - 1, leftX + 24, lastY + 17);
						break;
					case "3":
						pdf.DrawLine(pub.print.DrawPen2, leftX + 44, lastY - 1, leftX + 57, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, leftX + 57, lastY - 1, leftX + 44, lastY + 17);
						break;
				}
				if (qsts[10].inspectQst.Notes != null && qsts[10].inspectQst.Notes != "") {
					v = qsts[10].inspectQst.Notes;
					rngNotes = new RectangleF(leftX + 155, lastY + 2, 120, 12);
					pdf.DrawString(v, pub.print.FONT_10, blkBrush, rngNotes);
				}
				lastY += 20;
				pdf.DrawLine(pub.print.DrawPen, leftX, lastY, leftX + 275, lastY);
				lastY += 5;

				pdf.DrawRectangle(blkPen, leftX + 5, lastY, 15, 15);
				pdf.FillRectangle(sGreen, leftX + 6, lastY + 1, 13, 13);
				pdf.DrawRectangle(blkPen, leftX + 25, lastY, 15, 15);
				pdf.FillRectangle(sYellow, leftX + 26, lastY + 1, 13, 13);
				pdf.DrawRectangle(blkPen, leftX + 45, lastY, 15, 15);
				pdf.FillRectangle(sRed, leftX + 46, lastY + 1, 13, 13);
				v = "Brake Fluid";
				lp = new Point(leftX + 65, lastY);
				pdf.DrawString(v, pub.print.FONT_12_BOLD, blkBrush, lp);
				// The Brake Fluid mark comes from qsts[11], and the ppm reading shown beside it
				// comes from qsts[12].
				switch (qsts[11].inspectQst.Result.Substring(0, 1)) {
					case "1":
						pdf.DrawLine(pub.print.DrawPen2, leftX + 4, lastY - 1, leftX + 21, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, leftX + 21, lastY - 1, leftX + 4, lastY + 17);
						break;
					case "2":
						pdf.DrawLine(pub.print.DrawPen2, leftX + 24, lastY - 1, leftX + 41, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, leftX + 41, lastY - 1, leftX + 24, lastY + 17);
						break;
					case "3":
						pdf.DrawLine(pub.print.DrawPen2, leftX + 44, lastY - 1, leftX + 57, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, leftX + 57, lastY - 1, leftX + 44, lastY + 17);
						break;
				}
				if (qsts[12].inspectQst.Notes != null && qsts[12].inspectQst.Notes != "") {
					// "ppm" is appended with no space, so a note of "100" prints as "100ppm".
					v = qsts[12].inspectQst.Notes + "ppm";
					rngNotes = new RectangleF(leftX + 155, lastY + 2, 120, 12);
					pdf.DrawString(v, pub.print.FONT_10, blkBrush, rngNotes);
				}
				// 30 points replaces the usual 20 plus 5 and draws no separator, so Brake Fluid
				// runs straight into its ppm scale with no rule between them.
				lastY += 30;

				// brake fluid ppm scale
				v = "ppm";
				// The small ppm label sits at leftX + 2, just left of the first scale cell at
				// leftX + 20.
				lp = new Point(leftX + 2, lastY);
				pdf.DrawString(v, pub.print.FONT_8, blkBrush, lp);

				// The six scale cells are 20 by 15 at a 25-point pitch, so cell n starts at leftX
				// + 20 + 25n. The sixth cell, n = 5, starts at leftX + 145 and ends at leftX +
				// 165.
				pdf.DrawRectangle(blkPen, leftX + 20, lastY, 20, 15);
				pdf.FillRectangle(sGreen, leftX + 21, lastY + 1, 18, 13);
				v = "0";
				pub.print.DrawPDFStringC(v, pub.print.FONT_10_BOLD, leftX + 20, leftX + 40, lastY, whtBrush, ref pdf);

				pdf.DrawRectangle(blkPen, leftX + 45, lastY, 20, 15);
				pdf.FillRectangle(sGreen, leftX + 46, lastY + 1, 18, 13);
				v = "10";
				pub.print.DrawPDFStringC(v, pub.print.FONT_10_BOLD, leftX + 45, leftX + 65, lastY, whtBrush, ref pdf);

				pdf.DrawRectangle(blkPen, leftX + 70, lastY, 20, 15);
				pdf.FillRectangle(sGreen, leftX + 71, lastY + 1, 18, 13);
				v = "57";
				pub.print.DrawPDFStringC(v, pub.print.FONT_10_BOLD, leftX + 70, leftX + 90, lastY, whtBrush, ref pdf);

				pdf.DrawRectangle(blkPen, leftX + 95, lastY, 20, 15);
				pdf.FillRectangle(sGreen, leftX + 96, lastY + 1, 18, 13);
				v = "100";
				pub.print.DrawPDFStringC(v, pub.print.FONT_10_BOLD, leftX + 95, leftX + 115, lastY, whtBrush, ref pdf);

				pdf.DrawRectangle(blkPen, leftX + 120, lastY, 20, 15);
				// The last two cells switch to the red fill. The printed labels are the only link
				// between a cell and a reading; no threshold is computed here.
				pdf.FillRectangle(sRed, leftX + 121, lastY + 1, 18, 13);
				v = "200";
				pub.print.DrawPDFStringC(v, pub.print.FONT_10_BOLD, leftX + 120, leftX + 140, lastY, whtBrush, ref pdf);

				pdf.DrawRectangle(blkPen, leftX + 145, lastY, 20, 15);
				pdf.FillRectangle(sRed, leftX + 146, lastY + 1, 18, 13);
				v = "300";
				pub.print.DrawPDFStringC(v, pub.print.FONT_10_BOLD, leftX + 145, leftX + 165, lastY, whtBrush, ref pdf);

				// The matching cell is circled only on an exact text match with one of the six
				// printed values. Any other reading, such as "50" or "100 ", circles nothing.
				if (qsts[12].inspectQst.Notes == "0") {
					// Each circle is 24 by 20 and starts 2 points left of and above its cell. For
					// the first cell it spans leftX+18..leftX+42 and lastY-2..lastY+18, around the
					// cell's leftX+20..leftX+40 and lastY..lastY+15.
					pdf.DrawEllipse(blkPen, leftX + 18, lastY - 2, 24, 20);
				}
				if (qsts[12].inspectQst.Notes == "10") {
					pdf.DrawEllipse(blkPen, leftX + 43, lastY - 2, 24, 20);
				}
				if (qsts[12].inspectQst.Notes == "57") {
					pdf.DrawEllipse(blkPen, leftX + 68, lastY - 2, 24, 20);
				}
				if (qsts[12].inspectQst.Notes == "100") {
					pdf.DrawEllipse(blkPen, leftX + 93, lastY - 2, 24, 20);
				}
				if (qsts[12].inspectQst.Notes == "200") {
					pdf.DrawEllipse(blkPen, leftX + 118, lastY - 2, 24, 20);
				}
				if (qsts[12].inspectQst.Notes == "300") {
					pdf.DrawEllipse(blkPen, leftX + 143, lastY - 2, 24, 20);
				}
				// 25 points clears both the 15-point cells and the circles, whose bottom edge
				// reaches lastY + 18.
				lastY += 25;

				// recommended additional inspections
				pdf.FillRectangle(sYellow, leftX + 1, lastY + 1, 273, 22);
				v = "Recommended Additional Inspections";
				// The heading and the word list are both centred across the full column, leftX to
				// leftX + 275, 12 points apart inside the yellow band.
				pub.print.DrawPDFStringC(v, pub.print.FONT_10_BOLD, leftX, leftX + 275, lastY, whtBrush, ref pdf);
				lastY += 12;
				v = "*Brake*   *Exhaust*   *Suspension*   *Air Conditioning*";
				pub.print.DrawPDFStringC(v, pub.print.FONT_10_BOLD, leftX, leftX + 275, lastY, whtBrush, ref pdf);
				// qsts[29] to qsts[32] correspond to Brake, Exhaust, Suspension and Air
				// Conditioning in the printed order. A result starting with "2" circles that word.
				// The ellipse x positions and widths are tuned to where each word falls in the
				// centred string.
				if (qsts[29].inspectQst.Result.Substring(0, 1) == "2") {
					// Only a result that begins with 2 draws a ring. A 1, a 3 or any other
					// character leaves the word unmarked, and each ring is 16 points tall starting
					// at lastY - 1.
					pdf.DrawEllipse(blkPen, leftX + 15, lastY - 1, 45, 16);
				}
				if (qsts[30].inspectQst.Result.Substring(0, 1) == "2") {
					pdf.DrawEllipse(blkPen, leftX + 60, lastY - 1, 50, 16);
				}
				if (qsts[31].inspectQst.Result.Substring(0, 1) == "2") {
					pdf.DrawEllipse(blkPen, leftX + 110, lastY - 1, 60, 16);
				}
				if (qsts[32].inspectQst.Result.Substring(0, 1) == "2") {
					pdf.DrawEllipse(blkPen, leftX + 170, lastY - 1, 90, 16);
				}
				// The 20-point step moves below the second line of the band, and the reasons lists
				// start under the Under Hood frame.
				lastY += 20;
				// savedY records the top of the suggested-reasons list so that the
				// required-reasons list can be placed relative to it.
				savedY = lastY;

				// reasons for suggested service
				v = "Reason that items are marked SUGGESTED for replacement or service.";
				lp = new Point(leftX, lastY);
				// Both reasons lists use 7-point text with an 8-point line step. Numbers sit at
				// leftX and their text at leftX + 7, so wrapped continuation lines line up under
				// the text rather than under the number.
				pdf.DrawString(v, pub.print.FONT_7_BOLD, blkBrush, lp);
				lastY += 8;
				v = "1.";
				lp = new Point(leftX, lastY);
				pdf.DrawString(v, pub.print.FONT_7, blkBrush, lp);
				v = "Part is close to the end of its useful life (i.e. just above discard";
				lp = new Point(leftX + 7, lastY);
				pdf.DrawString(v, pub.print.FONT_7, blkBrush, lp);
				lastY += 8;
				v = "specifications, weak, failure likely to occur soon, etc.)";
				lp = new Point(leftX + 7, lastY);
				pdf.DrawString(v, pub.print.FONT_7, blkBrush, lp);
				lastY += 8;
				v = "2.";
				lp = new Point(leftX, lastY);
				pdf.DrawString(v, pub.print.FONT_7, blkBrush, lp);
				v = "Address a customer need, convienence or request";
				lp = new Point(leftX + 7, lastY);
				pdf.DrawString(v, pub.print.FONT_7, blkBrush, lp);
				lastY += 8;
				v = "(i.e. stiffen ride, enhance performance, elliminate noise, etc.)";
				lp = new Point(leftX + 7, lastY);
				pdf.DrawString(v, pub.print.FONT_7, blkBrush, lp);
				lastY += 8;
				v = "3.";
				lp = new Point(leftX, lastY);
				pdf.DrawString(v, pub.print.FONT_7, blkBrush, lp);
				v = "Comply with maintenance recommended by the vehicle's";
				lp = new Point(leftX + 7, lastY);
				pdf.DrawString(v, pub.print.FONT_7, blkBrush, lp);
				lastY += 8;
				v = "original equipment manufacturer (OEM)";
				lp = new Point(leftX + 7, lastY);
				pdf.DrawString(v, pub.print.FONT_7, blkBrush, lp);
				lastY += 8;
				v = "4.";
				lp = new Point(leftX, lastY);
				pdf.DrawString(v, pub.print.FONT_7, blkBrush, lp);
				v = "Technician's recommendation based on substantial and";
				lp = new Point(leftX + 7, lastY);
				pdf.DrawString(v, pub.print.FONT_7, blkBrush, lp);
				lastY += 8;
				v = "informed experience";
				lp = new Point(leftX + 7, lastY);
				pdf.DrawString(v, pub.print.FONT_7, blkBrush, lp);
				lastY += 8;
				v = "5.";
				lp = new Point(leftX, lastY);
				pdf.DrawString(v, pub.print.FONT_7, blkBrush, lp);
				v = "Comply with maintenance recommended by AMRA/MAP";
				lp = new Point(leftX + 7, lastY);
				// The fifth reason is drawn at savedY + 72, nine 8-point steps below the heading.
				// No step follows it because lastY is reset on the next line.
				pdf.DrawString(v, pub.print.FONT_7, blkBrush, lp);

				// The required-reasons list starts 40 points below savedY and 200 points to the
				// right, beside the suggested list rather than under it.
				lastY = savedY + 40;
				blueBrush = Brushes.Blue;
				v = "http://www.amra.org";
				// The link is drawn 40 points below the current line at leftX + 465, which is
				// inside the second column's area.
				lp = new Point(leftX + 465, lastY + 40);
				// This line is the only one drawn in the underlined 10-point font and the blue
				// stock brush.
				pdf.DrawString(v, pub.print.FONT_10_UNDER, blueBrush, lp);

				// reasons for required service
				v = "Reason that items are marked REQUIRED for replacement or service.";
				// The required list mirrors the suggested one, with the heading and letters at
				// leftX + 200 and the text at leftX + 207. Starting at savedY + 40, four 8-point
				// steps end it at savedY + 72, level with the fifth suggested reason.
				lp = new Point(leftX + 200, lastY);
				pdf.DrawString(v, pub.print.FONT_7_BOLD, blkBrush, lp);
				lastY += 8;
				v = "A.";
				lp = new Point(leftX + 200, lastY);
				pdf.DrawString(v, pub.print.FONT_7, blkBrush, lp);
				v = "Part no longer performs intended function";
				lp = new Point(leftX + 207, lastY);
				pdf.DrawString(v, pub.print.FONT_7, blkBrush, lp);
				lastY += 8;
				v = "B.";
				lp = new Point(leftX + 200, lastY);
				pdf.DrawString(v, pub.print.FONT_7, blkBrush, lp);
				v = "Part does not meet a design specification, regardless";
				lp = new Point(leftX + 207, lastY);
				pdf.DrawString(v, pub.print.FONT_7, blkBrush, lp);
				lastY += 8;
				v = "of performance";
				lp = new Point(leftX + 207, lastY);
				pdf.DrawString(v, pub.print.FONT_7, blkBrush, lp);
				lastY += 8;
				v = "C.";
				lp = new Point(leftX + 200, lastY);
				pdf.DrawString(v, pub.print.FONT_7, blkBrush, lp);
				v = "Part is missing";
				lp = new Point(leftX + 207, lastY);
				pdf.DrawString(v, pub.print.FONT_7, blkBrush, lp);

				// second column, maintenance
				lastY = blockTopY;
				// The Maintenance frame is 215 points tall. Its left edge at secondColumnX puts it
				// 10 points right of the first column's 275-point boxes.
				pdf.DrawRectangle(blkPen, secondColumnX, lastY, 275, 215);
				pdf.FillRectangle(blkBrush, secondColumnX, lastY, 275, 15);
				v = "Maintenance";
				lp = new Point(secondColumnX + 2, lastY);
				pdf.DrawString(v, pub.print.FONT_10_BOLD, whtBrush, lp);
				lastY += 20;

				// The Maintenance rows follow the first column's pattern shifted to secondColumnX,
				// starting with Engine Oil from qsts[13]. The padding after the separator is 7
				// because the next row has a two-line label.
				pdf.DrawRectangle(blkPen, secondColumnX + 5, lastY, 15, 15);
				pdf.FillRectangle(sGreen, secondColumnX + 6, lastY + 1, 13, 13);
				pdf.DrawRectangle(blkPen, secondColumnX + 25, lastY, 15, 15);
				pdf.FillRectangle(sYellow, secondColumnX + 26, lastY + 1, 13, 13);
				pdf.DrawRectangle(blkPen, secondColumnX + 45, lastY, 15, 15);
				pdf.FillRectangle(sRed, secondColumnX + 46, lastY + 1, 13, 13);
				v = "Engine Oil";
				lp = new Point(secondColumnX + 65, lastY);
				pdf.DrawString(v, pub.print.FONT_12_BOLD, blkBrush, lp);
				switch (qsts[13].inspectQst.Result.Substring(0, 1)) {
					case "1":
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 4, lastY - 1, secondColumnX + 21, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 21, lastY - 1, secondColumnX + 4, lastY + 17);
						break;
					case "2":
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 24, lastY - 1, secondColumnX + 41, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 41, lastY - 1, secondColumnX + 24, lastY + 17);
						break;
					case "3":
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 44, lastY - 1, secondColumnX + 61, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 61, lastY - 1, secondColumnX + 44, lastY + 17);
						break;
				}
				if (qsts[13].inspectQst.Notes != null && qsts[13].inspectQst.Notes != "") {
					v = qsts[13].inspectQst.Notes;
					// Notes in the second column are clipped to 75 points wide because the
					// column's right edge is at secondColumnX + 275.
					rngNotes = new RectangleF(secondColumnX + 155, lastY + 2, 75, 12);
					pdf.DrawString(v, pub.print.FONT_10, blkBrush, rngNotes);
				}
				lastY += 20;
				// Second-column separators likewise span the column's full 275 points from
				// secondColumnX.
				pdf.DrawLine(pub.print.DrawPen, secondColumnX, lastY, secondColumnX + 275, lastY);
				lastY += 7;

				pdf.DrawRectangle(blkPen, secondColumnX + 5, lastY, 15, 15);
				pdf.FillRectangle(sGreen, secondColumnX + 6, lastY + 1, 13, 13);
				pdf.DrawRectangle(blkPen, secondColumnX + 25, lastY, 15, 15);
				pdf.FillRectangle(sYellow, secondColumnX + 26, lastY + 1, 13, 13);
				pdf.DrawRectangle(blkPen, secondColumnX + 45, lastY, 15, 15);
				pdf.FillRectangle(sRed, secondColumnX + 46, lastY + 1, 13, 13);
				lastY -= 2;
				v = "Transmission";
				lp = new Point(secondColumnX + 65, lastY);
				pdf.DrawString(v, pub.print.FONT_10_BOLD, blkBrush, lp);
				lastY += 9;
				v = "Fluid";
				lp = new Point(secondColumnX + 65, lastY);
				pdf.DrawString(v, pub.print.FONT_10_BOLD, blkBrush, lp);
				switch (qsts[14].inspectQst.Result.Substring(0, 1)) {
					case "1":
						// In this column the two-line X starts at lastY - 8, which is R - 1 for
						// squares drawn at R. That matches the top used on the single-line rows.
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 4, lastY - 8, secondColumnX + 21, lastY + 10);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 21, lastY - 8, secondColumnX + 4, lastY + 10);
						break;
					case "2":
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 24, lastY - 8, secondColumnX + 41, lastY + 10);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 41, lastY - 8, secondColumnX + 24, lastY + 10);
						break;
					case "3":
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 44, lastY - 8, secondColumnX + 61, lastY + 10);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 61, lastY - 8, secondColumnX + 44, lastY + 10);
						break;
				}
				if (qsts[14].inspectQst.Notes != null && qsts[14].inspectQst.Notes != "") {
					v = qsts[14].inspectQst.Notes;
					rngNotes = new RectangleF(secondColumnX + 155, lastY - 6, 75, 12);
					pdf.DrawString(v, pub.print.FONT_10, blkBrush, rngNotes);
				}
				lastY += 20;
				pdf.DrawLine(pub.print.DrawPen, secondColumnX, lastY, secondColumnX + 275, lastY);
				lastY += 5;

				pdf.DrawRectangle(blkPen, secondColumnX + 5, lastY, 15, 15);
				pdf.FillRectangle(sGreen, secondColumnX + 6, lastY + 1, 13, 13);
				pdf.DrawRectangle(blkPen, secondColumnX + 25, lastY, 15, 15);
				pdf.FillRectangle(sYellow, secondColumnX + 26, lastY + 1, 13, 13);
				pdf.DrawRectangle(blkPen, secondColumnX + 45, lastY, 15, 15);
				pdf.FillRectangle(sRed, secondColumnX + 46, lastY + 1, 13, 13);
				v = "Coolant";
				lp = new Point(secondColumnX + 65, lastY);
				pdf.DrawString(v, pub.print.FONT_12_BOLD, blkBrush, lp);
				// The Coolant mark comes from qsts[15]. The pH reading from qsts[16] is drawn at
				// +115, and qsts[15]'s own note at +155, so both fit on one row.
				switch (qsts[15].inspectQst.Result.Substring(0, 1)) {
					case "1":
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 4, lastY - 1, secondColumnX + 21, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 21, lastY - 1, secondColumnX + 4, lastY + 17);
						break;
					case "2":
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 24, lastY - 1, secondColumnX + 41, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 41, lastY - 1, secondColumnX + 24, lastY + 17);
						break;
					case "3":
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 44, lastY - 1, secondColumnX + 61, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 61, lastY - 1, secondColumnX + 44, lastY + 17);
						break;
				}
				// The pH reading gets the prefix "ph " and is drawn whenever qsts[16] has notes,
				// whether or not qsts[15] has any. The two notes checks are independent of each
				// other.
				if (qsts[16].inspectQst.Notes != null && qsts[16].inspectQst.Notes != "") {
					v = "ph " + qsts[16].inspectQst.Notes;
					rngNotes = new RectangleF(secondColumnX + 115, lastY + 2, 75, 12);
					pdf.DrawString(v, pub.print.FONT_10, blkBrush, rngNotes);
				}
				if (qsts[15].inspectQst.Notes != null && qsts[15].inspectQst.Notes != "") {
					v = qsts[15].inspectQst.Notes;
					rngNotes = new RectangleF(secondColumnX + 155, lastY + 2, 75, 12);
					pdf.DrawString(v, pub.print.FONT_10, blkBrush, rngNotes);
				}
				lastY += 20;
				pdf.DrawLine(pub.print.DrawPen, secondColumnX, lastY, secondColumnX + 275, lastY);
				lastY += 5;

				pdf.DrawRectangle(blkPen, secondColumnX + 5, lastY, 15, 15);
				pdf.FillRectangle(sGreen, secondColumnX + 6, lastY + 1, 13, 13);
				pdf.DrawRectangle(blkPen, secondColumnX + 25, lastY, 15, 15);
				pdf.FillRectangle(sYellow, secondColumnX + 26, lastY + 1, 13, 13);
				pdf.DrawRectangle(blkPen, secondColumnX + 45, lastY, 15, 15);
				pdf.FillRectangle(sRed, secondColumnX + 46, lastY + 1, 13, 13);
				v = "Cabin Filter";
				lp = new Point(secondColumnX + 65, lastY);
				pdf.DrawString(v, pub.print.FONT_12_BOLD, blkBrush, lp);
				switch (qsts[17].inspectQst.Result.Substring(0, 1)) {
					case "1":
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 4, lastY - 1, secondColumnX + 21, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 21, lastY - 1, secondColumnX + 4, lastY + 17);
						break;
					case "2":
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 24, lastY - 1, secondColumnX + 41, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 41, lastY - 1, secondColumnX + 24, lastY + 17);
						break;
					case "3":
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 44, lastY - 1, secondColumnX + 61, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 61, lastY - 1, secondColumnX + 44, lastY + 17);
						break;
				}
				if (qsts[17].inspectQst.Notes != null && qsts[17].inspectQst.Notes != "") {
					v = qsts[17].inspectQst.Notes;
					rngNotes = new RectangleF(secondColumnX + 155, lastY + 2, 75, 12);
					pdf.DrawString(v, pub.print.FONT_10, blkBrush, rngNotes);
				}
				lastY += 20;
				pdf.DrawLine(pub.print.DrawPen, secondColumnX, lastY, secondColumnX + 275, lastY);
				lastY += 5;

				pdf.DrawRectangle(blkPen, secondColumnX + 5, lastY, 15, 15);
				pdf.FillRectangle(sGreen, secondColumnX + 6, lastY + 1, 13, 13);
				pdf.DrawRectangle(blkPen, secondColumnX + 25, lastY, 15, 15);
				pdf.FillRectangle(sYellow, secondColumnX + 26, lastY + 1, 13, 13);
				pdf.DrawRectangle(blkPen, secondColumnX + 45, lastY, 15, 15);
				pdf.FillRectangle(sRed, secondColumnX + 46, lastY + 1, 13, 13);
				v = "Fuel Filter";
				lp = new Point(secondColumnX + 65, lastY);
				pdf.DrawString(v, pub.print.FONT_12_BOLD, blkBrush, lp);
				switch (qsts[18].inspectQst.Result.Substring(0, 1)) {
					case "1":
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 4, lastY - 1, secondColumnX + 21, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 21, lastY - 1, secondColumnX + 4, lastY + 17);
						break;
					case "2":
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 24, lastY - 1, secondColumnX + 41, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 41, lastY - 1, secondColumnX + 24, lastY + 17);
						break;
					case "3":
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 44, lastY - 1, secondColumnX + 61, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 61, lastY - 1, secondColumnX + 44, lastY + 17);
						break;
				}
				if (qsts[18].inspectQst.Notes != null && qsts[18].inspectQst.Notes != "") {
					v = qsts[18].inspectQst.Notes;
					rngNotes = new RectangleF(secondColumnX + 155, lastY + 2, 75, 12);
					pdf.DrawString(v, pub.print.FONT_10, blkBrush, rngNotes);
				}
				lastY += 20;
				pdf.DrawLine(pub.print.DrawPen, secondColumnX, lastY, secondColumnX + 275, lastY);
				lastY += 7;

				pdf.DrawRectangle(blkPen, secondColumnX + 5, lastY, 15, 15);
				pdf.FillRectangle(sGreen, secondColumnX + 6, lastY + 1, 13, 13);
				pdf.DrawRectangle(blkPen, secondColumnX + 25, lastY, 15, 15);
				pdf.FillRectangle(sYellow, secondColumnX + 26, lastY + 1, 13, 13);
				pdf.DrawRectangle(blkPen, secondColumnX + 45, lastY, 15, 15);
				pdf.FillRectangle(sRed, secondColumnX + 46, lastY + 1, 13, 13);
				lastY -= 2;
				v = "Fuel Injector";
				lp = new Point(secondColumnX + 65, lastY);
				pdf.DrawString(v, pub.print.FONT_10_BOLD, blkBrush, lp);
				lastY += 9;
				v = "System Cleaning";
				lp = new Point(secondColumnX + 65, lastY);
				pdf.DrawString(v, pub.print.FONT_10_BOLD, blkBrush, lp);
				switch (qsts[19].inspectQst.Result.Substring(0, 1)) {
					case "1":
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 4, lastY - 8, secondColumnX + 21, lastY + 10);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 21, lastY - 8, secondColumnX + 4, lastY + 10);
						break;
					case "2":
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 24, lastY - 8, secondColumnX + 41, lastY + 10);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 41, lastY - 8, secondColumnX + 24, lastY + 10);
						break;
					case "3":
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 44, lastY - 8, secondColumnX + 61, lastY + 10);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 61, lastY - 8, secondColumnX + 44, lastY + 10);
						break;
				}
				if (qsts[19].inspectQst.Notes != null && qsts[19].inspectQst.Notes != "") {
					v = qsts[19].inspectQst.Notes;
					rngNotes = new RectangleF(secondColumnX + 155, lastY - 6, 75, 12);
					pdf.DrawString(v, pub.print.FONT_10, blkBrush, rngNotes);
				}
				lastY += 20;
				pdf.DrawLine(pub.print.DrawPen, secondColumnX, lastY, secondColumnX + 275, lastY);
				lastY += 7;

				pdf.DrawRectangle(blkPen, secondColumnX + 5, lastY, 15, 15);
				pdf.FillRectangle(sGreen, secondColumnX + 6, lastY + 1, 13, 13);
				pdf.DrawRectangle(blkPen, secondColumnX + 25, lastY, 15, 15);
				pdf.FillRectangle(sYellow, secondColumnX + 26, lastY + 1, 13, 13);
				pdf.DrawRectangle(blkPen, secondColumnX + 45, lastY, 15, 15);
				pdf.FillRectangle(sRed, secondColumnX + 46, lastY + 1, 13, 13);
				lastY -= 2;
				v = "Power Steering";
				lp = new Point(secondColumnX + 65, lastY);
				pdf.DrawString(v, pub.print.FONT_10_BOLD, blkBrush, lp);
				lastY += 9;
				v = "Fluid";
				lp = new Point(secondColumnX + 65, lastY);
				pdf.DrawString(v, pub.print.FONT_10_BOLD, blkBrush, lp);
				switch (qsts[20].inspectQst.Result.Substring(0, 1)) {
					case "1":
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 4, lastY - 8, secondColumnX + 21, lastY + 10);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 21, lastY - 8, secondColumnX + 4, lastY + 10);
						break;
					case "2":
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 24, lastY - 8, secondColumnX + 41, lastY + 10);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 41, lastY - 8, secondColumnX + 24, lastY + 10);
						break;
					case "3":
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 44, lastY - 8, secondColumnX + 61, lastY + 10);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 61, lastY - 8, secondColumnX + 44, lastY + 10);
						break;
				}
				if (qsts[20].inspectQst.Notes != null && qsts[20].inspectQst.Notes != "") {
					v = qsts[20].inspectQst.Notes;
					rngNotes = new RectangleF(secondColumnX + 155, lastY - 6, 75, 12);
					pdf.DrawString(v, pub.print.FONT_10, blkBrush, rngNotes);
				}
				lastY += 25;

				// under car
				pdf.DrawRectangle(blkPen, secondColumnX, lastY, 275, 210);
				pdf.FillRectangle(blkBrush, secondColumnX, lastY, 275, 15);
				v = "Under Car";
				lp = new Point(secondColumnX + 2, lastY);
				pdf.DrawString(v, pub.print.FONT_10_BOLD, whtBrush, lp);
				lastY += 20;

				// inspections that are Pressure/Tread
				v = "Tread Depth / Air Pressure";
				// This centred sub-header and the later "Visual Brake Gauge Reading" header are
				// passed whtBrush.
				pub.print.DrawPDFStringC(v, pub.print.FONT_10_BOLD, secondColumnX, secondColumnX + 270, lastY, whtBrush, ref pdf);
				lastY += 14;
				// The tread legend uses 10-point squares with 8-point fills, smaller than the
				// 15-point check squares. The per-wheel grids below use the same small size.
				pdf.DrawRectangle(blkPen, secondColumnX + 30, lastY, 10, 10);
				pdf.FillRectangle(sGreen, secondColumnX + 31, lastY + 1, 8, 8);
				// This is the tread-depth legend for the per-wheel marks below, measured in 32nds
				// of an inch.
				v = "7/32 or Greater";
				lp = new Point(secondColumnX + 45, lastY);
				pdf.DrawString(v, pub.print.FONT_8, blkBrush, lp);

				pdf.DrawRectangle(blkPen, secondColumnX + 115, lastY, 10, 10);
				pdf.FillRectangle(sYellow, secondColumnX + 116, lastY + 1, 8, 8);
				v = "3/32 to 6/32";
				lp = new Point(secondColumnX + 130, lastY);
				pdf.DrawString(v, pub.print.FONT_8, blkBrush, lp);

				pdf.DrawRectangle(blkPen, secondColumnX + 185, lastY, 10, 10);
				pdf.FillRectangle(sRed, secondColumnX + 186, lastY + 1, 8, 8);
				v = "2/32 or less";
				lp = new Point(secondColumnX + 200, lastY);
				pdf.DrawString(v, pub.print.FONT_8, blkBrush, lp);

				// 20 points leaves room under the 8-point legend text before the first wheel row.
				lastY += 20;

				// Each wheel row holds two wheels. The left wheel's label is at +1, its squares at
				// +20, +35 and +50, and its reading at +70. The right wheel repeats this 120
				// points further over, at +120, +140, +155, +170 and +190.
				v = "LF";
				lp = new Point(secondColumnX + 1, lastY - 1);
				pdf.DrawString(v, pub.print.FONT_12_BOLD, blkBrush, lp);

				pdf.DrawRectangle(blkPen, secondColumnX + 20, lastY, 10, 10);
				pdf.FillRectangle(sGreen, secondColumnX + 21, lastY + 1, 8, 8);
				pdf.DrawRectangle(blkPen, secondColumnX + 35, lastY, 10, 10);
				pdf.FillRectangle(sYellow, secondColumnX + 36, lastY + 1, 8, 8);
				pdf.DrawRectangle(blkPen, secondColumnX + 50, lastY, 10, 10);
				pdf.FillRectangle(sRed, secondColumnX + 51, lastY + 1, 8, 8);

				// Tread depth is classified by its first two characters. "0/" to "2/" mark red and
				// "3/" to "6/" mark yellow; anything else, including "7/" or "10/", marks green. A
				// value shorter than two characters throws.
				switch (inspection.tire.LFTreadDepth.Substring(0, 2)) {
					case "0/":
					case "1/":
					case "2/": // red
						// The red X spans +49..+60 over the red square at +50..+60. Its lines run
						// from lastY - 1 to lastY + 12, a point or two past the 10-point square.
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 49, lastY - 1, secondColumnX + 60, lastY + 12);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 60, lastY - 1, secondColumnX + 49, lastY + 12);
						break;
					case "3/":
					case "4/":
					case "5/":
					case "6/": // yellow
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 34, lastY - 1, secondColumnX + 45, lastY + 12);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 45, lastY - 1, secondColumnX + 34, lastY + 12);
						break;
					default: // green
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 19, lastY - 1, secondColumnX + 30, lastY + 12);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 30, lastY - 1, secondColumnX + 19, lastY + 12);
						break;
				}

				// The printed text puts the raw tread string next to the measured pressure, for
				// example "5/32 / 32psi".
				v = inspection.tire.LFTreadDepth + " / " + inspection.tire.LFPSIOut.ToString() + "psi";
				lp = new Point(secondColumnX + 70, lastY);
				pdf.DrawString(v, pub.print.FONT_9, blkBrush, lp);

				v = "RF";
				lp = new Point(secondColumnX + 120, lastY - 1);
				pdf.DrawString(v, pub.print.FONT_12_BOLD, blkBrush, lp);

				pdf.DrawRectangle(blkPen, secondColumnX + 140, lastY, 10, 10);
				pdf.FillRectangle(sGreen, secondColumnX + 141, lastY + 1, 8, 8);
				pdf.DrawRectangle(blkPen, secondColumnX + 155, lastY, 10, 10);
				pdf.FillRectangle(sYellow, secondColumnX + 156, lastY + 1, 8, 8);
				pdf.DrawRectangle(blkPen, secondColumnX + 170, lastY, 10, 10);
				pdf.FillRectangle(sRed, secondColumnX + 171, lastY + 1, 8, 8);

				// RF uses the same two-character thresholds as LF, with its squares, crosses and
				// text shifted 120 points right.
				switch (inspection.tire.RFTreadDepth.Substring(0, 2)) {
					case "0/":
					case "1/":
					case "2/":
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 169, lastY - 1, secondColumnX + 180, lastY + 12);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 180, lastY - 1, secondColumnX + 169, lastY + 12);
						break;
					case "3/":
					case "4/":
					case "5/":
					case "6/":
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 154, lastY - 1, secondColumnX + 165, lastY + 12);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 165, lastY - 1, secondColumnX + 154, lastY + 12);
						break;
					default:
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 139, lastY - 1, secondColumnX + 151, lastY + 12);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 151, lastY - 1, secondColumnX + 139, lastY + 12);
						break;
				}

				v = inspection.tire.RFTreadDepth + " / " + inspection.tire.RFPSIOut.ToString() + "psi";
				lp = new Point(secondColumnX + 190, lastY);
				pdf.DrawString(v, pub.print.FONT_9, blkBrush, lp);

				// 15 points is the wheel row pitch, made of the 10-point squares plus a 5-point
				// gap. The 12-point wheel labels are drawn at lastY - 1.
				lastY += 15;

				v = "LR";
				lp = new Point(secondColumnX + 1, lastY - 1);
				pdf.DrawString(v, pub.print.FONT_12_BOLD, blkBrush, lp);

				pdf.DrawRectangle(blkPen, secondColumnX + 20, lastY, 10, 10);
				pdf.FillRectangle(sGreen, secondColumnX + 21, lastY + 1, 8, 8);
				pdf.DrawRectangle(blkPen, secondColumnX + 35, lastY, 10, 10);
				pdf.FillRectangle(sYellow, secondColumnX + 36, lastY + 1, 8, 8);
				pdf.DrawRectangle(blkPen, secondColumnX + 50, lastY, 10, 10);
				pdf.FillRectangle(sRed, secondColumnX + 51, lastY + 1, 8, 8);

				switch (inspection.tire.LRTreadDepth.Substring(0, 2)) {
					case "0/":
					case "1/":
					case "2/":
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 49, lastY - 1, secondColumnX + 60, lastY + 12);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 60, lastY - 1, secondColumnX + 49, lastY + 12);
						break;
					case "3/":
					case "4/":
					case "5/":
					case "6/":
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 34, lastY - 1, secondColumnX + 45, lastY + 12);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 45, lastY - 1, secondColumnX + 34, lastY + 12);
						break;
					default:
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 19, lastY - 1, secondColumnX + 30, lastY + 12);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 30, lastY - 1, secondColumnX + 19, lastY + 12);
						break;
				}

				v = inspection.tire.LRTreadDepth + " / " + inspection.tire.LRPSIOut.ToString() + "psi";
				lp = new Point(secondColumnX + 70, lastY);
				pdf.DrawString(v, pub.print.FONT_9, blkBrush, lp);

				v = "RR";
				lp = new Point(secondColumnX + 120, lastY - 1);
				pdf.DrawString(v, pub.print.FONT_12_BOLD, blkBrush, lp);

				pdf.DrawRectangle(blkPen, secondColumnX + 140, lastY, 10, 10);
				pdf.FillRectangle(sGreen, secondColumnX + 141, lastY + 1, 8, 8);
				pdf.DrawRectangle(blkPen, secondColumnX + 155, lastY, 10, 10);
				pdf.FillRectangle(sYellow, secondColumnX + 156, lastY + 1, 8, 8);
				pdf.DrawRectangle(blkPen, secondColumnX + 170, lastY, 10, 10);
				pdf.FillRectangle(sRed, secondColumnX + 171, lastY + 1, 8, 8);

				// RR completes the grid. Any of the four tread strings being null or shorter than
				// two characters throws here or earlier, before the Visual Brake Gauge rows are
				// drawn.
				switch (inspection.tire.RRTreadDepth.Substring(0, 2)) {
					case "0/":
					case "1/":
					case "2/":
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 169, lastY - 1, secondColumnX + 180, lastY + 12);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 180, lastY - 1, secondColumnX + 169, lastY + 12);
						break;
					case "3/":
					case "4/":
					case "5/":
					case "6/":
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 154, lastY - 1, secondColumnX + 165, lastY + 12);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 165, lastY - 1, secondColumnX + 154, lastY + 12);
						break;
					default:
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 139, lastY - 1, secondColumnX + 151, lastY + 12);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 151, lastY - 1, secondColumnX + 139, lastY + 12);
						break;
				}

				v = inspection.tire.RRTreadDepth + " / " + inspection.tire.RRPSIOut.ToString() + "psi";
				lp = new Point(secondColumnX + 190, lastY);
				pdf.DrawString(v, pub.print.FONT_9, blkBrush, lp);

				lastY += 15;
				pdf.DrawLine(pub.print.DrawPen, secondColumnX, lastY, secondColumnX + 275, lastY);
				// Only 3 points separate the rule from the sub-header, tighter than the 5-point
				// padding used between check rows.
				lastY += 3;

				v = "Visual Brake Gauge Reading";
				pub.print.DrawPDFStringC(v, pub.print.FONT_10_BOLD, secondColumnX, secondColumnX + 270, lastY, whtBrush, ref pdf);
				lastY += 15;

				v = "LF";
				lp = new Point(secondColumnX + 1, lastY - 1);
				pdf.DrawString(v, pub.print.FONT_12_BOLD, blkBrush, lp);

				pdf.DrawRectangle(blkPen, secondColumnX + 20, lastY, 10, 10);
				pdf.FillRectangle(sGreen, secondColumnX + 21, lastY + 1, 8, 8);
				pdf.DrawRectangle(blkPen, secondColumnX + 35, lastY, 10, 10);
				pdf.FillRectangle(sYellow, secondColumnX + 36, lastY + 1, 8, 8);
				pdf.DrawRectangle(blkPen, secondColumnX + 50, lastY, 10, 10);
				pdf.FillRectangle(sRed, secondColumnX + 51, lastY + 1, 8, 8);

				// Brake gauge rows use qsts[24] for LF, qsts[25] for RF, qsts[27] for LR and
				// qsts[26] for RR. The rear indexes are swapped relative to screen order, so the
				// pairing must be kept if the question order changes.
				switch (qsts[24].inspectQst.Result.Substring(0, 1)) {
					// The gauge rows reuse the tread grid geometry but take their mark from a
					// question result: 1 crosses the green square at +20, 2 the yellow at +35 and
					// 3 the red at +50.
					case "1":
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 19, lastY - 1, secondColumnX + 30, lastY + 12);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 30, lastY - 1, secondColumnX + 19, lastY + 12);
						break;
					case "2":
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 34, lastY - 1, secondColumnX + 45, lastY + 12);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 45, lastY - 1, secondColumnX + 34, lastY + 12);
						break;
					case "3":
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 49, lastY - 1, secondColumnX + 60, lastY + 12);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 60, lastY - 1, secondColumnX + 49, lastY + 12);
						break;
				}

				v = "RF";
				lp = new Point(secondColumnX + 120, lastY - 1);
				pdf.DrawString(v, pub.print.FONT_12_BOLD, blkBrush, lp);

				pdf.DrawRectangle(blkPen, secondColumnX + 140, lastY, 10, 10);
				pdf.FillRectangle(sGreen, secondColumnX + 141, lastY + 1, 8, 8);
				pdf.DrawRectangle(blkPen, secondColumnX + 155, lastY, 10, 10);
				pdf.FillRectangle(sYellow, secondColumnX + 156, lastY + 1, 8, 8);
				pdf.DrawRectangle(blkPen, secondColumnX + 170, lastY, 10, 10);
				pdf.FillRectangle(sRed, secondColumnX + 171, lastY + 1, 8, 8);

				switch (qsts[25].inspectQst.Result.Substring(0, 1)) {
					case "1":
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 139, lastY - 1, secondColumnX + 151, lastY + 12);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 151, lastY - 1, secondColumnX + 139, lastY + 12);
						break;
					case "2":
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 154, lastY - 1, secondColumnX + 165, lastY + 12);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 165, lastY - 1, secondColumnX + 154, lastY + 12);
						break;
					case "3":
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 169, lastY - 1, secondColumnX + 180, lastY + 12);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 180, lastY - 1, secondColumnX + 169, lastY + 12);
						break;
				}

				// The rear pair follows 15 points down, the same pitch as the tread rows.
				lastY += 15;

				v = "LR";
				lp = new Point(secondColumnX + 1, lastY - 1);
				pdf.DrawString(v, pub.print.FONT_12_BOLD, blkBrush, lp);

				pdf.DrawRectangle(blkPen, secondColumnX + 20, lastY, 10, 10);
				pdf.FillRectangle(sGreen, secondColumnX + 21, lastY + 1, 8, 8);
				pdf.DrawRectangle(blkPen, secondColumnX + 35, lastY, 10, 10);
				pdf.FillRectangle(sYellow, secondColumnX + 36, lastY + 1, 8, 8);
				pdf.DrawRectangle(blkPen, secondColumnX + 50, lastY, 10, 10);
				pdf.FillRectangle(sRed, secondColumnX + 51, lastY + 1, 8, 8);

				switch (qsts[27].inspectQst.Result.Substring(0, 1)) {
					case "1":
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 19, lastY - 1, secondColumnX + 30, lastY + 12);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 30, lastY - 1, secondColumnX + 19, lastY + 12);
						break;
					case "2":
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 34, lastY - 1, secondColumnX + 45, lastY + 12);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 45, lastY - 1, secondColumnX + 34, lastY + 12);
						break;
					case "3":
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 49, lastY - 1, secondColumnX + 60, lastY + 12);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 60, lastY - 1, secondColumnX + 49, lastY + 12);
						break;
				}

				v = "RR";
				lp = new Point(secondColumnX + 120, lastY - 1);
				pdf.DrawString(v, pub.print.FONT_12_BOLD, blkBrush, lp);

				pdf.DrawRectangle(blkPen, secondColumnX + 140, lastY, 10, 10);
				pdf.FillRectangle(sGreen, secondColumnX + 141, lastY + 1, 8, 8);
				pdf.DrawRectangle(blkPen, secondColumnX + 155, lastY, 10, 10);
				pdf.FillRectangle(sYellow, secondColumnX + 156, lastY + 1, 8, 8);
				pdf.DrawRectangle(blkPen, secondColumnX + 170, lastY, 10, 10);
				pdf.FillRectangle(sRed, secondColumnX + 171, lastY + 1, 8, 8);

				switch (qsts[26].inspectQst.Result.Substring(0, 1)) {
					case "1":
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 139, lastY - 1, secondColumnX + 151, lastY + 12);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 151, lastY - 1, secondColumnX + 139, lastY + 12);
						break;
					case "2":
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 154, lastY - 1, secondColumnX + 165, lastY + 12);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 165, lastY - 1, secondColumnX + 154, lastY + 12);
						break;
					case "3":
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 169, lastY - 1, secondColumnX + 180, lastY + 12);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 180, lastY - 1, secondColumnX + 169, lastY + 12);
						break;
				}

				// 20 points clears the rear row's 10-point squares and its crosses, which reach
				// lastY + 12, before the separator that closes the gauge block.
				lastY += 20;
				pdf.DrawLine(pub.print.DrawPen, secondColumnX, lastY, secondColumnX + 275, lastY);
				lastY += 5;

				pdf.DrawRectangle(blkPen, secondColumnX + 5, lastY, 15, 15);
				pdf.FillRectangle(sGreen, secondColumnX + 6, lastY + 1, 13, 13);
				pdf.DrawRectangle(blkPen, secondColumnX + 25, lastY, 15, 15);
				pdf.FillRectangle(sYellow, secondColumnX + 26, lastY + 1, 13, 13);
				pdf.DrawRectangle(blkPen, secondColumnX + 45, lastY, 15, 15);
				pdf.FillRectangle(sRed, secondColumnX + 46, lastY + 1, 13, 13);
				v = "Tire Rotation";
				lp = new Point(secondColumnX + 65, lastY);
				pdf.DrawString(v, pub.print.FONT_12_BOLD, blkBrush, lp);
				// After the gauge block the box goes back to full-size check rows, which read
				// qsts[21], qsts[22] and qsts[23] in printed order.
				switch (qsts[21].inspectQst.Result.Substring(0, 1)) {
					case "1":
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 4, lastY - 1, secondColumnX + 21, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 21, lastY - 1, secondColumnX + 4, lastY + 17);
						break;
					case "2":
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 24, lastY - 1, secondColumnX + 41, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 41, lastY - 1, secondColumnX + 24, lastY + 17);
						break;
					case "3":
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 44, lastY - 1, secondColumnX + 61, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 61, lastY - 1, secondColumnX + 44, lastY + 17);
						break;
				}
				if (qsts[21].inspectQst.Notes != null && qsts[21].inspectQst.Notes != "") {
					v = qsts[21].inspectQst.Notes;
					rngNotes = new RectangleF(secondColumnX + 155, lastY + 2, 75, 12);
					pdf.DrawString(v, pub.print.FONT_10, blkBrush, rngNotes);
				}
				lastY += 20;
				pdf.DrawLine(pub.print.DrawPen, secondColumnX, lastY, secondColumnX + 275, lastY);
				lastY += 5;

				pdf.DrawRectangle(blkPen, secondColumnX + 5, lastY, 15, 15);
				pdf.FillRectangle(sGreen, secondColumnX + 6, lastY + 1, 13, 13);
				pdf.DrawRectangle(blkPen, secondColumnX + 25, lastY, 15, 15);
				pdf.FillRectangle(sYellow, secondColumnX + 26, lastY + 1, 13, 13);
				pdf.DrawRectangle(blkPen, secondColumnX + 45, lastY, 15, 15);
				pdf.FillRectangle(sRed, secondColumnX + 46, lastY + 1, 13, 13);
				v = "Shocks / Struts";
				lp = new Point(secondColumnX + 65, lastY);
				pdf.DrawString(v, pub.print.FONT_12_BOLD, blkBrush, lp);
				// Only Shocks / Struts guards against a null or empty Result before taking
				// Substring. The other rows throw on such input.
				if (qsts[22].inspectQst.Result != null && qsts[22].inspectQst.Result != "") {
					switch (qsts[22].inspectQst.Result.Substring(0, 1)) {
						case "1":
							pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 4, lastY - 1, secondColumnX + 21, lastY + 17);
							pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 21, lastY - 1, secondColumnX + 4, lastY + 17);
							break;
						case "2":
							pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 24, lastY - 1, secondColumnX + 41, lastY + 17);
							pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 41, lastY - 1, secondColumnX + 24, lastY + 17);
							break;
						case "3":
							pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 44, lastY - 1, secondColumnX + 61, lastY + 17);
							pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 61, lastY - 1, secondColumnX + 44, lastY + 17);
							break;
					}
				}
				if (qsts[22].inspectQst.Notes != null && qsts[22].inspectQst.Notes != "") {
					v = qsts[22].inspectQst.Notes;
					rngNotes = new RectangleF(secondColumnX + 155, lastY + 2, 75, 12);
					pdf.DrawString(v, pub.print.FONT_10, blkBrush, rngNotes);
				}
				lastY += 20;
				pdf.DrawLine(pub.print.DrawPen, secondColumnX, lastY, secondColumnX + 275, lastY);
				lastY += 5;

				pdf.DrawRectangle(blkPen, secondColumnX + 5, lastY, 15, 15);
				pdf.FillRectangle(sGreen, secondColumnX + 6, lastY + 1, 13, 13);
				pdf.DrawRectangle(blkPen, secondColumnX + 25, lastY, 15, 15);
				pdf.FillRectangle(sYellow, secondColumnX + 26, lastY + 1, 13, 13);
				pdf.DrawRectangle(blkPen, secondColumnX + 45, lastY, 15, 15);
				pdf.FillRectangle(sRed, secondColumnX + 46, lastY + 1, 13, 13);
				v = "Wheel Alignment";
				lp = new Point(secondColumnX + 65, lastY);
				pdf.DrawString(v, pub.print.FONT_12_BOLD, blkBrush, lp);
				// The Wheel Alignment mark and the notes shown on this row both come from
				// qsts[23].
				switch (qsts[23].inspectQst.Result.Substring(0, 1)) {
					case "1":
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 4, lastY - 1, secondColumnX + 21, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 21, lastY - 1, secondColumnX + 4, lastY + 17);
						break;
					case "2":
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 24, lastY - 1, secondColumnX + 41, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 41, lastY - 1, secondColumnX + 24, lastY + 17);
						break;
					case "3":
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 44, lastY - 1, secondColumnX + 61, lastY + 17);
						pdf.DrawLine(pub.print.DrawPen2, secondColumnX + 61, lastY - 1, secondColumnX + 44, lastY + 17);
						break;
				}
				if (qsts[23].inspectQst.Notes != null && qsts[23].inspectQst.Notes != "") {
					v = qsts[23].inspectQst.Notes;
					rngNotes = new RectangleF(secondColumnX + 155, lastY + 2, 75, 12);
					pdf.DrawString(v, pub.print.FONT_10, blkBrush, rngNotes);
				}
				// Tracing from the Under Car top T, the Wheel Alignment row sits at T + 192. This
				// step moves to T + 222, 12 points past the bottom of the 210-point frame.
				lastY += 30;
				// savedY marks the top of the company block so that the right-hand contact column
				// can restart at the same height.
				savedY = lastY;

				// company
				lastY -= 5;
				// The company name, street and city lines are left-aligned at the column's x, one
				// 11-point step apart.
				lp = new Point(secondColumnX, lastY);
				pdf.DrawString(co.CoName, pub.print.FONT_10_BOLD, blkBrush, lp);
				// 14 * .8 = 11.2 truncates to an 11-point line step.
				lastY += (int)(fieldLine * .8);
				lp = new Point(secondColumnX, lastY);
				// Add1 and Add2 are joined with a single space, so an empty Add2 leaves only a
				// trailing space.
				pdf.DrawString(co.Add1 + " " + co.Add2, pub.print.FONT_10_BOLD, blkBrush, lp);
				lastY += (int)(fieldLine * .8);
				lp = new Point(secondColumnX, lastY);
				// City, state and zip are joined with a comma after the city and a single space
				// before the zip.
				pdf.DrawString(co.City + ", " + co.State + " " + co.Zip, pub.print.FONT_10_BOLD, blkBrush, lp);
				lastY += (int)(fieldLine * .8);

				// Restoring savedY and applying the same 5-point lift starts the phone, email and
				// URL lines level with the company name, 145 points to the right.
				lastY = savedY;
				lastY -= 5;
				lp = new Point(secondColumnX + 145, lastY);
				pdf.DrawString(co.Phone, pub.print.FONT_10_BOLD, blkBrush, lp);
				// The phone line is always drawn, and every contact line that is drawn advances
				// lastY by the same 11 points.
				lastY += (int)(fieldLine * .8);
				// Email and URL are skipped only when they equal "". A null value is still passed
				// to DrawString.
				if (co.Email != "") {
					lp = new Point(secondColumnX + 145, lastY);
					pdf.DrawString(co.Email, pub.print.FONT_10_BOLD, blkBrush, lp);
					lastY += (int)(fieldLine * .8);
				}
				if (co.URL != "") {
					lp = new Point(secondColumnX + 145, lastY);
					pdf.DrawString(co.URL, pub.print.FONT_10_BOLD, blkBrush, lp);
					lastY += (int)(fieldLine * .8);
				}

				// The 50-point jump is taken from wherever the right-hand contact column ended, so
				// fewer contact lines move everything below it up.
				lastY += 50;

				// The statement starts at leftX + 5 and runs under both columns in 10-point bold.
				// 15 points are allowed below it before the notes frame begins.
				v = "This service facility follows Motorist Assurance Program’s standards for automotive repair.";
				lp = new Point(leftX + 5, lastY);
				pdf.DrawString(v, pub.print.FONT_10_BOLD, blkBrush, lp);
				lastY += 15;

				// The 155-point frame holds more than the notes. Traced from its top N, the rules
				// end at N + 41, the certification is at N + 56, the signature lines at N + 88 and
				// the last disclaimer line at N + 126, all inside the frame.
				pdf.DrawRectangle(blkPen, leftX, lastY, rightX - leftX, 155);
				lastY += 5;
				v = "Technician Notes";
				lp = new Point(leftX + 5, lastY);
				pdf.DrawString(v, pub.print.FONT_8, blkBrush, lp);
				lastY += 12;

				// print notes in general notes box
				if (qsts.Length >= 24 && (qsts[28].inspectQst.Notes == null || qsts[28].inspectQst.Notes == "")) {
					pdf.DrawLine(pub.print.DrawPen, leftX, lastY, rightX, lastY);
				}
				if (qsts.Length >= 24 && qsts[28].inspectQst.Notes != null && qsts[28].inspectQst.Notes != "") {
					v = qsts[28].inspectQst.Notes;
					// The notes rectangle is 750 wide, starting at leftX + 20, and one 12-point
					// line tall, so it holds a single line of notes.
					rngNotes = new RectangleF(leftX + 20, lastY + 2, 750, 12);
					pdf.DrawString(v, pub.print.FONT_10, blkBrush, rngNotes);
				}
				lastY += 12;
				// end notes print

				if (qsts.Length >= 24 && (qsts[28].inspectQst.Notes == null || qsts[28].inspectQst.Notes == "")) {
					pdf.DrawLine(pub.print.DrawPen, leftX, lastY, rightX, lastY);
				}
				// The last rule is always drawn, whether or not there are notes.
				lastY += 12;
				pdf.DrawLine(pub.print.DrawPen, leftX, lastY, rightX, lastY);

				lastY += 15;

				v = "I certify that unless otherwise noted that I have performed all inspections with pride on this Courtesy Check.";
				// The certification sentence is centred across the full width, leftX to rightX, 15
				// points below the last rule.
				pub.print.DrawPDFStringC(v, pub.print.FONT_10_BOLD, leftX, rightX, lastY, whtBrush, ref pdf);
				lastY += 20;
				v = "X";
				// The X mark sits 5 points left of where the signature rule begins at leftX + 125,
				// and 12 points above it.
				lp = new Point(leftX + 120, lastY);
				pdf.DrawString(v, pub.print.FONT_12_BOLD, blkBrush, lp);
				lastY += 12;
				// The signature rule runs from leftX + 125 to leftX + 380 and the date rule from
				// leftX + 390 to leftX + 470, leaving a 10-point gap between them.
				pdf.DrawLine(pub.print.DrawPen, leftX + 125, lastY, leftX + 380, lastY);
				pdf.DrawLine(pub.print.DrawPen, leftX + 390, lastY, leftX + 470, lastY);
				v = "Technician";
				// The caption is centred over the signature line and the date caption over the
				// date line, both at the same y as the lines.
				pub.print.DrawPDFStringC(v, pub.print.FONT_18, leftX + 125, leftX + 380, lastY, whtBrush, ref pdf);
				v = "Date";
				pub.print.DrawPDFStringC(v, pub.print.FONT_18, leftX + 390, leftX + 470, lastY, whtBrush, ref pdf);

				lastY += 20;

				// The three disclaimer lines start at leftX + 120, in line with the X mark, using
				// 8-point text and a 9-point line step.
				v = "The Courtesy Check is a visual check only.  The Courtesy Check will not include the teardown,";
				lp = new Point(leftX + 120, lastY);
				pdf.DrawString(v, pub.print.FONT_8, blkBrush, lp);
				lastY += 9;
				v = "dismantling or removal of any component part or system inspected.  If you desire additional inspection works ";
				lp = new Point(leftX + 120, lastY);
				pdf.DrawString(v, pub.print.FONT_8, blkBrush, lp);
				lastY += 9;
				v = "and/or parts it will be necessary for you to authorize any additional inspection, work and/or parts.";
				lp = new Point(leftX + 120, lastY);
				pdf.DrawString(v, pub.print.FONT_8, blkBrush, lp);

				// Coupons are added to the same document before saving, so they must be drawn by
				// PrintCoupons into pdf. err may be set there even when printing goes on.
				if (template.ShowCoupons) PrintCoupons(ref err);

				// The file is written only once, at the end. An exception anywhere above means no
				// file is written.
				pdf.Save(fileName);


				// Because true is returned inside the try block, the final false return is reached
				// only through the catch.
				return true;
				
			} catch (Exception e) {
				// The message and stack trace are joined with no separator. The assignment
				// replaces anything PrintCoupons may already have written to err.
				err = e.Message + e.StackTrace;
			}

			return false;
		}

	}

}
