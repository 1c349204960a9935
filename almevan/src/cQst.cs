/*
 * Reads and writes question rows of tblQuestions for one CID through an OleDb connection and fills
 * Web Forms controls from them. Most readers open the connection through pub.sdr_sql, count the
 * matching rows, size an array to that count, fill it from a data reader in a second query, and
 * close the connection in finally. Errors are caught and returned in the ref err string as method
 * name plus message, with null or default results. Full question loads also fetch each question's
 * category and its Pos-ordered comments. SaveQuestion inserts or updates one row through a data
 * adapter, and MoveQuestion rewrites Pos within a category.
 */
using System.Data.OleDb;

namespace almevan.dll
{
    using System;
    using System.Data;
    using System.Text.RegularExpressions;
    using System.Web.UI.WebControls;

    public class cQst
    {
        /// <summary>
        /// One question row plus related data. After GetQuestionDataSet, temp and cat carry only
        /// their IDs. GetQuestion and the CID/TemplateID GetQuestionArray overload replace cat with
        /// the full category and load arrComment.
        /// </summary>
        public struct Questions
        {
            public int CID;
            public int QuestionID;
            public cInspectQst.InspectQuestion inspectQst;
            public cTemplate.Template temp;
            public cCategory.Category cat;
            public cComment.Comments[] arrComment;
            public int CatPos;
            public string Title;
            public string Opt1;
            public string Opt2;
            public string Opt3;
            public bool MAP;
            public int Pos;
            public string Link;
        }

        /// <summary>
        /// Name of both the database table and the DataTable that SaveQuestion fills and updates.
        /// </summary>
        private const string DB_TABLE = "tblQuestions";

        /// <summary>
        /// One ORDER BY term: a word, optionally bracketed, an optional dotted second word, then an
        /// optional ASC or DESC, as in "Opt1" or "[tblQuestions].[Opt1] DESC".
        /// </summary>
        private const string SORT_TERM = @"\[?\w+\]?(\.\[?\w+\]?)?(\s+(ASC|DESC))?";

        /// <summary>
        /// Accepts only a comma-separated list of SORT_TERM items with optional spaces, ignoring
        /// case, so "Opt1 DESC, Pos" passes while anything with quotes, semicolons or parentheses
        /// fails. Null or a non-match throws ArgumentException. The Opt readers call this inside
        /// their try, so the message lands in err and they return null.
        /// </summary>
        private static string CheckSort(string sort)
        {
            if (sort == null ||
                !Regex.IsMatch(sort, @"^\s*" + SORT_TERM + @"(\s*,\s*" + SORT_TERM + @")*\s*$", RegexOptions.IgnoreCase))
            {
                throw new ArgumentException("Invalid sort expression.", "Sort");
            }

            return sort;
        }

        /// <summary>
        /// Copies one reader row into the struct. A DBNull in an integer column or MAP makes
        /// Convert throw, while DBNull text columns become empty strings through ToString.
        /// </summary>
        private void GetQuestionDataSet(ref Questions question, OleDbDataReader dr)
        {
            question.CID = Convert.ToInt32(dr["CID"]);
            question.QuestionID = Convert.ToInt32(dr["QuestionID"]);
            question.temp.TemplateID = Convert.ToInt32(dr["TemplateID"]);
            question.cat.CategoryID = Convert.ToInt32(dr["CategoryID"]);
            question.CatPos = Convert.ToInt32(dr["CatPos"]);
            question.Title = dr["Title"].ToString();
            question.Opt1 = dr["Opt1"].ToString();
            question.Opt2 = dr["Opt2"].ToString();
            question.Opt3 = dr["Opt3"].ToString();
            question.MAP = Convert.ToBoolean(dr["MAP"]);
            question.Pos = Convert.ToInt32(dr["Pos"]);
            question.Link = dr["Link"].ToString();
        }

        /// <summary>
        /// Writes the struct into the first row of the table SaveQuestion filled. An empty table
        /// means the question is new, so a row is added and its key columns CID and QuestionID are
        /// set once. An existing row keeps its keys, and only the other columns are overwritten.
        /// Opt1 to Opt3 and Link pass through pub.sr.EmptyToDBNull before storing.
        /// </summary>
        private void PopQuestionDataSet(ref DataSet ds, Questions question)
        {
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow dr = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(dr);
                ds.Tables[DB_TABLE].Rows[0]["CID"] = question.CID;
                ds.Tables[DB_TABLE].Rows[0]["QuestionID"] = question.QuestionID;
            }

