/*
 * Loads and saves one tire-inspection record in tblInspectTire, found by CID and InspectID, over
 * an OleDb connection. GetInspectTire runs a SELECT and copies the first row into an InspectTire
 * struct through GetInspectTireDataSet. SaveInspectTire fills a DataSet with the same query and
 * lets PopInspectTireDataSet write the struct into row 0, adding that row when none matched. It
 * then writes the row back through an adapter whose commands come from an OleDbCommandBuilder.
 * Both public methods report failure by writing the method name and exception message into the ref
 * err string instead of throwing. Both mapping methods must use the same column names, several of
 * which differ from the struct's field names.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using jalrivo.dll;
using sdr.dll;
using sdr_sql.dll;
using talvitia.dll;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using C1.C1Pdf;
using bririlia.dll;

namespace almevan.dll
{
    /// <summary>
    /// Class defines methods for class inspecta 
    /// </summary>

    public class cInspectTire
    {

        //database table initialization 
        private const string DB_TABLE = "tblInspectTire";

        //define tire inspection dataset 
        public struct InspectTire
        {
            /// <summary>
            /// Together with CID, picks out the one table row; both values form the WHERE clause of
            /// the load and save queries.
            /// </summary>
            public Int32 InspectID;
            public Int32 CID;
            //tire order form
            public Int32 CompanyID;
            /// <summary>
            /// Front-axle order values; the matching rear values follow from RTireSize, and every
            /// one of them is copied on load and save whatever SameOnRear holds.
            /// </summary>
            public string FTireSize;
            public string FDim1;
            public string FDim2;
            public string FRad;
            public string FTireSpeed;
            public string FTireLoad;
            public Int32 FPSIOE;
            public bool SameOnRear;
            public string RTireSize;
            public string RDim1;
            public string RDim2;
            public string RRad;
            public string RTireSpeed;
            public string RTireLoad;
            public Int32 RPSIOE;
            //LF
            public Int32 LFPSIOE;
            public Int32 LFPSIIn;
            public Int32 LFPSIOut;
            public string LFTreadDepth;
            public string LFWearPattern;
            public Int32 LFRet;
            //RF
            public Int32 RFPSIOE;
            public Int32 RFPSIIn;
            public Int32 RFPSIOut;
            public string RFTreadDepth;
            public string RFWearPattern;
            public Int32 RFRet;
            //RR
            public Int32 RRPSIOE;
            public Int32 RRPSIIn;
            public Int32 RRPSIOut;
            public string RRTreadDepth;
            public string RRWearPattern;
            public Int32 RRRet;
            //LR
            public Int32 LRPSIOE;
            public Int32 LRPSIIn;
            public Int32 LRPSIOut;
            public string LRTreadDepth;
            public string LRWearPattern;
            public Int32 LRRet;
            //Spare
            public Int32 SparePSIOE;
            public Int32 SparePSIIn;
            public Int32 SparePSIOut;
            public string SpareTreadDepth;
            public string SpareWearPattern;
            public Int32 SpareRet;
        }
        
        //populate inspecta dataset 
        private void GetInspectTireDataSet(ref InspectTire tire, OleDbDataReader dr)
        {
            // Convert.ToInt32 and Convert.ToBoolean throw on DBNull, so a null numeric or flag
            // column aborts the copy and GetInspectTire reports it through err. String columns
            // read as DBNull become "" through ToString.
            tire.InspectID = Convert.ToInt32(dr["InspectID"]);
            tire.CID = Convert.ToInt32(dr["CID"]);
            tire.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            //order info
            tire.FTireSize = dr["FTireSize"].ToString();
            tire.FDim1 = dr["FDim1"].ToString();
            tire.FDim2 = dr["FDim2"].ToString();
            tire.FRad = dr["FRad"].ToString();
            // The column is FSpeed, while the struct field is FTireSpeed; the rear side likewise
            // reads RSpeed.
            tire.FTireSpeed = dr["FSpeed"].ToString();
            tire.FTireLoad = dr["FTireLoad"].ToString();
            tire.FPSIOE = Convert.ToInt32(dr["FPSIOE"]);
            tire.SameOnRear = Convert.ToBoolean(dr["SameOnRear"]);
            tire.RTireSize = dr["RTireSize"].ToString();
            tire.RDim1 = dr["RDim1"].ToString();
            tire.RDim2 = dr["RDim2"].ToString();
            tire.RRad = dr["RRad"].ToString();
            tire.RTireSpeed = dr["RSpeed"].ToString();
            tire.RTireLoad = dr["RTireLoad"].ToString();
            tire.RPSIOE = Convert.ToInt32(dr["RPSIOE"]);
            //LF
            tire.LFPSIOE = Convert.ToInt32(dr["LFPSIOE"]);
            tire.LFPSIIn = Convert.ToInt32(dr["LFPSIIn"]);
            tire.LFPSIOut = Convert.ToInt32(dr["LFPSIOut"]);
            tire.LFTreadDepth = dr["LFTread"].ToString();
            tire.LFWearPattern = dr["LFWear"].ToString();
            tire.LFRet = Convert.ToInt32(dr["LFRet"]);
            //RF
            tire.RFPSIOE = Convert.ToInt32(dr["RFPSIOE"]);
            tire.RFPSIIn = Convert.ToInt32(dr["RFPSIIn"]);
            tire.RFPSIOut = Convert.ToInt32(dr["RFPSIOut"]);
            tire.RFTreadDepth = dr["RFTread"].ToString();
            tire.RFWearPattern = dr["RFWear"].ToString();
            tire.RFRet = Convert.ToInt32(dr["RFRet"]);
            //RR
            tire.RRPSIOE = Convert.ToInt32(dr["RRPSIOE"]);
            tire.RRPSIIn = Convert.ToInt32(dr["RRPSIIn"]);
            tire.RRPSIOut = Convert.ToInt32(dr["RRPSIOut"]);
            tire.RRTreadDepth = dr["RRTread"].ToString();
            tire.RRWearPattern = dr["RRWear"].ToString();
            tire.RRRet = Convert.ToInt32(dr["RRRet"]);
            //LR
            tire.LRPSIOE = Convert.ToInt32(dr["LRPSIOE"]);
            tire.LRPSIIn = Convert.ToInt32(dr["LRPSIIn"]);
            tire.LRPSIOut = Convert.ToInt32(dr["LRPSIOut"]);
            tire.LRTreadDepth = dr["LRTread"].ToString();
            tire.LRWearPattern = dr["LRWear"].ToString();
            tire.LRRet = Convert.ToInt32(dr["LRRet"]);
            //Spare
            tire.SparePSIOE = Convert.ToInt32(dr["SparePSIOE"]);
            tire.SparePSIIn = Convert.ToInt32(dr["SparePSIIn"]);
            tire.SparePSIOut = Convert.ToInt32(dr["SparePSIOut"]);
            tire.SpareTreadDepth = dr["SpareTread"].ToString();
            tire.SpareWearPattern = dr["SpareWear"].ToString();
            tire.SpareRet = Convert.ToInt32(dr["SpareRet"]);
        }

        //populate dataset to write to tblinspecttire
        private void PopInspectTireDataSet(ref DataSet ds, InspectTire tire)
        {
            //new row
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                // Only a table with no matching row gets a new row, and only then are the key
                // columns set, so an existing row's InspectID, CID and CompanyID are never
                // rewritten.
                DataRow r = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(r);
                // Index 0 is the row just added, because the table was empty before the Add.
                ds.Tables[DB_TABLE].Rows[0]["InspectID"] = tire.InspectID;
                ds.Tables[DB_TABLE].Rows[0]["CID"] = tire.CID;
                ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = tire.CompanyID;
            }
            //order page
            ds.Tables[DB_TABLE].Rows[0]["FTireSize"] = tire.FTireSize;
            ds.Tables[DB_TABLE].Rows[0]["FDim1"] = tire.FDim1;
            ds.Tables[DB_TABLE].Rows[0]["FDim2"] = tire.FDim2;
            ds.Tables[DB_TABLE].Rows[0]["FRad"] = tire.FRad;
            ds.Tables[DB_TABLE].Rows[0]["FSpeed"] = tire.FTireSpeed;
            ds.Tables[DB_TABLE].Rows[0]["FTireLoad"] = tire.FTireLoad;
            ds.Tables[DB_TABLE].Rows[0]["FPSIOE"] = tire.FPSIOE;
            ds.Tables[DB_TABLE].Rows[0]["SameOnRear"] = tire.SameOnRear;
            ds.Tables[DB_TABLE].Rows[0]["RTireSize"] = tire.RTireSize;
            ds.Tables[DB_TABLE].Rows[0]["RDim1"] = tire.RDim1;
            ds.Tables[DB_TABLE].Rows[0]["RDim2"] = tire.RDim2;
            ds.Tables[DB_TABLE].Rows[0]["RRad"] = tire.RRad;
            ds.Tables[DB_TABLE].Rows[0]["RSpeed"] = tire.RTireSpeed;
            ds.Tables[DB_TABLE].Rows[0]["RTireLoad"] = tire.RTireLoad;
            ds.Tables[DB_TABLE].Rows[0]["RPSIOE"] = tire.RPSIOE;
            //LF details
            ds.Tables[DB_TABLE].Rows[0]["LFPSIOE"] = tire.LFPSIOE;
            ds.Tables[DB_TABLE].Rows[0]["LFPSIIn"] = tire.LFPSIIn;
            ds.Tables[DB_TABLE].Rows[0]["LFPSIOut"] = tire.LFPSIOut;
            // Tread and wear strings pass through pub.sr.EmptyToDBNull before assignment, while
            // the order-page strings above are stored as they are.
            ds.Tables[DB_TABLE].Rows[0]["LFTread"] = pub.sr.EmptyToDBNull(tire.LFTreadDepth);
            ds.Tables[DB_TABLE].Rows[0]["LFWear"] = pub.sr.EmptyToDBNull(tire.LFWearPattern);
            ds.Tables[DB_TABLE].Rows[0]["LFRet"] = tire.LFRet;
            //RF details
            ds.Tables[DB_TABLE].Rows[0]["RFPSIOE"] = tire.RFPSIOE;
            ds.Tables[DB_TABLE].Rows[0]["RFPSIIn"] = tire.RFPSIIn;
            ds.Tables[DB_TABLE].Rows[0]["RFPSIOut"] = tire.RFPSIOut;
            ds.Tables[DB_TABLE].Rows[0]["RFTread"] = pub.sr.EmptyToDBNull(tire.RFTreadDepth);
            ds.Tables[DB_TABLE].Rows[0]["RFWear"] = pub.sr.EmptyToDBNull(tire.RFWearPattern);
            ds.Tables[DB_TABLE].Rows[0]["RFRet"] = tire.RFRet;
            //RR details
            ds.Tables[DB_TABLE].Rows[0]["RRPSIOE"] = tire.RRPSIOE;
            ds.Tables[DB_TABLE].Rows[0]["RRPSIIn"] = tire.RRPSIIn;
            ds.Tables[DB_TABLE].Rows[0]["RRPSIOut"] = tire.RRPSIOut;
            ds.Tables[DB_TABLE].Rows[0]["RRTread"] = pub.sr.EmptyToDBNull(tire.RRTreadDepth);
            ds.Tables[DB_TABLE].Rows[0]["RRWear"] = pub.sr.EmptyToDBNull(tire.RRWearPattern);
            ds.Tables[DB_TABLE].Rows[0]["RRRet"] = tire.RRRet;
            //LR details
            ds.Tables[DB_TABLE].Rows[0]["LRPSIOE"] = tire.LRPSIOE;
            ds.Tables[DB_TABLE].Rows[0]["LRPSIIn"] = tire.LRPSIIn;
            ds.Tables[DB_TABLE].Rows[0]["LRPSIOut"] = tire.LRPSIOut;
            ds.Tables[DB_TABLE].Rows[0]["LRTread"] = pub.sr.EmptyToDBNull(tire.LRTreadDepth);
            ds.Tables[DB_TABLE].Rows[0]["LRWear"] = pub.sr.EmptyToDBNull(tire.LRWearPattern);
            ds.Tables[DB_TABLE].Rows[0]["LRRet"] = tire.LRRet;
            //Spare details
            ds.Tables[DB_TABLE].Rows[0]["SparePSIOE"] = tire.SparePSIOE;
            ds.Tables[DB_TABLE].Rows[0]["SparePSIIn"] = tire.SparePSIIn;
            ds.Tables[DB_TABLE].Rows[0]["SparePSIOut"] = tire.SparePSIOut;
            ds.Tables[DB_TABLE].Rows[0]["SpareTread"] = pub.sr.EmptyToDBNull(tire.SpareTreadDepth);
            ds.Tables[DB_TABLE].Rows[0]["SpareWear"] = pub.sr.EmptyToDBNull(tire.SpareWearPattern);
            ds.Tables[DB_TABLE].Rows[0]["SpareRet"] = tire.SpareRet;
        }

        //get inspection for inspect id
        public InspectTire GetInspectTire(int CID, int InspectID, OleDbConnection cnn, ref string err)
        {
            // A new struct has zero ints, null strings and a false flag; this is what the caller
            // gets back when no row matches or the query fails before any copy.
            InspectTire tire = new InspectTire();
            bool Active = false;
            string sql = "SELECT * FROM tblInspectTire WHERE CID = " + CID + " AND InspectID = " + InspectID;
            try
            {
                // Active is passed by ref here and again to CloseCnn in the finally block, so the
                // same flag connects the open and the close.
                pub.sdr_sql.OpenCnn(cnn, ref Active, true );
                OleDbCommand com = new OleDbCommand(sql, cnn);
                com.CommandTimeout = cAlmeVan.COMMAND_TIMEOUT;
                OleDbDataReader dr = com.ExecuteReader();
                // The break means at most one row is copied even if several match.
                while (dr.Read())
                {
                    GetInspectTireDataSet(ref tire, dr);
                    break;
                }
                pub.sdr_sql.CloseRead(com, dr);

            }
            catch (Exception ex)
            {
                // err is assigned rather than appended to, so any earlier message is lost.
                err = MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
            }
          
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref Active, true);
            }
            // Returned even after an exception; since GetInspectTireDataSet fills the struct by
            // ref, fields copied before a failing column keep their values.
            return tire;

        }

        //save inspecta
        public bool SaveInspectTire(int CID, ref InspectTire tire, OleDbConnection cnn, ref string err)
        {
             //get data from table
            bool Active = false;
            try
            {
                // Uses the CID argument but the InspectID stored in the struct, so tire.InspectID
                // must be set before saving.
                string sql = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID + " AND InspectID = " + tire.InspectID;
                pub.sdr_sql.OpenCnn(cnn, ref Active, true );
                OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
                // The builder derives the INSERT and UPDATE commands that da.Update needs from
                // this SELECT, which requires the table's key or a unique column to be in the
                // result.
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                DataSet ds = new DataSet();
                //write data to dataset
                da.Fill(ds, DB_TABLE);
                // Because tire is passed by ref, the caller's struct also ends up holding this
                // CID.
                tire.CID = CID;
                PopInspectTireDataSet(ref ds, tire);
                // Sends the added row as an insert, or the changed row as an update.
                da.Update(ds, DB_TABLE);
                pub.sdr_sql.CloseSave(da, cb, ds);
                // True is returned only after Update succeeds; the finally block still closes the
                // connection after this return.
                return true;
            }
            catch (Exception ex)
            {
                err = MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref Active, true);
            }
            // Reached only through the catch block, with err already set.
            return false;
        }
    }
}
