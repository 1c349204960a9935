/*
 * Reads and reloads vehicle-catalogue data over OleDb: it loads one vehicle's descriptive strings,
 * maps a vehicle to a legacy number through tblVIN, rebuilds the vehicle tables from a second
 * connection, and lets the user choose a configuration in a dialog. Each database method opens its
 * connection through pub.sdr_sql.OpenCnn with a local ConnectionWasOpen flag and hands the same
 * flag to CloseCnn in finally. Exceptions are passed to pub.sr.TrapError along with the ref err
 * string, and the method still returns whatever it had built so far. ShowQuickSelect and its
 * dialog exchange the chosen vehicle through the shared pub.aaiaVeh field.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Reflection;

namespace jalrivo.dll
{
	public class cAAIA
	{
		/// <summary>
		/// Pairs the vehicle's display fields and IDs with its legacy number and configuration; the
		/// fields are filled by the methods below.
		/// </summary>
		public struct AAIAVehicle
		{
			public cVehicle.Vehicle vehicle;
			public LegacyAAIA legacyAAIA;
		}

		public struct LegacyAAIA
		{
			public int LegacyAAIANo;
			public cVehicleConfig.VehicleConfig vehConfig;
		}
		
		/// <summary>
		/// Inner joins run from tblVehicle out to fuel, so a vehicle lacking any linked row returns
		/// no row at all. In that case the default struct comes back, with YearID 0 and null
		/// strings.
		/// </summary>
		public cAAIA.AAIAVehicle GetAAIAVehicle(int AAIAVehID,  OleDbConnection cnn, bool Web, ref string err)
		{
			cAAIA.AAIAVehicle aaiaVeh = new cAAIA.AAIAVehicle();
			bool ConnectionWasOpen = false;
			string SQL = "SELECT * " +
				"FROM tblFuel INNER JOIN (tblIgnition INNER JOIN(tblAspiration INNER JOIN(tblEngine INNER JOIN(tblSubmodel INNER JOIN(tblBody INNER JOIN((tblModelYear INNER JOIN((tblVehicleType INNER JOIN tblModel ON tblVehicleType.VehicleTypeID = tblModel.VehicleTypeID) INNER JOIN(tblMake INNER JOIN tblBaseVehicle ON tblMake.MakeID = tblBaseVehicle.MakeID) ON tblModel.ModelID = tblBaseVehicle.ModelID) ON tblModelYear.YearID = tblBaseVehicle.YearID) INNER JOIN tblVehicle ON tblBaseVehicle.BaseVehicleID = tblVehicle.BaseVehicleID) ON tblBody.BodyID = tblVehicle.BodyID) ON tblSubmodel.SubmodelID = tblVehicle.SubmodelID) ON tblEngine.EngineID = tblVehicle.EngineID) ON tblAspiration.AspirationID = tblEngine.AspirationID) ON tblIgnition.IgnitionID = tblEngine.IgnitionID) ON tblFuel.FuelID = tblEngine.FuelID " +
				" WHERE tblVehicle.VehicleID = " + AAIAVehID;

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref ConnectionWasOpen, Web);
				OleDbCommand cmd = new OleDbCommand(SQL, cnn);
				cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
				OleDbDataReader r = cmd.ExecuteReader();

				while(r.Read())
				{
					aaiaVeh.vehicle.baseVeh.year.YearID = Convert.ToInt32(r["YearID"]);
					aaiaVeh.vehicle.baseVeh.make.Make = r["Make"].ToString();
					aaiaVeh.vehicle.baseVeh.model.Model = r["Model"].ToString();
					aaiaVeh.vehicle.submodel.Submodel = r["Submodel"].ToString();
					// With Doors "4" and Body "Sedan", this gives "4D Sedan".
					aaiaVeh.vehicle.body.BodyString = r["Doors"].ToString() + "D " + r["Body"].ToString();
					// With Liters "2.0", Block "V", Cylinders "6", Aspiration "Turbo", Fuel "Gas"
					// and EngVin "X", this gives "2.0L V6 Turbo Gas(X)".
					aaiaVeh.vehicle.engine.EngineString = r["Liters"].ToString() + "L " + r["Block"].ToString() + r["Cylinders"].ToString() + " " + r["Aspiration"].ToString() + " " + r["Fuel"].ToString() + "(" + r["EngVin"].ToString() + ")";
					// Only the first matching row is used.
					break;
				}

				pub.sdr_sql.CloseRead(cmd, r);
			}
			catch(Exception ex)
			{
				pub.sr.TrapError(ex, this.ToString(), MethodInfo.GetCurrentMethod().Name, SQL, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref ConnectionWasOpen, Web);
			}

			return aaiaVeh;
		}

		/// <summary>
		/// Returns the tblVIN number for the vehicle's base vehicle, submodel, body and engine IDs,
		/// or 0 if there is no match or an error occurs. The struct is passed by value, so IDs
		/// filled in here never reach the caller.
		/// </summary>
		public int GetLegacyAAIANo(cAAIA.AAIAVehicle aaiaVeh, OleDbConnection cnn, bool Web, ref string err)
		{
			int LegacyAAIANo = 0;
			bool ConnectionWasOpen = false;
			string SQL = null;
			
			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref ConnectionWasOpen, Web);
				OleDbCommand cmd = null;
				OleDbDataReader r = null;

				// A vehicle known only by VehicleID first has its four lookup IDs read from
				// tblVehicle. Without this step, the tblVIN query would search on zeros.
				if(aaiaVeh.vehicle.VehicleID != 0 && aaiaVeh.vehicle.baseVeh.BaseVehicleID == 0)
				{
					SQL = "SELECT tblBaseVehicle.BaseVehicleID, tblSubmodel.SubmodelID, tblBody.BodyID, tblEngine.EngineID FROM tblBaseVehicle INNER JOIN (tblSubmodel INNER JOIN (tblEngine INNER JOIN (tblBody INNER JOIN tblVehicle ON tblBody.BodyID = tblVehicle.BodyID) ON tblEngine.EngineID = tblVehicle.EngineID) ON tblSubmodel.SubmodelID = tblVehicle.SubmodelID) ON tblBaseVehicle.BaseVehicleID = tblVehicle.BaseVehicleID " + 
						"WHERE VehicleID = " + aaiaVeh.vehicle.VehicleID;
					cmd = new OleDbCommand(SQL, cnn);
					r = cmd.ExecuteReader();

					while(r.Read())
					{
						aaiaVeh.vehicle.baseVeh.BaseVehicleID = Convert.ToInt32(r["BaseVehicleID"]);
						aaiaVeh.vehicle.submodel.SubmodelID = Convert.ToInt32(r["SubmodelID"]);
						aaiaVeh.vehicle.body.BodyID = Convert.ToInt32(r["BodyID"]);
						aaiaVeh.vehicle.engine.EngineID = Convert.ToInt32(r["EngineID"]);
						break;
					}
					
					// The first reader is closed before the second command runs on the same
					// connection, because OleDb does not allow a new command while a reader is
					// still open on that connection.
					r.Close();
				}

				SQL = "SELECT " + 
					"AAIANo " +
					"FROM tblVIN WHERE BaseVehicleID = " + aaiaVeh.vehicle.baseVeh.BaseVehicleID + 
					" AND SubmodelID = " + aaiaVeh.vehicle.submodel.SubmodelID + 
					" AND BodyID = " + aaiaVeh.vehicle.body.BodyID + 
					" AND EngineID = " + aaiaVeh.vehicle.engine.EngineID;
				cmd = new OleDbCommand(SQL, cnn);
				r = cmd.ExecuteReader();

				while(r.Read())
				{
					LegacyAAIANo = Convert.ToInt32(r["AAIANo"]);
					break;
				}

				pub.sdr_sql.CloseRead(cmd, r);
			}
			catch(Exception ex)
			{
				pub.sr.TrapError(ex, this.ToString(), MethodInfo.GetCurrentMethod().Name, SQL, Web, ref err);
			}
			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref ConnectionWasOpen, Web);
			}

			return LegacyAAIANo;
		}

		/// <summary>
		/// Clears seven tables in cnn, then imports each category from cnnAAIA in a fixed order and
		/// advances the progress bar once per step, nine steps in all. Failures reported by the
		/// helpers go into pub.err rather than err. Success is true only when no exception reaches
		/// the catch block.
		/// </summary>
		public bool ImportAAIAData(OleDbConnection cnn, OleDbConnection cnnAAIA, bool Web, ref string err)
		{
			bool Success = false;
			bool CnnAAIAOpen = false;
			bool CnnOpen = false;
			string SQL = null;
			
			try
			{
				pub.sdr_sql.OpenCnn(cnnAAIA, ref CnnAAIAOpen, Web);
				pub.sdr_sql.OpenCnn(cnn, ref CnnOpen, Web);

				// The deletes run from tables that point at others (vehicle, then base vehicle)
				// before the tables they point to, as the joins in this file show.
				SQL = "DELETE FROM tblVehicle";
				pub.sdr_sql.ExecuteQuery(SQL, cnn, false, Web, ref pub.err);

				SQL = "DELETE FROM tblSubmodel";
				pub.sdr_sql.ExecuteQuery(SQL, cnn, false, Web, ref pub.err);

				SQL = "DELETE FROM tblBody";
				pub.sdr_sql.ExecuteQuery(SQL, cnn, false, Web, ref pub.err);

				SQL = "DELETE FROM tblEngine";
				pub.sdr_sql.ExecuteQuery(SQL, cnn, false, Web, ref pub.err);

				SQL = "DELETE FROM tblMfr";
				pub.sdr_sql.ExecuteQuery(SQL, cnn, false, Web, ref pub.err);

				SQL = "DELETE FROM tblBaseVehicle";
				pub.sdr_sql.ExecuteQuery(SQL, cnn, false, Web, ref pub.err);

				SQL = "DELETE FROM tblModel";
				pub.sdr_sql.ExecuteQuery(SQL, cnn, false, Web, ref pub.err);

				pub.fImportAAIA.pbTotal.Value += 1;
				// Lets the import form repaint and respond between long steps.
				Application.DoEvents();

				// tblMake is not cleared, so the existing makes are read here and passed to
				// ImportBaseVehicle.
				cMake.Makes[] arrMakes = pub.cMake.GetMakeArray(cnn, Web, ref pub.err);
				pub.fImportAAIA.pbTotal.Value += 1;
				Application.DoEvents();

				pub.cModel.ImportModel(cnn, cnnAAIA, Web, ref pub.err);
				pub.fImportAAIA.pbTotal.Value += 1;
				Application.DoEvents();

				pub.cSubmodel.ImportSubmodel(cnn, cnnAAIA, Web, ref pub.err);
				pub.fImportAAIA.pbTotal.Value += 1;
				Application.DoEvents();

				pub.cBody.ImportBody(cnn, cnnAAIA, Web, ref pub.err);
				pub.fImportAAIA.pbTotal.Value += 1;
				Application.DoEvents();

				pub.cMfr.ImportMfr(cnn, cnnAAIA, Web, ref pub.err);
				pub.fImportAAIA.pbTotal.Value += 1;
				Application.DoEvents();

				pub.cEngine.ImportEngine(cnn, cnnAAIA, Web, ref pub.err);
				pub.fImportAAIA.pbTotal.Value += 1;
				Application.DoEvents();

				pub.cBaseVehicle.ImportBaseVehicle(cnn, cnnAAIA, arrMakes, Web, ref pub.err);
				pub.fImportAAIA.pbTotal.Value += 1;
				Application.DoEvents();

				pub.cVehicle.ImportVehicle(cnn, cnnAAIA, Web, ref pub.err);
				pub.fImportAAIA.pbTotal.Value += 1;
				Application.DoEvents();

				// After the import, every submodel named "Base" is shown as "-". This call passes
				// false for Web.
				SQL = "UPDATE tblSubmodel SET Submodel = '-' WHERE Submodel = 'Base'";
				pub.sdr_sql.ExecuteQuery(SQL, cnn, false, false, ref pub.err);
				Success = true;

			}
			catch(Exception ex)
			{
				pub.sr.TrapError(ex, this.ToString(), MethodInfo.GetCurrentMethod().Name, null, Web, ref err);
			}
			finally
			{
				// The connections are closed in the reverse order of opening.
				pub.sdr_sql.CloseCnn(cnn, ref CnnOpen, Web);
				pub.sdr_sql.CloseCnn(cnnAAIA, ref CnnAAIAOpen, Web);
			}

			return Success;
		}

		/// <summary>
		/// Seeds pub.aaiaVeh with the caller's vehicle and lists configurations that match its six
		/// display fields. It then shows fQuickSelect modally. On OK, whatever pub.aaiaVeh holds is
		/// copied back through the ref parameter. On any other result, the caller's value stays as
		/// it was.
		/// </summary>
		public bool ShowQuickSelect(Form Owner, ref cAAIA.AAIAVehicle aaiaVeh, OleDbConnection cnn, bool Web, ref string err)
		{
			bool Success = false;
			pub.aaiaVeh = aaiaVeh;

			cAAIA.AAIAVehicle[] arrAAIAVeh = pub.cVehicleConfig.GetVehicleConfigArray(aaiaVeh.vehicle.baseVeh.year.YearID.ToString(), 
				aaiaVeh.vehicle.baseVeh.make.Make, aaiaVeh.vehicle.baseVeh.model.Model, aaiaVeh.vehicle.submodel.Submodel, 
				aaiaVeh.vehicle.body.BodyString, aaiaVeh.vehicle.engine.EngineString, 1, cnn, Web, ref err);
			
			fQuickSelect fQS = new fQuickSelect(arrAAIAVeh);

			if(fQS.ShowDialog(Owner) == DialogResult.OK)
			{
				aaiaVeh = pub.aaiaVeh;
				Success = true;
			}

			fQS.Close();
			fQS = null;
			return Success;
		}

		/// <summary>
		/// Keeps the first vehicle for each combination of year, make, model, submodel, body and
		/// engine strings, in input order. For the input [A, B, A2], where A2 matches A on all six
		/// fields, the result is [A, B]. An empty input returns null, not an empty array.
		/// </summary>
		public cAAIA.AAIAVehicle[] RemoveDups(AAIAVehicle[] arrAAIAVeh)
		{
			AAIAVehicle[] arrAAIAVeh2 = null;

			for(int a = 0; a <= arrAAIAVeh.Length - 1; a++)
			{
				if(arrAAIAVeh2 == null)
				{
					arrAAIAVeh2 = new AAIAVehicle[1];
					arrAAIAVeh2[arrAAIAVeh2.Length - 1] = arrAAIAVeh[a];
				}
				else
				{
					bool Dup = false;
					
					// Each candidate is compared with every kept entry, so the work grows with the
					// square of the input length.
					for(int b = 0; b <= arrAAIAVeh2.Length - 1; b++)
					{
						if(arrAAIAVeh2[b].vehicle.baseVeh.year.YearID == arrAAIAVeh[a].vehicle.baseVeh.year.YearID
							&& arrAAIAVeh2[b].vehicle.baseVeh.make.Make == arrAAIAVeh[a].vehicle.baseVeh.make.Make
							&& arrAAIAVeh2[b].vehicle.baseVeh.model.Model == arrAAIAVeh[a].vehicle.baseVeh.model.Model
							&& arrAAIAVeh2[b].vehicle.submodel.Submodel == arrAAIAVeh[a].vehicle.submodel.Submodel
							&& arrAAIAVeh2[b].vehicle.body.BodyString == arrAAIAVeh[a].vehicle.body.BodyString
							&& arrAAIAVeh2[b].vehicle.engine.EngineString == arrAAIAVeh[a].vehicle.engine.EngineString)
						{
							Dup = true;
							break;
						}
					}					

					if(Dup == false)
					{
						// The array grows by one slot for each new entry, and Array.Resize copies
						// the existing entries into the new array.
						Array.Resize(ref arrAAIAVeh2, arrAAIAVeh2.Length + 1);
						arrAAIAVeh2[arrAAIAVeh2.Length - 1] = arrAAIAVeh[a];
					}
				}
			}

			return arrAAIAVeh2;
		}
	}
}
