/*
 * Reads and writes inspection categories and questions, stored in tbl_InspectCat and
 * tbl_InspectQst, through OleDb. It serves both a WinForms caller (Web false) and an ASP.NET
 * caller (Web true). cInspectCat loads, saves, renumbers and looks up categories. cInspectQst does
 * the same for questions, and replaces each loaded question's category with the matching entry
 * from a category array the caller supplies, so categories are loaded first. Most read and save
 * methods open and close the connection through pub.sdr_sql and send exceptions, with the SQL
 * text, to pub.sr.TrapError, which also receives the err string passed by reference.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Windows.Forms;
using System.Web.UI.WebControls;


namespace rw.dll
{
    /// <summary>
    /// Category access scoped to one CID. Every query filters on CID except GetCategoryArray called
    /// with CID 0, which reads categories for all CIDs.
    /// </summary>
    public class cInspectCat
    {
        /// <summary>
        /// In-memory copy of one tbl_InspectCat row. The lookup and load methods return a default
        /// instance (zero ids, null Title) when nothing matches, so callers can test CategoryID
        /// against 0.
        /// </summary>
        public struct Category
        {
            public int CID;
            public int CategoryID;
            public string Title;
            public int Pos;
            public bool Web;
            public string Updated;

        }

        private const string DB_TABLE = "tbl_InspectCat";

        /// <summary>
        /// Copies the current reader row into cat by column name. ref is needed because Category is
        /// a struct; without it only a copy would change. A DBNull in CID, CategoryID, Pos or Web
        /// makes Convert throw, and the callers' catch blocks trap that.
        /// </summary>
        private void GetCategoryDataSet(ref Category cat, OleDbDataReader dr)
        {
            cat.CID = Convert.ToInt32(dr["CID"]);
            cat.CategoryID = Convert.ToInt32(dr["CategoryID"]);
            cat.Title = dr["Title"].ToString();
            cat.Pos = Convert.ToInt32(dr["Pos"]);
            cat.Web = Convert.ToBoolean(dr["Web"]);
            cat.Updated = dr["Updated"].ToString();
        }
        /// <summary>
        /// Writes cat into the single row that SaveCategory's SELECT filled. An empty table means
        /// the category is new, so a row is added and its key columns CID and CategoryID are set.
        /// For an existing row the keys are left as they are and only Title, Pos, Web and Updated
        /// are overwritten. The column takes the Web argument, not cat.Web.
        /// </summary>
        private void PopCategoryDataSet(ref DataSet ds, Category cat, bool Web)
        {
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow dRow = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(dRow);
                ds.Tables[DB_TABLE].Rows[0]["CID"] = cat.CID;
                ds.Tables[DB_TABLE].Rows[0]["CategoryID"] = cat.CategoryID;
            }
            ds.Tables[DB_TABLE].Rows[0]["Title"] = cat.Title;
            ds.Tables[DB_TABLE].Rows[0]["Pos"] = cat.Pos;
            ds.Tables[DB_TABLE].Rows[0]["Web"] = Web;
            // Passing Updated through EmptyToDBNull pairs with the reader side, where a NULL comes
            // back as an empty string through ToString.
            ds.Tables[DB_TABLE].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(cat.Updated);
        }
        /// <summary>
        /// Returns true when another category in this CID already has the same title. NOT
        /// CategoryID excludes the category being edited, so keeping its own title is not a
        /// duplicate, and a new category's CategoryID of 0 excludes nothing. Single quotes are
        /// doubled, so Bob's becomes the literal 'Bob''s', and a null title is compared as an empty
        /// string.
        /// </summary>
        public bool CheckDupCategory(int CID, int CategoryID, string title, OleDbConnection cnn, bool Web, ref string err)
        {
            string query = "SELECT * FROM tbl_InspectCat WHERE CID = " + CID + " AND Title = '" + (title ?? "").Replace("'", "''") + "' AND NOT CategoryID = " + CategoryID;
            return pub.sdr_sql.CheckSQLTrue(CID, query, cnn, Web, ref err);
        }
        /// <summary>
        /// Removes one category row and returns true without looking at what ExecuteQuery did.
        /// Questions in that category are not touched here.
        /// </summary>
        public bool DeleteCategory(int CID, int CategoryID, OleDbConnection cnn, bool Web, ref string err)
        {
            string query = "DELETE FROM tbl_InspectCat WHERE CID = " + CID + " AND CategoryID = " + CategoryID;
            pub.sdr_sql.ExecuteQuery(CID, query, cnn, false, Web, ref err);
            return true;
        }
		/// <summary>
		/// Loads one category by key. Only the first row is read. A missing row or a trapped error
		/// leaves the default Category with CategoryID 0.
		/// </summary>
		public Category GetCategory(int CID, int CategoryID, OleDbConnection cnn, bool Web, ref string err)
        {
            Category result = new Category();
            bool cnnNew = false;
            string query = "SELECT * FROM tbl_InspectCat WHERE CID = " + CID + " AND CategoryID = " + CategoryID;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnNew, Web);
                OleDbCommand cmdReader = new OleDbCommand(query, cnn);
                cmdReader.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmdReader.ExecuteReader();
                while (dr.Read())
                {
                    GetCategoryDataSet(ref result, dr);
                    break;
                }
                pub.sdr_sql.CloseRead(cmdReader, dr);
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, ToString(), MethodInfo.GetCurrentMethod().Name, query, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnNew, Web);
            }
			return result;
        }
		/// <summary>
		/// Returns categories ordered by Pos and then Title, for one CID or, when CID is 0, for
		/// every CID. The result is null rather than empty when no row matches or an error is
		/// trapped.
		/// </summary>
		public Category[] GetCategoryArray(int CID, OleDbConnection cnn, bool Web, ref string err)
        {
            Category[] result = null;
            bool cnnNew = false;
			string query = null;
			if (CID != 0)
            {
				query = "SELECT * FROM tbl_InspectCat WHERE CID = " + CID + " ORDER BY Pos, Title";
            }
            else
            {
                query = "SELECT * FROM tbl_InspectCat ORDER BY Pos, Title";
            }
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnNew, Web);
                OleDbCommand cmdReader = new OleDbCommand(query, cnn);
                OleDbDataReader dr = cmdReader.ExecuteReader();
                // The rows are counted first so the array can be sized exactly. The query is then
                // run a second time to get a new reader to fill it from.
                int i = pub.sdr_sql.GetDataReaderCount(dr);
                if (i != 0)
                {
                    result = new Category[i];
                    i = 0;
                    dr = cmdReader.ExecuteReader();
                    while (dr.Read())
                    {
                        // ref result[i] lets the helper write directly into the array element
                        // instead of into a copy.
                        GetCategoryDataSet(ref result[i], dr);
                        i++;
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmdReader, dr);
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, ToString(), MethodInfo.GetCurrentMethod().Name, query, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnNew, Web);
            }

            return result;
        }
		/// <summary>
		/// Rebuilds the categories shown in a WinForms grid, calling GetCategory once per row with
		/// the row's CategoryID cell, so the array follows the grid's row order. Errors go into a
		/// local err that is not returned. If a row throws, the partly filled array is returned
		/// with default entries after that row.
		/// </summary>
		public Category[] GetCategoryArray(int CID, DataGridView dgv, OleDbConnection cnn)
        {
            Category[] result = null;
            bool cnnNew = false;
            string err = null;
            try
            {
                // The connection is opened once here, handed to every GetCategory call, and closed
                // in finally.
                pub.sdr_sql.OpenCnn(cnn, ref cnnNew, false);
                result = new Category[dgv.Rows.Count];
                for (int i = 0; i <= dgv.Rows.Count - 1; i++)
                {
                    result[i] = GetCategory(CID, Convert.ToInt32(dgv.Rows[i].Cells["CategoryID"].Value), cnn, false, ref err);
                }
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, ToString(), MethodInfo.GetCurrentMethod().Name, null, false, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnNew, false);
            }

            return result;
        }
		/// <summary>
		/// Web version of the grid overload: each row's CategoryID comes from the CommandArgument
		/// of its lbOpen LinkButton. A row without that control gives a null cast whose property
		/// access throws. The exception is trapped, leaving the remaining entries as defaults.
		/// </summary>
		public Category[] GetCategoryArray(int CID, GridView gv, OleDbConnection cnn, ref string err)
        {
            Category[] result = null;
            bool cnnNew = false;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnNew, true);
                result = new Category[gv.Rows.Count];
                for (int i = 0; i <= gv.Rows.Count - 1; i++)
                {
                    LinkButton lb = (LinkButton)gv.Rows[i].FindControl("lbOpen");
                    result[i] = GetCategory(CID, Convert.ToInt32(lb.CommandArgument), cnn, true, ref err);
                }
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, ToString(), MethodInfo.GetCurrentMethod().Name, null, true, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnNew, true);
            }
			return result;
        }
		/// <summary>
		/// Passes a query filtered on CID and ordered by Pos and Title to PopGV, together with gv
		/// and Count by reference.
		/// </summary>
		public void PopCategoryGV(int CID, int CompanyID, ref int Count, GridView gv, OleDbConnection cnn, ref string err)
        {
			string query = "SELECT * FROM tbl_InspectCat WHERE CID = " + CID + " ORDER BY Pos, Title";
            pub.sdr_sql.PopGV(CID, query, gv, ref Count, null, null, cnn, ref err);
        }
		/// <summary>
		/// Inserts or updates one category, returning true on success and false after a trapped
		/// error. cat is passed by reference so that a new category's assigned CID, CategoryID and
		/// Pos reach the caller.
		/// </summary>
		public bool SaveCategory(int CID, ref Category cat, OleDbConnection cnn, bool Web, ref string err)
        {
            string query = null;
            bool cnnNew = false;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnNew, Web);

                // CategoryID 0 marks a new category. It gets one more than GetMaxID's CategoryID
                // value (7 gives 8) and one more than GetNextPos's value for this CID as its Pos.
                if (cat.CategoryID == 0)
                {
                    cat.CID = CID;
                    cat.CategoryID = pub.sdr_sql.GetMaxID(CID, true, DB_TABLE, "CategoryID", 0, 0, cnn, Web, ref err) + 1;
                    cat.Pos = pub.sdr_sql.GetNextPos(CID, true, DB_TABLE, "CID", CID, 0, cnn, Web, ref err) + 1;
                }

                // Selecting the row by key lets OleDbCommandBuilder derive the command that
                // da.Update runs. An empty fill leads to an INSERT of the added row; a filled row
                // leads to an UPDATE.
                query = "SELECT * FROM tbl_InspectCat WHERE CID = " + CID + " AND CategoryID = " + cat.CategoryID;
                OleDbDataAdapter da = new OleDbDataAdapter(query, cnn);
                OleDbCommandBuilder cmd = new OleDbCommandBuilder(da);
                DataSet ds = new DataSet();
                da.Fill(ds, DB_TABLE);

                PopCategoryDataSet(ref ds, cat, Web);

                da.Update(ds, DB_TABLE);

                pub.sdr_sql.CloseSave(da, cmd, ds);

                return true;
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, ToString(), MethodInfo.GetCurrentMethod().Name, query, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnNew, Web);
            }

            return false;
        }
		/// <summary>
		/// Renumbers categories 1..n in array order. Each Pos is written to tbl_InspectCat and, as
		/// CatPos, to every question of that category, so question lists ordered by CatPos follow
		/// the new order. For example, categories 5 then 2 give category 5 Pos 1 and its questions
		/// CatPos 1, and category 2 Pos 2. The caller's array elements are updated too, and a null
		/// array writes nothing but still returns true.
		/// </summary>
		public bool SaveCategoryArrayPos(int CID, Category[] arrCat, OleDbConnection cnn, bool Web, ref string err)
        {
            string query = null;
            bool cnnNew = false;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnNew, Web);

                if (arrCat != null)
                {
                    for (int i = 0; i <= arrCat.Length - 1; i++)
                    {
                        arrCat[i].Pos = i + 1;
                        query = "UPDATE tbl_InspectCat SET Pos = " + arrCat[i].Pos + " WHERE CID = " + CID + " AND CategoryID = " + arrCat[i].CategoryID;
                        pub.sdr_sql.ExecuteQuery(CID, query, cnn, false, Web, ref err);

                        query = "UPDATE tbl_InspectQst SET CatPos = " + arrCat[i].Pos + " WHERE CID = " + CID + " AND CategoryID = " + arrCat[i].CategoryID;
                        pub.sdr_sql.ExecuteQuery(CID, query, cnn, false, Web, ref err);
                    }
                }

                return true;
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, ToString(), MethodInfo.GetCurrentMethod().Name, query, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnNew, Web);
            }

            return false;
        }
		/// <summary>
		/// Linear search that returns the first category with this CategoryID. A null array or no
		/// match gives the default Category with CategoryID 0.
		/// </summary>
		public Category GetCategoryFromID(Category[] arrCat, int CategoryID)
        {
            Category result = new Category();
			if (arrCat != null)
            {
				for (int i = 0; i <= arrCat.Length - 1; i++)
                {
					if (arrCat[i].CategoryID == CategoryID)
                    {
						result = arrCat[i];
						break;
                    }
                }
            }
			return result;
        }
        
		/// <summary>
		/// Same search by title, using the case-sensitive ordinal == comparison, so "Doors" does
		/// not match "doors".
		/// </summary>
		public Category GetCategoryFromTitle(Category[] arrCategory, string Title)
        {
            Category result = new Category();
			if (arrCategory != null)
            {
				for (int i = 0; i <= arrCategory.Length - 1; i++)
                {
					if (arrCategory[i].Title == Title)
                    {
						result = arrCategory[i];
						break;
                    }
                }
            }
			return result;
        }

        public int Record = 0;

		/// <summary>
		/// Fills the combo with titles in array order, so a selected index maps to the same index
		/// in arrCat unless the combo sorts its items. A null array leaves the combo empty.
		/// </summary>
		public void PopCategoryCombo(ComboBox combo, Category[] arrCat)
        {
            combo.Items.Clear();
            if (arrCat != null)
            {
				for (int i = 0; i <= arrCat.Length - 1; i++)
                {
					combo.Items.Add(arrCat[i].Title);
                }
            }
        }

		/// <summary>
		/// Web equivalent. Adding a string makes each ListItem's text and value both the title, so
		/// the selected value is a title, not a CategoryID, and GetCategoryFromTitle can map it
		/// back.
		/// </summary>
		public void PopCategoryDropDown(DropDownList ddl, Category[] arrCat)
        {
            ddl.Items.Clear();
            if (arrCat != null)
            {
				for (int i = 0; i <= arrCat.Length - 1; i++)
                {
					ddl.Items.Add(arrCat[i].Title);
                }
            }
        }
    }

    /// <summary>
    /// Question access that parallels cInspectCat. Each question row carries its category's id and
    /// position (CatPos), and lists sort by CatPos before the question's own Pos.
    /// </summary>
    public class cInspectQst
    {
        /// <summary>
        /// A loaded question. The row's CategoryID and CatPos are kept in cat.CategoryID and
        /// cat.Pos; the reader helper does not fill the separate CatPos field.
        /// </summary>
        public struct Questions
        {
            public int CID;
            public int QuestionID;
            public cInspectCat.Category cat;
            public string Title;
            public int CatPos;
            public int Pos;
            public string Stores;
            public bool Web;
            public string Updated;

        }

        public struct PrintoutQuestions
        {
            public string Cat;
            public Questions qst;

        }

        private const string DB_TABLE = "tbl_InspectQst";

        /// <summary>
        /// Copies a row into the struct. The category columns go into the nested cat, which
        /// GetQuestion and GetQuestionArray then replace with the full category from arrCat.
        /// </summary>
        private void GetQuestionDataSet(ref Questions qst, OleDbDataReader dr)
        {
            qst.CID = Convert.ToInt32(dr["CID"]);
            qst.QuestionID = Convert.ToInt32(dr["QuestionID"]);
            qst.cat.CategoryID = Convert.ToInt32(dr["CategoryID"]);
            qst.Title = dr["Title"].ToString();
            qst.cat.Pos = Convert.ToInt32(dr["CatPos"]);
            qst.Pos = Convert.ToInt32(dr["Pos"]);
            qst.Stores = dr["Stores"].ToString();
            qst.Web = Convert.ToBoolean(dr["Web"]);
            qst.Updated = dr["Updated"].ToString();
        }
        /// <summary>
        /// Works like PopCategoryDataSet. The keys CID and QuestionID are set only on a new row,
        /// while CategoryID is rewritten on every save, so saving can move a question to another
        /// category. CatPos is taken from cat.Pos, so the nested category must carry the correct
        /// position.
        /// </summary>
        private void PopQuestionDataSet(ref DataSet ds, Questions qst, bool Web)
        {
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow dRow = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(dRow);
                ds.Tables[DB_TABLE].Rows[0]["CID"] = qst.CID;
                ds.Tables[DB_TABLE].Rows[0]["QuestionID"] = qst.QuestionID;
            }

            ds.Tables[DB_TABLE].Rows[0]["CategoryID"] = qst.cat.CategoryID;
            ds.Tables[DB_TABLE].Rows[0]["Title"] = qst.Title;
            ds.Tables[DB_TABLE].Rows[0]["CatPos"] = qst.cat.Pos;
            ds.Tables[DB_TABLE].Rows[0]["Pos"] = qst.Pos;
            ds.Tables[DB_TABLE].Rows[0]["Stores"] = pub.sr.EmptyToDBNull(qst.Stores);
            ds.Tables[DB_TABLE].Rows[0]["Web"] = Web;
            ds.Tables[DB_TABLE].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(qst.Updated);
        }
        /// <summary>
        /// Duplicate check scoped to one category. A title may repeat across categories but not
        /// within one, and the question being edited is excluded by its QuestionID.
        /// </summary>
        public bool CheckDupQuestion(int CID, int CategoryID, string Title, int QuestionID, OleDbConnection cnn, bool Web, ref string err)
        {
            string query = "SELECT * FROM tbl_InspectQst WHERE CID = " + CID + " AND CategoryID = " + CategoryID + " AND Title = '" + (Title ?? "").Replace("'", "''") + "' AND NOT QuestionID = " + QuestionID;
            return pub.sdr_sql.CheckSQLTrue(CID, query, cnn, Web, ref err);
        }
        /// <summary>
        /// Returns true as soon as one matching row is read. Returns false when the category has no
        /// questions or when an error is trapped.
        /// </summary>
        public bool CheckQuestionsExistInCat(int CID, int CategoryID, OleDbConnection cnn, bool Web, ref string err)
        {
            bool result = false;
            bool cnnNew = false;
            string query = "SELECT * FROM tbl_InspectQst WHERE CID = " + CID + " AND CategoryID = " + CategoryID;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnNew, Web);
                OleDbCommand cmdReader = new OleDbCommand(query, cnn);
                cmdReader.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmdReader.ExecuteReader();
                while (dr.Read())
                {
                    result = true;
                    break;
                }
                pub.sdr_sql.CloseRead(cmdReader, dr);
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, ToString(), MethodInfo.GetCurrentMethod().Name, query, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnNew, Web);
            }
			return result;
        }
		/// <summary>
		/// Removes one question by key and returns true without looking at the outcome of
		/// ExecuteQuery.
		/// </summary>
		public bool DeleteQuestion(int CID, int QuestionID, OleDbConnection cnn, bool Web, ref string err)
        {
            string query = "DELETE FROM tbl_InspectQst WHERE CID = " + CID + " AND QuestionID = " + QuestionID;
            pub.sdr_sql.ExecuteQuery(CID, query, cnn, false, Web, ref err);
            return true;
        }
		/// <summary>
		/// Loads one question, reading only the first row, and swaps its nested cat for the arrCat
		/// entry with the same CategoryID.
		/// </summary>
		public Questions GetQuestion(int CID, int QuestionID, cInspectCat.Category[] arrCat, OleDbConnection cnn, bool Web, ref string err)
        {
            Questions result = new Questions();
            bool cnnNew = false;
            string query = "SELECT * FROM tbl_InspectQst WHERE CID = " + CID + " AND QuestionID = " + QuestionID;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnNew, Web);
                OleDbCommand cmdReader = new OleDbCommand(query, cnn);
                cmdReader.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmdReader.ExecuteReader();
                while (dr.Read())
                {
                    GetQuestionDataSet(ref result, dr);
                    // If arrCat is null or has no such category, cat becomes the default Category,
                    // and the CategoryID and CatPos read from the row are lost.
                    result.cat = pub.cInspectCat.GetCategoryFromID(arrCat, result.cat.CategoryID);
                    break;
                }
                pub.sdr_sql.CloseRead(cmdReader, dr);
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, ToString(), MethodInfo.GetCurrentMethod().Name, query, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnNew, Web);
            }
			return result;
        }
		/// <summary>
		/// Chooses the query from the arguments: CID 0 reads all rows; otherwise rows for one CID,
		/// narrowed to one category unless CategoryID is 0. Rows are ordered by CatPos, Pos and
		/// Title. When AllLoc is false, the loaded array is filtered for CompanyID by
		/// GetStoreQuestionOnly, which can turn it into null.
		/// </summary>
		public Questions[] GetQuestionArray(int CID, int CompanyID, int CategoryID, cInspectCat.Category[] arrCat, bool AllLoc, bool ML, OleDbConnection cnn, bool Web, ref string err)
        {
            Questions[] result = null;
            bool cnnNew = false;
			string query = null;
			if (CID != 0)
            {
				if (CategoryID != 0)
                {
					query = "SELECT * FROM tbl_InspectQst WHERE CID = " + CID + " AND CategoryID = " + CategoryID + " ORDER BY CatPos, Pos, Title";
                }
                else
                {
					query = "SELECT * FROM tbl_InspectQst WHERE CID = " + CID + " ORDER BY CatPos, Pos, Title";
                }
            }
            else
            {
				query = "SELECT * FROM tbl_InspectQst ORDER BY CatPos, Pos, Title";
            }
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnNew, Web);

                OleDbCommand cmdReader = new OleDbCommand(query, cnn);
                cmdReader.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmdReader.ExecuteReader();
				// Counted first to size the array, then run again for a new reader, as in
				// GetCategoryArray.
				int i = pub.sdr_sql.GetDataReaderCount(dr);
                if (i != 0)
                {
                    result = new Questions[i];
                    i = 0;
					dr = cmdReader.ExecuteReader();
                    while (dr.Read())
                    {
                        GetQuestionDataSet(ref result[i], dr);
                        result[i].cat = pub.cInspectCat.GetCategoryFromID(arrCat, result[i].cat.CategoryID);
						i++;
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmdReader, dr);

				if (!AllLoc)
                {
                    GetStoreQuestionOnly(ref result,CompanyID,ML);
                }
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, CompanyID, ToString(), MethodInfo.GetCurrentMethod().Name, query, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnNew, Web);
            }
			return result;
        }
		/// <summary>
		/// WinForms grid overload: calls GetQuestion once per row with the QuestionID cell, sharing
		/// the connection opened here. err is local and is not returned.
		/// </summary>
		public Questions[] GetQuestionArray(int CID, DataGridView dgv, cInspectCat.Category[] arrCat, OleDbConnection cnn)
        {
            Questions[] result = null;
            bool cnnNew = false;
            string err = null;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnNew, false);
                result = new Questions[dgv.Rows.Count];
                for (int i = 0; i <= dgv.Rows.Count - 1; i++)
                {
                    result[i] = GetQuestion(CID, System.Convert.ToInt32(dgv.Rows[i].Cells["QuestionID"].Value), arrCat, cnn, false, ref err);
                }
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, ToString(), MethodInfo.GetCurrentMethod().Name, null, false, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnNew, false);
            }

            return result;
        }
		/// <summary>
		/// Web grid overload: QuestionID comes from each row's lbOpen CommandArgument. A missing
		/// control throws into the catch, leaving the later entries as defaults.
		/// </summary>
		public Questions[] GetQuestionArray(int CID, GridView gv, cInspectCat.Category[] arrCat, OleDbConnection cnn, ref string err)
        {
            Questions[] result = null;
            bool cnnNew = false;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnNew, true);
                result = new Questions[gv.Rows.Count];
                for (int i = 0; i <= gv.Rows.Count - 1; i++)
                {
                    LinkButton lb = (LinkButton)gv.Rows[i].FindControl("lbOpen");
                    result[i] = GetQuestion(CID, Convert.ToInt32(lb.CommandArgument), arrCat, cnn, true, ref err);
                }
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, ToString(), MethodInfo.GetCurrentMethod().Name, null, true, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnNew, true);
            }
			return result;
        }
		/// <summary>
		/// Builds the same category-filtered query as GetQuestionArray, for one CID and ordered by
		/// CatPos, Pos and Title, and passes it to PopGV with gv and Count.
		/// </summary>
		public void PopQuestionGV(int CID, int CompanyID, int CategoryID, bool AllLoc, bool ML, ref int Count, GridView gv, OleDbConnection cnn, ref string err)
        {
            string query = null;
			if (CategoryID != 0)
            {
				query = "SELECT * FROM tbl_InspectQst WHERE CID = " + CID + " AND CategoryID = " + CategoryID + " ORDER BY CatPos, Pos, Title";
            }
            else
            {
				query = "SELECT * FROM tbl_InspectQst WHERE CID = " + CID + " ORDER BY CatPos, Pos, Title";
            }
            pub.sdr_sql.PopGV(CID, query, gv, ref Count, null, null, cnn, ref err);
        }
		/// <summary>
		/// Inserts or updates a question as SaveCategory does. A new question gets one more than
		/// GetMaxID's QuestionID value, and one more than GetNextPos's value for its CategoryID as
		/// its Pos, so positions count within the category; if GetNextPos returns 3, Pos is 4.
		/// qst.cat.CategoryID must be set before a new question is saved, because it chooses both
		/// the Pos group and the stored CategoryID.
		/// </summary>
		public bool SaveQuestion(int CID, ref Questions qst, OleDbConnection cnn, bool Web, ref string err)
        {
            bool cnnNew = false;
            string query = null;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnNew, Web);

                if (qst.QuestionID == 0)
                {
                    qst.CID = CID;
                    qst.QuestionID = pub.sdr_sql.GetMaxID(CID, true, DB_TABLE, "QuestionID", 0, 0, cnn, Web, ref err) + 1;
                    qst.Pos = pub.sdr_sql.GetNextPos(CID, true, DB_TABLE, "CategoryID", qst.cat.CategoryID, 0, cnn, Web, ref err) + 1;
                }

                query = "SELECT * FROM tbl_InspectQst WHERE CID = " + CID + " AND QuestionID = " + qst.QuestionID;
                OleDbDataAdapter da = new OleDbDataAdapter(query, cnn);
                OleDbCommandBuilder cmd = new OleDbCommandBuilder(da);
                DataSet ds = new DataSet();
                da.Fill(ds, DB_TABLE);

                PopQuestionDataSet(ref ds, qst, Web);

                da.Update(ds, DB_TABLE);

                pub.sdr_sql.CloseSave(da, cmd, ds);

                return true;
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, ToString(), MethodInfo.GetCurrentMethod().Name, query, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnNew, Web);
            }

            return false;
        }
		/// <summary>
		/// Renumbers questions 1..n in array order. Unlike SaveCategoryArrayPos, only Pos is
		/// written, and the caller's array elements are updated in place.
		/// </summary>
		public bool SaveQuestionArrayPos(int CID, Questions[] arrQst, OleDbConnection cnn, bool Web, ref string err)
        {
            string query = null;
            bool cnnNew = false;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref cnnNew, Web);

                if (arrQst != null)
                {
                    for (int i = 0; i <= arrQst.Length - 1; i++)
                    {
                        arrQst[i].Pos = i + 1;
                        query = "UPDATE tbl_InspectQst SET Pos = " + arrQst[i].Pos + " WHERE CID = " + CID + " AND QuestionID = " + arrQst[i].QuestionID;
                        pub.sdr_sql.ExecuteQuery(CID, query, cnn, false, Web, ref err);
                    }
                }

                // On a desktop call that opened the connection here, the connection is closed at
                // this point as well as by CloseCnn in finally.
                if (!Web && cnnNew)
                {
                    cnn.Close();
                }

                return true;
            }
            catch (Exception exc)
            {
                pub.sr.TrapError(exc, CID, ToString(), MethodInfo.GetCurrentMethod().Name, query, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref cnnNew, Web);
            }

            return false;
        }

		/// <summary>
		/// When ML is true, deletes rows whose non-empty Stores list lacks |CompanyID|; a row with
		/// empty Stores applies to every company, and ML false removes nothing. The loop runs
		/// backwards so earlier indexes stay valid, because Delete removes an added, not yet
		/// accepted row from the collection at once.
		/// </summary>
		public void GetStoreQuestionOnly(DataTable dt,int CompanyID,bool ML)
        {
            if (dt != null)
            {
                for (int i = dt.Rows.Count - 1; i >= 0; i--)
                {
                    DataRow dr = dt.Rows[i];
                    string stores = dr["Stores"].ToString();
                    if (ML && stores != null && stores != "")
                    {
                        // Stores is a pipe-delimited list with pipes at both ends. For "|3|12|",
                        // company 12 matches "|12|", and company 1 does not, because "|1|" is not
                        // a substring.
                        if (stores.IndexOf("|" + CompanyID.ToString() + "|") == -1)
                        {
                            dr.Delete();
                        }
                     }
                }
            }
        }
        /// <summary>
        /// Array version of the same filter. Kept questions are copied, in order, into a new array
        /// that grows by one slot at a time. If none are kept the array becomes null, and a null
        /// input stays null.
        /// </summary>
        public void GetStoreQuestionOnly(ref Questions[] qst, int CompanyID, bool ML)
        {
            Questions[] arr = null;
            if (qst != null)
            {
                for (int i = 0; i <= qst.Length - 1; i++)
                {
                    // Without ML, or with an empty Stores list, the question is kept regardless of
                    // company.
                    if (ML && qst[i].Stores != null && qst[i].Stores != "")
                    {
                        if (qst[i].Stores.IndexOf("|" + CompanyID.ToString() + "|") != -1)
                        {
                            if (arr == null)
                            {
                                arr = new Questions[1];
                            }
                            else
                            {
                                Array.Resize(ref arr, arr.Length + 1);
                            }
                            arr[arr.Length - 1] = qst[i];
                        }
                    }
                    else
                    {
                        if (arr == null)
                        {
                            arr = new Questions[1];
                        }
                        else
                        {
                            Array.Resize(ref arr, arr.Length + 1);
                        }
                        arr[arr.Length - 1] = qst[i];
                    }
                }
                qst = arr;
            }
        }

        public int Record = 0;
        public int RecCount = 0;

    }
}
