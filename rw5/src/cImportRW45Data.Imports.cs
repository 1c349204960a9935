/*
 * Copies the library tables of a source database into a destination database, one table at a time,
 * and shows the progress on the pub.fImportRW45DataStat form. ImportLib calls seventeen step
 * methods in a fixed order inside one try block. Each step reads its table through an
 * OleDbDataReader on convertSet.cnnRWSource, fills a new record through the matching
 * pub.cImportRW45Data Get...DataSet routine, stamps it with CID and saves it through the matching
 * pub library object on convertSet.cnnRWDest. The steps share the class fields iCount and iTotal
 * for overall progress, and they read CID. The four statistics steps also read CompanyID. Both
 * connections must be open, and convertSet.counts must hold each table's expected row count,
 * before ImportLib runs, because each step sizes its progress bar from that count before it reads
 * any row.
 */
using System;
using System.Windows.Forms;

using rw.dll;

using sdr_forms;
using sdr_sql;
using talvitia;

namespace rw5
{
	public partial class cImportRW45Data
	{
		#region Private Methods

		/// <summary>
		/// Runs every library copy in a fixed order and returns true only if all of them finish. An
		/// exception in any step skips all later steps and returns false after logging. This method
		/// does no rollback, so rows saved by earlier steps, or earlier in the failing step, stay
		/// in the destination.
		/// </summary>
		private bool ImportLib(
			cImportRW45Data.ConvertSettings convertSet)
		{
			// Assigned on both paths below: true once the last step returns, and false as soon as
			// any step throws.
			bool blnReturn;

			// A single try block covers every step, so the first exception from a reader, a save
			// or a progress bar ends the whole run. When that happens, the failing step's checkbox
			// stays enabled and unchecked, while the boxes of the earlier steps are already
			// checked, so the form shows where the run stopped.
			try
			{
				// Each step reads one source table and writes to the destination connection. The
				// steps share the running total iCount, which is never reset here, so the overall
				// progress carries across all of them.
				GroupGroups(convertSet);
				MiscPartGroups(convertSet);
				LaborGroups(convertSet);
				SubletGroups(convertSet);
				SubletStatGroups(convertSet);
				FluidGroups(convertSet);
				FluidStatGroups(convertSet);
				PartGroups(convertSet);
				PartStatGroups(convertSet);
				PartInterchangeGroups(convertSet);
				TireGroups(convertSet);
				TireStatGroups(convertSet);
				// The four kit steps run last, and each kit table runs before its member rows:
				// labor kits before their labors, and part kits before their parts and labors.
				LaborKitGroups(convertSet);
				LaborKitLaborGroups(convertSet);
				PartKitGroups(convertSet);
				PartKitPartGroups(convertSet);
				PartKitLaborGroups(convertSet);

				// Reached only when all seventeen steps return. The save routines take pub.err by
				// reference, but this method inspects only exceptions and never reads pub.err, so
				// a save that does not throw counts as success here.
				blnReturn = true;
			}
			catch (System.Exception exc)
			{
				// GetCurrentMethod is evaluated inside ImportLib, so the logged method name is
				// always ImportLib and never the step that threw. The failing step shows up only
				// in the exception's own stack trace.
				pub.sr.TrapError
				(
					exc,
					CID,
					pub.co.CompanyID,
					this.ToString(),
					System.Reflection.MethodInfo.GetCurrentMethod().Name,
					null,
					false,
					ref pub.err
				);

				// Nothing after this line retries or resumes. The caller gets false, and the rows
				// already saved stay in the destination.
				blnReturn = false;
			}

			return blnReturn;
		}

		#region Libraries