            ds.Tables[DB_TABLE].Rows[0]["TemplateID"] = question.temp.TemplateID;
            ds.Tables[DB_TABLE].Rows[0]["CategoryID"] = question.cat.CategoryID;
            ds.Tables[DB_TABLE].Rows[0]["CatPos"] = question.CatPos;
            ds.Tables[DB_TABLE].Rows[0]["Title"] = question.Title;
            ds.Tables[DB_TABLE].Rows[0]["Opt1"] = pub.sr.EmptyToDBNull(question.Opt1);
            ds.Tables[DB_TABLE].Rows[0]["Opt2"] = pub.sr.EmptyToDBNull(question.Opt2);
            ds.Tables[DB_TABLE].Rows[0]["Opt3"] = pub.sr.EmptyToDBNull(question.Opt3);
            ds.Tables[DB_TABLE].Rows[0]["MAP"] = question.MAP;
            ds.Tables[DB_TABLE].Rows[0]["Pos"] = question.Pos;
            ds.Tables[DB_TABLE].Rows[0]["Link"] = pub.sr.EmptyToDBNull(question.Link);
        }

        /// <summary>
        /// Asks pub.sdr_sql.CheckSQLTrue about tblQuestions rows with this CID and CategoryID.
        /// </summary>
        public bool CheckCatExistInQuestions(int CID, int CategoryID,
                                             OleDbConnection cnn, ref string err)
        {
            string SQLstring = "SELECT * FROM tblQuestions WHERE CID = " + CID + " AND CategoryID = " + CategoryID;

            return pub.sdr_sql.CheckSQLTrue(SQLstring, cnn, true, ref err);
        }

        /// <summary>
        /// Looks for another question in the same CID and template with the same title. The NOT
        /// QuestionID clause leaves out the question being edited, so keeping its own title does
        /// not count. Single quotes are doubled for the SQL literal, so Driver's door becomes
        /// 'Driver''s door', and a null title is searched as an empty string.
        /// </summary>
        public bool CheckDupQuestion(int CID, int TemplateID, string Title, int QuestionID,
                                     OleDbConnection cnn, ref string err)
        {
            string SQLstring = "SELECT * FROM tblQuestions WHERE CID = " + CID + " AND TemplateID = " + TemplateID +
                               " AND Title = '" + (Title ?? "").Replace("'", "''") + "' AND NOT QuestionID = " + QuestionID;

            return pub.sdr_sql.CheckSQLTrue(SQLstring, cnn, true, ref err);
        }


        /// <summary>
        /// Removes the question's tblComment rows before the question, so no comments are left
        /// pointing at a deleted QuestionID. The second delete runs without checking err from the
        /// first.
        /// </summary>
        public void DeleteQuestion(int CID, int QuestionID, OleDbConnection cnn, ref string err)
        {
            string SQLstring = "DELETE FROM tblComment WHERE CID = " + CID + " AND QuestionID = " + QuestionID;

            pub.sdr_sql.ExecuteQuery(SQLstring, cnn, false, true, ref err);

            SQLstring = "DELETE FROM tblQuestions WHERE CID = " + CID + " AND QuestionID = " + QuestionID;

            pub.sdr_sql.ExecuteQuery(SQLstring, cnn, false, true, ref err);
        }

        /// <summary>
        /// Returns the distinct non-null Opt1 values for CID in the checked Sort order, or null
        /// when there are none or an error occurs. COUNT(DISTINCT Opt1) skips nulls just as the IS
        /// NOT NULL filter does, so the array size matches the rows read. GetOpt2Array and
        /// GetOpt3Array do the same for their columns.
        /// </summary>
        public string[] GetOpt1Array(int CID, string Sort, OleDbConnection cnn, ref string err)
        {
            string[] s = null;
            // Filled by OpenCnn and passed back to CloseCnn in finally, which runs on success and
            // on error alike.
            bool alreadyOpen = false;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref alreadyOpen, true);

                // Sort is checked before any SQL is built because it is pasted into ORDER BY as
                // text.
                string orderBy = CheckSort(Sort);
                string SQLstring = "SELECT COUNT(DISTINCT Opt1) AS TOTAL FROM tblQuestions WHERE CID = " + CID;
                int iTotal = pub.sdr_sql.GetCount(SQLstring, cnn, true, ref err);

