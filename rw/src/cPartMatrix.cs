using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Reflection;

namespace rw.dll
{
	using static pub;
	/// <summary>
	/// This class loads, saves and prices both the part and the tire markup tables. The Tire flag
	/// on each method selects the table, and one schema of ten brackets is used for both.
	/// </summary>
	public class cPartMatrix
	{
		#region Data Structures

		public struct PartMatrix
		{
			public int CID;
			public int CompanyID;
			public PartMatrixLineItem[] item;
			public bool UseFluidMatrix;
			public bool Web;
			public string Updated;
		}

		/// <summary>
		/// A line item is one cost bracket from min to max, with the markup for each of the five
		/// price levels. A max of zero makes the bracket match any cost in CalcMatrix.
		/// </summary>
		public struct PartMatrixLineItem
		{
			public decimal min;
			public decimal max;
			public float Level1;
			public float Level2;
			public float Level3;
			public float Retail;
			public float List;
		}

		public struct PartMatrixReport
		{
			public cPartMatrix.PartMatrix matrix;
			public cPricing.Pricing price;
			public bool Tire;
			public bool Secure;
		}

		#endregion

		private void GetPartMatrixDataSet(ref cPartMatrix.PartMatrix matrix, OleDbDataReader dr, bool Tire)
		{
			matrix.CID					= Convert.ToInt32(dr["CID"]);
			matrix.CompanyID			= Convert.ToInt32(dr["CompanyID"]);
			matrix.item[0].min		= Convert.ToDecimal(dr["Min0"]);
			matrix.item[0].max		= Convert.ToDecimal(dr["Max0"]);
			// Markups are read as decimal and then narrowed to float to match the line item
			// fields. Values can lose precision beyond about seven significant digits.
			matrix.item[0].Level1	= (float)Convert.ToDecimal(dr["Level10"]);
			matrix.item[0].Level2	= (float)Convert.ToDecimal(dr["Level20"]);
			matrix.item[0].Level3	= (float)Convert.ToDecimal(dr["Level30"]);
			matrix.item[0].Retail	= (float)Convert.ToDecimal(dr["Retail0"]);
			matrix.item[0].List		= (float)Convert.ToDecimal(dr["List0"]);
			matrix.item[1].min		= Convert.ToDecimal(dr["Min1"]);
			matrix.item[1].max		= Convert.ToDecimal(dr["Max1"]);
			matrix.item[1].Level1	= (float)Convert.ToDecimal(dr["Level11"]);
			matrix.item[1].Level2	= (float)Convert.ToDecimal(dr["Level21"]);
			matrix.item[1].Level3	= (float)Convert.ToDecimal(dr["Level31"]);
			matrix.item[1].Retail	= (float)Convert.ToDecimal(dr["Retail1"]);
			matrix.item[1].List		= (float)Convert.ToDecimal(dr["List1"]);
			matrix.item[2].min		= Convert.ToDecimal(dr["Min2"]);
			matrix.item[2].max		= Convert.ToDecimal(dr["Max2"]);
			matrix.item[2].Level1	= (float)Convert.ToDecimal(dr["Level12"]);
			matrix.item[2].Level2	= (float)Convert.ToDecimal(dr["Level22"]);
			matrix.item[2].Level3	= (float)Convert.ToDecimal(dr["Level32"]);
			matrix.item[2].Retail	= (float)Convert.ToDecimal(dr["Retail2"]);
			matrix.item[2].List		= (float)Convert.ToDecimal(dr["List2"]);
			matrix.item[3].min		= Convert.ToDecimal(dr["Min3"]);
			matrix.item[3].max		= Convert.ToDecimal(dr["Max3"]);
			matrix.item[3].Level1	= (float)Convert.ToDecimal(dr["Level13"]);
			matrix.item[3].Level2	= (float)Convert.ToDecimal(dr["Level23"]);
			matrix.item[3].Level3	= (float)Convert.ToDecimal(dr["Level33"]);
			matrix.item[3].Retail	= (float)Convert.ToDecimal(dr["Retail3"]);
			matrix.item[3].List		= (float)Convert.ToDecimal(dr["List3"]);
			matrix.item[4].min		= Convert.ToDecimal(dr["Min4"]);
			matrix.item[4].max		= Convert.ToDecimal(dr["Max4"]);
			matrix.item[4].Level1	= (float)Convert.ToDecimal(dr["Level14"]);
			matrix.item[4].Level2	= (float)Convert.ToDecimal(dr["Level24"]);
			matrix.item[4].Level3	= (float)Convert.ToDecimal(dr["Level34"]);
			matrix.item[4].Retail	= (float)Convert.ToDecimal(dr["Retail4"]);
			matrix.item[4].List		= (float)Convert.ToDecimal(dr["List4"]);
			matrix.item[5].min		= Convert.ToDecimal(dr["Min5"]);
			matrix.item[5].max		= Convert.ToDecimal(dr["Max5"]);
			matrix.item[5].Level1	= (float)Convert.ToDecimal(dr["Level15"]);
			matrix.item[5].Level2	= (float)Convert.ToDecimal(dr["Level25"]);
			matrix.item[5].Level3	= (float)Convert.ToDecimal(dr["Level35"]);
			matrix.item[5].Retail	= (float)Convert.ToDecimal(dr["Retail5"]);
			matrix.item[5].List		= (float)Convert.ToDecimal(dr["List5"]);
			matrix.item[6].min		= Convert.ToDecimal(dr["Min6"]);
			matrix.item[6].max		= Convert.ToDecimal(dr["Max6"]);
			matrix.item[6].Level1	= (float)Convert.ToDecimal(dr["Level16"]);
			matrix.item[6].Level2	= (float)Convert.ToDecimal(dr["Level26"]);
			matrix.item[6].Level3	= (float)Convert.ToDecimal(dr["Level36"]);
			matrix.item[6].Retail	= (float)Convert.ToDecimal(dr["Retail6"]);
			matrix.item[6].List		= (float)Convert.ToDecimal(dr["List6"]);
			matrix.item[7].min		= Convert.ToDecimal(dr["Min7"]);
			matrix.item[7].max		= Convert.ToDecimal(dr["Max7"]);
			matrix.item[7].Level1	= (float)Convert.ToDecimal(dr["Level17"]);
			matrix.item[7].Level2	= (float)Convert.ToDecimal(dr["Level27"]);
			matrix.item[7].Level3	= (float)Convert.ToDecimal(dr["Level37"]);
			matrix.item[7].Retail	= (float)Convert.ToDecimal(dr["Retail7"]);
			matrix.item[7].List		= (float)Convert.ToDecimal(dr["List7"]);
			matrix.item[8].min		= Convert.ToDecimal(dr["Min8"]);
			matrix.item[8].max		= Convert.ToDecimal(dr["Max8"]);
			matrix.item[8].Level1	= (float)Convert.ToDecimal(dr["Level18"]);
			matrix.item[8].Level2	= (float)Convert.ToDecimal(dr["Level28"]);
			matrix.item[8].Level3	= (float)Convert.ToDecimal(dr["Level38"]);
			matrix.item[8].Retail	= (float)Convert.ToDecimal(dr["Retail8"]);
			matrix.item[8].List		= (float)Convert.ToDecimal(dr["List8"]);
			matrix.item[9].min		= Convert.ToDecimal(dr["Min9"]);
			matrix.item[9].max		= Convert.ToDecimal(dr["Max9"]);
			matrix.item[9].Level1	= (float)Convert.ToDecimal(dr["Level19"]);
			matrix.item[9].Level2	= (float)Convert.ToDecimal(dr["Level29"]);
			matrix.item[9].Level3	= (float)Convert.ToDecimal(dr["Level39"]);
			matrix.item[9].Retail	= (float)Convert.ToDecimal(dr["Retail9"]);
			matrix.item[9].List		= (float)Convert.ToDecimal(dr["List9"]);
			// tires do not have this field so....
			if (!Tire)
			{
				matrix.UseFluidMatrix    = Convert.ToBoolean(dr["UseFluidMatrix"]);
			}
			matrix.Web					= Convert.ToBoolean(dr["Web"]);
			matrix.Updated				= dr["Updated"].ToString();
		}

