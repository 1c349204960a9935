/*
 * Reads and writes transmission records in two linked tables, tblTransmission and
 * tblTransmissionBase, through an OleDb connection, and fills WinForms combo boxes and web
 * drop-down lists from the loaded records. Each database method opens the connection through
 * pub.sdr_sql with a WasOpen flag and builds its SQL by concatenating the given IDs. Any exception
 * goes to pub.sr.TrapError together with that SQL, and CloseCnn runs in finally. The private
 * Get...DataSet helpers copy one reader row into a struct. The Pop...DataSet helpers copy a struct
 * into the first row of a filled DataSet before the adapter writes it back. The lookup and combo
 * methods work on arrays built by GetTransmissionArray, whose elements carry the base-table text
 * and manufacturer name that the display text is made from.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Web.UI.WebControls;
using System.Reflection;
using jalrivo.dll.Properties;

namespace jalrivo.dll
{
	public class cTrans
	{
        /// <summary>
        /// A value type joining one tblTransmission row with its base row and manufacturer. Because
        /// it is a struct, arrays hold the values themselves and callers fill elements through ref.
        /// Default values (TransmissionID 0, null strings) are what the readers and lookups return
        /// when nothing matches.
        /// </summary>
        public struct Transmission {
            public int TransmissionID;
            public int TransmissionBaseID;
            public TransmissionBase transBase;   // non-table data
            public string TransMfrCode;
            public bool TransElecControlled;
            public cMfr.Manufacturer mfr;   // non-table data
        };
		/// <summary>
		/// Copies one reader row into trans. The ref parameter lets callers fill an array element
		/// in place; a by-value struct would be a copy, and the filled data would be lost. Only
		/// mfr.MfrID is set, from TransMfrID, while transBase and mfr.Mfr stay at their defaults.
		/// Convert.ToInt32 and Convert.ToBoolean throw on a DBNull column, and the callers' catch
		/// blocks pass that exception to TrapError.
		/// </summary>
		private void GetTransmissionDataSet(ref Transmission trans, OleDbDataReader dr) {
            trans.TransmissionID = Convert.ToInt32(dr["TransmissionID"]);
            trans.TransmissionBaseID = Convert.ToInt32(dr["TransmissionBaseID"]);
            trans.TransMfrCode = dr["TransMfrCode"].ToString();
            trans.TransElecControlled = Convert.ToBoolean(dr["TransElecControlled"]);

            // non-table info
            trans.mfr.MfrID = Convert.ToInt32(dr["TransMfrID"]);
        }
		/// <summary>
		/// Does the same row copy for the base table. The three text columns are read with
		/// ToString, so a DBNull column becomes an empty string rather than null.
		/// </summary>
		private void GetTransmissionBaseDataSet(ref TransmissionBase transBase, OleDbDataReader dr) {
            transBase.TransmissionBaseID = Convert.ToInt32(dr["TransmissionBaseID"]);
            transBase.TransType = dr["TransType"].ToString();
            transBase.TransSpeeds = dr["TransSpeeds"].ToString();
            transBase.TransControlType = dr["TransControlType"].ToString();
        }
		/// <summary>
		/// Names the DataTable that Fill creates inside the DataSet, which the Pop...DataSet
		/// helpers and Update then read back; all three must use the same name.
		/// </summary>
		private const string DB_TABLE = "tblTransmission";
		private const string DB_TABLE_BASE = "tblTransmissionBase";
		/// <summary>
		/// Writes trans into row 0 of the table filled by SaveTransmission. When the SELECT found
		/// no row, a new row is added and its TransmissionID set, so Update issues an INSERT.
		/// Otherwise the existing row is changed in place, its TransmissionID is left as read, and
		/// Update issues an UPDATE. Only row 0 is touched, which fits the single-ID query.
		/// </summary>
		private void PopTransmissionDataSet(ref DataSet ds, Transmission trans) {
            if(ds.Tables[DB_TABLE].Rows.Count == 0) {
                DataRow r = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(r);
                ds.Tables[DB_TABLE].Rows[0]["TransmissionID"] = trans.TransmissionID;
            }
            ds.Tables[DB_TABLE].Rows[0]["TransmissionBaseID"] = trans.TransmissionBaseID;
            ds.Tables[DB_TABLE].Rows[0]["TransMfrCode"] = trans.TransMfrCode;
            ds.Tables[DB_TABLE].Rows[0]["TransElecControlled"] = trans.TransElecControlled;
            ds.Tables[DB_TABLE].Rows[0]["TransMfrID"] = trans.mfr.MfrID;
        }
        /// <summary>
        /// Works like PopTransmissionDataSet for the base table: it adds and keys a row only when
        /// none was filled, then overwrites the three text columns of row 0.
        /// </summary>
        private void PopTransmissionBaseDataSet(ref DataSet ds, TransmissionBase transBase) {
            if(ds.Tables[DB_TABLE_BASE].Rows.Count == 0) {
                DataRow r = ds.Tables[DB_TABLE_BASE].NewRow();
                ds.Tables[DB_TABLE_BASE].Rows.Add(r);
                ds.Tables[DB_TABLE_BASE].Rows[0]["TransmissionBaseID"] = transBase.TransmissionBaseID;
            }
			ds.Tables[DB_TABLE_BASE].Rows[0]["TransType"] = transBase.TransType;
            ds.Tables[DB_TABLE_BASE].Rows[0]["TransSpeeds"] = transBase.TransSpeeds;
            ds.Tables[DB_TABLE_BASE].Rows[0]["TransControlType"] = transBase.TransControlType;
        }
		/// <summary>
		/// Returns the row with the given ID, or a default Transmission (TransmissionID 0) when no
		/// row matches or the query fails; in the failure case err is handed to TrapError.
		/// transBase is not loaded here; GetTransmissionBase with the returned TransmissionBaseID
		/// fetches it.
		/// </summary>
		public Transmission GetTransmission(int TransmissionID, OleDbConnection cnn, bool Web, ref string err) {
            Transmission trans = new Transmission();
			bool WasOpen = false;
			string sqlSelect = "SELECT * FROM tblTransmission WHERE TransmissionID = " + TransmissionID;
			try {
                // WasOpen is passed by ref here and again to CloseCnn in finally, so both calls
                // see the same flag whether the body succeeds or throws.
                pub.sdr_sql.OpenCnn(cnn, ref WasOpen, Web);

				OleDbCommand cmd = new OleDbCommand(sqlSelect, cnn);
				cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();
				// The break keeps only the first row. With no row the loop body never runs and
				// trans stays default.
				while(dr.Read()) {
					GetTransmissionDataSet(ref trans, dr);
					break;
				}
                pub.sdr_sql.CloseRead(cmd, dr);
            } catch (System.Exception e) {
				pub.sr.TrapError(e, ToString(), MethodBase.GetCurrentMethod().Name, sqlSelect, Web, ref err);
			} finally {
                pub.sdr_sql.CloseCnn(cnn, ref WasOpen, Web);
            }
			return trans;
		}
		/// <summary>
		/// Lists the distinct transmissions used by one vehicle, body and engine configuration. It
		/// joins the base table for type, speeds and control type, tblMfr for the manufacturer
		/// name, and tblVehicleConfig for the filter. Returns null when no rows match or the query
		/// fails. Elements carry TransmissionID, the base text, TransMfrCode, TransElecControlled
		/// and mfr.Mfr, but TransmissionBaseID and mfr.MfrID stay 0.
		/// </summary>
		public Transmission[] GetTransmissionArray(int VehicleID, int BodyConfigID, int EngineConfigID, 
            OleDbConnection cnn, bool Web, ref string err) {
            Transmission[] arrTransmission = null;
			bool WasOpen = false;
			string sqlSelect = "SELECT DISTINCT TransType, TransSpeeds, TransControlType, TransMfrCode, TransElecControlled, " + 
                    "Mfr, tblTransmission.TransmissionID " +
					"FROM tblMfr INNER JOIN ((tblTransmissionBase INNER JOIN tblTransmission " +
					"ON tblTransmissionBase.TransmissionBaseID = tblTransmission.TransmissionBaseID) " +
					"INNER JOIN tblVehicleConfig " +
					"ON tblTransmission.TransmissionID = tblVehicleConfig.TransmissionID) " +
					"ON tblMfr.MfrID = tblTransmission.TransMfrID " +
					"WHERE VehicleID = " + VehicleID + " AND BodyStyleConfigID = " + BodyConfigID +
					" AND EngineConfigID = " + EngineConfigID;
			try {
                pub.sdr_sql.OpenCnn(cnn, ref WasOpen, Web);

                OleDbCommand cmd = new OleDbCommand(sqlSelect, cnn);
				cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();
				// The count sizes the array, then the command is executed a second time to read
				// the rows, since the first reader was used for counting. For example, 3 matching
				// rows give an array of length 3, filled at indexes 0 to 2.
				int intCnt = pub.sdr_sql.GetDataReaderCount(dr);
				if(intCnt > 0) {
                    arrTransmission = new Transmission[intCnt];
					intCnt = 0;
					dr = cmd.ExecuteReader();
					while(dr.Read()) {					
						// Fields are assigned straight into the array element, which works because
						// indexing a struct array yields the element itself, not a copy.
						arrTransmission[intCnt].TransmissionID = Convert.ToInt32(dr["TransmissionID"]);
                        arrTransmission[intCnt].transBase.TransType = dr["TransType"].ToString();
						arrTransmission[intCnt].transBase.TransSpeeds = dr["TransSpeeds"].ToString();
						arrTransmission[intCnt].transBase.TransControlType = dr["TransControlType"].ToString();
						arrTransmission[intCnt].TransMfrCode = dr["TransMfrCode"].ToString();
						arrTransmission[intCnt].TransElecControlled = Convert.ToBoolean(dr["TransElecControlled"]);
						arrTransmission[intCnt].mfr.Mfr = dr["Mfr"].ToString();
						intCnt ++;
					}
					dr.Close();
				}
                pub.sdr_sql.CloseRead(cmd, dr);
            } catch (System.Exception e) {
				pub.sr.TrapError(e, ToString(), MethodBase.GetCurrentMethod().Name, sqlSelect, Web, ref err);
			} finally {
                pub.sdr_sql.CloseCnn(cnn, ref WasOpen, Web);
            }
            return arrTransmission;
		}
		/// <summary>
		/// Reads every tblTransmission row in TransmissionID order, showing a progress window.
		/// Elements are filled by GetTransmissionDataSet, so only table columns and mfr.MfrID are
		/// set, while transBase and mfr.Mfr are left empty.
		/// </summary>
		public Transmission[] GetTransmissionArrayExport(OleDbConnection cnn, bool Web, ref string err) {
            Transmission[] arrTransmission = null;
			bool WasOpen = false;
			string sqlSelect = "SELECT * FROM tblTransmission ORDER BY TransmissionID";
			try {
                pub.sdr_sql.OpenCnn(cnn, ref WasOpen, Web);

                OleDbCommand cmd = new OleDbCommand(sqlSelect, cnn);
				cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();
				int intCnt = pub.sdr_sql.GetDataReaderCount(dr);
				if(intCnt > 0) {
                    arrTransmission = new Transmission[intCnt];
					// The progress window is created only when there are rows, and it is closed
					// inside this block.
					pub.fAAIAReadStat = new fAAIAReadStat();
					pub.fAAIAReadStat.Show();
					// Maximum equals the row count, so Value climbs from 1 up to Maximum as rows
					// are read.
					pub.fAAIAReadStat.pbCurrent.Maximum = arrTransmission.Length;
					intCnt = 0;
					dr = cmd.ExecuteReader();
					while(dr.Read()) {					
						GetTransmissionDataSet(ref arrTransmission[intCnt], dr);
						intCnt ++;
						pub.fAAIAReadStat.pbCurrent.Value = intCnt;
						// With 250 rows, the status reads "Reading Transmissions (3 of 250)" after
						// the third row.
						pub.fAAIAReadStat.tbStatus.Text = "Reading Transmissions (" + intCnt.ToString() + " of " +
								pub.fAAIAReadStat.pbCurrent.Maximum + ")";
						// Lets the window process pending messages so the bar and text repaint
						// while the loop runs on the UI thread.
						Application.DoEvents();
					}
					dr.Close();
					pub.fAAIAReadStat.Close();
					pub.fAAIAReadStat.Dispose();
					pub.fAAIAReadStat = null;
				}
                pub.sdr_sql.CloseRead(cmd, dr);
            } catch (System.Exception e) {
				pub.sr.TrapError(e, ToString(), MethodBase.GetCurrentMethod().Name, sqlSelect, Web, ref err);
			} finally {
                pub.sdr_sql.CloseCnn(cnn, ref WasOpen, Web);
            }
            return arrTransmission;
		}
		/// <summary>
		/// Inserts or updates the row for trans.TransmissionID and returns true, or returns false
		/// after passing the exception to TrapError. sqlSelect starts as null so the catch has a
		/// value even if opening the connection throws before the query text is built.
		/// </summary>
		public bool SaveTransmission(ref Transmission trans, OleDbConnection cnn, bool Web, ref string err) {
			string sqlSelect = null;
			bool WasOpen = false;
			try {
                pub.sdr_sql.OpenCnn(cnn, ref WasOpen, Web);

                sqlSelect = "SELECT * FROM tblTransmission WHERE TransmissionID = " + trans.TransmissionID;
				OleDbDataAdapter da = new OleDbDataAdapter(sqlSelect, cnn);
				// The builder derives INSERT and UPDATE commands from the SELECT. It must exist
				// before Update, which otherwise has no command for the added or changed row.
				OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
				DataSet ds = new DataSet();
				// Fill creates DB_TABLE in ds with zero or one rows, depending on whether the ID
				// already exists.
				da.Fill(ds, DB_TABLE);
				PopTransmissionDataSet(ref ds, trans);
				da.Update(ds, DB_TABLE);
                pub.sdr_sql.CloseSave(da, cb, ds);
                return true;
            } catch (System.Exception e) {
				pub.sr.TrapError(e, ToString(), MethodBase.GetCurrentMethod().Name, sqlSelect, Web, ref err);
			} finally {
                pub.sdr_sql.CloseCnn(cnn, ref WasOpen, Web);
            }
            return false;
		}
		/// <summary>
		/// Works like GetTransmission for the base table: it returns the first matching row, or a
		/// default TransmissionBase (ID 0, null strings) when none matches or the query fails.
		/// </summary>
		public TransmissionBase GetTransmissionBase(int TransmissionBaseID, OleDbConnection cnn, bool Web, ref string err) {
            TransmissionBase transBase = new TransmissionBase();
			bool WasOpen = false;
			string sqlSelect = "SELECT * FROM tblTransmissionBase WHERE TransmissionBaseID = " + TransmissionBaseID;
			try {
                pub.sdr_sql.OpenCnn(cnn, ref WasOpen, Web);

				OleDbCommand cmd = new OleDbCommand(sqlSelect, cnn);
				cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();
				while(dr.Read()) {
					GetTransmissionBaseDataSet(ref transBase, dr);
					break;
				}
                pub.sdr_sql.CloseRead(cmd, dr);
            } catch (System.Exception e) {
				pub.sr.TrapError(e, ToString(), MethodBase.GetCurrentMethod().Name, sqlSelect, Web, ref err);
			} finally {
                pub.sdr_sql.CloseCnn(cnn, ref WasOpen, Web);
            }
			return transBase;
		}
		/// <summary>
		/// Loads every tblTransmissionBase row in ID order with the same count, re-query and
		/// progress-window steps as GetTransmissionArrayExport. Returns null when the table is
		/// empty or reading fails.
		/// </summary>
		public TransmissionBase[] GetTransmissionBaseArrayExport(OleDbConnection cnn, bool Web, ref string err) {
            TransmissionBase[] arrTransBase = null;
			bool WasOpen = false;
			string sqlSelect = "SELECT * FROM tblTransmissionBase ORDER BY TransmissionBaseID";
			try {
                pub.sdr_sql.OpenCnn(cnn, ref WasOpen, Web);

                OleDbCommand cmd = new OleDbCommand(sqlSelect, cnn);
				cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();
				int intCnt = pub.sdr_sql.GetDataReaderCount(dr);
				if(intCnt > 0) {
                    arrTransBase = new TransmissionBase[intCnt];
					pub.fAAIAReadStat = new fAAIAReadStat();
					pub.fAAIAReadStat.Show();
					pub.fAAIAReadStat.pbCurrent.Maximum = arrTransBase.Length;
					intCnt = 0;
					dr = cmd.ExecuteReader();
					while(dr.Read()) {					
						GetTransmissionBaseDataSet(ref arrTransBase[intCnt], dr);
						intCnt ++;
						pub.fAAIAReadStat.pbCurrent.Value = intCnt;
						pub.fAAIAReadStat.tbStatus.Text = "Reading Transmission Bases (" + intCnt.ToString() + " of " +
							pub.fAAIAReadStat.pbCurrent.Maximum + ")";
						Application.DoEvents();
					}
					dr.Close();
					pub.fAAIAReadStat.Close();
					pub.fAAIAReadStat.Dispose();
					pub.fAAIAReadStat = null;
				}
                pub.sdr_sql.CloseRead(cmd, dr);
            } catch (System.Exception e) {
				pub.sr.TrapError(e, ToString(), MethodBase.GetCurrentMethod().Name, sqlSelect, Web, ref err);
			} finally {
                pub.sdr_sql.CloseCnn(cnn, ref WasOpen, Web);
            }
            return arrTransBase;
		}
		/// <summary>
		/// Inserts or updates the base row keyed by transBase.TransmissionBaseID, returning true on
		/// success and false after TrapError.
		/// </summary>
		public bool SaveTransmissionBase(ref TransmissionBase transBase, OleDbConnection cnn, bool Web, ref string err) {
			string sqlSelect = null;
			bool WasOpen = false;
			try {
                pub.sdr_sql.OpenCnn(cnn, ref WasOpen, Web);

                sqlSelect = "SELECT * FROM tblTransmissionBase WHERE TransmissionBaseID = " + transBase.TransmissionBaseID;
				OleDbDataAdapter da = new OleDbDataAdapter(sqlSelect, cnn);
				OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
				DataSet ds = new DataSet();
				da.Fill(ds, DB_TABLE_BASE);
				PopTransmissionBaseDataSet(ref ds, transBase);
				da.Update(ds, DB_TABLE_BASE);
                pub.sdr_sql.CloseSave(da, cb, ds);
                return true;
            } catch (System.Exception e) {
				pub.sr.TrapError(e, ToString(), MethodBase.GetCurrentMethod().Name, sqlSelect, Web, ref err);
			} finally {
                pub.sdr_sql.CloseCnn(cnn, ref WasOpen, Web);
            }
            return false;
		}
        /// <summary>
        /// Holds one tblTransmissionBase row. TransSpeeds is kept as text, so lookups and combos
        /// compare it as a string.
        /// </summary>
        public struct TransmissionBase {
            public int TransmissionBaseID;
            public string TransType;
            public string TransSpeeds;
            public string TransControlType;
        };

		/// <summary>
		/// Linear search returning the first element with the given ID, or a default Transmission
		/// when the array is null or holds no match; a miss therefore shows as TransmissionID 0.
		/// </summary>
		public Transmission GetTransmissionFromID(Transmission[] arrTransmission, int TransmissionID) {
			Transmission Transmission = new Transmission();
			if(arrTransmission != null) {
				for(int intCnt = 0; intCnt <= arrTransmission.Length - 1; intCnt ++) {
					if(TransmissionID == arrTransmission[intCnt].TransmissionID) {
						Transmission = arrTransmission[intCnt];
						break;
					}
				}
			}
			return Transmission;
		}
		/// <summary>
		/// Reverses PopTransmissionCombo: it finds the element whose display text equals the given
		/// combo text, with the first match winning and a default returned when none matches. It
		/// reads transBase and mfr.Mfr, which GetTransmissionArray fills.
		/// </summary>
		public Transmission GetTransmissionFromName(Transmission[] arrTransmission, string Transmission) {
			Transmission trans = new Transmission();
			if(arrTransmission != null) {
                for (int intCnt = 0; intCnt <= arrTransmission.Length - 1; intCnt++) {
                    // The name must match exactly, case included, the text PopTransmissionCombo
                    // builds, e.g. speeds "5", the sSpeed resource, type, then " (" + mfr code + "
                    // " + mfr + ")". When UpperCaseVehicle is set the built text is uppercased
                    // the same way the combo does.
                    string strItem =
							arrTransmission[intCnt].transBase.TransSpeeds + jalrivo.dll.Properties.Resources.sSpeed 
							+ arrTransmission[intCnt].transBase.TransControlType + 
							" (" + arrTransmission[intCnt].TransMfrCode + " " + arrTransmission[intCnt].mfr.Mfr
							+ ")";
                    if (pub.UpperCaseVehicle) {
                        strItem = strItem.ToUpper();
                    }
                    if (Transmission == strItem) {
                        trans = arrTransmission[intCnt];
                        break;
                    }
                }
            }
			return trans;
		}
		/// <summary>
		/// Finds the first element whose speeds, control type, mfr code and manufacturer all equal
		/// the four given values, ignoring case through ToUpper on both sides. Values taken from
		/// the uppercased lists of PopTransmissionCombos therefore still match. For example, Speed
		/// "5" with Type "automatic" matches an element holding "5" and "AUTOMATIC".
		/// </summary>
		public Transmission GetTransmissionFromAttr(Transmission[] arrTransmission,
			string Speed, string Type, string MfrCode, string Mfr) {
			Transmission trans = new Transmission();
			if(arrTransmission != null) {
				for(int intCnt = 0; intCnt <= arrTransmission.Length - 1; intCnt ++) {
					if(arrTransmission[intCnt].transBase.TransSpeeds.ToUpper() == Speed.ToUpper() &&
						arrTransmission[intCnt].transBase.TransControlType.ToUpper() == Type.ToUpper() &&
						arrTransmission[intCnt].TransMfrCode.ToUpper() == MfrCode.ToUpper() &&
						arrTransmission[intCnt].mfr.Mfr.ToUpper() == Mfr.ToUpper()) {
						trans = arrTransmission[intCnt];
						break;
					}
				}
			}
			return trans;
		}
		/// <summary>
		/// Clears the combo and adds one display line per element in array order, so combo index i
		/// corresponds to trans[i]. For example, speeds "5", control type "T", code "C" and mfr "M"
		/// give "5" + sSpeed + "T (C M)".
		/// </summary>
		public void PopTransmissionCombo(ComboBox combo, Transmission[] trans) {
			combo.Items.Clear();
			if(trans != null) {
				for(int intCnt = 0; intCnt <= trans.Length - 1; intCnt ++) {
                    string strItem = trans[intCnt].transBase.TransSpeeds + jalrivo.dll.Properties.Resources.sSpeed + 
                        trans[intCnt].transBase.TransControlType + 
						" (" + trans[intCnt].TransMfrCode + " " + trans[intCnt].mfr.Mfr + ")";
					if(pub.UpperCaseVehicle) {
						combo.Items.Add(strItem.ToUpper());
					} else {
						combo.Items.Add(strItem);
					}
				}
			}
		}
		/// <summary>
		/// Fills four combos with the distinct speeds, control types, mfr codes and manufacturers
		/// across the array. A value is added only when no item already in that combo equals it
		/// ignoring case, so "Auto" after "AUTO" is skipped and the first spelling seen is kept
		/// (uppercased when UpperCaseVehicle is set). Each check scans the whole list, so time
		/// grows with elements times distinct values.
		/// </summary>
		public void PopTransmissionCombos(ComboBox comboSpeed, ComboBox comboType, ComboBox comboMfrCode, ComboBox comboMfr, Transmission[] trans) {
			comboSpeed.Items.Clear();
			comboType.Items.Clear();
			comboMfrCode.Items.Clear();
			comboMfr.Items.Clear();
			if(trans != null) {
				for(int intCnt = 0; intCnt <= trans.Length - 1; intCnt ++) {
					bool blnFound = false;
					if(comboSpeed.Items.Count > 0) {
						for(int intCnt2 = 0; intCnt2 <= comboSpeed.Items.Count - 1; intCnt2 ++) {
							// The inner loop does not stop at the first match; blnFound only needs
							// to become true once.
							if(trans[intCnt].transBase.TransSpeeds.ToLower() == comboSpeed.Items[intCnt2].ToString().ToLower()) {
								blnFound = true;
							}
						}
					}
					if(!blnFound) {
						if(pub.UpperCaseVehicle) {
							comboSpeed.Items.Add(trans[intCnt].transBase.TransSpeeds.ToUpper());
						} else {
							comboSpeed.Items.Add(trans[intCnt].transBase.TransSpeeds);
						}
					}
					// The flag is reset before each of the four lists, since a value found in one
					// list says nothing about the next.
					blnFound = false;
					if(comboType.Items.Count > 0) {
						for(int intCnt2 = 0; intCnt2 <= comboType.Items.Count - 1; intCnt2 ++) {
							if(trans[intCnt].transBase.TransControlType.ToLower() == comboType.Items[intCnt2].ToString().ToLower()) {
								blnFound = true;
							}
						}
					}
					if(!blnFound) {
						if(pub.UpperCaseVehicle) {
							comboType.Items.Add(trans[intCnt].transBase.TransControlType.ToUpper());
						} else {
							comboType.Items.Add(trans[intCnt].transBase.TransControlType);
						}
					}
					blnFound = false;
					if(comboMfrCode.Items.Count > 0) {
						for(int intCnt2 = 0; intCnt2 <= comboMfrCode.Items.Count - 1; intCnt2 ++) {
							if(trans[intCnt].TransMfrCode.ToLower() == comboMfrCode.Items[intCnt2].ToString().ToLower()) {
								blnFound = true;
							}
						}
					}
					if(!blnFound) {
						if(pub.UpperCaseVehicle) {
							comboMfrCode.Items.Add(trans[intCnt].TransMfrCode.ToUpper());
						} else {
							comboMfrCode.Items.Add(trans[intCnt].TransMfrCode);
						}
					}
					blnFound = false;
					if(comboMfr.Items.Count > 0) {
						for(int intCnt2 = 0; intCnt2 <= comboMfr.Items.Count - 1; intCnt2 ++) {
							if(trans[intCnt].mfr.Mfr.ToLower() == comboMfr.Items[intCnt2].ToString().ToLower()) {
								blnFound = true;
							}
						}
					}
					if(!blnFound) {
						if(pub.UpperCaseVehicle) {
							comboMfr.Items.Add(trans[intCnt].mfr.Mfr.ToUpper());
						} else {
							comboMfr.Items.Add(trans[intCnt].mfr.Mfr);
						}
					}
				}
			}
		}
		/// <summary>
		/// Does the same as PopTransmissionCombos for web-forms lists, with the same
		/// case-insensitive duplicate check. ListItem.ToString returns the item text, so each
		/// comparison is against the visible text.
		/// </summary>
		public void PopTransmissionDropDowns(DropDownList ddlSpeed, DropDownList ddlType, DropDownList ddlMfrCode, DropDownList ddlMfr, Transmission[] trans) {
			ddlSpeed.Items.Clear();
			ddlType.Items.Clear();
			ddlMfrCode.Items.Clear();
			ddlMfr.Items.Clear();
			if(trans != null) {
				for(int intCnt = 0; intCnt <= trans.Length - 1; intCnt ++) {
					bool blnFound = false;
					if(ddlSpeed.Items.Count > 0) {
						for(int intCnt2 = 0; intCnt2 <= ddlSpeed.Items.Count - 1; intCnt2 ++) {
							if(trans[intCnt].transBase.TransSpeeds.ToLower() == ddlSpeed.Items[intCnt2].ToString().ToLower()) {
								blnFound = true;
							}
						}
					}
					if(!blnFound) {
						if(pub.UpperCaseVehicle) {
							ddlSpeed.Items.Add(trans[intCnt].transBase.TransSpeeds.ToUpper());
						} else {
							ddlSpeed.Items.Add(trans[intCnt].transBase.TransSpeeds);
						}
					}
					blnFound = false;
					if(ddlType.Items.Count > 0) {
						for(int intCnt2 = 0; intCnt2 <= ddlType.Items.Count - 1; intCnt2 ++) {
							if(trans[intCnt].transBase.TransControlType.ToLower() == ddlType.Items[intCnt2].ToString().ToLower()) {
								blnFound = true;
							}
						}
					}
					if(!blnFound) {
						if(pub.UpperCaseVehicle) {
							ddlType.Items.Add(trans[intCnt].transBase.TransControlType.ToUpper());
						} else {
							ddlType.Items.Add(trans[intCnt].transBase.TransControlType);
						}
					}
					blnFound = false;
					if(ddlMfrCode.Items.Count > 0) {
						for(int intCnt2 = 0; intCnt2 <= ddlMfrCode.Items.Count - 1; intCnt2 ++) {
							if(trans[intCnt].TransMfrCode.ToLower() == ddlMfrCode.Items[intCnt2].ToString().ToLower()) {
								blnFound = true;
							}
						}
					}
					if(!blnFound) {
						if(pub.UpperCaseVehicle) {
							ddlMfrCode.Items.Add(trans[intCnt].TransMfrCode.ToUpper());
						} else {
							ddlMfrCode.Items.Add(trans[intCnt].TransMfrCode);
						}
					}
					blnFound = false;
					if(ddlMfr.Items.Count > 0) {
						for(int intCnt2 = 0; intCnt2 <= ddlMfr.Items.Count - 1; intCnt2 ++) {
							if(trans[intCnt].mfr.Mfr.ToLower() == ddlMfr.Items[intCnt2].ToString().ToLower()) {
								blnFound = true;
							}
						}
					}
					if(!blnFound) {
						if(pub.UpperCaseVehicle) {
							ddlMfr.Items.Add(trans[intCnt].mfr.Mfr.ToUpper());
						} else {
							ddlMfr.Items.Add(trans[intCnt].mfr.Mfr);
						}
					}
				}
			}
		}
		/// <summary>
		/// Adds fixed choices 1 to 8 as strings, with no blank entry, unlike the drop-down version.
		/// </summary>
		public void PopTransmissionSpeedCombo(ComboBox combo) {
			combo.Items.Clear();
			combo.Items.Add("1");
			combo.Items.Add("2");
			combo.Items.Add("3");
			combo.Items.Add("4");
			combo.Items.Add("5");
			combo.Items.Add("6");
			combo.Items.Add("7");
			combo.Items.Add("8");
		}
		public void PopTransmissionSpeedDropDown(DropDownList ddl) {
			ddl.Items.Clear();
			// The leading empty item gives the web list a no-selection choice.
			ddl.Items.Add("");
			ddl.Items.Add("1");
			ddl.Items.Add("2");
			ddl.Items.Add("3");
			ddl.Items.Add("4");
			ddl.Items.Add("5");
			ddl.Items.Add("6");
			ddl.Items.Add("7");
			ddl.Items.Add("8");
		}
		/// <summary>
		/// The two type choices come from resources, so their text follows the resource file rather
		/// than the data.
		/// </summary>
		public void PopTransmissionTypeCombo(ComboBox combo) {
			combo.Items.Clear();
			combo.Items.Add(jalrivo.dll.Properties.Resources.sAutomatic);
			combo.Items.Add(jalrivo.dll.Properties.Resources.sStandard);
		}
		public void PopTransmissionTypeDropDown(DropDownList ddl) {
			ddl.Items.Clear();
			// Adds a blank first item, as in PopTransmissionSpeedDropDown, ahead of the two
			// resource choices.
			ddl.Items.Add("");
			ddl.Items.Add(jalrivo.dll.Properties.Resources.sAutomatic);
			ddl.Items.Add(jalrivo.dll.Properties.Resources.sStandard);
		}
	}
}
