/*
 * Reads, checks, saves, deletes and reorders category rows in tblCategory, and turns them into
 * arrays, grid views and drop-down lists. Every query is scoped by CID and goes through the shared
 * pub.sdr_sql helpers. Errors are not thrown to the caller: each database method catches
 * exceptions and writes the method name plus the message into the ref err string. GetCategorySQL
 * and GetCategoryCountSQL build the same filter, so the array loader can size its result from the
 * count before reading the rows. MoveCategory reorders categories through the CatPos column of
 * tblQuestions, not the Pos column of tblCategory.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Web.UI.WebControls;

namespace almevan.dll
{
    public class cCategory
    {
        /// <summary>
        /// One category row; each field maps one-to-one to the tblCategory column of the same name
        /// in both mapping methods, so a new column needs changes here, in PopCategoryDataSet and
        /// in GetCategoryDataSet.
        /// </summary>
        public struct Category
        {
            public int CID;
            public int CategoryID;
            public int TemplateID;
            public string Title;
            public int Pos;
        }

        private const string DB_TABLE = "tblCategory";

        /// <summary>
        /// An empty table means SaveCategory's select found no row, so a new row is added and only
        /// then are the key columns CID and CategoryID set; an existing row keeps its keys and gets
        /// just TemplateID, Title and Pos.
        /// </summary>
        private void PopCategoryDataSet(ref DataSet ds, Category cat)
        {
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow dr = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(dr);
                ds.Tables[DB_TABLE].Rows[0]["CID"] = cat.CID;
                ds.Tables[DB_TABLE].Rows[0]["CategoryID"] = cat.CategoryID;
            }
            ds.Tables[DB_TABLE].Rows[0]["TemplateID"] = cat.TemplateID;
            ds.Tables[DB_TABLE].Rows[0]["Title"] = cat.Title;
            ds.Tables[DB_TABLE].Rows[0]["Pos"] = cat.Pos;
        }

        /// <summary>
        /// Convert.ToInt32 throws on a DBNull column, which the calling method catches into err; a
        /// null Title becomes an empty string through ToString.
        /// </summary>
        private void GetCategoryDataSet(ref Category cat, OleDbDataReader dr)
        {
            cat.CID = Convert.ToInt32(dr["CID"]);
            cat.CategoryID = Convert.ToInt32(dr["CategoryID"]);
            cat.TemplateID = Convert.ToInt32(dr["TemplateID"]);
            cat.Title = dr["Title"].ToString();
            cat.Pos = Convert.ToInt32(dr["Pos"]);
        }

        /// <summary>
        /// Single quotes in Title are doubled to keep the SQL string literal intact, and a null
        /// Title is matched as an empty string.
        /// </summary>
        public bool CheckCategoryExists(int CID, string Title, OleDbConnection cnn, ref string err)
        {
            string SQL = "SELECT * FROM tblCategory WHERE CID = " + CID + " AND Title = '" + (Title ?? "").Replace("'", "''") + "'";
            return pub.sdr_sql.CheckSQLTrue(SQL, cnn, true, ref err);
        }

        /// <summary>
        /// Same match as CheckCategoryExists but skips the row with the given CategoryID, so a
        /// category being edited does not count as its own duplicate; for example, renaming
        /// category 5 to a title that only category 5 has returns no match.
        /// </summary>
        public bool CheckDupCategory(int CID, string Title, int CategoryID, OleDbConnection cnn, ref string err)
        {
            string SQL = "SELECT * FROM tblCategory WHERE CID = " + CID + " AND Title = '" + (Title ?? "").Replace("'", "''") + "' " +
                    "AND NOT CategoryID = " + CategoryID;
            return pub.sdr_sql.CheckSQLTrue(SQL, cnn, true, ref err);
        }

        public void DeleteCategory(int CID, int CategoryID, OleDbConnection cnn, ref string err)
        {
            string SQL = "DELETE FROM tblCategory WHERE CID = " + CID + " " +
                    "AND CategoryID = " + CategoryID;
            pub.sdr_sql.ExecuteQuery(SQL, cnn, false, true, ref err);
        }

        /// <summary>
        /// Only the first matching row is read; if none matches, the default struct comes back with
        /// zero ids and a null Title, and err is left unchanged.
        /// </summary>
        public Category GetCategory(int CID, int CategoryID, OleDbConnection cnn, ref string err)
        {
            Category cat = new Category();
            bool ConnectionAtStart = false;
            string SQL = "SELECT * FROM tblCategory WHERE CID = " + CID +
                    " AND CategoryID = " + CategoryID;
            try
            {
                // The same ConnectionAtStart flag is passed by ref to OpenCnn and CloseCnn, so the
                // two calls must stay paired.
                pub.sdr_sql.OpenCnn(cnn, ref ConnectionAtStart, true);
                OleDbCommand cmd = new OleDbCommand(SQL, cnn);
                cmd.CommandTimeout = cAlmeVan.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    GetCategoryDataSet(ref cat, dr);
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                err = System.Reflection.MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref ConnectionAtStart, true);
            }

            return cat;
        }

        /// <summary>
        /// Returns null, not an empty array, when the count is zero. A TemplateID of 0 loads the
        /// categories of every template for the CID, ordered by CID, TemplateID and Title.
        /// </summary>
        public Category[] GetCategoryArray(int CID, int TemplateID, OleDbConnection cnn, ref string err)
        {
            Category[] arrCategory = null;
            bool ConnectionAtStart = false;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref ConnectionAtStart, true);

                String SQL = GetCategoryCountSQL(CID, TemplateID);
                int Count = pub.sdr_sql.GetCount(SQL, cnn, true, ref err);
                if (Count != 0)
                {
                    // The array is sized from the count query, so both SQL builders must keep the
                    // same WHERE clause; a reader returning more rows than counted would index
                    // past the end and end up in err.
                    arrCategory = new Category[Count];
                    Count = 0;
                    SQL = GetCategorySQL(CID, TemplateID);

                    OleDbCommand cmd = new OleDbCommand(SQL, cnn);
                    cmd.CommandTimeout = cAlmeVan.COMMAND_TIMEOUT;
                    OleDbDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        GetCategoryDataSet(ref arrCategory[Count], dr);
                        Count++;
                    }

                    pub.sdr_sql.CloseRead(cmd, dr);
                }
            }
            catch (Exception ex)
            {
                err = System.Reflection.MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref ConnectionAtStart, true);
            }

            return arrCategory;
        }

        /// <summary>
        /// Reads CatPos from tblQuestions, the position MoveCategory writes, and takes the first
        /// matching row; -1 means no question of that category was found or the read failed.
        /// </summary>
        public int GetCategoryPos(int CID, int TemplateID, int CategoryID, OleDbConnection cnn, ref string err)
        {
            int Pos = -1;
            bool ConnectionAtStart = false;
            string SQL = "SELECT CatPos FROM tblQuestions WHERE CID = " + CID +
                    " AND TemplateID = " + TemplateID + " AND CategoryID = " + CategoryID;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref ConnectionAtStart, true);
                OleDbCommand cmd = new OleDbCommand(SQL, cnn);
                cmd.CommandTimeout = cAlmeVan.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    Pos = Convert.ToInt32(dr["CatPos"].ToString());
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                err = System.Reflection.MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref ConnectionAtStart, true);
            }

            return Pos;
        }

        /// <summary>
        /// A TemplateID of 0 drops the template filter, so 0 acts as "all templates" here and in
        /// the count builder below.
        /// </summary>
        private string GetCategorySQL(int CID, int TemplateID)
        {
            string SQL = null;
            if (TemplateID != 0)
                SQL = "SELECT * FROM tblCategory WHERE CID = " + CID + " AND TemplateID = " + TemplateID + " ORDER BY CID, TemplateID, Title";
            else
                SQL = "SELECT * FROM tblCategory WHERE CID = " + CID + " ORDER BY CID, TemplateID, Title";
            return SQL;
        }

        private string GetCategoryCountSQL(int CID, int TemplateID)
        {
            string SQL = null;
            if (TemplateID != 0)
                SQL = "SELECT COUNT(TemplateID) AS Total FROM tblCategory WHERE CID = " + CID + " AND TemplateID = " + TemplateID;
            else
                SQL = "SELECT COUNT(TemplateID) AS Total FROM tblCategory WHERE CID = " + CID;
            return SQL;
        }

        /// <summary>
        /// Collects the distinct category ids in order of first appearance in the question array,
        /// swaps the target with its neighbour, then rewrites CatPos as the new index. For example,
        /// ids [3, 7, 9] with CatID 7 moved up become [7, 3, 9], giving CatPos 0, 1 and 2. Moving
        /// the first id up or the last id down swaps nothing, but positions are still rewritten. A
        /// true result only means no exception reached this method; ExecuteQuery can still have set
        /// err.
        /// </summary>
        public bool MoveCategory(int CID, bool UpDir, int TemplateID, int CatID, OleDbConnection cnn, ref string err)
        {
            bool rc = false;
            try
            {
                cQst.Questions[] arrQst = pub.cQst.GetQuestionArray(CID, TemplateID, cnn, ref err);
                int[] catId = null;
                for (int ix = 0; ix <= arrQst.Length - 1; ix++)
                {
                    if (!CheckCatExsists(catId, arrQst[ix].cat.CategoryID))
                    {
                        if (catId == null)
                            catId = new int[1];
                        else
                            Array.Resize(ref catId, catId.Length + 1);
                        catId[catId.Length - 1] = arrQst[ix].cat.CategoryID;
                    }
                }
                for (int ix = 0; ix <= catId.Length - 1; ix++)
                {
                    if (catId[ix] == CatID)
                    {
                        int old = catId[ix];
                        if (UpDir)
                        {
                            if (ix != 0)
                            {
                                catId[ix] = catId[ix - 1];
                                catId[ix - 1] = old;
                                break;
                            }
                        }
                        else
                        {
                            if (ix != catId.Length - 1)
                            {
                                catId[ix] = catId[ix + 1];
                                catId[ix + 1] = old;
                                break;
                            }
                        }
                    }
                }
                for (int ix = 0; ix <= catId.Length - 1; ix++)
                {
                    // Updates every question row of the category, so all questions of one category
                    // share the same CatPos.
                    string SQL = "UPDATE tblQuestions SET CatPos = " + ix +
                            " WHERE CID = " + CID +
                            " AND TemplateID = " + TemplateID +
                            " AND CategoryID = " + catId[ix];
                    pub.sdr_sql.ExecuteQuery(SQL, cnn, false, true, ref err);
                }

                rc = true;
            }
            catch (Exception ex)
            {
                err = System.Reflection.MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
            }

            return rc;
        }

        /// <summary>
        /// Uses the same filter and order as GetCategoryArray, so grid rows line up with that
        /// array.
        /// </summary>
        public void PopCategoryGridView(int CID, int TemplateID, GridView gv, OleDbConnection cnn, ref string err)
        {
            string SQL = GetCategorySQL(CID, TemplateID);
            pub.sdr_sql.PopGV(SQL, gv, cnn, ref err);
        }

        /// <summary>
        /// A CategoryID of 0 means a new category: it gets one more than GetMaxID's result for both
        /// CategoryID and Pos. Because cat is passed by ref, the caller sees the assigned values
        /// even if the save then fails.
        /// </summary>
        public bool SaveCategory(int CID, ref Category cat, OleDbConnection cnn, ref string err)
        {
            bool ConnectionAtStart = false;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref ConnectionAtStart, true);
                if (cat.CategoryID == 0)
                {
                    cat.CategoryID = pub.sdr_sql.GetMaxID(CID, true, DB_TABLE, "CategoryID", 0, 0, cnn, true, ref err) + 1;
                    cat.Pos = pub.sdr_sql.GetMaxID(CID, true, DB_TABLE, "Pos", 0, 0, cnn, true, ref err) + 1;
                }

                // The select fetches the row to update or none for an insert; the command builder
                // derives the INSERT or UPDATE from it, which needs the select to include the
                // table's key columns.
                string SQL = "SELECT * FROM tblCategory WHERE CID = " + CID +
                            " AND CategoryID = " + cat.CategoryID;
                OleDbDataAdapter adap = new OleDbDataAdapter(SQL, cnn);
                OleDbCommandBuilder cmdbldr = new OleDbCommandBuilder(adap);
                DataSet ds = new DataSet();
                adap.Fill(ds, DB_TABLE);

                PopCategoryDataSet(ref ds, cat);
                adap.Update(ds, DB_TABLE);
                pub.sdr_sql.CloseSave(adap, cmdbldr, ds);
                // The finally block still closes the connection after this return.
                return true;
            }
            catch (Exception ex)
            {
                err = System.Reflection.MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref ConnectionAtStart, true);
            }
            return false;
        }

        /// <summary>
        /// Linear search; a null array counts as empty and returns false.
        /// </summary>
        private bool CheckCatExsists(int[] CatIDs, int CatID)
        {
            bool rc = false;
            if (CatIDs != null)
            {
                for (int ix = 0; ix <= CatIDs.Length - 1; ix++)
                {
                    if (CatID == CatIDs[ix])
                    {
                        rc = true;
                        break;
                    }
                }
            }
            return rc;
        }

        /// <summary>
        /// Removes duplicates by exact, case-sensitive Title, not by CategoryID, keeping the first
        /// occurrence in question order; for example, titles A, B, A give [A, B]. A null input
        /// returns null.
        /// </summary>
        public Category[] GetCategoryArrayFromQuestions(cQst.Questions[] arrQst)
        {
            Category[] cat = null;

            if (arrQst != null)
            {
                for (int ix = 0; ix <= arrQst.Length - 1; ix++)
                {
                    if (cat == null)
                    {
                        cat = new Category[1];
                        cat[0] = arrQst[ix].cat;
                    }
                    else
                    {
                        bool found = false;
                        for (int ij = 0; ij <= cat.Length - 1; ij++)
                        {
                            if (arrQst[ix].cat.Title == cat[ij].Title)
                            {
                                found = true;
                                break;
                            }
                        }
                        if (!found)
                        {
                            Array.Resize(ref cat, cat.Length + 1);
                            cat[cat.Length - 1] = arrQst[ix].cat;
                        }
                    }
                }
            }

            return cat;
        }

        /// <summary>
        /// Returns the first entry whose Title matches exactly, or a default struct with CategoryID
        /// 0 and a null Title when none does or the array is null.
        /// </summary>
        public Category GetCategoryFromTitle(Category[] cat, string Title)
        {
            Category rttn_cat = new Category();

            if (cat != null)
            {
                for (int ix = 0; ix <= cat.Length - 1; ix++)
                {
                    if (Title == cat[ix].Title)
                    {
                        rttn_cat = cat[ix];
                        break;
                    }
                }
            }
            return rttn_cat;
        }

        /// <summary>
        /// Returns the first entry with the given CategoryID, or a default struct when none
        /// matches, so a returned CategoryID of 0 signals "not found".
        /// </summary>
        public Category GetCategoryFromID(Category[] cat, int CategoryID)
        {
            Category rttn_cat = new Category();

            if (cat != null)
            {
                for (int ix = 0; ix <= cat.Length - 1; ix++)
                {
                    if (CategoryID == cat[ix].CategoryID)
                    {
                        rttn_cat = cat[ix];
                        break;
                    }
                }
            }

            return rttn_cat;
        }

        public void PopCategoryDropDown(Category[] arrCategory, DropDownList ddl)
        {
            ddl.Items.Clear();
            // The leading blank item makes index 0 mean no selection, so item i + 1 corresponds to
            // arrCategory[i].
            ddl.Items.Add("");
            if (arrCategory != null)
            {
                for (int ix = 0; ix <= arrCategory.Length - 1; ix++)
                {
                    ddl.Items.Add(arrCategory[ix].Title);
                }
            }
        }

    }
}
