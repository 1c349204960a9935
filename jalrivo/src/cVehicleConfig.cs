/*
 * Reads, searches, imports and saves vehicle configuration rows. Each row of tblVehicleConfig ties
 * one vehicle to one ID each for bed, body style, brake, drive type, engine, manufacturer body
 * code, spring, steering, transmission and wheel base. The searches build SQL over the
 * base-vehicle joins and map each row into a VehicleConfig through GetVehicleConfigDataSet. They
 * then call UpdateVehicleConfigData, which replaces the bare IDs with full records from the other
 * pub.* lookup classes. The two GetVehicleConfigIDData overloads drive a WinForms or ASP.NET form:
 * they fill one list per attribute, lock lists that have a single choice, derive missing IDs from
 * the chosen texts and finally look up the matching VehicleConfigID. Every public method pairs
 * pub.sdr_sql.OpenCnn with CloseCnn in a finally block through a local CloseCnn flag, and passes
 * exceptions to pub.sr.TrapError together with err by reference.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections;
using System.Web.UI.WebControls;
using System.Windows.Forms;

namespace jalrivo.dll
{
	public class cVehicleConfig
	{
		/// <summary>
		/// Serves both as the local table name in SQL and as the DataSet table name given to Fill
		/// and Update, so the Rows[0] lookups depend on it matching in both places.
		/// </summary>
		private const string DB_TABLE = "tblVehicleConfig";

		/// <summary>
		/// One tblVehicleConfig row. BodyStyleConfigID and EngineConfigID are plain ints, while the
		/// other attributes are nested records whose ID member GetVehicleConfigDataSet sets and
		/// whose remaining members UpdateVehicleConfigData fills. Being a struct, it is copied on
		/// assignment, so the methods here take it by ref when they must write into the caller's
		/// copy.
		/// </summary>
		public struct VehicleConfig
		{
			public int VehicleConfigID  ;
			public int VehicleID  ;
			public cBedConfig.BedConfig bedConfig ;
			public int BodyStyleConfigID  ;
			public cBrake.BrakeConfig brakeConfig;
			public cDriveType.DriveTypeConfig driveType  ;
			public int EngineConfigID  ;
			public cMfrBodyCode.MfrBodyCodeConfig mfrBodyCode     ;                                             
			public cSpringType.SpringTypeConfig springTypeConfig;
			public cSteering.SteeringConfig steeringConfig ;
			public cTrans.Transmission trans ;
			public cWheelBase.WheelBaseConfig wheelBase ;
		}  

		/// <summary>
		/// Copies the twelve columns of the reader's current row into vehConfig, so the caller must
		/// already have called Read. The ref is what makes the writes land in the caller's struct
		/// rather than a copy. Convert.ToInt32 throws on a DBNull column, which sends the whole
		/// caller into its catch block.
		/// </summary>
		private void GetVehicleConfigDataSet(ref VehicleConfig vehConfig, OleDbDataReader dr)
		{
			vehConfig.VehicleConfigID= Convert.ToInt32(dr["VehicleConfigID"]);
			vehConfig.VehicleID= Convert.ToInt32(dr["VehicleID"]);
			vehConfig.bedConfig.BedConfigID= Convert.ToInt32(dr["BedConfigID"]);
			vehConfig.BodyStyleConfigID= Convert.ToInt32(dr["BodyStyleConfigID"]);
			vehConfig.brakeConfig.BrakeConfigID= Convert.ToInt32(dr["BrakeConfigID"]);
			vehConfig.driveType.DriveTypeID= Convert.ToInt32(dr["DriveTypeID"]);
			vehConfig.EngineConfigID= Convert.ToInt32(dr["EngineConfigID"]);
			vehConfig.mfrBodyCode.MfrBodyCodeID= Convert.ToInt32(dr["MfrBodyCodeID"]);
			vehConfig.springTypeConfig.SpringTypeConfigID= Convert.ToInt32(dr["SpringTypeConfigID"]);
			vehConfig.steeringConfig.SteeringConfigID= Convert.ToInt32(dr["SteeringConfigID"]);
			vehConfig.trans.TransmissionID= Convert.ToInt32(dr["TransmissionID"]);
			vehConfig.wheelBase.WheelBaseID= Convert.ToInt32(dr["WheelBaseID"]);
		}

		/// <summary>
		/// Writes vehConfig into the first row of the DB_TABLE table that the caller has already
		/// filled, ready for the adapter's Update. The table must exist in ds, or the indexer
		/// returns null and the first access throws.
		/// </summary>
		private void PopVehicleConfigDataSet(ref DataSet ds, VehicleConfig vehConfig)
		{
			// A new row gets VehicleConfigID from vehConfig only here. When a row was already
			// loaded, its key column is left as read, so an existing record is never re-keyed.
			if (ds.Tables[DB_TABLE].Rows.Count==0)
			{
				DataRow nRow = ds.Tables[DB_TABLE].NewRow();
				ds.Tables[DB_TABLE].Rows.Add(nRow);
				ds.Tables[DB_TABLE].Rows[0]["VehicleConfigID"] = vehConfig.VehicleConfigID;
			}

			// The eleven other columns are overwritten in either case. For an existing row this
			// turns the save into a full-row update.
			ds.Tables[DB_TABLE].Rows[0]["VehicleID"] = vehConfig.VehicleID;
			ds.Tables[DB_TABLE].Rows[0]["BedConfigID"] = vehConfig.bedConfig.BedConfigID;
			ds.Tables[DB_TABLE].Rows[0]["BodyStyleConfigID"] = vehConfig.BodyStyleConfigID;
			ds.Tables[DB_TABLE].Rows[0]["BrakeConfigID"] = vehConfig.brakeConfig.BrakeConfigID;
			ds.Tables[DB_TABLE].Rows[0]["DriveTypeID"] = vehConfig.driveType.DriveTypeID;
			ds.Tables[DB_TABLE].Rows[0]["EngineConfigID"] = vehConfig.EngineConfigID;
			ds.Tables[DB_TABLE].Rows[0]["MfrBodyCodeID"] = vehConfig.mfrBodyCode.MfrBodyCodeID;
			ds.Tables[DB_TABLE].Rows[0]["SpringTypeConfigID"] = vehConfig.springTypeConfig.SpringTypeConfigID;
			ds.Tables[DB_TABLE].Rows[0]["SteeringConfigID"] = vehConfig.steeringConfig.SteeringConfigID;
			ds.Tables[DB_TABLE].Rows[0]["TransmissionID"] = vehConfig.trans.TransmissionID;
			ds.Tables[DB_TABLE].Rows[0]["WheelBaseID"] = vehConfig.wheelBase.WheelBaseID;
		}

		/**********************************************************************************************************/
		//Public Functions
		public cAAIA.AAIAVehicle[] GetVehicleConfigArray(int YearID, int MakeID, int ModelID, int SubmodelID, int BodyID, int EngineID, int BedConfigID, int BrakeConfigID, int DriveTypeID, 
			int MfrBodyCodeID, int SprintTypeID, int SteeringConfigID, int TransmissionID, int WheelBaseID, int RegionID, OleDbConnection cnn, bool Web,	ref string err)
		{
			// Stays null when no row matches or the query fails, so callers must test for null
			// rather than for an empty array.
			cAAIA.AAIAVehicle[] arrV=null;
			// Passed by ref to OpenCnn and to CloseCnn in the finally block, pairing this call's
			// open with its close on the shared connection.
			bool CloseCnn = false;

			// Year, make and model are always filtered, even when zero. Example: YearID 5, MakeID
			// 7, ModelID 9 with only DriveTypeID 3 set gives " WHERE tblBaseVehicle.YearID = 5 AND
			// tblBaseVehicle.MakeID = 7 AND tblBaseVehicle.ModelID = 9 AND
			// tblVehicleConfig.DriveTypeID = 3".
			string sWHERE = " WHERE tblBaseVehicle.YearID = " + YearID + " AND tblBaseVehicle.MakeID = " + MakeID + " AND tblBaseVehicle.ModelID = " + ModelID;

			// From here on, zero means "no filter" for that attribute, so it is not possible to
			// search for an ID that is actually 0.
			if (SubmodelID!=0) sWHERE += " AND tblSubmodel.SubmodelID = " + SubmodelID;
			if (BodyID!=0) sWHERE += " AND tblBody.BodyID = " + BodyID;
			if (EngineID !=0) sWHERE += " AND tblEngine.EngineID = " + EngineID;
			if (BedConfigID!=0) sWHERE += " AND tblVehicleConfig.BedConfigID = " + BedConfigID;
			if (BrakeConfigID!=0) sWHERE += " AND tblVehicleConfig.BrakeConfigID = " + BrakeConfigID;
			if (DriveTypeID!=0) sWHERE += " AND tblVehicleConfig.DriveTypeID = " + DriveTypeID;
			if (MfrBodyCodeID!=0) sWHERE += " AND tblVehicleConfig.MfrBodyCodeID = " + MfrBodyCodeID;
			// The parameter spelled SprintTypeID filters the SpringTypeConfigID column.
			if (SprintTypeID!=0) sWHERE += " AND tblVehicleConfig.SpringTypeConfigID = " + SprintTypeID;
			if (SteeringConfigID!=0) sWHERE += " AND tblVehicleConfig.SteeringConfigID = " + SteeringConfigID;
			if (TransmissionID!=0) sWHERE += " AND tblVehicleConfig.TransmissionID = " + TransmissionID;
			if (WheelBaseID!=0) sWHERE += " AND tblVehicleConfig.WheelBaseID = " + WheelBaseID;

			// Body joins through tblVehicleConfig.BodyStyleConfigID = tblBody.BodyID and engine
			// through EngineConfigID = tblEngine.EngineID. Because every join is inner, a
			// configuration whose vehicle has no matching make, year, model, submodel, body or
			// engine row is not returned. DISTINCT collapses duplicates the joins would produce.
			string sql =  "SELECT DISTINCT tblVehicleConfig.* FROM tblEngine INNER JOIN (tblBody INNER JOIN ((tblModel INNER JOIN (tblSubmodel INNER JOIN (tblModelYear INNER JOIN (tblMake INNER JOIN (tblBaseVehicle INNER JOIN tblVehicle ON tblBaseVehicle.BaseVehicleID = tblVehicle.BaseVehicleID) ON tblMake.MakeID = tblBaseVehicle.MakeID) ON tblModelYear.YearID = tblBaseVehicle.YearID) ON tblSubmodel.SubmodelID = tblVehicle.SubmodelID) ON tblModel.ModelID = tblBaseVehicle.ModelID) INNER JOIN tblVehicleConfig ON tblVehicle.VehicleID = tblVehicleConfig.VehicleID) ON tblBody.BodyID = tblVehicleConfig.BodyStyleConfigID) ON tblEngine.EngineID = tblVehicleConfig.EngineConfigID " + sWHERE;

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref CloseCnn, Web);
				OleDbCommand cmdGet = new OleDbCommand(sql, cnn);
				OleDbDataReader dr =  cmdGet.ExecuteReader();
				// The first reader is used only to count rows for the array size. The rows
				// themselves are read from a second execution of the same command, so the loop
				// relies on both runs returning the same number of rows.
				int I = pub.sdr_sql.GetDataReaderCount(dr);

				if (I != 0)
				{
					arrV = new cAAIA.AAIAVehicle[I];
					I=0;
					dr = cmdGet.ExecuteReader();
					while (dr.Read())
					{
						// Passes the array element's nested struct by ref so the reader values are
						// written into the array itself.
						GetVehicleConfigDataSet(ref  arrV[I].legacyAAIA.vehConfig ,dr);
						// UpdateVehicleConfigData loads the vehicle by aaiaVeh.vehicle.VehicleID,
						// so this copy must happen before that call.
						arrV[I].vehicle.VehicleID = arrV[I].legacyAAIA.vehConfig.VehicleID;

						// Each row triggers about sixteen further lookups on the same connection,
						// so large result sets cost one round of queries per configuration.
						UpdateVehicleConfigData(ref arrV[I],  cnn, Web, ref  err);

						I++;
					} //While

					dr.Close();			
				} //If

				pub.sdr_sql.CloseRead(cmdGet, dr);
			}
			catch (Exception ex)
			{
				// The failing SQL text goes to TrapError, which can report it through err. Any
				// array already allocated is still returned, with the rows read so far.
				pub.sr.TrapError(ex,this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web,  ref  err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref  CloseCnn, Web);
			}	

			return arrV;
		}

		/// <summary>
		/// Same search driven by display texts instead of IDs. Body and Engine strings are split
		/// into the separate columns they are matched against, and values are bound as OleDb
		/// parameters.
		/// </summary>
		public cAAIA.AAIAVehicle[] GetVehicleConfigArray(string Year, string Make, string Model, string Submodel, string Body, string Engine, int RegionID, OleDbConnection cnn, bool Web, ref string err)
		{
			cAAIA.AAIAVehicle[] arrV=null;
			bool CloseCnn = false;
			// Holds the numeric year. A non-numeric or unconvertible Year leaves it at 0, so the
			// query asks for YearID = 0.
			int I = 0; 

			string sWHERE = null;
			 
			if (pub.sr.IsNumeric(Year))
			{
				try{I=Convert.ToInt32(Year);}
				catch{I=0;}
			}

			string B =null;
			string D =null;

			// D receives the doors part of Body and B the body-type part. An empty or null Body
			// sets neither, and no door or body filter is applied.
			if (Body != null && Body != "")
			{
				// Safe because the check above guarantees at least one character.
				D=Body.Substring(0,1);
				// A leading "U" is widened to the doors value "U/K" and five leading characters
				// are skipped for the body part. Any other first character is used as the doors
				// value itself, and three characters are skipped.
				if (D == "U")
				{
					D="U/K";

					// A Body exactly five characters long gives B an empty string, which the
					// filters below treat the same as no body type.
					if (Body.Length >= 5)
					{
						B=Body.Substring(5);
					}
				}
				else
				{
					// Bodies shorter than three characters leave B null; a length of exactly three
					// gives an empty B.
					if (Body.Length >= 3)
					{
						B=Body.Substring(3);
					}
				}
			}

			string Block =null;
			string Liters =null;
			string Cyls =null;

			if (Engine!=null && Engine!="")
			{
				// Collapses double spaces in one pass before the positional parsing below, which
				// counts characters from the marker.
				Engine=Engine.Replace("  ", " ");
				// The position of the resource marker string splits the engine text. Without the
				// marker, none of liters, block or cylinders is filtered.
				int iLiters = Engine.IndexOf(jalrivo.dll.Properties.Resources.sLiterS);

				if (iLiters != -1)
				{
					// Positions are relative to the marker's start. If it starts at index 3,
					// Liters is characters 0 to 2, Block is the single character at index 5, and
					// Cyls starts at index 6.
					Liters=Engine.Substring(0,iLiters);
					// Throws if the text ends within two characters of the marker start; the
					// exception is not caught here.
					Block=Engine.Substring(iLiters + 2, 1);
					// The first space after the block letter ends the cylinder part. Continuing
					// the example, a space at index 8 gives Cyls = Substring(6, 2).
					int iSpace = Engine.IndexOf(" ", iLiters + 2);

					if (iSpace == -1)
					{
						// With no later space, the cylinders run to the end of the string.
						Cyls = Engine.Substring(iLiters + 3);
					}
					else
					{
						// A space directly after the block letter makes the length zero, and Cyls
						// stays null, so cylinders are not filtered.
						if (iSpace - (iLiters+3) > 0)
						{
							Cyls = Engine.Substring(iLiters + 3, iSpace - (iLiters+3));
						}
					}
				}
			}
    
			// Runs at most twice. The second pass happens only when the first found nothing while
			// a body-type filter was set, and it repeats the search without that filter.
			while (true)
			{
				// Rebuilt on every pass because the retry changes which filters, and therefore
				// which placeholders, exist.
				ArrayList sqlParams = new ArrayList();

				// Year and RegionID are written into the text as numbers. Make and Model go
				// through "?" placeholders, which OleDb binds by position, so the Add order below
				// must follow the order in which placeholders are appended to sWHERE.
				sWHERE = " WHERE tblModelYear.YearID = " + I +  " AND Make = ? AND Model = ? AND RegionID = " + RegionID;
				// A null make or model is bound as an empty string rather than left without a
				// value.
				sqlParams.Add(Make ?? "");
				sqlParams.Add(Model ?? "");

				if (Submodel != null && Submodel != "")
				{
					sWHERE = sWHERE + " AND Submodel = ? ";
					sqlParams.Add(Submodel);
				}

				if (D != null && D != "")
				{
					sWHERE = sWHERE + " AND Doors = ? ";
					sqlParams.Add(D);
				}

				if (B != null && B != "")
				{
					sWHERE = sWHERE + " AND Body = ? ";
					sqlParams.Add(B);
				}

				if (Liters != null && Liters != "")
				{
					sWHERE = sWHERE + " AND Liters = ? ";
					sqlParams.Add(Liters);
				}

				if (Cyls != null && Cyls != "")
				{
					sWHERE = sWHERE + " AND Cylinders = ? ";
					sqlParams.Add(Cyls);
				}

				if (Block !=null && Block !="")
				{
					sWHERE = sWHERE + " AND Block = ? ";
					sqlParams.Add(Block);
				}

				// The same tables as the ID-based search, joined in a different nesting. Body and
				// engine are again reached through BodyStyleConfigID and EngineConfigID.
				string sql = "SELECT DISTINCT tblVehicleConfig.* FROM tblSubmodel INNER JOIN (tblMake INNER JOIN (tblModel INNER JOIN (tblModelYear INNER JOIN ((((tblVehicleConfig INNER JOIN tblBody ON tblVehicleConfig.BodyStyleConfigID = tblBody.BodyID) INNER JOIN tblEngine ON tblVehicleConfig.EngineConfigID = tblEngine.EngineID) INNER JOIN tblVehicle ON tblVehicleConfig.VehicleID = tblVehicle.VehicleID) INNER JOIN tblBaseVehicle ON tblVehicle.BaseVehicleID = tblBaseVehicle.BaseVehicleID) ON tblModelYear.YearID = tblBaseVehicle.YearID) ON tblModel.ModelID = tblBaseVehicle.ModelID) ON tblMake.MakeID = tblBaseVehicle.MakeID) ON tblSubmodel.SubmodelID = tblVehicle.SubmodelID " + sWHERE;

				try
				{
					pub.sdr_sql.OpenCnn(cnn, ref CloseCnn, Web);
					OleDbCommand cmdGet = new OleDbCommand(sql, cnn);
					cmdGet.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;

					foreach (object sqlParam in sqlParams)
					{
						// The "?" name is only a label; the values bind in list order, matching
						// the placeholders left to right.
						cmdGet.Parameters.AddWithValue("?", sqlParam);
					}

					OleDbDataReader dr =  cmdGet.ExecuteReader();
					// As in the other search, this first execution only counts rows and the rows
					// are read from a second execution.
					int iCnt = pub.sdr_sql.GetDataReaderCount(dr);

					if (iCnt != 0)
					{
						arrV = new cAAIA.AAIAVehicle[iCnt];
						iCnt=0;
						dr = cmdGet.ExecuteReader();
						while (dr.Read())
						{
							GetVehicleConfigDataSet(ref  arrV[iCnt].legacyAAIA.vehConfig ,dr);
							// Stores the parsed year number on the result before
							// UpdateVehicleConfigData reloads the vehicle.
							arrV[iCnt].vehicle.baseVeh.year.YearID = I;
							arrV[iCnt].vehicle.VehicleID = arrV[iCnt].legacyAAIA.vehConfig.VehicleID;

							UpdateVehicleConfigData(ref arrV[iCnt],  cnn, Web, ref  err);

							iCnt++;
						} //While

						dr.Close();
					} //If
					else
					{
						// Clearing Body and B drops the body-type filter on the retry while D
						// remains, so the doors filter still applies. The continue passes through
						// the finally block, which closes the connection before the next pass
						// opens it again. Since B is null on that pass, a second empty result does
						// not loop again.
						if (Body != null && B != null)
						{
							Body = null;
							B = null;
							continue;
						}	
					}


					pub.sdr_sql.CloseRead(cmdGet, dr);
				}
				catch (Exception ex)
				{
					pub.sr.TrapError(ex,this.ToString(),  System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web,  ref  err);
				}
				finally
				{
					pub.sdr_sql.CloseCnn(cnn, ref  CloseCnn, Web);
				}

				// Reached after a pass that found rows, found nothing without a retry condition,
				// or failed, so errors never trigger the retry.
				break;
			}

			return arrV;
		}

		/// <summary>
		/// Reads every configuration in VehicleConfigID order for export, with only the ID fields
		/// set; no nested records are loaded. A progress window shows reading status.
		/// </summary>
		public VehicleConfig[] GetVehicleConfigArrayExport(OleDbConnection cnn, bool Web, ref string err)
		{
			VehicleConfig[] arrV=null;
			bool CloseCnn = false;

			string sql = "SELECT * FROM tblVehicleConfig ORDER BY VehicleConfigID";

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref CloseCnn, Web);
				OleDbCommand cmdGet = new OleDbCommand(sql, cnn);
				cmdGet.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
				OleDbDataReader dr =  cmdGet.ExecuteReader();
				int I = pub.sdr_sql.GetDataReaderCount(dr);

				if (I != 0)
				{
					arrV = new VehicleConfig[I];
					// The progress window is created only when rows exist and is stored on pub, so
					// code running meanwhile can reach it. Its bar maximum equals the row count
					// from the first reader.
					pub.fAAIAReadStat = new fAAIAReadStat();	
					pub.fAAIAReadStat.Show();
					pub.fAAIAReadStat.pbCurrent.Maximum = arrV.Length;

					I=0;
					dr = cmdGet.ExecuteReader();
					while (dr.Read())
					{
						// The element is passed by ref, so the struct in the array is filled in
						// place.
						GetVehicleConfigDataSet(ref  arrV[I] ,dr);
						I++;
						pub.fAAIAReadStat.pbCurrent.Value = I;
						pub.fAAIAReadStat.tbStatus.Text = "Reading Vehicle Configurations (" + I.ToString() + " of " + pub.fAAIAReadStat.pbCurrent.Maximum + ")";
						// Lets the form repaint and handle input during the read, which runs on
						// the UI thread.
						Application.DoEvents();
					} //While

					dr.Close();			
				} //If

				pub.sdr_sql.CloseRead(cmdGet, dr);
				// Closes, disposes and clears the window so a later export starts with a new one.
				if (pub.fAAIAReadStat != null)
				{
					pub.fAAIAReadStat.Close();
					pub.fAAIAReadStat.Dispose();
					pub.fAAIAReadStat = null;
				}
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex,this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web,  ref  err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref  CloseCnn, Web);
			}	

			return arrV;
		}

		/// <summary>
		/// Returns the VehicleConfigID whose eleven attribute columns all equal the given values,
		/// or 0 when none matches or the query fails. Unlike the search, zeros are compared
		/// literally, so an unset attribute only matches a row whose column is 0.
		/// </summary>
		public int GetVehicleConfigID(int VehicleID, int BedConfigID, int BodyStyleConfigID, int BrakeConfigID, int DriveTypeID, int EngineConfigID, int MfrBodyCodeID, 
			int SpringTypeConfigID, int SteeringConfigID, int TransmissionID, int WheelBaseID, OleDbConnection cnn, bool Web,	ref string err)
		{
			int vehConfigID=0;
			bool CloseCnn = false;
			string sql =  "SELECT VehicleConfigID FROM tblVehicleConfig WHERE VehicleID = " + VehicleID + " AND BedConfigID = " + BedConfigID + " AND BrakeConfigID = " + BrakeConfigID + " AND BodyStyleConfigID = " + BodyStyleConfigID + " AND DriveTypeID = " + DriveTypeID + " AND EngineConfigID = " + EngineConfigID + " AND MfrBodyCodeID = " + MfrBodyCodeID + " AND SpringTypeConfigID = " + SpringTypeConfigID + " AND SteeringConfigID = " + SteeringConfigID + " AND TransmissionID = " + TransmissionID + " AND WheelBaseID = " + WheelBaseID;

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref CloseCnn, Web);
				OleDbCommand cmdGet = new OleDbCommand(sql, cnn);
				OleDbDataReader dr = cmdGet.ExecuteReader();

				// The break keeps only the first matching row, so if several rows share the same
				// attributes, the one returned depends on the database's row order.
				while (dr.Read())
				{
					vehConfigID =Convert.ToInt32(dr["VehicleConfigID"]);
					break;
				}

				pub.sdr_sql.CloseRead(cmdGet, dr);
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex,this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web,  ref  err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref  CloseCnn, Web);
			}	

			return vehConfigID;
		}

		/// <summary>
		/// WinForms version of the form setup. For each attribute it loads the choices valid for
		/// the vehicle, body and engine, fills the combo boxes, preselects the stored value, and
		/// fills in the config IDs that can be derived, ending with the matching VehicleConfigID.
		/// The candidate arrays are returned through the ref parameters for later use by the
		/// caller.
		/// </summary>
		public void GetVehicleConfigIDData(ref cAAIA.AAIAVehicle aaiaVeh, ComboBox cbBed,	ComboBox cbBrakeFront, ComboBox cbBrakeRear, ComboBox cbBrakeSystem, ComboBox cbBrakeABS, 
			ComboBox cbDriveType, ComboBox cbMfrBodyCode, ComboBox cbSpringFront, ComboBox cbSpringRear, ComboBox cbSteeringType, ComboBox cbSteeringSystem, ComboBox cbTransSpeed, 
			ComboBox cbTransType, ComboBox cbMfrCode, ComboBox cbMfr, ComboBox cbWheelBase, System.Windows.Forms.TextBox tbVehConfigID, ref cBedConfig.BedConfig[] arrBedConfig, 
			ref cBrake.BrakeConfig[] arrBrakeConfig, ref cDriveType.DriveTypeConfig[] arrDriveType, ref cMfrBodyCode.MfrBodyCodeConfig[] arrMfrBodyCode, 
			ref cSpringType.SpringTypeConfig[] arrSpringType, ref cSteering.SteeringConfig[] arrSteeringConfig, ref cTrans.Transmission[] arrTrans, 
			ref cWheelBase.WheelBaseConfig[] arrWheelBase,	OleDbConnection cnn, bool Web, ref string err)
		{
			bool CloseCnn = false;

			// A VehicleID already present in the configuration wins over the one on the vehicle,
			// and it is the value every list query below uses.
			if (aaiaVeh.legacyAAIA.vehConfig.VehicleID != 0)
			{
				aaiaVeh.vehicle.VehicleID = aaiaVeh.legacyAAIA.vehConfig.VehicleID;
			}

			try
			{
				// Opened once before the eight list loads, which all receive the same connection.
				pub.sdr_sql.OpenCnn(cnn, ref CloseCnn, Web);

				arrBedConfig = pub.cBedConfig.GetBedConfigArray(aaiaVeh.vehicle.VehicleID, aaiaVeh.vehicle.body.BodyID, aaiaVeh.vehicle.engine.EngineID, cnn, Web, ref err);
				pub.cBedConfig.PopBedConfigCombo(cbBed, arrBedConfig);
				// The display text is taken from the configuration as passed in, before a
				// single-choice case below may replace bedConfig, so the null test further down
				// reflects the incoming value.
				string bedConfig = pub.cBedConfig.GetBedConfigString(aaiaVeh.legacyAAIA.vehConfig.bedConfig);

				// With one choice the value is forced: it is selected, copied into the
				// configuration and locked. With several choices the list stays editable and shows
				// the stored value only when an ID is set.
				if (cbBed.Items.Count == 1)
				{
					cbBed.SelectedIndex=0;
					aaiaVeh.legacyAAIA.vehConfig.bedConfig = arrBedConfig[0];
					cbBed.Enabled = false;
				}
				else
				{
					cbBed.Enabled = true;

					if (aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID != 0)
					{
						cbBed.Text = bedConfig;
					}
				}

				// Runs after the branch above and overrides it, clearing the selection and
				// disabling the list whenever no text could be made for the incoming bed
				// configuration.
				if (bedConfig == null)
				{
					cbBed.SelectedIndex = -1;
					cbBed.Enabled = false;
				}

				arrBrakeConfig = pub.cBrake.GetBrakeConfigArray(aaiaVeh.vehicle.VehicleID, aaiaVeh.vehicle.body.BodyID, aaiaVeh.vehicle.engine.EngineID, cnn, Web, ref err);
				// One array feeds four lists. Each is locked or filled on its own count, so a
				// single-valued front type can be locked while the rear type remains a choice.
				pub.cBrake.PopBrakeConfigCombos(cbBrakeFront, cbBrakeRear, cbBrakeSystem, cbBrakeABS, arrBrakeConfig);

				if (cbBrakeFront.Items.Count == 1)
				{
					cbBrakeFront.SelectedIndex = 0;
					cbBrakeFront.Enabled = false;
				}
				else
				{
					cbBrakeFront.Enabled = true;

					if (aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID != 0)
					{
						cbBrakeFront.Text = aaiaVeh.legacyAAIA.vehConfig.brakeConfig.FrontType;
					}
				}

				if (cbBrakeRear.Items.Count == 1)
				{
					cbBrakeRear.SelectedIndex = 0;
					cbBrakeRear.Enabled = false;
				}
				else
				{
					cbBrakeRear.Enabled = true;

					if (aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID != 0)
					{
						cbBrakeRear.Text = aaiaVeh.legacyAAIA.vehConfig.brakeConfig.RearType;
					}
				}

				if (cbBrakeSystem.Items.Count == 1)
				{
					cbBrakeSystem.SelectedIndex = 0;
					cbBrakeSystem.Enabled = false;
				}
				else
				{
					cbBrakeSystem.Enabled = true;

					if (aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID != 0)
					{
						cbBrakeSystem.Text = aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeSystem;
					}
				}

				if (cbBrakeABS.Items.Count == 1)
				{
					cbBrakeABS.SelectedIndex = 0;
					cbBrakeABS.Enabled = false;
				}
				else
				{
					cbBrakeABS.Enabled = true;

					if (aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID != 0)
					{
						cbBrakeABS.Text = aaiaVeh.legacyAAIA.vehConfig.brakeConfig.ABS;
					}
				}

				// Only when no brake ID is stored is it looked up from the four current list
				// texts. A stored ID therefore wins, even if the texts shown differ.
				if (aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID == 0)
				{
					aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID = pub.cBrake.GetBrakeConfigID(arrBrakeConfig, 
						cbBrakeFront.Text, cbBrakeRear.Text, cbBrakeSystem.Text, cbBrakeABS.Text);
				}

				arrDriveType = pub.cDriveType.GetDriveTypeArray(aaiaVeh.vehicle.VehicleID, aaiaVeh.vehicle.body.BodyID, aaiaVeh.vehicle.engine.EngineID, cnn, Web, ref err);
				pub.cDriveType.PopDriveTypeCombo(cbDriveType, arrDriveType);

				// Drive type and manufacturer body code copy the whole record when there is one
				// choice. They have no text-based fallback, so with several choices and no stored
				// ID their ID stays 0.
				if (cbDriveType.Items.Count == 1)
				{
					aaiaVeh.legacyAAIA.vehConfig.driveType = arrDriveType[0];
					cbDriveType.SelectedIndex=0;
					cbDriveType.Enabled = false;
				}
				else
				{
					cbDriveType.Enabled = true;

					if (aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID != 0)
					{
						cbDriveType.Text = aaiaVeh.legacyAAIA.vehConfig.driveType.Type;
					}
				}

				arrMfrBodyCode = pub.cMfrBodyCode.GetMfrBodyCodeArray(aaiaVeh.vehicle.VehicleID, aaiaVeh.vehicle.body.BodyID, aaiaVeh.vehicle.engine.EngineID, cnn, Web, ref err);
				pub.cMfrBodyCode.PopMfrBodyCodeCombo(cbMfrBodyCode, arrMfrBodyCode);

				if (cbMfrBodyCode.Items.Count == 1)
				{
					aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode = arrMfrBodyCode[0];
					cbMfrBodyCode.SelectedIndex=0;
					cbMfrBodyCode.Enabled = false;
				}
				else
				{
					cbMfrBodyCode.Enabled = true;

					if (aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID != 0)
					{
						cbMfrBodyCode.Text = aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.Code;
					}
				}

				arrSpringType = pub.cSpringType.GetSpringTypeArray(aaiaVeh.vehicle.VehicleID, aaiaVeh.vehicle.body.BodyID, aaiaVeh.vehicle.engine.EngineID, cnn, Web, ref err);
				pub.cSpringType.PopSpringTypeCombos(cbSpringFront, cbSpringRear, arrSpringType);

				if (cbSpringFront.Items.Count == 1)
				{
					cbSpringFront.SelectedIndex = 0;
					cbSpringFront.Enabled = false;
				}
				else
				{
					cbSpringFront.Enabled = true;

					if (aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID != 0)
					{
						cbSpringFront.Text = aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.Front;
					}
				}

				if (cbSpringRear.Items.Count == 1)
				{
					cbSpringRear.SelectedIndex = 0;
					cbSpringRear.Enabled = false;
				}
				else
				{
					cbSpringRear.Enabled = true;

					if (aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID != 0)
					{
						cbSpringRear.Text = aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.Rear;
					}
				}

				// Same rule as brakes: the front and rear texts select a spring configuration only
				// when none is stored.
				if (aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID == 0)
				{
					aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID = 
						pub.cSpringType.GetSpringTypeID(arrSpringType, cbSpringFront.Text, cbSpringRear.Text);
				}

				arrSteeringConfig = pub.cSteering.GetSteeringConfigArray(aaiaVeh.vehicle.VehicleID, aaiaVeh.vehicle.body.BodyID, aaiaVeh.vehicle.engine.EngineID, cnn, Web, ref err);
				pub.cSteering.PopSteeringConfigCombos(cbSteeringType, cbSteeringSystem, arrSteeringConfig);

				if (cbSteeringType.Items.Count == 1)
				{
					cbSteeringType.SelectedIndex = 0;
					cbSteeringType.Enabled = false;
				}
				else
				{
					cbSteeringType.Enabled = true;
					if (aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID != 0)
					{
						cbSteeringType.Text = aaiaVeh.legacyAAIA.vehConfig.steeringConfig.Type;
					}
				}

				if (cbSteeringSystem.Items.Count == 1)
				{
					cbSteeringSystem.SelectedIndex = 0;
					cbSteeringSystem.Enabled = false;
				}
				else
				{
					cbSteeringSystem.Enabled = true;

					if (aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID != 0)
					{
						cbSteeringSystem.Text = aaiaVeh.legacyAAIA.vehConfig.steeringConfig.System;
					}
				}

				if (aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID == 0)
				{
					// The system text is passed before the type text, the reverse of the order in
					// which the two lists were filled.
					aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID = 
						pub.cSteering.GetSteeringConfigID(arrSteeringConfig, cbSteeringSystem.Text, cbSteeringType.Text);
				}

				arrTrans = pub.cTrans.GetTransmissionArray(aaiaVeh.vehicle.VehicleID, aaiaVeh.vehicle.body.BodyID, aaiaVeh.vehicle.engine.EngineID, cnn, Web, ref err);
				pub.cTrans.PopTransmissionCombos(cbTransSpeed, cbTransType, cbMfrCode, cbMfr, arrTrans);
				
				if (cbTransSpeed.Items.Count == 1)
				{
					cbTransSpeed.SelectedIndex = 0;
					cbTransSpeed.Enabled = false;
				}
				else
				{
					cbTransSpeed.Enabled = true;

					if (aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID != 0)
					{
						cbTransSpeed.Text = aaiaVeh.legacyAAIA.vehConfig.trans.transBase.TransSpeeds;
					}
				}

				if (cbTransType.Items.Count == 1)
				{
					cbTransType.SelectedIndex = 0;
					cbTransType.Enabled = false;
				}
				else
				{
					cbTransType.Enabled = true;

					if (aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID != 0)
					{
						cbTransType.Text = aaiaVeh.legacyAAIA.vehConfig.trans.transBase.TransControlType;
					}
				}

				if (cbMfrCode.Items.Count == 1)
				{
					cbMfrCode.SelectedIndex = 0;
					cbMfrCode.Enabled = false;
				}
				else
				{
					cbMfrCode.Enabled = true;

					if (aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID != 0)
					{
						cbMfrCode.Text = aaiaVeh.legacyAAIA.vehConfig.trans.TransMfrCode;
					}
				}

				if (cbMfr.Items.Count == 1)
				{
					cbMfr.SelectedIndex = 0;
					cbMfr.Enabled = false;
				}
				else
				{
					cbMfr.Enabled = true;

					if (aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID != 0)
					{
						cbMfr.Text = aaiaVeh.legacyAAIA.vehConfig.trans.mfr.Mfr;
					}
				}

				if (aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID == 0)
				{
					// Only the ID is taken from the transmission matched on the four texts; the
					// rest of the stored trans record is left as it was.
					aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID =
						pub.cTrans.GetTransmissionFromAttr(arrTrans, cbTransSpeed.Text, cbTransType.Text, cbMfrCode.Text, cbMfr.Text).TransmissionID;
				}

				arrWheelBase = pub.cWheelBase.GetWheelBaseArray(aaiaVeh.vehicle.VehicleID, aaiaVeh.vehicle.body.BodyID, aaiaVeh.vehicle.engine.EngineID, cnn, Web, ref err);
				pub.cWheelBase.PopWheelBaseCombo(cbWheelBase, arrWheelBase);
				// Like the bed, the text comes from the incoming wheel base, and a null text later
				// clears and disables the list even after a single-choice selection.
				string wheelBase = pub.cWheelBase.GetWheelBaseString(aaiaVeh.legacyAAIA.vehConfig.wheelBase);

				if (cbWheelBase.Items.Count == 1)
				{
					aaiaVeh.legacyAAIA.vehConfig.wheelBase = arrWheelBase[0];
					cbWheelBase.SelectedIndex = 0;
					cbWheelBase.Enabled = false;
				}
				else
				{
					cbWheelBase.Enabled = true;

					if (aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID != 0)
					{
						cbWheelBase.Text = wheelBase;
					}
				}

				if (wheelBase == null)
				{
					cbWheelBase.SelectedIndex = -1;
					cbWheelBase.Enabled = false;
				}

				// The vehicle's body and engine IDs are used as BodyStyleConfigID and
				// EngineConfigID. Any attribute still 0 at this point must also be 0 in the table
				// for a match.
				int vehConfigID = pub.cVehicleConfig.GetVehicleConfigID(aaiaVeh.vehicle.VehicleID, aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID, 
					aaiaVeh.vehicle.body.BodyID, aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID,
					aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID, aaiaVeh.vehicle.engine.EngineID, aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID, 
					aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID, aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID,
					aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID, aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID, cnn, Web, ref err);

				// On no match the text box keeps whatever it showed before.
				if (vehConfigID != 0)
				{
					tbVehConfigID.Text = vehConfigID.ToString();
				}
			}
			catch (Exception ex)
			{
				// No SQL is passed because a failure can come from any of the nested lookups.
				pub.sr.TrapError(ex,this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web,  ref  err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref  CloseCnn, Web);
			}	
		}

		/// <summary>
		/// ASP.NET version with the same steps and rules as the WinForms overload. Note that
		/// setting Text on a DropDownList selects the item by its value, not by its display text.
		/// </summary>
		public void GetVehicleConfigIDData(ref cAAIA.AAIAVehicle aaiaVeh, DropDownList ddlBed, DropDownList ddlBrakeFront, DropDownList ddlBrakeRear, 
			DropDownList ddlBrakeSystem, DropDownList ddlBrakeABS, DropDownList ddlDriveType, DropDownList ddlMfrBodyCode, DropDownList ddlSpringFront, 
			DropDownList ddlSpringRear, DropDownList ddlSteeringType, DropDownList ddlSteeringSystem, DropDownList ddlTransSpeed, DropDownList ddlTransType, 
			DropDownList ddlMfrCode, DropDownList ddlMfr, DropDownList ddlWheelBase, System.Web.UI.WebControls.TextBox tbVehConfigID, ref cBedConfig.BedConfig[] arrBedConfig, 
			ref cBrake.BrakeConfig[] arrBrakeConfig, ref cDriveType.DriveTypeConfig[] arrDriveType, ref cMfrBodyCode.MfrBodyCodeConfig[] arrMfrBodyCode, 
			ref cSpringType.SpringTypeConfig[] arrSpringType, ref cSteering.SteeringConfig[] arrSteeringConfig, ref cTrans.Transmission[] arrTrans, 
			ref cWheelBase.WheelBaseConfig[] arrWheelBase, OleDbConnection cnn, bool Web, ref string err)
		{
			bool CloseCnn = false;

			if (aaiaVeh.legacyAAIA.vehConfig.VehicleID != 0)
			{
				aaiaVeh.vehicle.VehicleID = aaiaVeh.legacyAAIA.vehConfig.VehicleID;
			}

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref CloseCnn, Web);

				// Fills the bed drop-down from the configurations valid for this vehicle, body and
				// engine.
				arrBedConfig = pub.cBedConfig.GetBedConfigArray(aaiaVeh.vehicle.VehicleID, aaiaVeh.vehicle.body.BodyID, aaiaVeh.vehicle.engine.EngineID, cnn, Web, ref err);
				pub.cBedConfig.PopBedConfigDropDown(ddlBed, arrBedConfig);
				// Taken from the incoming bed configuration, before the single-choice case can
				// replace it.
				string bedConfig = pub.cBedConfig.GetBedConfigString(aaiaVeh.legacyAAIA.vehConfig.bedConfig);

				if (ddlBed.Items.Count == 1)
				{
					ddlBed.SelectedIndex = 0;
					aaiaVeh.legacyAAIA.vehConfig.bedConfig = arrBedConfig[0];
					ddlBed.Enabled = false;
				}
				else
				{
					ddlBed.Enabled = true;

					if (aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID != 0)
					{
						ddlBed.Text = bedConfig;
					}
				}

				// Overrides the single-choice selection when no text exists for the incoming bed
				// configuration.
				if (bedConfig == null)
				{
					ddlBed.SelectedIndex = -1;
					ddlBed.Enabled = false;
				}

				arrBrakeConfig = pub.cBrake.GetBrakeConfigArray(aaiaVeh.vehicle.VehicleID, aaiaVeh.vehicle.body.BodyID, aaiaVeh.vehicle.engine.EngineID, cnn, Web, ref err);
				pub.cBrake.PopBrakeConfigDropDowns(ddlBrakeFront, ddlBrakeRear, ddlBrakeSystem, ddlBrakeABS, arrBrakeConfig);

				if (ddlBrakeFront.Items.Count == 1)
				{
					ddlBrakeFront.SelectedIndex = 0;
					ddlBrakeFront.Enabled = false;
				}
				else
				{
					ddlBrakeFront.Enabled = true;

					if (aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID != 0)
					{
						ddlBrakeFront.Text = aaiaVeh.legacyAAIA.vehConfig.brakeConfig.FrontType;
					}
				}

				if (ddlBrakeRear.Items.Count == 1)
				{
					ddlBrakeRear.SelectedIndex = 0;
					ddlBrakeRear.Enabled = false;
				}
				else
				{
					ddlBrakeRear.Enabled = true;

					if (aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID != 0)
					{
						ddlBrakeRear.Text = aaiaVeh.legacyAAIA.vehConfig.brakeConfig.RearType;
					}
				}

				if (ddlBrakeSystem.Items.Count == 1)
				{
					ddlBrakeSystem.SelectedIndex = 0;
					ddlBrakeSystem.Enabled = false;
				}
				else
				{
					ddlBrakeSystem.Enabled = true;

					if (aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID != 0)
					{
						ddlBrakeSystem.Text = aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeSystem;
					}
				}

				if (ddlBrakeABS.Items.Count == 1)
				{
					ddlBrakeABS.SelectedIndex = 0;
					ddlBrakeABS.Enabled = false;
				}
				else
				{
					ddlBrakeABS.Enabled = true;

					if (aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID != 0)
					{
						ddlBrakeABS.Text = aaiaVeh.legacyAAIA.vehConfig.brakeConfig.ABS;
					}
				}

				// A stored brake ID is kept; otherwise the four drop-down texts pick one from
				// arrBrakeConfig.
				if (aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID == 0)
				{
					aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID = pub.cBrake.GetBrakeConfigID(arrBrakeConfig, 
						ddlBrakeFront.Text, ddlBrakeRear.Text, ddlBrakeSystem.Text, ddlBrakeABS.Text);
				}

				arrDriveType = pub.cDriveType.GetDriveTypeArray(aaiaVeh.vehicle.VehicleID, aaiaVeh.vehicle.body.BodyID, aaiaVeh.vehicle.engine.EngineID, cnn, Web, ref err);
				pub.cDriveType.PopDriveTypeDropDown(ddlDriveType, arrDriveType);

				// A single drive type is copied whole into the configuration, with no fallback
				// from text when there are several.
				if (ddlDriveType.Items.Count == 1)
				{
					aaiaVeh.legacyAAIA.vehConfig.driveType = arrDriveType[0];
					ddlDriveType.SelectedIndex=0;
					ddlDriveType.Enabled = false;
				}
				else
				{
					ddlDriveType.Enabled = true;

					if (aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID != 0)
					{
						ddlDriveType.Text = aaiaVeh.legacyAAIA.vehConfig.driveType.Type;
					}
				}

				arrMfrBodyCode = pub.cMfrBodyCode.GetMfrBodyCodeArray(aaiaVeh.vehicle.VehicleID, aaiaVeh.vehicle.body.BodyID, aaiaVeh.vehicle.engine.EngineID, cnn, Web, ref err);
				pub.cMfrBodyCode.PopMfrBodyCodeDropDown(ddlMfrBodyCode, arrMfrBodyCode);

				if (ddlMfrBodyCode.Items.Count == 1)
				{
					aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode = arrMfrBodyCode[0];
					ddlMfrBodyCode.SelectedIndex=0;
					ddlMfrBodyCode.Enabled = false;
				}
				else
				{
					ddlMfrBodyCode.Enabled = true;

					if (aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID != 0)
					{
						ddlMfrBodyCode.Text = aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.Code;
					}
				}

				arrSpringType = pub.cSpringType.GetSpringTypeArray(aaiaVeh.vehicle.VehicleID, aaiaVeh.vehicle.body.BodyID, aaiaVeh.vehicle.engine.EngineID, cnn, Web, ref err);
				pub.cSpringType.PopSpringTypeDropDowns(ddlSpringFront, ddlSpringRear, arrSpringType);

				if (ddlSpringFront.Items.Count == 1)
				{
					ddlSpringFront.SelectedIndex = 0;
					ddlSpringFront.Enabled = false;
				}
				else
				{
					ddlSpringFront.Enabled = true;

					if (aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID != 0)
					{
						ddlSpringFront.Text = aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.Front;
					}
				}

				if (ddlSpringRear.Items.Count == 1)
				{
					ddlSpringRear.SelectedIndex=0;
					ddlSpringRear.Enabled = false;
				}
				else
				{
					ddlSpringRear.Enabled = true;

					if (aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID != 0)
					{
						ddlSpringRear.Text = aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.Rear;
					}
				}

				// The spring ID is derived from the front and rear texts only when none is stored.
				if (aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID == 0)
				{
					aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID = 
						pub.cSpringType.GetSpringTypeID(arrSpringType, ddlSpringFront.Text, ddlSpringRear.Text);
				}

				arrSteeringConfig = pub.cSteering.GetSteeringConfigArray(aaiaVeh.vehicle.VehicleID, aaiaVeh.vehicle.body.BodyID, aaiaVeh.vehicle.engine.EngineID, cnn, Web, ref err);
				pub.cSteering.PopSteeringConfigDropDowns(ddlSteeringType, ddlSteeringSystem, arrSteeringConfig);

				if (ddlSteeringType.Items.Count == 1)
				{
					ddlSteeringType.SelectedIndex = 0;
					ddlSteeringType.Enabled = false;
				}
				else
				{
					ddlSteeringType.Enabled = true;
					if (aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID != 0)
					{
						ddlSteeringType.Text = aaiaVeh.legacyAAIA.vehConfig.steeringConfig.Type;
					}
				}

				if (ddlSteeringSystem.Items.Count == 1)
				{
					ddlSteeringSystem.SelectedIndex = 0;
					ddlSteeringSystem.Enabled = false;
				}
				else
				{
					ddlSteeringSystem.Enabled = true;

					if (aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID != 0)
					{
						ddlSteeringSystem.Text = aaiaVeh.legacyAAIA.vehConfig.steeringConfig.System;
					}
				}

				if (aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID == 0)
				{
					// System text first, then type text, as in the WinForms overload.
					aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID = 
						pub.cSteering.GetSteeringConfigID(arrSteeringConfig, ddlSteeringSystem.Text, ddlSteeringType.Text);
				}

				arrTrans = pub.cTrans.GetTransmissionArray(aaiaVeh.vehicle.VehicleID, aaiaVeh.vehicle.body.BodyID, aaiaVeh.vehicle.engine.EngineID, cnn, Web, ref err);
				pub.cTrans.PopTransmissionDropDowns(ddlTransSpeed, ddlTransType, ddlMfrCode, ddlMfr, arrTrans);
				
				if (ddlTransSpeed.Items.Count == 1)
				{
					ddlTransSpeed.SelectedIndex = 0;
					ddlTransSpeed.Enabled = false;
				}
				else
				{
					ddlTransSpeed.Enabled = true;

					if (aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID != 0)
					{
						ddlTransSpeed.Text = aaiaVeh.legacyAAIA.vehConfig.trans.transBase.TransSpeeds;
					}
				}

				if (ddlTransType.Items.Count == 1)
				{
					ddlTransType.SelectedIndex = 0;
					ddlTransType.Enabled = false;
				}
				else
				{
					ddlTransType.Enabled = true;

					if (aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID != 0)
					{
						ddlTransType.Text = aaiaVeh.legacyAAIA.vehConfig.trans.transBase.TransControlType;
					}
				}

				if (ddlMfrCode.Items.Count == 1)
				{
					ddlMfrCode.SelectedIndex = 0;
					ddlMfrCode.Enabled = false;
				}
				else
				{
					ddlMfrCode.Enabled = true;

					if (aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID != 0)
					{
						ddlMfrCode.Text = aaiaVeh.legacyAAIA.vehConfig.trans.TransMfrCode;
					}
				}

				if (ddlMfr.Items.Count == 1)
				{
					ddlMfr.SelectedIndex = 0;
					ddlMfr.Enabled = false;
				}
				else
				{
					ddlMfr.Enabled = true;

					if (aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID != 0)
					{
						ddlMfr.Text = aaiaVeh.legacyAAIA.vehConfig.trans.mfr.Mfr;
					}
				}

				if (aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID == 0)
				{
					// Only the ID of the transmission matched on the four texts is kept.
					aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID =
						pub.cTrans.GetTransmissionFromAttr(arrTrans, ddlTransSpeed.Text, ddlTransType.Text, ddlMfrCode.Text, ddlMfr.Text).TransmissionID;
				}

				arrWheelBase = pub.cWheelBase.GetWheelBaseArray(aaiaVeh.vehicle.VehicleID, aaiaVeh.vehicle.body.BodyID, aaiaVeh.vehicle.engine.EngineID, cnn, Web, ref err);
				pub.cWheelBase.PopWheelBaseDropDown(ddlWheelBase, arrWheelBase);
				string wheelBase = pub.cWheelBase.GetWheelBaseString(aaiaVeh.legacyAAIA.vehConfig.wheelBase);

				if (ddlWheelBase.Items.Count == 1)
				{
					aaiaVeh.legacyAAIA.vehConfig.wheelBase = arrWheelBase[0];
					ddlWheelBase.SelectedIndex = 0;
					ddlWheelBase.Enabled = false;
				}
				else
				{
					ddlWheelBase.Enabled = true;

					if (aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID != 0)
					{
						ddlWheelBase.Text = wheelBase;
					}
				}

				// A null wheel-base text clears and disables the list regardless of the branch
				// above.
				if (wheelBase == null)
				{
					ddlWheelBase.SelectedIndex = -1;
					ddlWheelBase.Enabled = false;
				}

				// Same final lookup as the WinForms overload, using the vehicle's body and engine
				// IDs as the style and engine config IDs.
				int vehConfigID = pub.cVehicleConfig.GetVehicleConfigID(aaiaVeh.vehicle.VehicleID, aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID, 
					aaiaVeh.vehicle.body.BodyID, aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID,
					aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID, aaiaVeh.vehicle.engine.EngineID, aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID, 
					aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID, aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID,
					aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID, aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID, cnn, Web, ref err);

				// The text box is written only on a match.
				if (vehConfigID != 0)
				{
					tbVehConfigID.Text = vehConfigID.ToString();
				}
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex,this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web,  ref  err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref  CloseCnn, Web);
			}	
		}

		/// <summary>
		/// Copies every VehicleConfig row from the source connection into tblVehicleConfig,
		/// inserting new IDs and overwriting existing ones row by row, and reports progress on
		/// pub.fImportAAIA. Returns true when the loop finishes, including when the source is
		/// empty, and false after an error.
		/// </summary>
		public bool ImportVehicleConfig(OleDbConnection cnn, OleDbConnection cnnAAIA, bool Web, ref string err)
		{
			bool CloseCnn = false;
			string sql = "SELECT * FROM VehicleConfig";

			try
			{
				// Only the target connection goes through OpenCnn. The source command runs on
				// cnnAAIA, so that connection must already be open.
				pub.sdr_sql.OpenCnn(cnn, ref CloseCnn, Web);
				OleDbCommand cmdGet = new OleDbCommand(sql, cnnAAIA);
				cmdGet.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmdGet.ExecuteReader();
				int I = pub.sdr_sql.GetDataReaderCount(dr);

				if (I != 0)
				{
					// pub.fImportAAIA must already exist here, and its bar is reset to count this
					// table's rows.
					pub.fImportAAIA.pbCurrent.Value = 0;
					pub.fImportAAIA.pbCurrent.Maximum = I;

					I=0;
					dr = cmdGet.ExecuteReader();
					while (dr.Read())
					{
						// Reassigning sql means an error inside the loop is reported with the
						// query for the row being processed.
						sql = "SELECT * FROM tblVehicleConfig WHERE VehicleConfigID = " + Convert.ToInt32(dr["VehicleConfigID"]);
						OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
						// The builder derives INSERT and UPDATE commands from the select, which
						// for updates needs the table to expose a primary key or unique column.
						OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
						DataSet ds = new DataSet(); 
						da.Fill(ds, DB_TABLE);

						// An empty fill means the ID is new, so a blank row is added and then
						// filled. Otherwise the loaded row is overwritten.
						if (ds.Tables[DB_TABLE].Rows.Count == 0)
						{
							DataRow nRow = ds.Tables[DB_TABLE].NewRow();
							ds.Tables[DB_TABLE].Rows.Add(nRow);
						}

						// Values are copied as raw column objects, so nulls in the source pass
						// through unchanged, unlike the Convert.ToInt32 reads elsewhere.
						ds.Tables[DB_TABLE].Rows[0]["VehicleConfigID"] = dr["VehicleConfigID"];
						ds.Tables[DB_TABLE].Rows[0]["VehicleID"] = dr["VehicleID"];
						ds.Tables[DB_TABLE].Rows[0]["BedConfigID"] = dr["BedConfigID"];
						ds.Tables[DB_TABLE].Rows[0]["BodyStyleConfigID"] = dr["BodyStyleConfigID"];
						ds.Tables[DB_TABLE].Rows[0]["BrakeConfigID"] = dr["BrakeConfigID"];
						ds.Tables[DB_TABLE].Rows[0]["DriveTypeID"] = dr["DriveTypeID"];
						ds.Tables[DB_TABLE].Rows[0]["EngineConfigID"] = dr["EngineConfigID"];
						ds.Tables[DB_TABLE].Rows[0]["MfrBodyCodeID"] = dr["MfrBodyCodeID"];
						ds.Tables[DB_TABLE].Rows[0]["SpringTypeConfigID"] = dr["SpringTypeConfigID"];
						ds.Tables[DB_TABLE].Rows[0]["SteeringConfigID"] = dr["SteeringConfigID"];
						ds.Tables[DB_TABLE].Rows[0]["TransmissionID"] = dr["TransmissionID"];
						ds.Tables[DB_TABLE].Rows[0]["WheelBaseID"] = dr["WheelBaseID"];
					
						// One insert or update per source row, so the import costs two database
						// round trips for each configuration.
						da.Update(ds, DB_TABLE);

						pub.sdr_sql.CloseSave(da, cb, ds);

						I++;
						pub.fImportAAIA.pbCurrent.Value += 1;
						pub.fImportAAIA.tbStatus.Text = "Importing Vehicle Configurations (" + I.ToString() +  " of " + pub.fImportAAIA.pbCurrent.Maximum + ")";
						Application.DoEvents();
					} //While

					dr.Close();
				} //If

				pub.sdr_sql.CloseRead(cmdGet, dr);

				// Returned from inside the try; the finally block still closes the connection.
				return true;
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex,this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web,  ref  err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref  CloseCnn, Web);
			}

			return false;
		}

		/// <summary>
		/// Inserts or updates the row keyed by vehConfig.VehicleConfigID. Returns true after the
		/// adapter update and false when any step throws.
		/// </summary>
		public bool SaveVehicleConfig(ref VehicleConfig vehConfig, OleDbConnection cnn, bool Web, ref string err)
		{
			string sql = null;
			bool CloseCnn = false;

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref  CloseCnn, Web);

				// A key with no existing row leads PopVehicleConfigDataSet to add a new row
				// carrying that same key.
				sql = "SELECT * FROM tblVehicleConfig WHERE VehicleConfigID = " + vehConfig.VehicleConfigID;
				OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
				OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
				DataSet ds = new DataSet(); 
				da.Fill(ds, DB_TABLE);

				PopVehicleConfigDataSet(ref ds, vehConfig);
						
				// The command builder created above supplies the INSERT or UPDATE that this call
				// runs.
				da.Update(ds, DB_TABLE);

				pub.sdr_sql.CloseSave(da, cb, ds);

				return true;
			}
			catch (Exception ex)
			{
				pub.sr.TrapError(ex,this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web,  ref  err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref  CloseCnn, Web);
			}

			return false;
		}

		/// <summary>
		/// Replaces the ID-only parts of aaiaVeh with full records. It needs
		/// aaiaVeh.vehicle.VehicleID and the configuration's attribute IDs to be set first. The
		/// order of the calls matters because later lookups read IDs placed by earlier ones.
		/// </summary>
		public void UpdateVehicleConfigData(ref cAAIA.AAIAVehicle aaiaVeh, OleDbConnection cnn, bool Web,	ref string err)
		{
			bool CloseCnn = false;

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref CloseCnn, Web);

				// The whole vehicle is replaced, so values set on aaiaVeh.vehicle before this call
				// survive only if GetVehicle returns them.
				aaiaVeh.vehicle = pub.cVehicle.GetVehicle(aaiaVeh.vehicle.VehicleID,  cnn, Web,  ref  err);

				// The base vehicle must be loaded before year, make and model, whose IDs are read
				// from it.
				aaiaVeh.vehicle.baseVeh = pub.cBaseVehicle.GetBaseVehicle(aaiaVeh.vehicle.baseVeh.BaseVehicleID, cnn, Web, ref err);
				aaiaVeh.vehicle.baseVeh.year = pub.cYear.GetYear(aaiaVeh.vehicle.baseVeh.year.YearID, cnn, Web, ref err);
				aaiaVeh.vehicle.baseVeh.make = pub.cMake.GetMake(aaiaVeh.vehicle.baseVeh.make.MakeID, cnn, Web, ref err);
				aaiaVeh.vehicle.baseVeh.model = pub.cModel.GetModel(aaiaVeh.vehicle.baseVeh.model.ModelID, cnn, Web, ref err);
				aaiaVeh.vehicle.submodel = pub.cSubmodel.GetSubmodel(aaiaVeh.vehicle.submodel.SubmodelID, cnn, Web,  ref  err);
				// Body and engine are looked up by the IDs on the freshly loaded vehicle, not by
				// BodyStyleConfigID or EngineConfigID of the configuration.
				aaiaVeh.vehicle.body = pub.cBody.GetBody(aaiaVeh.vehicle.body.BodyID, cnn, Web,  ref  err);
				aaiaVeh.vehicle.engine = pub.cEngine.GetEngine(aaiaVeh.vehicle.engine.EngineID, cnn, Web,  ref  err);

				// Each attribute record is replaced by the one stored under its current ID.
				aaiaVeh.legacyAAIA.vehConfig.bedConfig = pub.cBedConfig.GetBedConfig(aaiaVeh.legacyAAIA.vehConfig.bedConfig.BedConfigID, cnn, Web,  ref  err);
				aaiaVeh.legacyAAIA.vehConfig.brakeConfig = pub.cBrake.GetBrakeConfig(aaiaVeh.legacyAAIA.vehConfig.brakeConfig.BrakeConfigID, cnn, Web,  ref  err);
				aaiaVeh.legacyAAIA.vehConfig.driveType = pub.cDriveType.GetDriveType(aaiaVeh.legacyAAIA.vehConfig.driveType.DriveTypeID, cnn, Web,  ref  err);
				aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode = pub.cMfrBodyCode.GetMfrBodyCode(aaiaVeh.legacyAAIA.vehConfig.mfrBodyCode.MfrBodyCodeID, cnn, Web,  ref  err);
				aaiaVeh.legacyAAIA.vehConfig.springTypeConfig = pub.cSpringType.GetSpringTypeConfig(aaiaVeh.legacyAAIA.vehConfig.springTypeConfig.SpringTypeConfigID, cnn, Web,  ref  err);
				aaiaVeh.legacyAAIA.vehConfig.steeringConfig = pub.cSteering.GetSteeringConfig(aaiaVeh.legacyAAIA.vehConfig.steeringConfig.SteeringConfigID, cnn, Web,  ref  err);
				// The transmission is loaded first because the base and manufacturer calls below
				// read TransmissionBaseID and mfr.MfrID from it.
				aaiaVeh.legacyAAIA.vehConfig.trans = pub.cTrans.GetTransmission(aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionID, cnn, Web,  ref  err);
				aaiaVeh.legacyAAIA.vehConfig.trans.transBase = pub.cTrans.GetTransmissionBase(aaiaVeh.legacyAAIA.vehConfig.trans.TransmissionBaseID, cnn, Web,  ref  err);
				aaiaVeh.legacyAAIA.vehConfig.trans.mfr = pub.cMfr.GetMfr(aaiaVeh.legacyAAIA.vehConfig.trans.mfr.MfrID, cnn, Web,  ref  err);
				aaiaVeh.legacyAAIA.vehConfig.wheelBase = pub.cWheelBase.GetWheelBase(aaiaVeh.legacyAAIA.vehConfig.wheelBase.WheelBaseID, cnn, Web,  ref  err);
			}
			catch (Exception ex)
			{
				// A failure partway through leaves aaiaVeh with the records loaded so far and the
				// remaining parts still holding only IDs.
				pub.sr.TrapError(ex,this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web,  ref  err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref  CloseCnn, Web);
			}	
		}
	}
}
