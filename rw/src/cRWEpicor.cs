/*
 * Reads and saves tbl_Epicor rows keyed by CID and ItemID, and keeps their Show flag, which picks
 * the items in a quick list. GetEpicor and GetEpicorArray map reader rows into the Epicor struct
 * through GetEpicorDataSet. SaveEpicor fills a DataSet, applies the struct with PopEpicorDataSet
 * and writes the result back through a command-builder adapter. GetEpicorQuickListSQL builds the
 * query that both grid fillers share. The two UpdateEpicorQuickLabors overloads rebuild Show from
 * the checked rows of a WinForms DataGridView or an ASP.NET GridView.
 */
using System;
using System.Data.OleDb;
using System.Reflection;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Web.UI.WebControls;

namespace rw.dll
{
    public class cRWEpicor
    {
        /// <summary>
        /// The reader must already be on a row. Updated is not read here, so it stays null in
        /// structs this method fills.
        /// </summary>
        private void GetEpicorDataSet(ref Epicor epicor, OleDbDataReader dr)
        {
            epicor.CID = Convert.ToInt32(dr["CID"]);
            epicor.ItemID = Convert.ToInt32(dr["ItemID"]);
            epicor.Cat = dr["Cat"].ToString();
            epicor.Title = dr["Title"].ToString();
            epicor.Code = dr["Code"].ToString();
            epicor.Show = Convert.ToBoolean(dr["Show"]);
            epicor.Web = Convert.ToBoolean(dr["Web"]);
        }

        private const string DB_TABLE = "tbl_Epicor";
        /// <summary>
        /// When the SELECT found nothing, a row is added with CID and ItemID so that Update inserts
        /// it. Otherwise the same values are written to every row returned. The Web column takes
        /// the Web argument, not epicor.Web.
        /// </summary>
        private void PopEpicorDataSet(ref DataSet ds, Epicor epicor, bool Web)
        {
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow row = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(row);

                ds.Tables[DB_TABLE].Rows[0]["CID"] = epicor.CID;
                ds.Tables[DB_TABLE].Rows[0]["ItemID"] = epicor.ItemID;
            }

            for (int count = 0; count <= ds.Tables[DB_TABLE].Rows.Count - 1; count++)
            {
                ds.Tables[DB_TABLE].Rows[count]["Cat"] = epicor.Cat;
                ds.Tables[DB_TABLE].Rows[count]["Title"] = epicor.Title;
                ds.Tables[DB_TABLE].Rows[count]["Code"] = epicor.Code;
                ds.Tables[DB_TABLE].Rows[count]["Show"] = epicor.Show;
                ds.Tables[DB_TABLE].Rows[count]["Web"] = Web;
            }
        }

        /// <summary>
        /// Reads at most the first matching row. When nothing matches, or an exception is caught, a
        /// default Epicor is returned, with ItemID 0 and null strings.
        /// </summary>
        public Epicor GetEpicor(int CID, int ItemID, OleDbConnection cnn, bool Web, ref string err)
        {
            Epicor epicor = new Epicor();
            bool cnnOpen = false;
            string SQL = "SELECT * FROM tbl_Epicor WHERE CID = " + CID
                + " AND ItemID = " + ItemID;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);

                OleDbCommand cmd = new OleDbCommand(SQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    GetEpicorDataSet(ref epicor, dr);
                    break;
                }