		private const string DB_TABLE = "Matrix";

		private void PopPartMatrixDataSet(ref DataSet ds, cPartMatrix.PartMatrix matrix, bool Tire, bool Web)
		{
			int		x;

			// if there is only one and the records are missing then this would normally be a brand new matrix
			if (ds.Tables[DB_TABLE].Rows.Count == 0)
			{
				// create and add a new row just like when using the binding nav NEW function.
				DataRow dr = ds.Tables[DB_TABLE].NewRow();
				ds.Tables[DB_TABLE].Rows.Add(dr);

				// set the fields for the new matrix
				ds.Tables[DB_TABLE].Rows[0]["CID"]				= matrix.CID;
				ds.Tables[DB_TABLE].Rows[0]["CompanyID"]		= matrix.CompanyID;
			}

			// cycle through all the records, normally there will only ever be ONE of them per matrix.
			for (x=0; x<=(ds.Tables[DB_TABLE].Rows.Count - 1); x++)
			{
				ds.Tables[DB_TABLE].Rows[x]["Min0"]				= matrix.item[0].min;
				ds.Tables[DB_TABLE].Rows[x]["Max0"]				= matrix.item[0].max;
				ds.Tables[DB_TABLE].Rows[x]["Level10"]			= matrix.item[0].Level1;
				ds.Tables[DB_TABLE].Rows[x]["Level20"]			= matrix.item[0].Level2;
				ds.Tables[DB_TABLE].Rows[x]["Level30"]			= matrix.item[0].Level3;
				ds.Tables[DB_TABLE].Rows[x]["Retail0"]			= matrix.item[0].Retail;
				ds.Tables[DB_TABLE].Rows[x]["List0"]			= matrix.item[0].List;
				ds.Tables[DB_TABLE].Rows[x]["Min1"]				= matrix.item[1].min;
				ds.Tables[DB_TABLE].Rows[x]["Max1"]				= matrix.item[1].max;
				ds.Tables[DB_TABLE].Rows[x]["Level11"]			= matrix.item[1].Level1;
				ds.Tables[DB_TABLE].Rows[x]["Level21"]			= matrix.item[1].Level2;
				ds.Tables[DB_TABLE].Rows[x]["Level31"]			= matrix.item[1].Level3;
				ds.Tables[DB_TABLE].Rows[x]["Retail1"]			= matrix.item[1].Retail;
				ds.Tables[DB_TABLE].Rows[x]["List1"]			= matrix.item[1].List;
				ds.Tables[DB_TABLE].Rows[x]["Min2"]				= matrix.item[2].min;
				ds.Tables[DB_TABLE].Rows[x]["Max2"]				= matrix.item[2].max;
				ds.Tables[DB_TABLE].Rows[x]["Level12"]			= matrix.item[2].Level1;
				ds.Tables[DB_TABLE].Rows[x]["Level22"]			= matrix.item[2].Level2;
				ds.Tables[DB_TABLE].Rows[x]["Level32"]			= matrix.item[2].Level3;
				ds.Tables[DB_TABLE].Rows[x]["Retail2"]			= matrix.item[2].Retail;
				ds.Tables[DB_TABLE].Rows[x]["List2"]			= matrix.item[2].List;
				ds.Tables[DB_TABLE].Rows[x]["Min3"]				= matrix.item[3].min;
				ds.Tables[DB_TABLE].Rows[x]["Max3"]				= matrix.item[3].max;
				ds.Tables[DB_TABLE].Rows[x]["Level13"]			= matrix.item[3].Level1;
				ds.Tables[DB_TABLE].Rows[x]["Level23"]			= matrix.item[3].Level2;
				ds.Tables[DB_TABLE].Rows[x]["Level33"]			= matrix.item[3].Level3;
				ds.Tables[DB_TABLE].Rows[x]["Retail3"]			= matrix.item[3].Retail;
				ds.Tables[DB_TABLE].Rows[x]["List3"]			= matrix.item[3].List;
				ds.Tables[DB_TABLE].Rows[x]["Min4"]				= matrix.item[4].min;
				ds.Tables[DB_TABLE].Rows[x]["Max4"]				= matrix.item[4].max;
				ds.Tables[DB_TABLE].Rows[x]["Level14"]			= matrix.item[4].Level1;
				ds.Tables[DB_TABLE].Rows[x]["Level24"]			= matrix.item[4].Level2;
				ds.Tables[DB_TABLE].Rows[x]["Level34"]			= matrix.item[4].Level3;
				ds.Tables[DB_TABLE].Rows[x]["Retail4"]			= matrix.item[4].Retail;
				ds.Tables[DB_TABLE].Rows[x]["List4"]			= matrix.item[4].List;
				ds.Tables[DB_TABLE].Rows[x]["Min5"]				= matrix.item[5].min;
				ds.Tables[DB_TABLE].Rows[x]["Max5"]				= matrix.item[5].max;
				ds.Tables[DB_TABLE].Rows[x]["Level15"]			= matrix.item[5].Level1;
				ds.Tables[DB_TABLE].Rows[x]["Level25"]			= matrix.item[5].Level2;
				ds.Tables[DB_TABLE].Rows[x]["Level35"]			= matrix.item[5].Level3;
				ds.Tables[DB_TABLE].Rows[x]["Retail5"]			= matrix.item[5].Retail;
				ds.Tables[DB_TABLE].Rows[x]["List5"]			= matrix.item[5].List;
				ds.Tables[DB_TABLE].Rows[x]["Min6"]				= matrix.item[6].min;
				ds.Tables[DB_TABLE].Rows[x]["Max6"]				= matrix.item[6].max;
				ds.Tables[DB_TABLE].Rows[x]["Level16"]			= matrix.item[6].Level1;
				ds.Tables[DB_TABLE].Rows[x]["Level26"]			= matrix.item[6].Level2;
				ds.Tables[DB_TABLE].Rows[x]["Level36"]			= matrix.item[6].Level3;
				ds.Tables[DB_TABLE].Rows[x]["Retail6"]			= matrix.item[6].Retail;
				ds.Tables[DB_TABLE].Rows[x]["List6"]			= matrix.item[6].List;
				ds.Tables[DB_TABLE].Rows[x]["Min7"]				= matrix.item[7].min;
				ds.Tables[DB_TABLE].Rows[x]["Max7"]				= matrix.item[7].max;
				ds.Tables[DB_TABLE].Rows[x]["Level17"]			= matrix.item[7].Level1;
				ds.Tables[DB_TABLE].Rows[x]["Level27"]			= matrix.item[7].Level2;
				ds.Tables[DB_TABLE].Rows[x]["Level37"]			= matrix.item[7].Level3;
				ds.Tables[DB_TABLE].Rows[x]["Retail7"]			= matrix.item[7].Retail;
				ds.Tables[DB_TABLE].Rows[x]["List7"]			= matrix.item[7].List;
				ds.Tables[DB_TABLE].Rows[x]["Min8"]				= matrix.item[8].min;
				ds.Tables[DB_TABLE].Rows[x]["Max8"]				= matrix.item[8].max;
				ds.Tables[DB_TABLE].Rows[x]["Level18"]			= matrix.item[8].Level1;
				ds.Tables[DB_TABLE].Rows[x]["Level28"]			= matrix.item[8].Level2;
				ds.Tables[DB_TABLE].Rows[x]["Level38"]			= matrix.item[8].Level3;
				ds.Tables[DB_TABLE].Rows[x]["Retail8"]			= matrix.item[8].Retail;
				ds.Tables[DB_TABLE].Rows[x]["List8"]			= matrix.item[8].List;
				ds.Tables[DB_TABLE].Rows[x]["Min9"]				= matrix.item[9].min;
				ds.Tables[DB_TABLE].Rows[x]["Max9"]				= matrix.item[9].max;
				ds.Tables[DB_TABLE].Rows[x]["Level19"]			= matrix.item[9].Level1;
				ds.Tables[DB_TABLE].Rows[x]["Level29"]			= matrix.item[9].Level2;
				ds.Tables[DB_TABLE].Rows[x]["Level39"]			= matrix.item[9].Level3;
				ds.Tables[DB_TABLE].Rows[x]["Retail9"]			= matrix.item[9].Retail;
				ds.Tables[DB_TABLE].Rows[x]["List9"]			= matrix.item[9].List;
				// tires do not have this field so....
				if (!Tire)
				{
					ds.Tables[DB_TABLE].Rows[x]["UseFluidMatrix"]	= matrix.UseFluidMatrix;
				}
				// The Web parameter is written here, not matrix.Web, so the stored flag follows
				// the caller's context.
				ds.Tables[DB_TABLE].Rows[x]["Web"]					= Web;
				// An empty Updated string is stored as a database null through EmptyToDBNull.
				ds.Tables[DB_TABLE].Rows[x]["Updated"]				= pub.sr.EmptyToDBNull(matrix.Updated);
			}
		}

