/*
 * Loads, saves and queries monthly goal records in the tbl_Goals table, where each row is found by
 * its ID. Reads go through GetMonthlyGoalsDataSet, which copies one data reader row into a
 * MonthlyGoals struct. Writes go through PopMonthlyGoalsDataSet, which copies a struct into the
 * single row of a DataSet filled by ID, so the adapter's Update either inserts or updates that
 * row. Database methods open and close the shared connection through pub.sdr_sql and hand failures
 * to pub.sr.TrapError, which leaves a null or false result. The remaining methods filter or look
 * up goals in arrays already loaded, using the company list to detect closed stores.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Windows.Forms;

namespace rw.dll{
	public class cGoals{
		
		public bool SaveGoals=false;

		public cGoals(){}

		/// <summary>
		/// One goal record per company and month. Most fields share their tbl_Goals column name,
		/// but Year is stored in the Yr column.
		/// </summary>
		public struct MonthlyGoals{
			public int CID;
			public int ID;
			/// <summary>
			/// After a database read only CompanyID is set here. GetOneMonthGoals and
			/// RemoveClosedStores replace it with the matching entry from the company list so that
			/// Closed can be checked.
			/// </summary>
			public cCompany.Company co;
			public int MonthID;
			public Byte Year;
			public decimal Sales;
			public decimal LastYear;
			public int CarCount;
			public decimal AvgTicket;
			public float HoursCount;
			public float HrsPerRO;
			public decimal EstOverhead;
			public int SpiffsCount;
			public decimal ELR;
			public decimal ATR;
			public float LP;
			public float NetGP;
			public float GPParts;
			public float GPLabor;
			public float GPSublet;
			public float GPFluids;
			public float GPMiscParts;
			public float GPTires;
			public float HazWastePercent;
			public float MiscPartsPercent;
			public float DiscountPercent;
			public bool Web;
			public string Updated;
		}

		/// <summary>
		/// Copies each column by name. For the numeric columns, Convert throws on DBNull, so a null
		/// in any of them sends the caller into its catch block. The float fields are read as
		/// decimal and then narrowed to float. Updated goes through ToString, so a null there
		/// becomes an empty string.
		/// </summary>
		private void GetMonthlyGoalsDataSet(ref MonthlyGoals goals, OleDbDataReader dr){
			goals.CID=System.Convert.ToInt32(dr["CID"]);
			goals.ID=System.Convert.ToInt32(dr["ID"]);
			goals.co.CompanyID=System.Convert.ToInt32(dr["CompanyID"]);
			goals.MonthID=System.Convert.ToInt32(dr["MonthID"]);
			goals.Year=System.Convert.ToByte(dr["Yr"]);
			goals.Sales=System.Convert.ToDecimal(dr["Sales"]);
			goals.CarCount=System.Convert.ToInt32(dr["CarCount"]);
			goals.AvgTicket=System.Convert.ToDecimal(dr["AvgTicket"]);
			goals.HoursCount=((float)(System.Convert.ToDecimal(dr["HoursCount"])));
			goals.HrsPerRO=((float)(System.Convert.ToDecimal(dr["HrsPerRO"])));
			goals.EstOverhead=(System.Convert.ToDecimal(dr["EstOverhead"]));
			goals.SpiffsCount=System.Convert.ToInt32(dr["SpiffsCount"]);
			goals.ELR=System.Convert.ToDecimal(dr["ELR"]);
			goals.ATR=(System.Convert.ToDecimal(dr["ATR"]));
			goals.LP=((float)(System.Convert.ToDecimal(dr["LP"])));
			goals.NetGP=((float)(System.Convert.ToDecimal(dr["NetGP"])));
			goals.GPParts=((float)(System.Convert.ToDecimal(dr["GPParts"])));
			goals.GPLabor=((float)(System.Convert.ToDecimal(dr["GPLabor"])));
			goals.GPSublet=((float)(System.Convert.ToDecimal(dr["GPSublet"])));
			goals.GPFluids=((float)(System.Convert.ToDecimal(dr["GPFluids"])));
			goals.GPMiscParts=((float)(System.Convert.ToDecimal(dr["GPMiscParts"])));
			goals.GPTires=((float)(System.Convert.ToDecimal(dr["GPTires"])));
			goals.HazWastePercent=((float)(System.Convert.ToDecimal(dr["HazWastePercent"])));
			goals.MiscPartsPercent=((float)(System.Convert.ToDecimal(dr["MiscPartsPercent"])));
			goals.DiscountPercent=((float)(System.Convert.ToDecimal(dr["DiscountPercent"])));
			goals.Web=System.Convert.ToBoolean(dr["Web"]);
			goals.Updated=dr["Updated"].ToString();
		}

		/// <summary>
		/// ds must hold the result of a query for one ID, because only Rows[0] is written.
		/// </summary>
		private void PopMonthlyGoalsDataSet(
			ref DataSet ds,
			MonthlyGoals goals,
			bool Web){
			// An empty table means no record has this ID yet, so a row is added and the adapter's
			// Update will insert it. The key columns CID, ID and CompanyID are set only here, so
			// they are never changed on an existing row.
			if(ds.Tables["tbl_Goals"].Rows.Count==0){
				DataRow dr=ds.Tables["tbl_Goals"].NewRow();
				ds.Tables["tbl_Goals"].Rows.Add(dr);
				ds.Tables["tbl_Goals"].Rows[0]["CID"]=goals.CID;
				ds.Tables["tbl_Goals"].Rows[0]["ID"]=goals.ID;
				ds.Tables["tbl_Goals"].Rows[0]["CompanyID"]=goals.co.CompanyID;
			}
			ds.Tables["tbl_Goals"].Rows[0]["MonthID"]=goals.MonthID;
			ds.Tables["tbl_Goals"].Rows[0]["Yr"]=goals.Year;
			ds.Tables["tbl_Goals"].Rows[0]["Sales"]=goals.Sales;
			ds.Tables["tbl_Goals"].Rows[0]["CarCount"]=goals.CarCount;
			ds.Tables["tbl_Goals"].Rows[0]["AvgTicket"]=goals.AvgTicket;
			ds.Tables["tbl_Goals"].Rows[0]["HoursCount"]=goals.HoursCount;
			ds.Tables["tbl_Goals"].Rows[0]["HrsPerRO"]=goals.HrsPerRO;
			ds.Tables["tbl_Goals"].Rows[0]["EstOverhead"]=goals.EstOverhead;
			ds.Tables["tbl_Goals"].Rows[0]["SpiffsCount"]=goals.SpiffsCount;
			ds.Tables["tbl_Goals"].Rows[0]["ELR"]=goals.ELR;
			ds.Tables["tbl_Goals"].Rows[0]["ATR"]=goals.ATR;
			ds.Tables["tbl_Goals"].Rows[0]["LP"]=goals.LP;
			ds.Tables["tbl_Goals"].Rows[0]["NetGP"]=goals.NetGP;
			ds.Tables["tbl_Goals"].Rows[0]["GPParts"]=goals.GPParts;
			ds.Tables["tbl_Goals"].Rows[0]["GPLabor"]=goals.GPLabor;
			ds.Tables["tbl_Goals"].Rows[0]["GPSublet"]=goals.GPSublet;
			ds.Tables["tbl_Goals"].Rows[0]["GPFluids"]=goals.GPFluids;
			ds.Tables["tbl_Goals"].Rows[0]["GPMiscParts"]=goals.GPMiscParts;
			ds.Tables["tbl_Goals"].Rows[0]["GPTires"]=goals.GPTires;
			ds.Tables["tbl_Goals"].Rows[0]["HazWastePercent"]=goals.HazWastePercent;
			ds.Tables["tbl_Goals"].Rows[0]["MiscPartsPercent"]=goals.MiscPartsPercent;
			ds.Tables["tbl_Goals"].Rows[0]["DiscountPercent"]=goals.DiscountPercent;
			// The Web argument, not goals.Web, is stored in the Web column.
			ds.Tables["tbl_Goals"].Rows[0]["Web"]=Web;
			ds.Tables["tbl_Goals"].Rows[0]["Updated"]=pub.sr.EmptyToDBNull(goals.Updated);
		}


		/// <summary>
		/// Returns an array of MonthlyGoals by CompanyID
		/// </summary>
		public MonthlyGoals[] GetMonthlyGoals(
			int CID,
			int CompanyID,
			cCompany.Company[] arrCoAll,
			bool Closed,
			OleDbConnection cnn,
			bool Web,
			ref string err){
            // Stays null when the query returns no rows or an exception is trapped, so callers
            // must check for null.
            MonthlyGoals[] tmpGoals = null;
            bool bOpened=false;
			string sql=null;
			// A CompanyID of -1 loads goals for every company under the CID. Both queries sort by
			// year, then month, then company.
			if(CompanyID==-1){
				sql="SELECT * FROM tbl_Goals WHERE CID = "+CID+" ORDER BY Yr, MonthID, CompanyID";
			}
			else{
				sql="SELECT * FROM tbl_Goals WHERE CID = "+CID+" AND CompanyID = "+CompanyID+" ORDER BY Yr, MonthID, CompanyID";
			}
			try{
                
				pub.sdr_sql.OpenCnn(cnn, ref bOpened, Web);
				OleDbCommand objCommand = new OleDbCommand(sql, cnn);
				objCommand.CommandTimeout=pub.COMMAND_TIMEOUT;
				OleDbDataReader dr=objCommand.ExecuteReader();
				// The row count sizes the array, and the command is then executed a second time to
				// read the rows into it.
				int count=pub.sdr_sql.GetDataReaderCount(dr);

                if(count != 0)
                {
                    tmpGoals = new MonthlyGoals[count];
                    // count is reused from here on as the index of the next slot to fill.
                    count = 0;                       
                    dr = objCommand.ExecuteReader();
                    while (dr.Read())
                    {
                        GetMonthlyGoalsDataSet(ref tmpGoals[count], dr);
                        count++;
                    }
                    dr.Close();
                }

       
                pub.sdr_sql.CloseRead(objCommand, dr);
                // When Closed is true, goals of closed companies are dropped. As a side effect, co
                // is filled from arrCoAll in each goal.
                if(Closed && tmpGoals != null)
				{
					this.RemoveClosedStores(arrCoAll, ref tmpGoals);
				}

			}
			catch(Exception ex){
				pub.sr.TrapError(
					ex,
					CID,
					CompanyID,
                    this.ToString(),
					MethodBase.GetCurrentMethod().Name,
					sql,
					Web,
					ref err);
			}
			finally{
				// Runs on success and on failure, passing back the bOpened flag that OpenCnn set.
				pub.sdr_sql.CloseCnn(cnn, ref bOpened, Web);
			}
			return tmpGoals;
		}

		/// <summary>
		/// Saves one MonthlyGoal
		/// </summary>
		public bool SaveMonthlyGoal(
			int CID,
			int CompanyID,
			ref MonthlyGoals goal,
			OleDbConnection cnn,
			bool Web,
			ref string err){
			bool bOpened=false;
			string sql=null;
			try{
				pub.sdr_sql.OpenCnn(cnn, ref bOpened, Web);
				// ID 0 marks a new goal, which gets the table's highest ID plus one (ID alone is the
				// key), and the caller's struct receives that ID through the ref parameter.
				if(goal.ID==0){
					goal.ID=pub.sdr_sql.GetMaxID("tbl_Goals", "ID",
						0, 0, cnn, Web, ref err) + 1;
				}
				sql="SELECT * FROM tbl_Goals WHERE ID = "+goal.ID;
				DataSet ds=new DataSet();

				// The command builder derives the insert and update commands from this SELECT,
				// which needs ID to be a key column. The order Fill, then PopMonthlyGoalsDataSet,
				// then Update lets one path handle both new and existing goals.
				OleDbDataAdapter da=new OleDbDataAdapter(sql, cnn);
				OleDbCommandBuilder cb=new OleDbCommandBuilder(da);
				da.Fill(ds,"tbl_Goals");
				this.PopMonthlyGoalsDataSet(ref ds, goal, Web);
				da.Update(ds,"tbl_Goals");
				pub.sdr_sql.CloseSave(da, cb, ds);

				// Reached only when no exception was thrown; every trapped failure ends at return
				// false.
				return true;
			}
			catch(Exception ex){
				pub.sr.TrapError(
					ex,
					CID,
					CompanyID,
                    this.ToString(),
					MethodBase.GetCurrentMethod().Name,
					sql,
					Web,
					ref err);
			}
			finally{
				pub.sdr_sql.CloseCnn(cnn, ref bOpened, Web);
			}
			return false;
		}

		/// <summary>
		/// Saves every goal in array order on one connection and stamps Updated with the current
		/// time in the caller's array. Unlike SaveMonthlyGoal, this method assigns no IDs, so a
		/// goal with ID 0 is looked up under ID 0. An exception stops the loop: earlier goals stay
		/// saved, later ones are skipped, and the method returns false.
		/// </summary>
		public bool SaveMonthlyGoals(
			int CID,
			ref MonthlyGoals[] goals,
			OleDbConnection cnn,
			bool Web,
			ref string err){
			bool bOpened=false;
			string sql=null;
			try{
				pub.sdr_sql.OpenCnn(cnn, ref bOpened, Web);
				for(int i=0; i <= (goals.Length-1);i++){
					goals[i].Updated=System.DateTime.Now.ToString();
					sql="SELECT * FROM tbl_Goals WHERE ID = "+goals[i].ID;
					DataSet ds=new DataSet();

					OleDbDataAdapter da=new OleDbDataAdapter(sql, cnn);
					OleDbCommandBuilder cb=new OleDbCommandBuilder(da);
					da.Fill(ds,"tbl_Goals");
					this.PopMonthlyGoalsDataSet(ref ds, goals[i], Web);
					da.Update(ds,"tbl_Goals");
					pub.sdr_sql.CloseSave(da, cb, ds);
				}

				return true;
			}
			catch(Exception ex){
				pub.sr.TrapError(
					ex,
					CID,
                    this.ToString(),
					MethodBase.GetCurrentMethod().Name,
					sql,
					Web,
					ref err);
			}
			finally{
				pub.sdr_sql.CloseCnn(cnn, ref bOpened, Web);
			}
			return false;
		}

		/// <summary>
		/// Reads the Goals worksheet of an Excel file through the Jet OLE DB provider and
		/// overwrites fields of the existing goals array in place. The array must already be sized
		/// and keyed by the caller. Nothing is written to the database here.
		/// </summary>
		public void GetGoalsFromExcel(
			int CID,
			int CompanyID,
			string file,
			ref cGoals.MonthlyGoals[] goals,
			bool Web,
			ref string err){
			try{
				OleDbConnection cn=new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;" +
					"Data Source="+file+";Extended Properties=Excel 8.0;");
				cn.Open();
				string strSQL = "SELECT * FROM [Goals$]";
				OleDbDataAdapter da = new OleDbDataAdapter(strSQL, cn);
				DataSet ds=new DataSet();
				da.Fill(ds, "Goals");

				// goals[i] takes DataTable row i+2, so goals[0] reads row 2 and goals[4] reads row
				// 6. Columns are read by position from 1 to 19, and column 0 is not read. Labor
				// comes before Parts (12, 13), and MiscPartsPercent comes before HazWastePercent
				// (17, 18). GPMiscParts is not set from the sheet. A sheet with fewer than
				// goals.Length+2 rows throws, and the exception is trapped.
				for(int i=0; i <= (goals.Length-1);i++){
					goals[i].Sales=System.Convert.ToDecimal(ds.Tables["Goals"].Rows[i+2][1]);
					goals[i].CarCount=System.Convert.ToInt32(ds.Tables["Goals"].Rows[i+2][2]);
					goals[i].AvgTicket=System.Convert.ToDecimal(ds.Tables["Goals"].Rows[i+2][3]);
					goals[i].HoursCount=((float)(System.Convert.ToDecimal(ds.Tables["Goals"].Rows[i+2][4])));
					goals[i].HrsPerRO=((float)(System.Convert.ToDecimal(ds.Tables["Goals"].Rows[i+2][5])));
					goals[i].EstOverhead=(System.Convert.ToDecimal(ds.Tables["Goals"].Rows[i+2][6]));
					goals[i].SpiffsCount=System.Convert.ToInt32(ds.Tables["Goals"].Rows[i+2][7]);
					goals[i].ELR=System.Convert.ToDecimal(ds.Tables["Goals"].Rows[i+2][8]);
					goals[i].ATR=(System.Convert.ToDecimal(ds.Tables["Goals"].Rows[i+2][9]));
					goals[i].LP=((float)(System.Convert.ToDecimal(ds.Tables["Goals"].Rows[i+2][10])));
					goals[i].NetGP=((float)(System.Convert.ToDecimal(ds.Tables["Goals"].Rows[i+2][11])));
					goals[i].GPLabor=((float)(System.Convert.ToDecimal(ds.Tables["Goals"].Rows[i+2][12])));
					goals[i].GPParts=((float)(System.Convert.ToDecimal(ds.Tables["Goals"].Rows[i+2][13])));
					goals[i].GPSublet=((float)(System.Convert.ToDecimal(ds.Tables["Goals"].Rows[i+2][14])));
					goals[i].GPFluids=((float)(System.Convert.ToDecimal(ds.Tables["Goals"].Rows[i+2][15])));
					goals[i].GPTires=((float)(System.Convert.ToDecimal(ds.Tables["Goals"].Rows[i+2][16])));
					goals[i].MiscPartsPercent=((float)(System.Convert.ToDecimal(ds.Tables["Goals"].Rows[i+2][17])));
					goals[i].HazWastePercent=((float)(System.Convert.ToDecimal(ds.Tables["Goals"].Rows[i+2][18])));
					goals[i].DiscountPercent=((float)(System.Convert.ToDecimal(ds.Tables["Goals"].Rows[i+2][19])));
				}
				ds.Dispose();
				ds=null;
				da.Dispose();
				da=null;
				cn.Close();
				cn.Dispose();
				cn=null;
			}
			catch(Exception ex){
				pub.sr.TrapError(
					ex,
					CID,
					CompanyID,
                    this.ToString(),
					MethodBase.GetCurrentMethod().Name,
					null,
					Web,
					ref err);
			}
		}

		/// <summary>
		/// Sums Sales over every goal whose Year and MonthID match. For example, two goals for year
		/// 1, month 3 with Sales 1000 and 2500 give 3500. A null array gives 0.
		/// </summary>
		public decimal CalcMonthTotals(cGoals.MonthlyGoals[] arrGoals, int Yr, int Mo){
			decimal Total=0;
			if(arrGoals != null){
				for(int i=0; i <= arrGoals.Length-1; i++){
					if(Yr==arrGoals[i].Year && Mo==arrGoals[i].MonthID){
						Total+=arrGoals[i].Sales;
					}
				}
			}
			return Total;
		}

		/// <summary>
		/// Maps an item type constant to the matching gross-profit goal field. An unrecognised
		/// ItemTypeID returns 0.
		/// </summary>
		public float GetGPFromItem(cGoals.MonthlyGoals goals, int ItemTypeID){
			float GP=0;
			switch(ItemTypeID){
				case cLabor.LaborType:
					GP=goals.GPLabor;
					break;
				case cPart.PartType:
					GP=goals.GPParts;
					break;
				case cSublet.SubletType:
					GP=goals.GPSublet;
					break;
				case cFluid.FluidType:
					GP=goals.GPFluids;
					break;
				case cMiscPart.MiscPartType:
					GP=goals.GPMiscParts;
					break;
				case cTire.TireType:
					GP=goals.GPTires;
					break;
			}
			return GP;
		}

		/// <summary>
		/// Uses two passes, one to count matches and one to copy them. Each pass refreshes co from
		/// arrCoAll, and because the array is shared, the caller's elements are updated as well.
		/// Only goals of open companies for the given month and year are kept. The method returns
		/// null, not an empty array, when nothing matches or arrGoals is null.
		/// </summary>
		public cGoals.MonthlyGoals[] GetOneMonthGoals(
			cCompany.Company[] arrCoAll,
			cGoals.MonthlyGoals[] arrGoals,
			int MonthID,
			int Yr){
			cGoals.MonthlyGoals[] goalSub=null;
			int count=0;
			if(arrGoals != null){
				for(int j=0; j <= (arrGoals.Length-1); j++){
					arrGoals[j].co=pub.cCo.GetCompanyFromID(arrCoAll, arrGoals[j].co.CompanyID);
					if(arrGoals[j].MonthID==MonthID && arrGoals[j].Year==Yr && arrGoals[j].co.Closed==false){
						count++;
					}
				}
				if(count != 0){
					goalSub=new cGoals.MonthlyGoals[count];
					count=0;
					for(int k=0; k <= (arrGoals.Length-1); k++){
						arrGoals[k].co=pub.cCo.GetCompanyFromID(arrCoAll, arrGoals[k].co.CompanyID);
						if(arrGoals[k].MonthID==MonthID && arrGoals[k].Year==Yr && arrGoals[k].co.Closed==false){
							goalSub[count]=arrGoals[k];
							count++;
						}
					}
				}
			}
			return goalSub;
		}

		/// <summary>
		/// Returns the first goal for the company and month whose Year equals 1. If none is found,
		/// it returns a default struct with every field zero. Its ID of 0 would make
		/// SaveMonthlyGoal treat it as a new goal.
		/// </summary>
		public MonthlyGoals GetStoreGoals(cGoals.MonthlyGoals[] arrGoals, int CompanyID, int MonthID){
			cGoals.MonthlyGoals goals=new MonthlyGoals();
			if(arrGoals != null){
				for(int i=0; i <= arrGoals.Length-1; i++){
					if(arrGoals[i].co.CompanyID==CompanyID && arrGoals[i].MonthID==MonthID
						&& arrGoals[i].Year==1){
						goals=arrGoals[i];
						break;
					}
				}
			}
			return goals;
		}

		/// <summary>
		/// Counts the open companies, then copies their goals into a new array and replaces the
		/// caller's reference. The result may be an empty array. goals must not be null, which
		/// GetMonthlyGoals checks before calling.
		/// </summary>
		private void RemoveClosedStores(cCompany.Company[] arrCoAll, ref cGoals.MonthlyGoals[] goals){
			int x=0;
			for(int i=0; i <= (goals.Length-1); i++){
				goals[i].co=pub.cCo.GetCompanyFromID(arrCoAll, goals[i].co.CompanyID);
				if(goals[i].co.Closed==false){
					x++;
				}
			}
			cGoals.MonthlyGoals[] tmpGoals=new MonthlyGoals[x];
			x=0;
			for(int j=0; j <= (goals.Length-1); j++){
				if(goals[j].co.Closed==false){
					tmpGoals[x]=goals[j];
					x++;
				}
			}
			goals=tmpGoals;
		}

		/// <summary>
		/// Returns the index of the first goal with a matching ID. When no goal matches, it also
		/// returns 0, which cannot be told apart from a match at index 0. A null array throws.
		/// </summary>
		public int GetGoalIndexFromID(cGoals.MonthlyGoals[] arrGoals, int ID){
			int iIndex=0;
			for(int i=0; i <= (arrGoals.Length-1); i++){
				if(ID==arrGoals[i].ID){
					iIndex=i;
					break;
				}
			}
			return iIndex;
		}
	}
}
