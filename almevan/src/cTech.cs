using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;

namespace almevan.dll
{
    public class cTech
    {
        //Provides a data definition class and data access methods that parallel the underlying data storage
        //The class will generally follow a CRUD pattern - this includes Create, Read, Update, and Delete methods
        //Read methods will generally mimic the data source and return the data structure in a variety of formats
        //to simplify the implementation of this data in the application
        //Private methods provide the data transcription support
        const string DB_TABLE = "tblTech";

        #region Data Structure

        public struct Technician
        {
            //Primary key(s)
            public int CID;           //Client ID
            public int CompanyID;     //CompanyID 
            public int TechID;        //Tech ID 
            //Other fields
            public string TechName;
            public string TechCode;
            public string Password;
        }
        #endregion

        #region Data Methods

        private void GetTechDataSet(ref Technician tech, OleDbDataReader dr)
        {
            tech.CID = Convert.ToInt32(dr["CID"]);
            tech.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            tech.TechID = Convert.ToInt32(dr["TechID"]);
            tech.TechName = dr["TechName"].ToString();
            tech.TechCode = dr["TechCode"].ToString();
            tech.Password = dr["Password"].ToString();
        }

        private void PopTechDataSet(ref DataSet ds, Technician tech)
        {
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow dr = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(dr);
                ds.Tables[DB_TABLE].Rows[0]["CID"] = tech.CID;
                ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = tech.CompanyID;
                ds.Tables[DB_TABLE].Rows[0]["TechID"] = tech.TechID;
            }
            ds.Tables[DB_TABLE].Rows[0]["TechName"] = tech.TechName;
            ds.Tables[DB_TABLE].Rows[0]["TechCode"] = tech.TechCode;
            ds.Tables[DB_TABLE].Rows[0]["Password"] = tech.Password;
        }

        public void DeleteTech(int CID, int CompanyID, int TechID, OleDbConnection cnn, ref string err)
        {
            string sql = "DELETE FROM tblTech WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND TechID = " + TechID;

            pub.sdr_sql.ExecuteQuery(sql, cnn, false, true, ref err);
        }

        public Technician[] GetTechArray(int CID, int CompanyID, OleDbConnection cnn, ref string err)
        {
            Technician[] arrTech = null;
            bool cnnLocal = false;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnLocal, true);

                //get number of records in table for given CID
                string sql = "SELECT COUNT(TechID) AS Total FROM tblTech WHERE CID = " + CID + " AND CompanyID = " + CompanyID;

                int intCnt = pub.sdr_sql.GetCount(sql, cnn, true, ref err);

                //if records exist then create array
                if (intCnt != 0)
                {
                    arrTech = new Technician[intCnt];

                    //now get records from table
                    intCnt = 0;
                    sql = "SELECT * FROM tblTech WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " ORDER BY TechID";

                    // Get the existing object from the DB
                    OleDbCommand cmd = new OleDbCommand(sql, cnn);
                    cmd.CommandTimeout = cAlmeVan.COMMAND_TIMEOUT;
                    OleDbDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetTechDataSet(ref arrTech[intCnt], dr);
                        intCnt++;
                    }
                    pub.sdr_sql.CloseRead(cmd, dr);
                }
            }
            catch (Exception ex)
            {
                err = MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
            }
            finally { pub.sdr_sql.CloseCnn(cnn, ref cnnLocal, true); }

            return arrTech;
        }

        public bool SaveTech(int CID, ref Technician tech, OleDbConnection cnn, ref string err)
        {
            bool cnnLocal = false;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnLocal, true);

                //if no TechID then get new by getting max tech id
                if (tech.TechID == 0)
                    tech.TechID = pub.sdr_sql.GetMaxID(CID, tech.CompanyID, DB_TABLE, "TechID", 0, 0, cnn, true, ref err) + 1;

                string sql = "SELECT * FROM tblTech WHERE CID = " + CID + " AND CompanyID = " + tech.CompanyID + " AND TechID = " + tech.TechID;

                //set up the database objects
                OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);

                // Get the existing object from the DB
                DataSet ds = new DataSet();
                da.Fill(ds, DB_TABLE);

                // Update the record’s data
                tech.CID = CID;
                PopTechDataSet(ref ds, tech);

                // All done, save it!
                da.Update(ds, DB_TABLE);

                pub.sdr_sql.CloseSave(da, cb, ds);
                return true;
            }
            catch (Exception ex)
            {
                err = MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnLocal, true);
            }
            return false;
        }


        public Technician GetTechFromCode(Technician[] arrTech, string code)
        {
            //gets the tech record that corresponds to the given code
            Technician tech = new Technician();

            if (arrTech != null)
            {
                for (int i = 0; i <= arrTech.Length - 1; i++)
                {
                    if (code == arrTech[i].TechCode)
                    {
                        tech = arrTech[i];
                        break;
                    }
                }
            }

            return tech;
        }

        public Technician[] GetTechFromString(string TechString)
        {
            //convert custom string to array
            Technician[] arrTech = null;

            if (TechString != null && TechString != "")
            {
                if (TechString.Substring(TechString.Length - 1, 1) == "~")
                {
                    TechString = TechString.Substring(0, TechString.Length - 1);
                    //Removes last char from string
                }
                string[] arr = null;
                char[] delimit = "~".ToCharArray();
                arr = TechString.Split(delimit);
                for (int i = 0; i <= arr.Length - 1; i++)
                {
                    if (arrTech == null)
                        arrTech = new Technician[1];
                    else
                        System.Array.Resize(ref arrTech, arrTech.Length + 1);

                    string[] arr2 = null;
                    delimit = "|".ToCharArray();
                    arr2 = arr[i].Split(delimit);
                    arrTech[arrTech.Length - 1].TechName = arr2[0];
                    arrTech[arrTech.Length - 1].TechCode = arr2[1];
                    arrTech[arrTech.Length - 1].Password = arr2[2];
                }
            }

            return arrTech;
        }

        public string GetTechString(Technician[] arrTech)
        {
            //convert array to custom string
            string TechString = null;

            //insert name|code|password~name|code|password..
            if (arrTech != null)
            {
                for (int i = 0; i <= arrTech.Length - 1; i++)
                {
                    TechString = TechString + arrTech[i].TechName + "|" +
                        arrTech[i].TechCode + "|" + arrTech[i].Password + "~";
                }
            }

            return TechString;
        }
        #endregion
    }
}