		/// <summary>
		/// Copies tblGroups and sets the pattern that every later step repeats. It shows the status
		/// text, enables the step's checkbox, sizes pbCurrent from the expected count, then reads,
		/// fills, stamps and saves each row, advances both bars, and finally checks and locks the
		/// box. Between steps, only the table, the count field, the record type, the Get and Save
		/// routines, the per-table textbox and the checkbox change.
		/// </summary>
		private void GroupGroups(
			cImportRW45Data.ConvertSettings convertSet)
		{
			// Created only inside the count check below. When the table is skipped they stay null,
			// and CloseRead is not called.
			OleDbCommand oleCommand = null;
			OleDbDataReader oleDataReader = null;

			int iCounter = 0;
			string strSQL = null;

			// The copy runs on the UI thread, so DoEvents right after setting the label lets the
			// new text paint before the query starts.
			pub.fImportRW45DataStat.lblStat.Text = "Copying Groups";
			System.Windows.Forms.Application.DoEvents();

			// The box is enabled while this step runs and disabled again at the end, whether rows
			// were copied or the step was skipped.
			pub.fImportRW45DataStat.chkGroups.Enabled = true;

			// SELECT * leaves the choice of columns to GetGroupDataSet, and the ORDER BY makes the
			// saves happen in ascending GroupID.
			strSQL = "SELECT * FROM tblGroups ORDER BY GroupID";

			iCounter = convertSet.counts.GroupCount;
			// A zero count skips the table completely, even if it holds rows, and the step is
			// still marked done below. The count must also not be lower than the rows the query
			// returns. Otherwise pbCurrent.Value would exceed Maximum, the ProgressBar would
			// throw, and ImportLib would abort.
			if (iCounter != 0)
			{
				// For example, a GroupCount of 40 sets Maximum to 40 and shows "40" as this
				// table's total.
				pub.fImportRW45DataStat.pbCurrent.Maximum = iCounter;
				pub.fImportRW45DataStat.tbTotal.Text = iCounter.ToString();

				// iCounter is reused: it held the expected total above and now counts the rows
				// actually read.
				iCounter = 0;

				// The reader runs on the source connection, and every save below goes to the
				// separate destination connection, not to the connection the reader is using.
				oleCommand = new OleDbCommand(strSQL, convertSet.cnnRWSource.cnn);

				oleDataReader = oleCommand.ExecuteReader();
				while (oleDataReader.Read())
				{
					// A fresh record for each row, so no field from the previous row carries over.
					rw.dll.cGroup.Group group = new rw.dll.cGroup.Group();

					// Copies the reader's current row into the new record. It must come before the
					// next Read, which moves the reader on.
					pub.cImportRW45Data.GetGroupDataSet(ref group, oleDataReader);

					// Every copied record is stamped with the current CID, whatever value the
					// source row held.
					group.CID = CID;

					// Each row is saved on its own, one call per row. No batching or transaction
					// is opened here.
					pub.cGroup.SaveGroup
					(
						CID,
						ref group,
						convertSet.cnnRWDest.cnn,
						false,
						ref pub.err
					);

					// Counted after the save returns, so the counters show rows saved rather than
					// rows read.
					iCounter += 1;

					// With a matching count, Value runs 1, 2, and so on up to Maximum. For a
					// GroupCount of 3, the third row sets Value to 3 and fills the bar.
					pub.fImportRW45DataStat.pbCurrent.Value = iCounter;
					pub.fImportRW45DataStat.tbCurrent.Text = iCounter.ToString();
					// tbCurrent is shared and the next step overwrites it. tbGroupCur keeps this
					// table's final count on the form after the step ends.
					pub.fImportRW45DataStat.tbGroupCur.Text = iCounter.ToString();

					// Guards the division. For example, 1 of 3 rows gives 33.33, shown as "33%".
					if (pub.fImportRW45DataStat.pbCurrent.Maximum != 0)
					{
						// ToString("0") rounds to a whole number, so 2 of 3 rows (66.67) shows as
						// "67%". The float casts matter: integer division would show "0%" until
						// the last row.
						pub.fImportRW45DataStat.lblCurrentPercent.Text = (((float)iCounter / (float)pub.fImportRW45DataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
					}

					// Overall progress across all steps. For example, with iTotal 200 and 50 rows
					// copied so far, the label shows "25%". iCount must stay within pbTotal's
					// range, or setting Value throws.
					iCount += 1;
					// No step resets iCount. If 30 groups were copied, the first shop supply row
					// sets pbTotal to 31, so pbTotal's Maximum has to cover the sum of every
					// step's rows.
					pub.fImportRW45DataStat.pbTotal.Value = iCount;
					pub.fImportRW45DataStat.tbTotalCur.Text = iCount.ToString();

					if (iTotal != 0)
					{
						// iTotal is compared with zero only to guard the division. The percentage
						// uses iTotal, not pbTotal's Maximum, so the two can show different
						// progress if they differ.
						pub.fImportRW45DataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
					}

					// Lets the form repaint and respond during a long copy. Other UI events can
					// also run in the middle of the import.
					System.Windows.Forms.Application.DoEvents();
				}
				// Reached only when the read loop ends normally.
				pub.sdr_sql.CloseRead(oleCommand, oleDataReader);
			}

			// Marks the step finished and locks the box, so the user cannot change it.
			pub.fImportRW45DataStat.chkGroups.Checked = true;
			// Disabled after being checked, so the box ends the step checked and read-only whether
			// or not any rows were copied.
			pub.fImportRW45DataStat.chkGroups.Enabled = false;
		}

		/// <summary>
		/// Copies tblMiscPart, which the status label calls shop supplies. It follows the
		/// GroupGroups pattern, with MPCount as the expected count and tbMiscPartCur as the
		/// per-table total.
		/// </summary>
		private void MiscPartGroups(
			cImportRW45Data.ConvertSettings convertSet)
		{
			OleDbCommand oleCommand = null;
			OleDbDataReader oleDataReader = null;

			int iCounter = 0;
			string strSQL = null;

			pub.fImportRW45DataStat.lblStat.Text = "Copying Shop Supplies";
			System.Windows.Forms.Application.DoEvents();

			pub.fImportRW45DataStat.chkMiscPart.Enabled = true;

			strSQL = "SELECT * FROM tblMiscPart ORDER BY MiscPartID";

			// A zero MPCount skips this table's rows, but the box is still checked at the end,
			// just as in GroupGroups.
			iCounter = convertSet.counts.MPCount;
			if (iCounter != 0)
			{
				pub.fImportRW45DataStat.pbCurrent.Maximum = iCounter;
				pub.fImportRW45DataStat.tbTotal.Text = iCounter.ToString();

				iCounter = 0;

				oleCommand = new OleDbCommand(strSQL, convertSet.cnnRWSource.cnn);

				oleDataReader = oleCommand.ExecuteReader();
				while (oleDataReader.Read())
				{
					rw.dll.cMiscPart.MiscPart miscPart = new rw.dll.cMiscPart.MiscPart();

					// Fills the new MiscPart from the current row. The record is created fresh for
					// each row, as in every step.
					pub.cImportRW45Data.GetMiscPartDataSet(ref miscPart, oleDataReader);

					// Set after the fill call, so this CID replaces whatever value the fill copied
					// from the source row.
					miscPart.CID = CID;

					pub.cMiscPart.SaveMiscPart
					(
						CID,
						ref miscPart,
						convertSet.cnnRWDest.cnn,
						false,
						ref pub.err
					);

					iCounter += 1;

					pub.fImportRW45DataStat.pbCurrent.Value = iCounter;
					pub.fImportRW45DataStat.tbCurrent.Text = iCounter.ToString();
					// Per-table textbox for shop supplies. It is left showing the last count when
					// the step ends.
					pub.fImportRW45DataStat.tbMiscPartCur.Text = iCounter.ToString();

					if (pub.fImportRW45DataStat.pbCurrent.Maximum != 0)
					{
						pub.fImportRW45DataStat.lblCurrentPercent.Text = (((float)iCounter / (float)pub.fImportRW45DataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
					}

					iCount += 1;
					// Shared overall total, continuing from the groups step. The first shop supply
					// row raises it by one above the last group row's value.
					pub.fImportRW45DataStat.pbTotal.Value = iCount;
					pub.fImportRW45DataStat.tbTotalCur.Text = iCount.ToString();

					if (iTotal != 0)
					{
						pub.fImportRW45DataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
					}

					System.Windows.Forms.Application.DoEvents();
				}
				pub.sdr_sql.CloseRead(oleCommand, oleDataReader);
			}

			pub.fImportRW45DataStat.chkMiscPart.Checked = true;
			pub.fImportRW45DataStat.chkMiscPart.Enabled = false;
		}

		/// <summary>
		/// Copies tblLabor in LaborID order, with LaborCount as the expected row count and
		/// tbLaborCur as the per-table total.
		/// </summary>
		private void LaborGroups(
			cImportRW45Data.ConvertSettings convertSet)
		{
			OleDbCommand oleCommand = null;
			OleDbDataReader oleDataReader = null;

			int iCounter = 0;
			string strSQL = null;

			pub.fImportRW45DataStat.lblStat.Text = "Copying Labors";
			System.Windows.Forms.Application.DoEvents();

			pub.fImportRW45DataStat.chkLabor.Enabled = true;

			strSQL = "SELECT * FROM tblLabor ORDER BY LaborID";

			iCounter = convertSet.counts.LaborCount;
			if (iCounter != 0)
			{
				pub.fImportRW45DataStat.pbCurrent.Maximum = iCounter;
				pub.fImportRW45DataStat.tbTotal.Text = iCounter.ToString();

				iCounter = 0;

				oleCommand = new OleDbCommand(strSQL, convertSet.cnnRWSource.cnn);

				oleDataReader = oleCommand.ExecuteReader();
				while (oleDataReader.Read())
				{
					rw.dll.cLabor.Labor labor = new rw.dll.cLabor.Labor();

					// Fills the new Labor record from the reader's current row before CID is
					// overwritten.
					pub.cImportRW45Data.GetLaborDataSet(ref labor, oleDataReader);

					labor.CID = CID;

					// Same argument order as SaveGroup: CID, the record by reference, the
					// destination connection, a false flag and pub.err.
					pub.cLabor.SaveLabor
					(
						CID,
						ref labor,
						convertSet.cnnRWDest.cnn,
						false,
						ref pub.err
					);

					iCounter += 1;

					pub.fImportRW45DataStat.pbCurrent.Value = iCounter;
					pub.fImportRW45DataStat.tbCurrent.Text = iCounter.ToString();
					pub.fImportRW45DataStat.tbLaborCur.Text = iCounter.ToString();

					if (pub.fImportRW45DataStat.pbCurrent.Maximum != 0)
					{
						pub.fImportRW45DataStat.lblCurrentPercent.Text = (((float)iCounter / (float)pub.fImportRW45DataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
					}

					iCount += 1;
					pub.fImportRW45DataStat.pbTotal.Value = iCount;
					pub.fImportRW45DataStat.tbTotalCur.Text = iCount.ToString();

					if (iTotal != 0)
					{
						pub.fImportRW45DataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
					}

					System.Windows.Forms.Application.DoEvents();
				}
				pub.sdr_sql.CloseRead(oleCommand, oleDataReader);
			}

			pub.fImportRW45DataStat.chkLabor.Checked = true;
			pub.fImportRW45DataStat.chkLabor.Enabled = false;
		}

		/// <summary>
		/// Copies tblSublet in SubletID order, with SubletCount as the expected row count and
		/// tbSubletCur as the per-table total.
		/// </summary>
		private void SubletGroups(
			cImportRW45Data.ConvertSettings convertSet)
		{
			OleDbCommand oleCommand = null;
			OleDbDataReader oleDataReader = null;

			int iCounter = 0;
			string strSQL = null;

			pub.fImportRW45DataStat.lblStat.Text = "Copying Sublet Labors";
			System.Windows.Forms.Application.DoEvents();

			pub.fImportRW45DataStat.chkSublet.Enabled = true;

			strSQL = "SELECT * FROM tblSublet ORDER BY SubletID";

			iCounter = convertSet.counts.SubletCount;
			if (iCounter != 0)
			{
				pub.fImportRW45DataStat.pbCurrent.Maximum = iCounter;
				pub.fImportRW45DataStat.tbTotal.Text = iCounter.ToString();

				iCounter = 0;

				oleCommand = new OleDbCommand(strSQL, convertSet.cnnRWSource.cnn);

				oleDataReader = oleCommand.ExecuteReader();
				while (oleDataReader.Read())
				{
					rw.dll.cSublet.Sublet sublet = new rw.dll.cSublet.Sublet();

					// Fills a Sublet record, the same record family that SubletStatGroups saves
					// statistics for in the next step.
					pub.cImportRW45Data.GetSubletDataSet(ref sublet, oleDataReader);

					sublet.CID = CID;

					pub.cSublet.SaveSublet
					(
						CID,
						ref sublet,
						convertSet.cnnRWDest.cnn,
						false,
						ref pub.err
					);

					iCounter += 1;

					pub.fImportRW45DataStat.pbCurrent.Value = iCounter;
					pub.fImportRW45DataStat.tbCurrent.Text = iCounter.ToString();
					pub.fImportRW45DataStat.tbSubletCur.Text = iCounter.ToString();

					if (pub.fImportRW45DataStat.pbCurrent.Maximum != 0)
					{
						pub.fImportRW45DataStat.lblCurrentPercent.Text = (((float)iCounter / (float)pub.fImportRW45DataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
					}

					iCount += 1;
					pub.fImportRW45DataStat.pbTotal.Value = iCount;
					pub.fImportRW45DataStat.tbTotalCur.Text = iCount.ToString();

					if (iTotal != 0)
					{
						pub.fImportRW45DataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
					}

					System.Windows.Forms.Application.DoEvents();
				}
				pub.sdr_sql.CloseRead(oleCommand, oleDataReader);
			}

			pub.fImportRW45DataStat.chkSublet.Checked = true;
			pub.fImportRW45DataStat.chkSublet.Enabled = false;
		}

		/// <summary>
		/// First of the four statistics steps. Unlike the plain table copies, it filters by the
		/// class field CompanyID and saves each row under the CompanyID held in that row.
		/// </summary>
		private void SubletStatGroups(
			cImportRW45Data.ConvertSettings convertSet)
		{
			OleDbCommand oleCommand = null;
			OleDbDataReader oleDataReader = null;

			int iCounter = 0;
			string strSQL = null;

			pub.fImportRW45DataStat.lblStat.Text = "Copying Sublet Labor Statistics";
			System.Windows.Forms.Application.DoEvents();

			pub.fImportRW45DataStat.chkSubletStat.Enabled = true;

			// CompanyID 0 means statistics for every company. Any other value copies only that
			// company's rows.
			if (CompanyID != 0)
			{
				// The numeric CompanyID is joined into the SQL text. For example, CompanyID 7
				// gives "... WHERE CompanyID = 7 ORDER BY CompanyID, SubletID".
				strSQL = "SELECT * FROM tblSubletStat WHERE CompanyID = " + CompanyID + " ORDER BY CompanyID, SubletID";
			}
			else
			{
				strSQL = "SELECT * FROM tblSubletStat ORDER BY CompanyID, SubletID";
			}

			// When CompanyID filters the query, SubletStatCount has to describe the filtered rows,
			// because the bar is sized from this count and not from the query.
			iCounter = convertSet.counts.SubletStatCount;
			if (iCounter != 0)
			{
				pub.fImportRW45DataStat.pbCurrent.Maximum = iCounter;
				pub.fImportRW45DataStat.tbTotal.Text = iCounter.ToString();

				iCounter = 0;

				oleCommand = new OleDbCommand(strSQL, convertSet.cnnRWSource.cnn);

				oleDataReader = oleCommand.ExecuteReader();
				while (oleDataReader.Read())
				{
					// A SubletStat record, saved through cSublet rather than a separate statistics
					// object.
					rw.dll.cSublet.SubletStat subletStat = new rw.dll.cSublet.SubletStat();

					pub.cImportRW45Data.GetSubletStatDataSet(ref subletStat, oleDataReader);

					// Only CID is replaced. The CompanyID that the fill call copied from the row
					// is kept and passed to the save below.
					subletStat.CID = CID;

					// Saved under the CompanyID read from the source row, not a fixed value. This
					// keeps each company's statistics separate when all companies are copied.
					pub.cSublet.SaveSubletStat
					(
						CID,
						subletStat.CompanyID,
						ref subletStat,
						false,
						convertSet.cnnRWDest.cnn,
						false,
						ref pub.err
					);

					iCounter += 1;

					pub.fImportRW45DataStat.pbCurrent.Value = iCounter;
					pub.fImportRW45DataStat.tbCurrent.Text = iCounter.ToString();
					// Per-table textbox for sublet statistics, separate from tbSubletCur, so both
					// counts remain visible.
					pub.fImportRW45DataStat.tbSubletStatCur.Text = iCounter.ToString();

					if (pub.fImportRW45DataStat.pbCurrent.Maximum != 0)
					{
						pub.fImportRW45DataStat.lblCurrentPercent.Text = (((float)iCounter / (float)pub.fImportRW45DataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
					}

					iCount += 1;
					pub.fImportRW45DataStat.pbTotal.Value = iCount;
					pub.fImportRW45DataStat.tbTotalCur.Text = iCount.ToString();

					if (iTotal != 0)
					{
						pub.fImportRW45DataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
					}

					System.Windows.Forms.Application.DoEvents();
				}
				pub.sdr_sql.CloseRead(oleCommand, oleDataReader);
			}

			pub.fImportRW45DataStat.chkSubletStat.Checked = true;
			pub.fImportRW45DataStat.chkSubletStat.Enabled = false;
		}

		/// <summary>
		/// Copies tblFluid in FluidID order, with FluidCount as the expected row count and
		/// tbFluidCur as the per-table total.
		/// </summary>
		private void FluidGroups(
			cImportRW45Data.ConvertSettings convertSet)
		{
			OleDbCommand oleCommand = null;
			OleDbDataReader oleDataReader = null;

			int iCounter = 0;
			string strSQL = null;

			pub.fImportRW45DataStat.lblStat.Text = "Copying Fluids";
			System.Windows.Forms.Application.DoEvents();

			pub.fImportRW45DataStat.chkFluids.Enabled = true;

			strSQL = "SELECT * FROM tblFluid ORDER BY FluidID";

			iCounter = convertSet.counts.FluidCount;
			if (iCounter != 0)
			{
				pub.fImportRW45DataStat.pbCurrent.Maximum = iCounter;
				pub.fImportRW45DataStat.tbTotal.Text = iCounter.ToString();

				iCounter = 0;

				oleCommand = new OleDbCommand(strSQL, convertSet.cnnRWSource.cnn);

				oleDataReader = oleCommand.ExecuteReader();
				while (oleDataReader.Read())
				{
					rw.dll.cFluid.Fluid fluid = new rw.dll.cFluid.Fluid();

					pub.cImportRW45Data.GetFluidDataSet(ref fluid, oleDataReader);

					fluid.CID = CID;

					// Saves the fluid on the destination connection with the same argument order
					// as the other plain table saves.
					pub.cFluid.SaveFluid
					(
						CID,
						ref fluid,
						convertSet.cnnRWDest.cnn,
						false,
						ref pub.err
					);

					iCounter += 1;

					pub.fImportRW45DataStat.pbCurrent.Value = iCounter;
					pub.fImportRW45DataStat.tbCurrent.Text = iCounter.ToString();
					pub.fImportRW45DataStat.tbFluidCur.Text = iCounter.ToString();

					if (pub.fImportRW45DataStat.pbCurrent.Maximum != 0)
					{
						pub.fImportRW45DataStat.lblCurrentPercent.Text = (((float)iCounter / (float)pub.fImportRW45DataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
					}

					iCount += 1;
					pub.fImportRW45DataStat.pbTotal.Value = iCount;
					pub.fImportRW45DataStat.tbTotalCur.Text = iCount.ToString();

					if (iTotal != 0)
					{
						pub.fImportRW45DataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
					}

					System.Windows.Forms.Application.DoEvents();
				}
				pub.sdr_sql.CloseRead(oleCommand, oleDataReader);
			}

			pub.fImportRW45DataStat.chkFluids.Checked = true;
			pub.fImportRW45DataStat.chkFluids.Enabled = false;
		}

		/// <summary>
		/// Copies fluid statistics. It uses the CompanyID filter and the per-row CompanyID save, as
		/// SubletStatGroups does.
		/// </summary>
		private void FluidStatGroups(
			cImportRW45Data.ConvertSettings convertSet)
		{
			OleDbCommand oleCommand = null;
			OleDbDataReader oleDataReader = null;

			int iCounter = 0;
			string strSQL = null;

			pub.fImportRW45DataStat.lblStat.Text = "Copying Fluid Statistics";
			System.Windows.Forms.Application.DoEvents();

			pub.fImportRW45DataStat.chkFluidStat.Enabled = true;

			// With a single company the ORDER BY omits CompanyID, since every row shares it.
			// Without a filter, rows are grouped by company first.
			if (CompanyID != 0)
			{
				// For example, CompanyID 3 gives "... WHERE CompanyID = 3 ORDER BY FluidID".
				strSQL = "SELECT * FROM tblFluidStat WHERE CompanyID = " + CompanyID + " ORDER BY FluidID";
			}
			else
			{
				strSQL = "SELECT * FROM tblFluidStat ORDER BY CompanyID, FluidID";
			}

			// As with the other statistics steps, FluidStatCount must fit the filtered query when
			// CompanyID is set.
			iCounter = convertSet.counts.FluidStatCount;
			if (iCounter != 0)
			{
				pub.fImportRW45DataStat.pbCurrent.Maximum = iCounter;
				pub.fImportRW45DataStat.tbTotal.Text = iCounter.ToString();

				iCounter = 0;

				oleCommand = new OleDbCommand(strSQL, convertSet.cnnRWSource.cnn);

				oleDataReader = oleCommand.ExecuteReader();
				while (oleDataReader.Read())
				{
					// Fluid statistics use the same PFTStat shape as part and tire statistics.
					rw.dll.cPart.PFTStat fluidStat = new rw.dll.cPart.PFTStat();

					// Fills a PFTStat record from the row, which includes the CompanyID that the
					// save call reads next.
					pub.cImportRW45Data.GetFluidStatDataSet(ref fluidStat, oleDataReader);

					fluidStat.CID = CID;

					// Same argument order as SaveSubletStat: CID, the row's CompanyID, the record,
					// a false flag, the connection, another false flag and pub.err.
					pub.cFluid.SaveFluidStat
					(
						CID,
						fluidStat.CompanyID,
						ref fluidStat,
						false,
						convertSet.cnnRWDest.cnn,
						false,
						ref pub.err
					);

					iCounter += 1;

					pub.fImportRW45DataStat.pbCurrent.Value = iCounter;
					pub.fImportRW45DataStat.tbCurrent.Text = iCounter.ToString();
					pub.fImportRW45DataStat.tbFluidStatCur.Text = iCounter.ToString();

					if (pub.fImportRW45DataStat.pbCurrent.Maximum != 0)
					{
						pub.fImportRW45DataStat.lblCurrentPercent.Text = (((float)iCounter / (float)pub.fImportRW45DataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
					}

					iCount += 1;
					pub.fImportRW45DataStat.pbTotal.Value = iCount;
					pub.fImportRW45DataStat.tbTotalCur.Text = iCount.ToString();

					if (iTotal != 0)
					{
						pub.fImportRW45DataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
					}

					System.Windows.Forms.Application.DoEvents();
				}
				pub.sdr_sql.CloseRead(oleCommand, oleDataReader);
			}

			pub.fImportRW45DataStat.chkFluidStat.Checked = true;
			pub.fImportRW45DataStat.chkFluidStat.Enabled = false;
		}

		/// <summary>
		/// Copies tblPart in PartID order, with PartCount as the expected row count and tbPartCur
		/// as the per-table total.
		/// </summary>
		private void PartGroups(
			cImportRW45Data.ConvertSettings convertSet)
		{
			OleDbCommand oleCommand = null;
			OleDbDataReader oleDataReader = null;

			int iCounter = 0;
			string strSQL = null;

			pub.fImportRW45DataStat.lblStat.Text = "Copying Parts";
			System.Windows.Forms.Application.DoEvents();

			pub.fImportRW45DataStat.chkParts.Enabled = true;

			strSQL = "SELECT * FROM tblPart ORDER BY PartID";

			iCounter = convertSet.counts.PartCount;
			if (iCounter != 0)
			{
				pub.fImportRW45DataStat.pbCurrent.Maximum = iCounter;
				pub.fImportRW45DataStat.tbTotal.Text = iCounter.ToString();

				iCounter = 0;

				oleCommand = new OleDbCommand(strSQL, convertSet.cnnRWSource.cnn);

				oleDataReader = oleCommand.ExecuteReader();
				while (oleDataReader.Read())
				{
					rw.dll.cPart.Part part = new rw.dll.cPart.Part();

					// Fills the new Part record from the current row. CID is then stamped on it
					// before the save.
					pub.cImportRW45Data.GetPartDataSet(ref part, oleDataReader);

					part.CID = CID;

					pub.cPart.SavePart
					(
						CID,
						ref part,
						convertSet.cnnRWDest.cnn,
						false,
						ref pub.err
					);

					iCounter += 1;

					pub.fImportRW45DataStat.pbCurrent.Value = iCounter;
					pub.fImportRW45DataStat.tbCurrent.Text = iCounter.ToString();
					pub.fImportRW45DataStat.tbPartCur.Text = iCounter.ToString();

					if (pub.fImportRW45DataStat.pbCurrent.Maximum != 0)
					{
						pub.fImportRW45DataStat.lblCurrentPercent.Text = (((float)iCounter / (float)pub.fImportRW45DataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
					}

					iCount += 1;
					pub.fImportRW45DataStat.pbTotal.Value = iCount;
					pub.fImportRW45DataStat.tbTotalCur.Text = iCount.ToString();

					if (iTotal != 0)
					{
						pub.fImportRW45DataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
					}

					System.Windows.Forms.Application.DoEvents();
				}
				pub.sdr_sql.CloseRead(oleCommand, oleDataReader);
			}

			pub.fImportRW45DataStat.chkParts.Checked = true;
			pub.fImportRW45DataStat.chkParts.Enabled = false;
		}

		/// <summary>
		/// Copies part statistics with the same CompanyID filter and per-row CompanyID save as the
		/// other statistics steps.
		/// </summary>
		private void PartStatGroups(
			cImportRW45Data.ConvertSettings convertSet)
		{
			OleDbCommand oleCommand = null;
			OleDbDataReader oleDataReader = null;

			int iCounter = 0;
			string strSQL = null;

			pub.fImportRW45DataStat.lblStat.Text = "Copying Part Statistics";
			System.Windows.Forms.Application.DoEvents();

			pub.fImportRW45DataStat.chkPartStat.Enabled = true;

			// Same company filter as the other statistics steps: 0 copies all companies.
			if (CompanyID != 0)
			{
				// For example, CompanyID 5 gives "... WHERE CompanyID = 5 ORDER BY CompanyID,
				// PartID".
				strSQL = "SELECT * FROM tblPartStat WHERE CompanyID = " + CompanyID + " ORDER BY CompanyID, PartID";
			}
			else
			{
				strSQL = "SELECT * FROM tblPartStat ORDER BY CompanyID, PartID";
			}

			// PartStatCount must fit the filtered query when CompanyID is set, because the bar's
			// Maximum comes from it.
			iCounter = convertSet.counts.PartStatCount;
			if (iCounter != 0)
			{
				pub.fImportRW45DataStat.pbCurrent.Maximum = iCounter;
				pub.fImportRW45DataStat.tbTotal.Text = iCounter.ToString();

				iCounter = 0;

				oleCommand = new OleDbCommand(strSQL, convertSet.cnnRWSource.cnn);

				oleDataReader = oleCommand.ExecuteReader();
				while (oleDataReader.Read())
				{
					rw.dll.cPart.PFTStat partStat = new rw.dll.cPart.PFTStat();

					pub.cImportRW45Data.GetPartStatDataSet(ref partStat, oleDataReader);

					partStat.CID = CID;

					// Saved through cPart, with the row's CompanyID passed ahead of the record.
					pub.cPart.SavePartStat
					(
						CID,
						partStat.CompanyID,
						ref partStat,
						false,
						convertSet.cnnRWDest.cnn,
						false,
						ref pub.err
					);

					iCounter += 1;

					pub.fImportRW45DataStat.pbCurrent.Value = iCounter;
					pub.fImportRW45DataStat.tbCurrent.Text = iCounter.ToString();
					pub.fImportRW45DataStat.tbPartStatCur.Text = iCounter.ToString();

					if (pub.fImportRW45DataStat.pbCurrent.Maximum != 0)
					{
						pub.fImportRW45DataStat.lblCurrentPercent.Text = (((float)iCounter / (float)pub.fImportRW45DataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
					}

					iCount += 1;
					pub.fImportRW45DataStat.pbTotal.Value = iCount;
					pub.fImportRW45DataStat.tbTotalCur.Text = iCount.ToString();

					if (iTotal != 0)
					{
						pub.fImportRW45DataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
					}

					System.Windows.Forms.Application.DoEvents();
				}
				pub.sdr_sql.CloseRead(oleCommand, oleDataReader);
			}

			pub.fImportRW45DataStat.chkPartStat.Checked = true;
			pub.fImportRW45DataStat.chkPartStat.Enabled = false;
		}

		/// <summary>
		/// Copies tblPartInterchange, with PartInterCount as the expected row count and
		/// tbPartInterchangeCur as the per-table total.
		/// </summary>
		private void PartInterchangeGroups(
			cImportRW45Data.ConvertSettings convertSet)
		{
			OleDbCommand oleCommand = null;
			OleDbDataReader oleDataReader = null;

			int iCounter = 0;
			string strSQL = null;

			pub.fImportRW45DataStat.lblStat.Text = "Copying Part Interchange Data";
			System.Windows.Forms.Application.DoEvents();

			pub.fImportRW45DataStat.chkPartInterchange.Enabled = true;

			// Rows are ordered by PartID. More than one row may share a PartID, and each is saved
			// separately.
			strSQL = "SELECT * FROM tblPartInterchange ORDER BY PartID";

			// A zero PartInterCount skips this table's rows even when other part tables were
			// copied.
			iCounter = convertSet.counts.PartInterCount;
			if (iCounter != 0)
			{
				pub.fImportRW45DataStat.pbCurrent.Maximum = iCounter;
				pub.fImportRW45DataStat.tbTotal.Text = iCounter.ToString();

				iCounter = 0;

				oleCommand = new OleDbCommand(strSQL, convertSet.cnnRWSource.cnn);

				oleDataReader = oleCommand.ExecuteReader();
				while (oleDataReader.Read())
				{
					// Created first so that the next line can size its interPart stat array before
					// the fill call.
					rw.dll.cPart.PartInterchange partChange = new rw.dll.cPart.PartInterchange();
					// One stat slot is allocated before filling, so GetPartInterchangeDataSet can
					// write the first element.
					partChange.interPart.stat = new rw.dll.cPart.PFTStat[1];

					pub.cImportRW45Data.GetPartInterchangeDataSet(ref partChange, oleDataReader);

					// CID goes on the outer interchange record. This line does not touch the stat
					// element filled above.
					partChange.CID = CID;

					// Saves the whole interchange record, including its one-element stat array, in
					// one call.
					pub.cPart.SavePartInterchange
					(
						CID,
						ref partChange,
						convertSet.cnnRWDest.cnn,
						false,
						ref pub.err
					);

					iCounter += 1;

					pub.fImportRW45DataStat.pbCurrent.Value = iCounter;
					pub.fImportRW45DataStat.tbCurrent.Text = iCounter.ToString();
					pub.fImportRW45DataStat.tbPartInterchangeCur.Text = iCounter.ToString();

					if (pub.fImportRW45DataStat.pbCurrent.Maximum != 0)
					{
						pub.fImportRW45DataStat.lblCurrentPercent.Text = (((float)iCounter / (float)pub.fImportRW45DataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
					}

					iCount += 1;
					pub.fImportRW45DataStat.pbTotal.Value = iCount;
					pub.fImportRW45DataStat.tbTotalCur.Text = iCount.ToString();

					if (iTotal != 0)
					{
						pub.fImportRW45DataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
					}

					System.Windows.Forms.Application.DoEvents();
				}
				pub.sdr_sql.CloseRead(oleCommand, oleDataReader);
			}

			pub.fImportRW45DataStat.chkPartInterchange.Checked = true;
			pub.fImportRW45DataStat.chkPartInterchange.Enabled = false;
		}

		/// <summary>
		/// Copies tblTire in TireID order, with TireCount as the expected row count and tbTireCur
		/// as the per-table total.
		/// </summary>
		private void TireGroups(
			cImportRW45Data.ConvertSettings convertSet)
		{
			OleDbCommand oleCommand = null;
			OleDbDataReader oleDataReader = null;

			int iCounter = 0;
			string strSQL = null;

			pub.fImportRW45DataStat.lblStat.Text = "Copying Tires";
			System.Windows.Forms.Application.DoEvents();

			pub.fImportRW45DataStat.chkTires.Enabled = true;

			strSQL = "SELECT * FROM tblTire ORDER BY TireID";

			iCounter = convertSet.counts.TireCount;
			if (iCounter != 0)
			{
				pub.fImportRW45DataStat.pbCurrent.Maximum = iCounter;
				pub.fImportRW45DataStat.tbTotal.Text = iCounter.ToString();

				iCounter = 0;

				oleCommand = new OleDbCommand(strSQL, convertSet.cnnRWSource.cnn);

				oleDataReader = oleCommand.ExecuteReader();
				while (oleDataReader.Read())
				{
					rw.dll.cTire.Tire tire = new rw.dll.cTire.Tire();

					// Fills the new Tire record from the current row before CID is stamped on it.
					pub.cImportRW45Data.GetTireDataSet(ref tire, oleDataReader);

					tire.CID = CID;

					pub.cTire.SaveTire
					(
						CID,
						ref tire,
						convertSet.cnnRWDest.cnn,
						false,
						ref pub.err
					);

					iCounter += 1;

					pub.fImportRW45DataStat.pbCurrent.Value = iCounter;
					pub.fImportRW45DataStat.tbCurrent.Text = iCounter.ToString();
					pub.fImportRW45DataStat.tbTireCur.Text = iCounter.ToString();

					if (pub.fImportRW45DataStat.pbCurrent.Maximum != 0)
					{
						pub.fImportRW45DataStat.lblCurrentPercent.Text = (((float)iCounter / (float)pub.fImportRW45DataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
					}

					iCount += 1;
					pub.fImportRW45DataStat.pbTotal.Value = iCount;
					pub.fImportRW45DataStat.tbTotalCur.Text = iCount.ToString();

					if (iTotal != 0)
					{
						pub.fImportRW45DataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
					}

					System.Windows.Forms.Application.DoEvents();
				}
				pub.sdr_sql.CloseRead(oleCommand, oleDataReader);
			}

			pub.fImportRW45DataStat.chkTires.Checked = true;
			pub.fImportRW45DataStat.chkTires.Enabled = false;
		}

		/// <summary>
		/// Copies tire statistics, the last of the four statistics steps, with the same CompanyID
		/// filter and per-row CompanyID save.
		/// </summary>
		private void TireStatGroups(
			cImportRW45Data.ConvertSettings convertSet)
		{
			OleDbCommand oleCommand = null;
			OleDbDataReader oleDataReader = null;

			int iCounter = 0;
			string strSQL = null;

			pub.fImportRW45DataStat.lblStat.Text = "Copying Tire Statistics";
			System.Windows.Forms.Application.DoEvents();

			pub.fImportRW45DataStat.chkTireStat.Enabled = true;

			// Same company filter as the other statistics steps: 0 copies all companies.
			if (CompanyID != 0)
			{
				// For example, CompanyID 2 gives "... WHERE CompanyID = 2 ORDER BY CompanyID,
				// TireID".
				strSQL = "SELECT * FROM tblTireStat WHERE CompanyID = " + CompanyID + " ORDER BY CompanyID, TireID";
			}
			else
			{
				strSQL = "SELECT * FROM tblTireStat ORDER BY CompanyID, TireID";
			}

			iCounter = convertSet.counts.TireStatCount;
			if (iCounter != 0)
			{
				pub.fImportRW45DataStat.pbCurrent.Maximum = iCounter;
				pub.fImportRW45DataStat.tbTotal.Text = iCounter.ToString();

				iCounter = 0;

				oleCommand = new OleDbCommand(strSQL, convertSet.cnnRWSource.cnn);

				oleDataReader = oleCommand.ExecuteReader();
				while (oleDataReader.Read())
				{
					// Tire statistics also use the PFTStat record from cPart, filled by
					// GetTireStatDataSet and saved through cTire.
					rw.dll.cPart.PFTStat tireStat = new rw.dll.cPart.PFTStat();

					pub.cImportRW45Data.GetTireStatDataSet(ref tireStat, oleDataReader);

					tireStat.CID = CID;

					// Same argument order as the other statistics saves, with the row's CompanyID
					// second.
					pub.cTire.SaveTireStat
					(
						CID,
						tireStat.CompanyID,
						ref tireStat,
						false,
						convertSet.cnnRWDest.cnn,
						false,
						ref pub.err
					);

					iCounter += 1;

					pub.fImportRW45DataStat.pbCurrent.Value = iCounter;
					pub.fImportRW45DataStat.tbCurrent.Text = iCounter.ToString();
					pub.fImportRW45DataStat.tbTireStatCur.Text = iCounter.ToString();

					if (pub.fImportRW45DataStat.pbCurrent.Maximum != 0)
					{
						pub.fImportRW45DataStat.lblCurrentPercent.Text = (((float)iCounter / (float)pub.fImportRW45DataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
					}

					iCount += 1;
					pub.fImportRW45DataStat.pbTotal.Value = iCount;
					pub.fImportRW45DataStat.tbTotalCur.Text = iCount.ToString();

					if (iTotal != 0)
					{
						pub.fImportRW45DataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
					}

					System.Windows.Forms.Application.DoEvents();
				}
				pub.sdr_sql.CloseRead(oleCommand, oleDataReader);
			}

			pub.fImportRW45DataStat.chkTireStat.Checked = true;
			pub.fImportRW45DataStat.chkTireStat.Enabled = false;
		}

		/// <summary>
		/// Copies tblLaborKit in LaborKitID order, with LKCount as the expected row count and
		/// tbLaborKitCur as the per-table total.
		/// </summary>
		private void LaborKitGroups(
			cImportRW45Data.ConvertSettings convertSet)
		{
			OleDbCommand oleCommand = null;
			OleDbDataReader oleDataReader = null;

			int iCounter = 0;
			string strSQL = null;

			pub.fImportRW45DataStat.lblStat.Text = "Copying Labor Kits";
			System.Windows.Forms.Application.DoEvents();

			pub.fImportRW45DataStat.chkLaborKits.Enabled = true;

			strSQL = "SELECT * FROM tblLaborKit ORDER BY LaborKitID";

			iCounter = convertSet.counts.LKCount;
			if (iCounter != 0)
			{
				pub.fImportRW45DataStat.pbCurrent.Maximum = iCounter;
				pub.fImportRW45DataStat.tbTotal.Text = iCounter.ToString();

				iCounter = 0;

				oleCommand = new OleDbCommand(strSQL, convertSet.cnnRWSource.cnn);

				oleDataReader = oleCommand.ExecuteReader();
				while (oleDataReader.Read())
				{
					rw.dll.cLaborKit.LaborKit laborKit = new rw.dll.cLaborKit.LaborKit();

					// Fills the new LaborKit record from the current row. Its member labors are
					// copied separately in the next step.
					pub.cImportRW45Data.GetLaborKitDataSet(ref laborKit, oleDataReader);

					laborKit.CID = CID;

					// SaveLaborKit takes an extra flag before the connection. It is passed false
					// here, as with the statistics saves.
					pub.cLaborKit.SaveLaborKit
					(
						CID,
						ref laborKit,
						false,
						convertSet.cnnRWDest.cnn,
						false,
						ref pub.err
					);

					iCounter += 1;

					pub.fImportRW45DataStat.pbCurrent.Value = iCounter;
					pub.fImportRW45DataStat.tbCurrent.Text = iCounter.ToString();
					pub.fImportRW45DataStat.tbLaborKitCur.Text = iCounter.ToString();

					if (pub.fImportRW45DataStat.pbCurrent.Maximum != 0)
					{
						pub.fImportRW45DataStat.lblCurrentPercent.Text = (((float)iCounter / (float)pub.fImportRW45DataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
					}

					iCount += 1;
					pub.fImportRW45DataStat.pbTotal.Value = iCount;
					pub.fImportRW45DataStat.tbTotalCur.Text = iCount.ToString();

					if (iTotal != 0)
					{
						pub.fImportRW45DataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
					}

					System.Windows.Forms.Application.DoEvents();
				}
				pub.sdr_sql.CloseRead(oleCommand, oleDataReader);
			}

			pub.fImportRW45DataStat.chkLaborKits.Checked = true;
			pub.fImportRW45DataStat.chkLaborKits.Enabled = false;
		}

		/// <summary>
		/// Copies tblLaborKitLabor in LaborKitLaborID order, with LKLCount as the expected row
		/// count and tbLaborKitLaborCur as the per-table total.
		/// </summary>
		private void LaborKitLaborGroups(
			cImportRW45Data.ConvertSettings convertSet)
		{
			OleDbCommand oleCommand = null;
			OleDbDataReader oleDataReader = null;

			int iCounter = 0;
			string strSQL = null;

			pub.fImportRW45DataStat.lblStat.Text = "Copying Labor Kit Labors";
			System.Windows.Forms.Application.DoEvents();

			pub.fImportRW45DataStat.chkLaborKitLabor.Enabled = true;

			strSQL = "SELECT * FROM tblLaborKitLabor ORDER BY LaborKitLaborID";

			iCounter = convertSet.counts.LKLCount;
			if (iCounter != 0)
			{
				pub.fImportRW45DataStat.pbCurrent.Maximum = iCounter;
				pub.fImportRW45DataStat.tbTotal.Text = iCounter.ToString();

				iCounter = 0;

				oleCommand = new OleDbCommand(strSQL, convertSet.cnnRWSource.cnn);

				oleDataReader = oleCommand.ExecuteReader();
				while (oleDataReader.Read())
				{
					// A KitLabor record from cLabor, but saved through cLaborKit below.
					rw.dll.cLabor.KitLabor kitLabor = new rw.dll.cLabor.KitLabor();

					pub.cImportRW45Data.GetLaborKitLaborDataSet(ref kitLabor, oleDataReader);

					kitLabor.CID = CID;

					// No extra flag here, unlike SaveLaborKit: the connection follows the record
					// directly.
					pub.cLaborKit.SaveLaborKitLabor
					(
						CID,
						ref kitLabor,
						convertSet.cnnRWDest.cnn,
						false,
						ref pub.err
					);

					iCounter += 1;

					pub.fImportRW45DataStat.pbCurrent.Value = iCounter;
					pub.fImportRW45DataStat.tbCurrent.Text = iCounter.ToString();
					pub.fImportRW45DataStat.tbLaborKitLaborCur.Text = iCounter.ToString();

					if (pub.fImportRW45DataStat.pbCurrent.Maximum != 0)
					{
						pub.fImportRW45DataStat.lblCurrentPercent.Text = (((float)iCounter / (float)pub.fImportRW45DataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
					}

					iCount += 1;
					pub.fImportRW45DataStat.pbTotal.Value = iCount;
					pub.fImportRW45DataStat.tbTotalCur.Text = iCount.ToString();

					if (iTotal != 0)
					{
						pub.fImportRW45DataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
					}

					System.Windows.Forms.Application.DoEvents();
				}
				pub.sdr_sql.CloseRead(oleCommand, oleDataReader);
			}

			pub.fImportRW45DataStat.chkLaborKitLabor.Checked = true;
			pub.fImportRW45DataStat.chkLaborKitLabor.Enabled = false;
		}

		/// <summary>
		/// Copies tblPartKit in PartKitID order, with PKCount as the expected row count and
		/// tbPartKitCur as the per-table total.
		/// </summary>
		private void PartKitGroups(
			cImportRW45Data.ConvertSettings convertSet)
		{
			OleDbCommand oleCommand = null;
			OleDbDataReader oleDataReader = null;

			int iCounter = 0;
			string strSQL = null;

			pub.fImportRW45DataStat.lblStat.Text = "Copying Part Kits";
			System.Windows.Forms.Application.DoEvents();

			pub.fImportRW45DataStat.chkPartKits.Enabled = true;

			strSQL = "SELECT * FROM tblPartKit ORDER BY PartKitID";

			iCounter = convertSet.counts.PKCount;
			if (iCounter != 0)
			{
				pub.fImportRW45DataStat.pbCurrent.Maximum = iCounter;
				pub.fImportRW45DataStat.tbTotal.Text = iCounter.ToString();

				iCounter = 0;

				oleCommand = new OleDbCommand(strSQL, convertSet.cnnRWSource.cnn);

				oleDataReader = oleCommand.ExecuteReader();
				while (oleDataReader.Read())
				{
					rw.dll.cPartKit.PartKit partKit = new rw.dll.cPartKit.PartKit();

					// Fills the new PartKit record from the current row. Its member parts and
					// labors are copied by the two steps that follow.
					pub.cImportRW45Data.GetPartKitDataSet(ref partKit, oleDataReader);

					partKit.CID = CID;

					// SavePartKit takes two extra flags before the connection. Both are false for
					// this copy.
					pub.cPartKit.SavePartKit
					(
						CID,
						ref partKit,
						false,
						false,
						convertSet.cnnRWDest.cnn,
						false,
						ref pub.err
					);

					iCounter += 1;

					pub.fImportRW45DataStat.pbCurrent.Value = iCounter;
					pub.fImportRW45DataStat.tbCurrent.Text = iCounter.ToString();
					pub.fImportRW45DataStat.tbPartKitCur.Text = iCounter.ToString();

					if (pub.fImportRW45DataStat.pbCurrent.Maximum != 0)
					{
						pub.fImportRW45DataStat.lblCurrentPercent.Text = (((float)iCounter / (float)pub.fImportRW45DataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
					}

					iCount += 1;
					pub.fImportRW45DataStat.pbTotal.Value = iCount;
					pub.fImportRW45DataStat.tbTotalCur.Text = iCount.ToString();

					if (iTotal != 0)
					{
						pub.fImportRW45DataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
					}

					System.Windows.Forms.Application.DoEvents();
				}
				pub.sdr_sql.CloseRead(oleCommand, oleDataReader);
			}

			pub.fImportRW45DataStat.chkPartKits.Checked = true;
			pub.fImportRW45DataStat.chkPartKits.Enabled = false;
		}

		/// <summary>
		/// Copies tblPartKitPart in PartKitPartID order, with PKPCount as the expected row count
		/// and tbPartKitPartCur as the per-table total.
		/// </summary>
		private void PartKitPartGroups(
			cImportRW45Data.ConvertSettings convertSet)
		{
			OleDbCommand oleCommand = null;
			OleDbDataReader oleDataReader = null;

			int iCounter = 0;
			string strSQL = null;

			pub.fImportRW45DataStat.lblStat.Text = "Copying Part Kit Parts";
			System.Windows.Forms.Application.DoEvents();

			pub.fImportRW45DataStat.chkPartKitPart.Enabled = true;

			strSQL = "SELECT * FROM tblPartKitPart ORDER BY PartKitPartID";

			iCounter = convertSet.counts.PKPCount;
			if (iCounter != 0)
			{
				pub.fImportRW45DataStat.pbCurrent.Maximum = iCounter;
				pub.fImportRW45DataStat.tbTotal.Text = iCounter.ToString();

				iCounter = 0;

				oleCommand = new OleDbCommand(strSQL, convertSet.cnnRWSource.cnn);

				oleDataReader = oleCommand.ExecuteReader();
				while (oleDataReader.Read())
				{
					// A PartKitPart record, filled and saved through the part kit routines.
					rw.dll.cPartKit.PartKitPart partKitPart = new rw.dll.cPartKit.PartKitPart();

					pub.cImportRW45Data.GetPartKitPartDataSet(ref partKitPart, oleDataReader);

					partKitPart.CID = CID;

					// Same five-argument shape as the plain table saves, without the two flags
					// that SavePartKit takes.
					pub.cPartKit.SavePartKitPart
					(
						CID,
						ref partKitPart,
						convertSet.cnnRWDest.cnn,
						false,
						ref pub.err
					);

					iCounter += 1;

					pub.fImportRW45DataStat.pbCurrent.Value = iCounter;
					pub.fImportRW45DataStat.tbCurrent.Text = iCounter.ToString();
					pub.fImportRW45DataStat.tbPartKitPartCur.Text = iCounter.ToString();

					if (pub.fImportRW45DataStat.pbCurrent.Maximum != 0)
					{
						pub.fImportRW45DataStat.lblCurrentPercent.Text = (((float)iCounter / (float)pub.fImportRW45DataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
					}

					iCount += 1;
					pub.fImportRW45DataStat.pbTotal.Value = iCount;
					pub.fImportRW45DataStat.tbTotalCur.Text = iCount.ToString();

					if (iTotal != 0)
					{
						pub.fImportRW45DataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
					}

					System.Windows.Forms.Application.DoEvents();
				}
				pub.sdr_sql.CloseRead(oleCommand, oleDataReader);
			}

			pub.fImportRW45DataStat.chkPartKitPart.Checked = true;
			pub.fImportRW45DataStat.chkPartKitPart.Enabled = false;
		}

		/// <summary>
		/// Copies tblPartKitLabor in PartKitLaborID order, with PKLCount as the expected row count
		/// and tbPartKitLaborCur as the per-table total. It is the final step of ImportLib.
		/// </summary>
		private void PartKitLaborGroups(
			cImportRW45Data.ConvertSettings convertSet)
		{
			OleDbCommand oleCommand = null;
			OleDbDataReader oleDataReader = null;

			int iCounter = 0;
			string strSQL = null;

			pub.fImportRW45DataStat.lblStat.Text = "Copying Part Kit Labors";
			System.Windows.Forms.Application.DoEvents();

			pub.fImportRW45DataStat.chkPartKitLabor.Enabled = true;

			strSQL = "SELECT * FROM tblPartKitLabor ORDER BY PartKitLaborID";

			iCounter = convertSet.counts.PKLCount;
			if (iCounter != 0)
			{
				pub.fImportRW45DataStat.pbCurrent.Maximum = iCounter;
				pub.fImportRW45DataStat.tbTotal.Text = iCounter.ToString();

				iCounter = 0;

				oleCommand = new OleDbCommand(strSQL, convertSet.cnnRWSource.cnn);

				oleDataReader = oleCommand.ExecuteReader();
				while (oleDataReader.Read())
				{
					// Part kit labors reuse the KitLabor type from labor kits, but are filled and
					// saved through the part kit routines.
					rw.dll.cLabor.KitLabor kitLabor = new rw.dll.cLabor.KitLabor();

					// GetPartKitLaborDataSet fills the KitLabor from this table's row. It is a
					// different fill routine from the one used for labor kit labors.
					pub.cImportRW45Data.GetPartKitLaborDataSet(ref kitLabor, oleDataReader);

					kitLabor.CID = CID;

					// Saved through cPartKit, so part kit labors and labor kit labors go through
					// different save routines even though they share a record type.
					pub.cPartKit.SavePartKitLabor
					(
						CID,
						ref kitLabor,
						convertSet.cnnRWDest.cnn,
						false,
						ref pub.err
					);

					iCounter += 1;

					pub.fImportRW45DataStat.pbCurrent.Value = iCounter;
					pub.fImportRW45DataStat.tbCurrent.Text = iCounter.ToString();
					pub.fImportRW45DataStat.tbPartKitLaborCur.Text = iCounter.ToString();

					if (pub.fImportRW45DataStat.pbCurrent.Maximum != 0)
					{
						pub.fImportRW45DataStat.lblCurrentPercent.Text = (((float)iCounter / (float)pub.fImportRW45DataStat.pbCurrent.Maximum) * 100).ToString("0") + "%";
					}

					iCount += 1;
					pub.fImportRW45DataStat.pbTotal.Value = iCount;
					pub.fImportRW45DataStat.tbTotalCur.Text = iCount.ToString();

					if (iTotal != 0)
					{
						pub.fImportRW45DataStat.lblTotalPercent.Text = (((float)iCount / (float)iTotal) * 100).ToString("0") + "%";
					}

					System.Windows.Forms.Application.DoEvents();
				}
				pub.sdr_sql.CloseRead(oleCommand, oleDataReader);
			}

			// Once this box is checked, ImportLib sets its result to true, because no step
			// follows.
			pub.fImportRW45DataStat.chkPartKitLabor.Checked = true;
			pub.fImportRW45DataStat.chkPartKitLabor.Enabled = false;
		}
		#endregion

		#endregion
	}
}