                if (iTotal != 0)
                {
                    s = new string[iTotal];
                    // From here on the count variable serves as the write index into the new
                    // array.
                    iTotal = 0;

                    SQLstring = "SELECT DISTINCT Opt1 FROM tblQuestions WHERE CID = " + CID + " AND Opt1 IS NOT NULL ORDER BY " + orderBy;

                    OleDbCommand qryRead = new OleDbCommand(SQLstring, cnn);
                    qryRead.CommandTimeout = cAlmeVan.COMMAND_TIMEOUT;
                    OleDbDataReader dr = qryRead.ExecuteReader();

                    while (dr.Read())
                    {
                        s[iTotal] = dr["Opt1"].ToString();

                        iTotal += 1;
                    }

                    pub.sdr_sql.CloseRead(qryRead, dr);
                }
            }
            catch (Exception ex)
            {
                err = System.Reflection.MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref alreadyOpen, true);
            }

            return s;
        }


        /// <summary>
        /// Same steps as GetOpt1Array, applied to Opt2.
        /// </summary>
        public string[] GetOpt2Array(int CID, string Sort, OleDbConnection cnn, ref string err)
        {
            string[] s = null;
            bool alreadyOpen = false;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref alreadyOpen, true);

                string orderBy = CheckSort(Sort);
                string SQLstring = "SELECT COUNT(DISTINCT Opt2) AS TOTAL FROM tblQuestions WHERE CID = " + CID;
                int iTotal = pub.sdr_sql.GetCount(SQLstring, cnn, true, ref err);

                if (iTotal != 0)
                {
                    s = new string[iTotal];
                    iTotal = 0;

                    SQLstring = "SELECT DISTINCT Opt2 FROM tblQuestions WHERE CID = " + CID + " AND Opt2 IS NOT NULL ORDER BY " + orderBy;

                    OleDbCommand qryRead = new OleDbCommand(SQLstring, cnn);
                    qryRead.CommandTimeout = cAlmeVan.COMMAND_TIMEOUT;
                    OleDbDataReader dr = qryRead.ExecuteReader();

                    while (dr.Read())
                    {
                        s[iTotal] = dr["Opt2"].ToString();

                        iTotal += 1;
                    }

                    pub.sdr_sql.CloseRead(qryRead, dr);
                }
            }
            catch (Exception ex)
            {
                err = System.Reflection.MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref alreadyOpen, true);
            }

            return s;
        }

        /// <summary>
        /// Same steps as GetOpt1Array, applied to Opt3.
        /// </summary>
        public string[] GetOpt3Array(int CID, string Sort, OleDbConnection cnn, ref string err)
        {
            string[] s = null;
            bool alreadyOpen = false;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref alreadyOpen, true);

                string orderBy = CheckSort(Sort);
                string SQLstring = "SELECT COUNT(DISTINCT Opt3) AS TOTAL FROM tblQuestions WHERE CID = " + CID;
                int iTotal = pub.sdr_sql.GetCount(SQLstring, cnn, true, ref err);

                if (iTotal != 0)
                {
                    s = new string[iTotal];
                    iTotal = 0;

                    SQLstring = "SELECT DISTINCT Opt3 FROM tblQuestions WHERE CID = " + CID + " AND Opt3 IS NOT NULL ORDER BY " + orderBy;

                    OleDbCommand qryRead = new OleDbCommand(SQLstring, cnn);
                    qryRead.CommandTimeout = cAlmeVan.COMMAND_TIMEOUT;
                    OleDbDataReader dr = qryRead.ExecuteReader();

                    while (dr.Read())
                    {
                        s[iTotal] = dr["Opt3"].ToString();

                        iTotal += 1;
                    }

                    pub.sdr_sql.CloseRead(qryRead, dr);
                }
            }
            catch (Exception ex)
            {
                err = System.Reflection.MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref alreadyOpen, true);
            }

            return s;
        }

        /// <summary>
        /// Loads the first row matching CID and QuestionID, then its category and its comments
        /// ordered by Pos, on the same connection; the break stops after that row. When no row
        /// matches, the default struct comes back with QuestionID 0.
        /// </summary>
        public Questions GetQuestion(int CID, int QuestionID, OleDbConnection cnn, ref string err)
        {
            Questions question = new Questions();
            bool alreadyOpen = false;
            string SQLstring = "SELECT * FROM tblQuestions WHERE CID = " + CID + " AND QuestionID = " + QuestionID;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref alreadyOpen, true);

                OleDbCommand qryRead = new OleDbCommand(SQLstring, cnn);
                qryRead.CommandTimeout = cAlmeVan.COMMAND_TIMEOUT;
                OleDbDataReader dr = qryRead.ExecuteReader();

                while (dr.Read() == true)
                {
                    GetQuestionDataSet(ref question, dr);

                    question.cat = pub.cCat.GetCategory(CID, question.cat.CategoryID, cnn, ref err);
                    question.arrComment = pub.cComment.GetCommentArray(CID, question.QuestionID, false, "Pos", cnn, ref err);

                    break;
                }

                pub.sdr_sql.CloseRead(qryRead, dr);
            }
            catch (Exception ex)
            {
                err = System.Reflection.MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref alreadyOpen, true);
            }

            return question;
        }

        /// <summary>
        /// Loads all questions of a template, ordered by category position and then question
        /// position, each with its full category and Pos-ordered comments. The count and the select
        /// use the same join on tblCategory, so a question without a matching category is left out
        /// of both and the array length fits the rows read. Returns null when nothing matches or on
        /// error.
        /// </summary>
        public Questions[] GetQuestionArray(int CID, int TemplateID,
                                            OleDbConnection cnn, ref string err)
        {
            Questions[] q = null;
            bool alreadyOpen = false;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref alreadyOpen, true);

                string SQLstring = GetQuestionCountSQL(CID, TemplateID);
                int iTotal = pub.sdr_sql.GetCount(SQLstring, cnn, true, ref err);

                if (iTotal != 0)
                {
                    q = new Questions[iTotal];
                    iTotal = 0;

                    SQLstring = GetQuestionSQL(CID, TemplateID);

                    OleDbCommand qryRead = new OleDbCommand(SQLstring, cnn);
                    qryRead.CommandTimeout = cAlmeVan.COMMAND_TIMEOUT;
                    OleDbDataReader dr = qryRead.ExecuteReader();

                    while (dr.Read() == true)
                    {
                        // Passing the array element by ref fills the struct in place rather than a
                        // copy.
                        GetQuestionDataSet(ref q[iTotal], dr);

                        q[iTotal].cat = pub.cCat.GetCategory(CID, q[iTotal].cat.CategoryID, cnn, ref err);
                        q[iTotal].arrComment = pub.cComment.GetCommentArray(CID, q[iTotal].QuestionID, false, "Pos", cnn, ref err);

                        iTotal += 1;
                    }

                    pub.sdr_sql.CloseRead(qryRead, dr);
                }
            }
            catch (Exception ex)
            {
                err = System.Reflection.MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref alreadyOpen, true);
            }

            return q;
        }

        /// <summary>
        /// Loads only the plain fields of one category's questions in a template, ordered by Pos.
        /// It neither joins tblCategory nor loads categories or comments. MoveQuestion relies on
        /// this order.
        /// </summary>
        public Questions[] GetQuestionArray(int CID, int TemplateID, int CatID,
                                            OleDbConnection cnn, ref string err)
        {
            Questions[] q = null;
            bool alreadyOpen = false;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref alreadyOpen, true);

                string SQLstring = "SELECT COUNT(QuestionID) AS TOTAL FROM tblQuestions WHERE CID = " + CID +
                                   " AND TemplateID = " + TemplateID + " AND CategoryID = " + CatID;
                int iTotal = pub.sdr_sql.GetCount(SQLstring, cnn, true, ref err);

                if (iTotal != 0)
                {
                    q = new Questions[iTotal];
                    iTotal = 0;

                    SQLstring = "SELECT * FROM tblQuestions WHERE CID = " + CID + 
                                " AND TemplateID = " + TemplateID +
                                " AND CategoryID = " + CatID + 
                                " ORDER BY Pos";

                    OleDbCommand qryRead = new OleDbCommand(SQLstring, cnn);
                    qryRead.CommandTimeout = cAlmeVan.COMMAND_TIMEOUT;
                    OleDbDataReader dr = qryRead.ExecuteReader();

                    while (dr.Read() == true)
                    {
                        GetQuestionDataSet(ref q[iTotal], dr);

                        iTotal += 1;
                    }

                    pub.sdr_sql.CloseRead(qryRead, dr);
                }
            }
            catch (Exception ex)
            {
                err = System.Reflection.MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref alreadyOpen, true);
            }

            return q;
        }

        /// <summary>
        /// Counts without the tblCategory join, so this can exceed the length the CID/TemplateID
        /// GetQuestionArray returns when a question's category row is absent.
        /// </summary>
        public int GetQuestionArrayCount(int CID, int TemplateID,
                                         OleDbConnection cnn, ref string err)
        {
            string SQLstring = "SELECT Count(QuestionID) AS Total FROM tblQuestions " +
                               "WHERE CID = " + CID + " AND TemplateID = " + TemplateID;

            return pub.sdr_sql.GetCount(SQLstring, cnn, true, ref err);
        }

        /// <summary>
        /// Distinct non-null Link values for CID in alphabetical order, built with the same
        /// count-then-read steps; null when there are none.
        /// </summary>
        public string[] GetQuestionDistinctLinkArray(int CID, OleDbConnection cnn, ref string err)
        {
            string[] s = null;
            bool alreadyOpen = false;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref alreadyOpen, true);

                string SQLstring = "SELECT COUNT(DISTINCT Link) AS TOTAL FROM tblQuestions WHERE CID = " + CID;
                int iTotal = pub.sdr_sql.GetCount(SQLstring, cnn, true, ref err);

                if (iTotal != 0)
                {
                    s = new string[iTotal];
                    iTotal = 0;

                    SQLstring = "SELECT DISTINCT Link FROM tblQuestions WHERE CID = " + CID + " AND Link IS NOT NULL ORDER BY Link";

                    OleDbCommand qryRead = new OleDbCommand(SQLstring, cnn);
                    qryRead.CommandTimeout = cAlmeVan.COMMAND_TIMEOUT;
                    OleDbDataReader dr = qryRead.ExecuteReader();

                    while (dr.Read())
                    {
                        s[iTotal] = dr["Link"].ToString();

                        iTotal += 1;
                    }

                    pub.sdr_sql.CloseRead(qryRead, dr);
                }
            }
            catch (Exception ex)
            {
                err = System.Reflection.MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref alreadyOpen, true);
            }

            return s;
        }

        /// <summary>
        /// Shared by GetQuestionArray and PopQuestionGridView, so the array and the grid hold the
        /// same rows in the same order. Names that need it are prefixed with their table, and
        /// tblQuestions.CID is aliased back to CID so readers use the plain name.
        /// </summary>
        private string GetQuestionSQL(int TemplateCID, int TemplateID)
        {
            return "SELECT tblQuestions.CID AS CID, QuestionID, tblQuestions.TemplateID, tblQuestions.CategoryID, " +
                               "CatPos, tblQuestions.Title, Opt1, Opt2, Opt3, MAP, tblQuestions.Pos, Link " +
                               "FROM tblCategory INNER JOIN tblQuestions ON tblCategory.CID = tblQuestions.CID AND " +
                               "tblCategory.CategoryID = tblQuestions.CategoryID " +
                               "WHERE tblQuestions.CID = " + TemplateCID + " AND tblQuestions.TemplateID = " + TemplateID + 
                               " ORDER BY CatPos, tblQuestions.Pos";
        }

        /// <summary>
        /// Must keep the same join and WHERE as GetQuestionSQL, because GetQuestionArray sizes its
        /// array from this count before reading those rows.
        /// </summary>
        private string GetQuestionCountSQL(int TemplateCID, int TemplateID)
        {
            return "SELECT COUNT(QuestionID) AS Total FROM tblCategory INNER JOIN tblQuestions ON " +
                               "tblCategory.CID = tblQuestions.CID AND tblCategory.CategoryID = tblQuestions.CategoryID " +
                               "WHERE tblQuestions.CID = " + TemplateCID + " AND tblQuestions.TemplateID = " + TemplateID;
        }

        /// <summary>
        /// Swaps the question with its neighbour in Pos order, then renumbers the whole category
        /// from 0. For IDs A, B, C at Pos 3, 7, 9, moving B up yields B, A, C, written as Pos 0, 1,
        /// 2. Moving the first question up or the last down swaps nothing but still renumbers,
        /// closing gaps. An empty category returns null from GetQuestionArray, so reading its
        /// length throws and false comes back with err set.
        /// </summary>
        public bool MoveQuestion(int CID, bool UpDir, int TemplateID, int CatID, int QuestionID, 
                                 OleDbConnection cnn, ref string err)
        {
            bool isGood = false;

            try
            {
                Questions[] q = GetQuestionArray(CID, TemplateID, CatID, cnn, ref err);

                // The break after a swap matters: without it the loop would reach the moved
                // question again at its new index and move it a second time.
                for (int i = 0; (i <= (q.Length - 1)); i++)
                {
                    if (q[i].QuestionID == QuestionID)
                    {
                        Questions questionTemp = q[i];

                        if (UpDir == true)
                        {
                            if (i != 0)
                            {
                                q[i] = q[i - 1];
                                q[i - 1] = questionTemp;

                                break;
                            }
                        }
                        else
                        {
                            if (i != q.Length - 1)
                            {
                                q[i] = q[i + 1];
                                q[i + 1] = questionTemp;

                                break;
                            }
                        }
                    }
                }

                // Every row is rewritten, not only the swapped pair, so Pos ends up running 0 to
                // n-1. Each update is a separate statement, and err is not checked between them.
                for (int i = 0; (i <= (q.Length - 1)); i++)
                {
                    string SQLstring = "UPDATE tblQuestions SET Pos = " + i +
                                       " WHERE CID = " + CID + " AND TemplateID = " + TemplateID + 
                                       " AND CategoryID = " + CatID + " AND QuestionID = " + q[i].QuestionID;

                    pub.sdr_sql.ExecuteQuery(SQLstring, cnn, false, true, ref err);
                }

                isGood = true;
            }
            catch (Exception ex)
            {
                err = System.Reflection.MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
            }

            return isGood;
        }

        /// <summary>
        /// Binds the grid through pub.sdr_sql.PopGV with the same SQL as GetQuestionArray.
        /// </summary>
        public void PopQuestionGridView(int TemplateCID, int TemplateID, GridView gv, OleDbConnection cnn, ref string err)
        {
            string SQLstring = GetQuestionSQL(TemplateCID, TemplateID);

            pub.sdr_sql.PopGV(SQLstring, gv, cnn, ref err);
        }

        /// <summary>
        /// Inserts or updates one question, with QuestionID 0 marking a new one. A new question
        /// gets QuestionID and Pos from pub.sdr_sql.GetMaxID plus one and CatPos from
        /// pub.cCat.GetCategoryPos. These are set before the select, so the select finds no row and
        /// PopQuestionDataSet adds one. Because question is passed by ref, the caller sees the new
        /// ID even if the update later fails.
        /// </summary>
        public bool SaveQuestion(int CID, ref Questions question,
                                 OleDbConnection cnn, ref string err)
        {
            bool alreadyOpen = false;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref alreadyOpen, true);

                if (question.QuestionID == 0)
                {
                    question.QuestionID = pub.sdr_sql.GetMaxID(CID, true, DB_TABLE, "QuestionID", 0, 0, cnn, true, ref err) + 1;
                    question.Pos = pub.sdr_sql.GetMaxID(CID, true, DB_TABLE, "Pos", 0, 0, cnn, true, ref err) + 1;
                    question.CatPos = pub.cCat.GetCategoryPos(CID, question.temp.TemplateID, question.cat.CategoryID, cnn, ref err);
                }

                string SQLstring = "SELECT * FROM tblQuestions WHERE CID = " + CID + " AND QuestionID = " + question.QuestionID;

                // OleDbCommandBuilder derives the INSERT or UPDATE that qryAdapter.Update runs
                // from this SELECT * on one table.
                OleDbDataAdapter qryAdapter = new OleDbDataAdapter(SQLstring, cnn);
                OleDbCommandBuilder cmdBuilder = new OleDbCommandBuilder(qryAdapter);

                DataSet ds = new DataSet();
                qryAdapter.Fill(ds, DB_TABLE);

                PopQuestionDataSet(ref ds, question);

                qryAdapter.Update(ds, DB_TABLE);
                pub.sdr_sql.CloseSave(qryAdapter, cmdBuilder, ds);

                return true;
            }
            catch (Exception ex)
            {
                err = System.Reflection.MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref alreadyOpen, true);
            }

            return false;
        }

        /// <summary>
        /// Linear search of an in-memory array: the first match wins, and a null array or no match
        /// gives the default struct with QuestionID 0.
        /// </summary>
        public Questions GetQuestionFromID(Questions[] qst, int QuestionID)
        {
            Questions q = new Questions();

            if (qst != null)
            {
                for (int i = 0; (i <= (qst.Length - 1)); i++)
                {
                    if (QuestionID == qst[i].QuestionID)
                    {
                        q = qst[i];

                        break;
                    }
                }
            }

            return q;
        }

        /// <summary>
        /// Keeps data in its given order, unlike cAlmeVan.PopStringDropDown. A null array leaves
        /// the list empty; otherwise a blank item comes first.
        /// </summary>
        public void PopDropDown(DropDownList ddl, string[] data)
        {
            ddl.Items.Clear();

            if (data != null)
            {
                ddl.Items.Add("");

                for (int i = 0; (i <= (data.Length - 1)); i++)
                {
                    ddl.Items.Add(data[i]);
                }
            }
        }
    }
}
