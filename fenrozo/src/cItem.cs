/*
 * Reads and writes tblItem rows, each tying a titled labor item to three group IDs and a subgroup,
 * with a code and a description per partner. Queries go through AppState.melrator_sql on the
 * caller's connection, and exceptions go to AppState.Reporter.TrapError. GetItemDataSet maps
 * reader rows into LaborItem, and PopItemDataSet maps a LaborItem back into a DataSet row for
 * SaveItem. The grid query joins tblGroup and tblSubGroup to show titles beside each item.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;

namespace fenrozo.dll
{
    public class cItem
    {
        /// <summary>
        /// One tblItem row. Desc maps to the Description column, and each partner has a code field
        /// plus a matching Desc field.
        /// </summary>
        public struct LaborItem
        {
            public int ItemID;
            public int Group1ID;
            public int Group2ID;
            public int Group3ID;
            public int SubgroupID;
            public string Title;
            public string Desc;
            public string RW;
            public string RWDesc;
            public string AllData;
            public string AllDataDesc;
            public string CarQuest;
            public string CarQuestDesc;
            public string DST;
            public string DSTDesc;
            public string EPart;
            public string EPartDesc;
            public string Epicor;
            public string EpicorDesc;
            public string IAP;
            public string IAPDesc;
            public string NexPart;
            public string NexPartDesc;
        }
        public LaborItem item = new LaborItem();

        public int Record = 0;
        public int RecCount = 0;



        /// <summary>
        /// The reader must be on a row. Any NULL among the five ID columns makes Convert.ToInt32
        /// throw, while NULL text columns become empty strings.
        /// </summary>
        private void GetItemDataSet(ref LaborItem item, OleDbDataReader dr)
        {
            item.ItemID = Convert.ToInt32(dr["ItemID"]);
            item.Group1ID = Convert.ToInt32(dr["Group1ID"]);
            item.Group2ID = Convert.ToInt32(dr["Group2ID"]);
            item.Group3ID = Convert.ToInt32(dr["Group3ID"]);
            item.SubgroupID = Convert.ToInt32(dr["SubgroupID"]);
            item.Title = dr["Title"].ToString();
            item.Desc = dr["Description"].ToString();
            // partners...
            item.RW = dr["RW"].ToString();
            item.RWDesc = dr["RWDesc"].ToString();
            item.AllData = dr["AllData"].ToString();
            item.AllDataDesc = dr["AllDataDesc"].ToString();
            item.CarQuest = dr["CarQuest"].ToString();
            item.CarQuestDesc = dr["CarQuestDesc"].ToString();
            item.DST = dr["DST"].ToString();
            item.DSTDesc = dr["DSTDesc"].ToString();
            item.EPart = dr["EPart"].ToString();
            item.EPartDesc = dr["EPartDesc"].ToString();
            item.Epicor = dr["Epicor"].ToString();
            item.EpicorDesc = dr["EpicorDesc"].ToString();
            item.IAP = dr["IAP"].ToString();
            item.IAPDesc = dr["IAPDesc"].ToString();
            item.NexPart = dr["NexPart"].ToString();
            item.NexPartDesc = dr["NexPartDesc"].ToString();
        }



        /// <summary>
        /// A new row is appended only when Pos equals the row count, and ItemID is set on that new
        /// row alone. SaveItem passes 0, so an empty fill means insert and one found row means
        /// update.
        /// </summary>
        private void PopItemDataSet(ref DataSet ds, LaborItem item, int Pos)
        {
            // check to see if we are creating a new record...
            if (ds.Tables["tblItem"].Rows.Count == Pos)
            {
                // if so, create a new record...
                DataRow r;
                r = ds.Tables["tblItem"].NewRow();
                ds.Tables["tblItem"].Rows.Add(r);
                ds.Tables["tblItem"].Rows[Pos]["ItemID"] = item.ItemID;
            }
            // associate units...
            ds.Tables["tblItem"].Rows[Pos]["Group1ID"] = item.Group1ID;
            ds.Tables["tblItem"].Rows[Pos]["Group2ID"] = item.Group2ID;
            ds.Tables["tblItem"].Rows[Pos]["Group3ID"] = item.Group3ID;
            ds.Tables["tblItem"].Rows[Pos]["SubgroupID"] = item.SubgroupID;
            ds.Tables["tblItem"].Rows[Pos]["Title"] = item.Title.Trim();
            // Title above is trimmed and throws if null. Description and every partner field below
            // pass through Reporter.EmptyToDBNull instead.
            ds.Tables["tblItem"].Rows[Pos]["Description"] = AppState.Reporter.EmptyToDBNull(item.Desc);
            // partners...
            ds.Tables["tblItem"].Rows[Pos]["RW"] = AppState.Reporter.EmptyToDBNull(item.RW);
            ds.Tables["tblItem"].Rows[Pos]["RWDesc"] = AppState.Reporter.EmptyToDBNull(item.RWDesc);
            ds.Tables["tblItem"].Rows[Pos]["AllData"] = AppState.Reporter.EmptyToDBNull(item.AllData);
            ds.Tables["tblItem"].Rows[Pos]["AllDataDesc"] = AppState.Reporter.EmptyToDBNull(item.AllDataDesc);
            ds.Tables["tblItem"].Rows[Pos]["CarQuest"] = AppState.Reporter.EmptyToDBNull(item.CarQuest);
            ds.Tables["tblItem"].Rows[Pos]["CarQuestDesc"] = AppState.Reporter.EmptyToDBNull(item.CarQuestDesc);
            ds.Tables["tblItem"].Rows[Pos]["DST"] = AppState.Reporter.EmptyToDBNull(item.DST);
            ds.Tables["tblItem"].Rows[Pos]["DSTDesc"] = AppState.Reporter.EmptyToDBNull(item.DSTDesc);
            ds.Tables["tblItem"].Rows[Pos]["EPart"] = AppState.Reporter.EmptyToDBNull(item.EPart);
            ds.Tables["tblItem"].Rows[Pos]["EPartDesc"] = AppState.Reporter.EmptyToDBNull(item.EPartDesc);
            ds.Tables["tblItem"].Rows[Pos]["Epicor"] = AppState.Reporter.EmptyToDBNull(item.Epicor);
            ds.Tables["tblItem"].Rows[Pos]["EpicorDesc"] = AppState.Reporter.EmptyToDBNull(item.EpicorDesc);
            ds.Tables["tblItem"].Rows[Pos]["IAP"] = AppState.Reporter.EmptyToDBNull(item.IAP);
            ds.Tables["tblItem"].Rows[Pos]["IAPDesc"] = AppState.Reporter.EmptyToDBNull(item.IAPDesc);
            ds.Tables["tblItem"].Rows[Pos]["NexPart"] = AppState.Reporter.EmptyToDBNull(item.NexPart);
            ds.Tables["tblItem"].Rows[Pos]["NexPartDesc"] = AppState.Reporter.EmptyToDBNull(item.NexPartDesc);
        }



        public bool CheckDupItem(string Title, OleDbConnection cnn, bool Web, ref string err)
        {
            string SQL;

            // Doubling quotes keeps the title inside the literal: 5/8' hose becomes '5/8'' hose'.
            // The match is exact, with no wildcards.
            SQL = "SELECT * FROM tblItem WHERE Title = '" + (Title ?? "").Replace("'", "''") + "'";
            return AppState.melrator_sql.CheckSQLTrue(SQL, cnn, Web, ref err);
        }



        /// <summary>
        /// True when CheckSQLTrue reports a row with this ItemID.
        /// </summary>
        public bool CheckDupItemID(int ItemID, OleDbConnection cnn, bool Web, ref string err)
        {
            string SQL;

            SQL = "SELECT * FROM tblItem WHERE ItemID = " + ItemID;
            return AppState.melrator_sql.CheckSQLTrue(SQL, cnn, Web, ref err);
        }



        /// <summary>
        /// The return value is true whatever ExecuteQuery does.
        /// </summary>
        public bool DeleteItem(int ItemID, OleDbConnection cnn, bool Web, ref string err)
        {
            string SQL;

            SQL = "DELETE FROM tblItem WHERE ItemID = " + ItemID;
            AppState.melrator_sql.ExecuteQuery(SQL, cnn, false, Web, ref err);
            return true;
        }



        /// <summary>
        /// Only the first matching row is read. A miss or an error returns a default LaborItem,
        /// whose ItemID is 0.
        /// </summary>
        public LaborItem GetItem(int ItemID, OleDbConnection cnn, bool Web, ref string err)
        {
            LaborItem item = new LaborItem();
            OleDbCommand cmd;
            OleDbDataReader dr;
            bool CloseCnn = false;
            string SQL;

            SQL = "SELECT * FROM tblItem WHERE ItemID = " + ItemID;
            // open cnn...
            try
            {
                // The CloseCnn flag travels by ref from OpenCnn to the CloseCnn call in finally,
                // which runs even when the read throws.
                AppState.melrator_sql.OpenCnn(cnn, ref CloseCnn, Web);
                // get...
                cmd = new OleDbCommand(SQL, cnn);
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    GetItemDataSet(ref item, dr);
                    break;
                }
                AppState.melrator_sql.CloseRead(cmd, dr);
            }
            // trap any errors...
            catch (Exception ex)
            {
                AppState.Reporter.TrapError(ex, this.ToString(), MethodInfo.GetCurrentMethod().Name, SQL, Web, ref err);
            }
            finally
            {
                // close cnn...
                AppState.melrator_sql.CloseCnn(cnn, ref CloseCnn, Web);
            }
            // return...
            return item;
        }



        /// <summary>
        /// Returns every item ordered by ItemID, or null for an empty table or a failed read.
        /// </summary>
        public LaborItem[] GetItemArray(OleDbConnection cnn, bool Web, ref string err)
        {
            OleDbCommand cmd;
            OleDbDataReader dr;
            bool CloseCnn = false;
            int RecCount = 0;
            LaborItem[] items = null;
            string SQL;

            // open cnn...
            SQL = "SELECT * FROM tblItem ORDER BY ItemID";
            try
            {
                AppState.melrator_sql.OpenCnn(cnn, ref CloseCnn, Web);
                // get counter...
                cmd = new OleDbCommand(SQL, cnn);
                dr = cmd.ExecuteReader();
                // A first reader gives the count that sizes the array. The command is run again to
                // copy the rows, with RecCount reused as the index, so 5 rows fill slots 0 to 4.
                RecCount = AppState.melrator_sql.GetDataReaderCount(dr);
                // get records...
                if (RecCount != 0)
                {
                    items = new LaborItem[RecCount];
                    RecCount = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetItemDataSet(ref items[RecCount], dr);
                        RecCount += 1;
                    }
                    dr.Close();
                }
                AppState.melrator_sql.CloseRead(cmd, dr);
            }
            // trap any errors...
            catch (Exception ex)
            {
                AppState.Reporter.TrapError(ex, this.ToString(), MethodInfo.GetCurrentMethod().Name, SQL, Web, ref err);
            }
            finally
            {
                // close cnn...
                AppState.melrator_sql.CloseCnn(cnn, ref CloseCnn, Web);
            }
            // return...
            return items;
        }



        /// <summary>
        /// Fills ds and dv for a grid with items and their group and subgroup titles. The result is
        /// PopDGV's.
        /// </summary>
        public bool PopItemDGV(ref DataSet ds, ref DataView dv, string SelCrit, OleDbConnection cnn)
        {
            string SelCrit2 = null;
            string SQL;

            // Both null and an empty SelCrit leave SelCrit2 null, so no WHERE is added and every
            // joined item is listed.
            if (SelCrit != null)
            {
                if (SelCrit != "")
                {
                    // The filter matches the text anywhere in the title: oil gives WHERE
                    // tblItem.Title LIKE '%oil%'.
                    SelCrit2 = " WHERE tblItem.Title LIKE '%" + SelCrit.Replace("'", "''") + "%'";
                }
            }
            SQL = "SELECT ItemID, tblItem.Group1ID, tblItem.Group2ID, tblItem.Group3ID, tblItem.SubgroupID, ";
            SQL = SQL + "tblGroup.Title AS GroupTitle, tblSubGroup.Title AS SubgroupTitle, ";
            SQL = SQL + "tblItem.Title AS ItemTitle, tblItem.RW, tblItem.Alldata, tblItem.CarQuest, tblItem.DST, ";
            SQL = SQL + "tblItem.EPart, tblItem.Epicor, tblItem.IAP, tblItem.NexPart ";
            SQL = SQL + "FROM tblGroup ";
            // Because these are inner joins, an item is listed only when its SubgroupID has a
            // tblSubGroup row and that subgroup's GroupID has a tblGroup row. The group title
            // shown comes through the subgroup, not through Group1ID.
            SQL = SQL + "INNER JOIN tblSubGroup ON tblGroup.GroupID = tblSubGroup.GroupID ";
            SQL = SQL + "INNER JOIN tblItem ON tblSubGroup.SubgroupID = tblItem.SubgroupID" + SelCrit2;
            return AppState.melrator_sql.PopDGV(SQL, ref ds, ref dv, cnn);
        }



        /// <summary>
        /// Inserts or updates one item, and returns false if anything throws. Because item is
        /// passed by ref, the caller sees any ItemID assigned here.
        /// </summary>
        public bool SaveItem(ref LaborItem item, OleDbConnection cnn, bool Web, ref string err)
        {
            string SQL = null;
            bool CloseCnn = false;

            // open cnn...
            try
            {
                AppState.melrator_sql.OpenCnn(cnn, ref CloseCnn, Web);
                // increment ID if new record...
                if (item.ItemID == 0)
                {
                    // An ItemID of 0 marks a new item, which gets one more than the current
                    // maximum: if the largest ItemID is 41, the new item is 42. The select below
                    // then finds no row, so PopItemDataSet appends one.
                    item.ItemID = AppState.melrator_sql.GetMaxID("tblItem", "ItemID", 0, 0, cnn, Web, ref err) + 1;
                }
                // open dataset...
                SQL = "SELECT * FROM tblItem WHERE ItemID = " + item.ItemID;
                OleDbDataAdapter da = new OleDbDataAdapter(SQL, cnn);
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                DataSet ds = new DataSet();
                da.Fill(ds, "tblItem");
                // populate...
                PopItemDataSet(ref ds, item, 0);
                // write record...
                da.Update(ds, "tblItem");
                // close save...
                AppState.melrator_sql.CloseSave(da, cb, ds);
                // set result...
                return true;
            }
            // trap any errors...
            catch (Exception ex)
            {
                AppState.Reporter.TrapError(ex, this.ToString(), MethodInfo.GetCurrentMethod().Name, SQL, Web, ref err);
            }
            // close cnn...
            finally
            {
                AppState.melrator_sql.CloseCnn(cnn, ref CloseCnn, Web);
            }
            // set return...
            return false;
        }



        /// <summary>
        /// Case-insensitive title lookup returning the ItemID, or 0 when the array is null or
        /// nothing matches. An empty Item is looked up as U/K, while a null Item makes ToUpper
        /// throw.
        /// </summary>
        public int GetItemID(LaborItem[] arrItem, string Item, bool Web, ref string err)
        {
            // returns item id
            int ItemID = 0;

            if (Item == "")
            {
                // insert "unknown"...
                Item = "U/K";
            }
            if (arrItem != null)
            {
                for (int n = 0; n <= arrItem.Length - 1; n++)
                {
                    if (Item.ToUpper() == arrItem[n].Title.ToUpper())
                    {
                        return arrItem[n].ItemID;
                    }
                }
            }
            return ItemID;
        }







    }
}