		/// <summary>
		/// retrieve a record from the PMX table using either the CID or the CompanyID or both if known and in the table
		/// and return a struct array filled and ready to use
		/// </summary>
		/// <param name="CID">The CID, can be zero if CompanyID is known.</param>
		/// <param name="CompanyID">The CompanyID, can be zero if CID is known.</param>
		/// <param name="Tire">True if using the Tire matrix table, false for the Part matrix table.</param>
		/// <param name="cnn">Existing database connection to use that is already opened.</param>
		/// <returns>A PartMatrix struct array existing of one element (or null if not found)</returns>
		/// <remarks></remarks>
		public cPartMatrix.PartMatrix GetPartMatrix(int CID, int CompanyID, OleDbConnection cnn, bool Tire, bool Web, ref string err)
		{
			cPartMatrix.PartMatrix matrix = default(cPartMatrix.PartMatrix);

			matrix.item = new cPartMatrix.PartMatrixLineItem[10];

			bool existing = false;

			string sql = null;
			if (Tire)
			{
				sql = "SELECT * FROM tbl_TireMatrix WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
			}
			else
			{
				sql = "SELECT * FROM tbl_PartMatrix WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
			}

			try
			{
				// OpenCnn and CloseCnn share the existing flag. The finally block therefore closes
				// the connection only under the rule that OpenCnn recorded, and does not close one
				// the caller had already opened.
				sdr_sql.OpenCnn(cnn, ref existing, Web);

				OleDbCommand cmd = new OleDbCommand(sql, cnn);
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();
				// Only the first row is read because of the break. If nothing matches, the
				// returned matrix has ten zeroed brackets rather than being null, and every zero
				// max matches any cost in CalcMatrix.
				while (dr.Read())
				{
					GetPartMatrixDataSet(ref matrix, dr, Tire);
					break;
				}
				sdr_sql.CloseRead(cmd, dr);
			}
			catch (Exception err_catch)
			{
				pub.sr.TrapError(err_catch, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			}
			finally
			{
				sdr_sql.CloseCnn(cnn, ref existing, Web);
			}

			return matrix;
		}

		/// <summary>
		/// retrieve an entire array (or defined subset array) of records from the PMX table using either the CID or the CompanyID or both if known and in the table
		/// and return a struct array filled and ready to use
		/// </summary>
		/// <param name="CID">The CID, can be zero if CompanyID is zero to get them all back.</param>
		/// <param name="CompanyID">The CompanyID, can be zero if CID is zero to get them all back.</param>
		/// <param name="Tire">True if using the Tire matrix table, false for the Part matrix table.</param>
		/// <param name="cnn">Existing database connection to use that is already opened.</param>
		/// <returns>A PartMatrix struct array existing of any number of elements (or null if none found)</returns>
		/// <remarks>If you want to get back the entire array of all matrices just pass two zeros into this function.</remarks>
		public cPartMatrix.PartMatrix[] GetPartMatrixArray(int CID, int CompanyID, bool Tire, OleDbConnection cnn, bool Web, ref string err)
		{
			cPartMatrix.PartMatrix[] matrix = null;

			bool existing = false;

			string sql = null;
			if (Tire)
			{
				// get tire part matrix
				if (CID != 0)
				{
					if (CompanyID != 0)
					{
						sql = "SELECT * FROM tbl_TireMatrix WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
					}
					else
					{
						sql = "SELECT * FROM tbl_TireMatrix WHERE CID = " + CID;
					}
				}
				else
				{
					sql = "SELECT * FROM tbl_TireMatrix";
				}
			}
			else
			{
				// get regular part matrix
				if (CID != 0)
				{
					if (CompanyID != 0)
					{
						sql = "SELECT * FROM tbl_PartMatrix WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
					}
					else
					{
						sql = "SELECT * FROM tbl_PartMatrix WHERE CID = " + CID;
					}
				}
				else
				{
					sql = "SELECT * FROM tbl_PartMatrix";
				}
			}

			try
			{
				sdr_sql.OpenCnn(cnn, ref existing, Web);

				OleDbCommand cmd = new OleDbCommand(sql, cnn);
				cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();
				// Counting the rows uses up this reader, so the query is run again before the rows
				// are read into the array. Rows added between the two runs would run past the
				// sized array and end up in the catch.
				int count = pub.sdr_sql.GetDataReaderCount(dr);
				// If nothing matches, the result stays null, unlike GetPartMatrix, which returns a
				// zeroed struct.
				if (count != 0)
				{
					matrix = new cPartMatrix.PartMatrix[count];
					count = 0;
					dr = cmd.ExecuteReader();
					while (dr.Read())
					{
						// Each element needs its own ten-item array before it is filled, because
						// GetPartMatrixDataSet writes item[0] through item[9] directly.
						matrix[count].item = new cPartMatrix.PartMatrixLineItem[10];
						GetPartMatrixDataSet(ref matrix[count], dr, Tire);
						count += 1;
					}
					dr.Close();
				}
				sdr_sql.CloseRead(cmd, dr);

			}
			catch (Exception err_catch)
			{
				pub.sr.TrapError(err_catch, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			}
			finally
			{
				sdr_sql.CloseCnn(cnn, ref existing, Web);
			}

			return matrix;
		}

		/// <summary>
		/// save a part matrix ([m]PMX) that was updated, you can pass in the CID and the CompanyID if known (or one or the other)
		/// </summary>
		/// <param name="CID">The CID, cannnot be zero, if zero then the matrix cannot be updated unless overridden to All</param>
		/// <param name="CompanyID">The CompanyID, cannnot be zero, if zero then the matrix cannot be updated unless overridden to All</param>
		/// <param name="matrix">The matrix struct to update</param>
		/// <param name="Tire">True if using the Tire matrix table, false for the Part matrix table.</param>
		/// <param name="All">If True then save all the tires [m]PMX but only matching CID will be saved, CompanyID must be -1.</param>
		/// <param name="cnn">Existing database connection to use that is already opened.</param>
		/// <remarks>Be sure to assign the CID and/or CompanyID to the window object as well if you will be viewing that index.</remarks>
		public bool SavePartMatrix(int CID, int CompanyID, ref cPartMatrix.PartMatrix matrix, bool Tire, bool All, OleDbConnection cnn, bool Web, ref string err)
		{
			bool existing = false;

			// assume CID/CompanyID already exists and add new part matrix for lookup/update
			string sql = null;
			if (Tire)
			{
				// With All set, the filter is CID only, so every fetched row for that CID is
				// overwritten with this one matrix's brackets.
				if (All)
				{
					sql = "SELECT * FROM tbl_TireMatrix WHERE CID = " + CID;
				}
				else
				{
					sql = "SELECT * FROM tbl_TireMatrix WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
				}
			}
			else
			{
				if (All)
				{
					sql = "SELECT * FROM tbl_PartMatrix WHERE CID = " + CID;
				}
				else
				{
					sql = "SELECT * FROM tbl_PartMatrix WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
				}
			}

			try
			{
				sdr_sql.OpenCnn(cnn, ref existing, Web);

				DataSet ds = new DataSet();
				OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
				OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
				da.Fill(ds, DB_TABLE);

				// fill up the dataset with the new matrix data
				PopPartMatrixDataSet(ref ds, matrix, Tire, Web);

				// then update
				da.Update(ds, DB_TABLE);

				sdr_sql.CloseSave(da, cb, ds);

				// True is returned only when Update completed. Any exception is passed to
				// TrapError, and the method returns false.
				return true;
			}
			catch (Exception err_catch)
			{
				pub.sr.TrapError(err_catch, CID, CompanyID, ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			}
			finally
			{
				sdr_sql.CloseCnn(cnn, ref existing, Web);
			}

			return false;
		}

		/// <summary>
		/// simple function to pump a part matrix retaining each of the four levels of cost
		/// </summary>
		/// <param name="matrix">The matrix to base levels off of.</param>
		/// <param name="Cost">The cost to find these values on.</param>
		/// <param name="PriceLevel">Which level to return back to the caller.</param>
		/// <returns>A decimal equal to the retail price you should be charging for this part.</returns>
		/// <remarks>You will have to mark up the price by the percentages at minimum.</remarks>
		public decimal CalcMatrix(cPartMatrix.PartMatrix matrix, decimal Cost, int PriceLevel, bool UseMargins)
		{
			decimal returnPrice = default(decimal);
			for (int x = 0; x <= matrix.item.Length - 1; x++)
			{
				// A bracket with max of zero matches any cost, so it acts as a catch-all. Because
				// the scan stops at the first match, a zero-max bracket ahead of the others hides
				// every bracket after it. Example: if item[2].max is 0, a cost of 500 uses item[2]
				// even when item[5] covers 400 to 600.
				if (Cost >= matrix.item[x].min && Cost <= matrix.item[x].max || matrix.item[x].max == 0)
				{
					// found the cost slot, return the desired price
					switch (PriceLevel)
					{
						case 1:
							returnPrice = pub.cRW.CalcRetail(Cost, matrix.item[x].Level1, UseMargins);
							break;
						case 2:
							returnPrice = pub.cRW.CalcRetail(Cost, matrix.item[x].Level2, UseMargins);
							break;
						case 3:
							returnPrice = pub.cRW.CalcRetail(Cost, matrix.item[x].Level3, UseMargins);
							break;
						case 4:
							returnPrice = pub.cRW.CalcRetail(Cost, matrix.item[x].Retail, UseMargins);
							break;
						case 5:
							returnPrice = pub.cRW.CalcRetail(Cost, matrix.item[x].List, UseMargins);
							break;
					}
					return returnPrice;
				}
			}
			// This is reached only when no bracket matched. It returns zero, and zero is also
			// returned for a PriceLevel outside 1 to 5, so callers cannot tell a missing bracket
			// from a bad level.
			return returnPrice;
		}

		/// <summary>
		/// overloaded version above that assigns the entire price stat structure instead of a single return
		/// </summary>
		/// <param name="matrix">The matrix to base levels off of.</param>
		/// <param name="stat">The price stat structure reference to plug into.</param>
		/// <remarks>You will have to mark up the price by the percentages at minimum.  Items passed in are the Retail.</remarks>
		public void CalcMatrix(cPartMatrix.PartMatrix matrix, ref cPart.PFTStat stat, bool UseMargins)
		{
			for (int x = 0; x <= matrix.item.Length - 1; x++)
			{
				// This uses the same first-match rule as the single-level overload, where a zero
				// max matches any cost. If no bracket matches, stat is left untouched, so its old
				// level prices and markups remain.
				if (stat.Cost >= matrix.item[x].min && stat.Cost <= matrix.item[x].max || matrix.item[x].max == 0)
				{
					// found the cost slot, return the desired price
					stat.Level1 = pub.cRW.CalcRetail(stat.Cost, matrix.item[x].Level1, UseMargins);
					stat.Level2 = pub.cRW.CalcRetail(stat.Cost, matrix.item[x].Level2, UseMargins);
					stat.Level3 = pub.cRW.CalcRetail(stat.Cost, matrix.item[x].Level3, UseMargins);
					stat.Retail = pub.cRW.CalcRetail(stat.Cost, matrix.item[x].Retail, UseMargins);
					stat.List = pub.cRW.CalcRetail(stat.Cost, matrix.item[x].List, UseMargins);
					stat.Level1MU = matrix.item[x].Level1;
					stat.Level2MU = matrix.item[x].Level2;
					stat.Level3MU = matrix.item[x].Level3;
					stat.RetailMU = matrix.item[x].Retail;
					stat.ListMU = matrix.item[x].List;
					return;
				}
			}
		}

		/// <summary>
		/// simple-not pretty function to verify that the items lines are in a ascendant ranged order, but that's about all that's checked for.. otherwise it might crash
		/// </summary>
		/// <param name="matrix">The matrix array to check for order.</param>
		/// <returns>True if okay, false if not.</returns>
		/// <remarks></remarks>
		public bool CheckAscendingX(cPartMatrix.PartMatrix matrix)
		{
			bool result = true;

			decimal max = default(decimal);
			// A matrix with no items counts as in order.
			if ((matrix.item != null))
			{
				// The bound is fixed at ten entries, so item must hold at least ten elements or
				// this throws. The loaders always allocate exactly ten.
				for (int x = 0; x <= 9; x++)
				{
					// Only the mins are compared, each against the previous bracket's min, never
					// against a max. The check is skipped while the previous min is zero, so
					// leading zero mins pass. Example: mins 0, 10, 10 fail, while mins 0, 0, 5
					// pass.
					if (max != 0 && max >= matrix.item[x].min)
					{
						// there was a max set and the next min was less, exit bad on ascending order
						result = false;
						break;
					}
					// The saved value is the min, not the max, despite the name. The next bracket
					// must therefore start above this bracket's start, not above its end.
					max = matrix.item[x].min;
				}
			}

			return result;
		}

		/// <summary>
		/// function to return back the javascript string used to exchange with the TWIG template or other code
		/// </summary>
		/// <param name="matrix">The matrix array to convert to the string.</param>
		/// <returns>A string dump used for the specified use.</returns>
		/// <remarks></remarks>
		public string SetMatrixToJavascriptString(cPartMatrix.PartMatrix matrix)
		{
			string postData = null;

			// dump JS string
			if ((matrix.item != null))
			{
				for (int x = 0; x <= matrix.item.Length - 1; x++)
				{
					// The record has seven fields, each followed by a tilde, with a pipe between
					// brackets and none after the last. Example: "0~10~1.5~1.4~1.3~2~2.5~|10~...".
					// The number formats follow the current culture.
					postData = postData + matrix.item[x].min + "~";
					postData = postData + matrix.item[x].max + "~";
					postData = postData + matrix.item[x].Level1 + "~";
					postData = postData + matrix.item[x].Level2 + "~";
					postData = postData + matrix.item[x].Level3 + "~";
					postData = postData + matrix.item[x].Retail + "~";
					postData = postData + matrix.item[x].List + "~";
					if (x != matrix.item.Length - 1)
					{
						postData += "|";
					}
				}
			}
			// This returns null, not an empty string, when there are no items.
			return postData;
		}

		/// <summary>
		/// return a report structure used to print or other tasks
		/// </summary>
		/// <param name="matrix">The part matrix struct to return as a report.</param>
		/// <param name="price">The pricing struct so you may filter to the types of prices needed.</param>
		/// <param name="Tire">True if this is a tire matrix, false = part matrix.</param>
		/// <param name="Secure">Set this to true to secure the pdf to taking anything unless the password is known.</param>
		/// <returns>A PartMatrixReport struct you can use to print.</returns>
		public cPartMatrix.PartMatrixReport GetPartMatrixReport(cPartMatrix.PartMatrix matrix, cPricing.Pricing price, bool Tire, bool Secure)
		{
			// Only references and flags are gathered here. The price filtering and the PDF
			// security named in the parameters are handled wherever the report is used.
			cPartMatrix.PartMatrixReport report = new cPartMatrix.PartMatrixReport();

			report.matrix = matrix; 
			report.price = price; 
			report.Tire = Tire; 
			report.Secure = Secure;
			return report;
		}
	}
}
