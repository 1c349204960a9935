/*
 * Stores one VIN decode record in tblVINDecodeResults. SaveVINDecode gives a record with ID 0 the
 * next ID, loads any row with that ID through an OleDbDataAdapter and lets PopVINDecodeDataSet
 * write the struct into it, adding the row when none exists. It then writes the row back with the
 * command builder's generated command. GetVINDecodeDataSet does the reverse mapping, from a reader
 * row into the struct.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace talvitia.dll
{
    public class cVINDecodeResults
    {
        public struct VINDecodeResults
        {
            public int VINDecodeResultsID;
            public string DecodeDate;
            public string CoName;
            public string VIN;
            public int VINReturn;
        }

        private const string DB_TABLE = "tblVINDecodeResults";
        
        private void GetVINDecodeDataSet(ref VINDecodeResults vin, OleDbDataReader dr)
        {
            vin.VINDecodeResultsID = Convert.ToInt32(dr["VINDecodeResultsID"]);
            vin.DecodeDate = dr["DecodeDate"].ToString();
            vin.CoName = dr["CoName"].ToString();
            vin.VIN = dr["VIN"].ToString();
            vin.VINReturn = Convert.ToInt32(dr["VINReturn"]);
        }

        private void PopVINDecodeDataSet(ref System.Data.DataSet ds, VINDecodeResults vin)
        {
            // No row with this ID was loaded, so one is added with the ID; an existing row keeps
            // its ID and only the other four columns are overwritten.
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                System.Data.DataRow dr;
                dr = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(dr);
                ds.Tables[DB_TABLE].Rows[0]["VINDecodeResultsID"] = vin.VINDecodeResultsID;
            }
            ds.Tables[DB_TABLE].Rows[0]["DecodeDate"] = vin.DecodeDate;
            ds.Tables[DB_TABLE].Rows[0]["CoName"] = vin.CoName;
            ds.Tables[DB_TABLE].Rows[0]["VIN"] = vin.VIN;
            ds.Tables[DB_TABLE].Rows[0]["VINReturn"] = vin.VINReturn;
        }

        public bool SaveVINDecode(ref VINDecodeResults vin, OleDbConnection cnn, bool Web, ref string err)
        {
            string req = null;
            bool CloseCnn = false;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref CloseCnn, Web);

                // For example, a highest stored ID of 120 gives 121; vin is ref, so the caller
                // keeps the assigned ID even if saving then fails.
                if (vin.VINDecodeResultsID == 0)
                {
                    vin.VINDecodeResultsID = pub.sdr_sql.GetMaxID(DB_TABLE, "VINDecodeResultsID", 0, 0, cnn, Web, ref err) + 1;
                }
                req = "SELECT * FROM " + DB_TABLE + " WHERE VINDecodeResultsID = " + vin.VINDecodeResultsID;
                OleDbDataAdapter adapter = new OleDbDataAdapter(req, cnn);
                OleDbCommandBuilder bldr = new OleDbCommandBuilder(adapter);
                System.Data.DataSet ds = new System.Data.DataSet();
                adapter.Fill(ds, DB_TABLE);
                PopVINDecodeDataSet(ref ds, vin);
                adapter.Update(ds, DB_TABLE);
                pub.sdr_sql.CloseSave(adapter, bldr, ds);

                return true;
            }
            catch (Exception ex)
            {
                // Any failure is recorded in err and the method returns false; the connection is
                // closed in finally either way.
                pub.sr.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, req, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref CloseCnn, Web);
            }
            return false;
        }
    }
}