                pub.sdr_sql.CloseRead(cmd, dr);

            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, ToString(), MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }

            return epicor;
        }

        /// <summary>
        /// CID 0 selects the whole table. The method returns null when no rows match or an
        /// exception is caught. Rows are counted first to size the array, and the command is then
        /// run again to fill it.
        /// </summary>
        public Epicor[] GetEpicorArray(int CID, OleDbConnection cnn, bool Web, ref string err)
        {
            Epicor[] epicorArray = null;
            bool cnnOpen = false;
            string SQL = null;
            if (CID != 0)
            {
                SQL = "SELECT * FROM tbl_Epicor WHERE CID = " + CID;
            }
            else
            {
                SQL = "SELECT * FROM tbl_Epicor";
            }

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);

                OleDbCommand cmd = new OleDbCommand(SQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;

                OleDbDataReader dr = cmd.ExecuteReader();
                int count = pub.sdr_sql.GetDataReaderCount(dr);

                if (count != 0)
                {
                    epicorArray = new Epicor[count];
                    count = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetEpicorDataSet(ref epicorArray[count], dr);
                        count += 1;
                    }
                    dr.Close();
                }

                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, ToString(), MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }

            return epicorArray;
        }

        public struct Epicor
        {
            public int CID;
            public int ItemID;
            public string Cat;
            public string Title;
            public string Code;
            public bool Show;
            public bool Web;
            public string Updated;
        }

        /// <summary>
        /// With ShowSelected, only rows whose Show is nonzero are returned, ordered by Title. "NOT
        /// Show = 0" accepts any nonzero stored value for true. Without ShowSelected, every row for
        /// the CID is returned in no set order.
        /// </summary>
        private string GetEpicorQuickListSQL(int CID, bool ShowSelected)
        {
            string SQL = null;
            if (ShowSelected)
            {
                SQL = "SELECT ItemID, Cat, Show, Title, Code FROM tbl_Epicor WHERE "
                    + "CID = " + CID
                    + " AND NOT Show = 0 ORDER BY Title";
            }
            else
            {
                SQL = "SELECT ItemID, Cat, Show, Title, Code FROM tbl_Epicor WHERE "
                    + "CID = " + CID;
            }
            return SQL;
        }

        /// <summary>
        /// Returns whatever PopDGV returns; the web overload below reports through err instead.
        /// </summary>
        public bool PopEpicorQuickListDGV(int CID, ref DataSet ds, ref DataView dv, bool ShowSelected, OleDbConnection cnn)
        {
            string SQL = GetEpicorQuickListSQL(CID, ShowSelected);
            return pub.sdr_sql.PopDGV(SQL, ref ds, ref dv, cnn);
        }

        public void PopEpicorQuickListGV(int CID, bool ShowSelected, GridView gv, OleDbConnection cnn, ref string err)
        {
            string SQL = GetEpicorQuickListSQL(CID, ShowSelected);
            pub.sdr_sql.PopGV(CID, SQL, gv, cnn, ref err);
        }

        /// <summary>
        /// Unlike SaveLicense, no ItemID is generated here, so the caller must set epicor.ItemID.
        /// CID is copied into epicor before populating, so a new row gets the argument's CID, and
        /// the caller sees it through ref. Returns false after a caught exception.
        /// </summary>
        public bool SaveEpicor(int CID, ref Epicor epicor, OleDbConnection cnn, bool Web, ref string err)
        {
            bool cnnOpen = false;
            string SQL = "SELECT * FROM tbl_Epicor WHERE CID = " + CID
                + " AND ItemID = " + epicor.ItemID;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);

                DataSet ds = new DataSet();
                OleDbDataAdapter da = new OleDbDataAdapter(SQL, cnn);
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);

                da.Fill(ds, DB_TABLE);
                epicor.CID = CID;
                PopEpicorDataSet(ref ds, epicor, Web);
                da.Update(ds, DB_TABLE);

                pub.sdr_sql.CloseSave(da, cb, ds);

                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, ToString(), MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }

            return false;
        }

        /// <summary>
        /// First clears Show for every item under the CID, then sets it only for rows checked in
        /// the grid. After this, the shown set equals the checked rows, and items absent from the
        /// grid end up hidden. Returns true whatever the individual updates do.
        /// </summary>
        public bool UpdateEpicorQuickLabors(int CID, DataGridView dgv, OleDbConnection cnn, bool Web, ref string err)
        {
            string SQL = "UPDATE tbl_Epicor SET Show = 0 WHERE CID = " + CID;
            pub.sdr_sql.ExecuteQuery(SQL, cnn, false, Web, ref err);
            for (int index = 0; index <= dgv.Rows.Count - 1; index++)
            {
                // A null cell value converts to false, so rows with an empty Show cell stay
                // hidden.
                if (Convert.ToBoolean(dgv.Rows[index].Cells["Show"].Value))
                {
                    SQL = "UPDATE tbl_Epicor SET Show = 1 WHERE CID = " + CID
                        + " AND ItemID = '" + Convert.ToString(dgv.Rows[index].Cells["ItemID"].Value).Replace("'", "''") + "'";
                    pub.sdr_sql.ExecuteQuery(SQL, cnn, false, Web, ref err);
                }
            }

            return true;
        }

        /// <summary>
        /// Same clear-then-set sequence for an ASP.NET GridView. It expects a checkbox with ID
        /// chkShow in each row and the ItemID as the text of the first cell.
        /// </summary>
        public bool UpdateEpicorQuickLabors(int CID, GridView gv, OleDbConnection cnn, bool Web, ref string err)
        {
            string SQL = "UPDATE tbl_Epicor SET Show = 0 WHERE CID = " + CID;
            pub.sdr_sql.ExecuteQuery(SQL, cnn, false, Web, ref err);
            for (int index = 0; index <= gv.Rows.Count - 1; index++)
            {
                System.Web.UI.WebControls.CheckBox chk = (System.Web.UI.WebControls.CheckBox)gv.Rows[index].FindControl("chkShow");

                if (chk.Checked)
                {
                    int itemID;
                    // A checked row whose first cell does not parse as an integer is skipped, so
                    // that item stays hidden.
                    if (int.TryParse(gv.Rows[index].Cells[0].Text, out itemID))
                    {
                        SQL = "UPDATE tbl_Epicor SET Show = 1 WHERE CID = " + CID
                            + " AND ItemID = " + itemID;
                        pub.sdr_sql.ExecuteQuery(SQL, cnn, false, Web, ref err);
                    }
                }
            }

            return true;
        }
    }
}
