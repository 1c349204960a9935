/*
 * Loads, saves, deletes and formats comment records from the tblComment table, and builds fixed
 * preset comment lists from resource strings and literals. Each database method takes an
 * OleDbConnection that may be closed. It opens the connection with pub.sdr_sql.OpenCnn and closes
 * it in finally with CloseCnn, passing the blnOpenHere flag between the two calls. Failures are
 * not thrown to the caller; they are written into the ref err string, prefixed with the method
 * name. Comment arrays travel as delimited text: GetCommentString writes entries shaped "Title
 * (X)|", which GetCommentFromString and ConvertHiddenFieldToComments parse back, while
 * MakeCommentString writes "Title|X" pairs joined by "~".
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Text.RegularExpressions;


using almevan.dll.Properties;

namespace almevan.dll
{
    /// <summary>
    /// Holds no instance state beyond the constant, so one instance can serve any number of calls.
    /// </summary>
    public class cComment
    {
        /// <summary>
        /// Used as the DataSet table name and as the table passed to GetMaxID, but the SQL strings
        /// spell tblComment out literally, so renaming the table means changing both.
        /// </summary>
        private const string DB_TABLE = "tblComment";

        #region "structs"
        /// <summary>
        /// One comment row; CID and CommentID together pick the row for SaveComment and
        /// DeleteComment. As a struct, each array element is a value, so a copy taken out of an
        /// array does not change the original.
        /// </summary>
        public struct Comments
        {
            public Int32 CID;
            public Int32 CommentID;
            public Int32 TemplateID;
            public Int32 QuestionID;
            public string Title;
            public string MapResp;
            public Int32 Pos;
        }
        #endregion

        /// <summary>
        /// Copies the current reader row into the caller's struct through ref, so array elements
        /// can be filled in place. Integer columns go through Convert.ToInt32, which throws on
        /// DBNull, while Title and MapResp use ToString, which turns DBNull into an empty string.
        /// </summary>
        public void GetCommentDataSet (ref Comments comment, OleDbDataReader dr)
        {
            comment.CID = Convert.ToInt32(dr["CID"]);
            comment.CommentID = Convert.ToInt32(dr["CommentID"]);
            comment.TemplateID = Convert.ToInt32(dr["TemplateID"]);
            comment.QuestionID = Convert.ToInt32(dr["QuestionID"]);
            comment.Title = dr["Title"].ToString();
            comment.MapResp = dr["MapResp"].ToString();
            comment.Pos = Convert.ToInt32(dr["Pos"]);
        }
        /// <summary>
        /// Writes the struct into the first row of the table SaveComment filled. An empty table
        /// means no row matched CID and CommentID, so a new row is added and its two key columns
        /// are set once. An existing row keeps its keys, and in both cases the other five columns
        /// are overwritten.
        /// </summary>
        private void PopCommentDataSet (ref DataSet ds, Comments comment)
        {
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow dr = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(dr);
                ds.Tables[DB_TABLE].Rows[0]["CID"] = comment.CID;
                ds.Tables[DB_TABLE].Rows[0]["CommentID"] = comment.CommentID;
            }
            ds.Tables[DB_TABLE].Rows[0]["TemplateID"] = comment.TemplateID;
            ds.Tables[DB_TABLE].Rows[0]["QuestionID"] = comment.QuestionID;
            ds.Tables[DB_TABLE].Rows[0]["Title"] = comment.Title;
            ds.Tables[DB_TABLE].Rows[0]["MapResp"] = comment.MapResp;
            ds.Tables[DB_TABLE].Rows[0]["Pos"] = comment.Pos;
        }
        public void DeleteComment(int CID, int CommentID, OleDbConnection cnn, ref string err)
        {
            // Removes only the row matching both keys; err is handed to ExecuteQuery, the only
            // place it can be set here.
            string SQL = "DELETE FROM tblComment WHERE CID = " + CID + " AND CommentID = " + CommentID;
            pub.sdr_sql.ExecuteQuery(SQL, cnn, false, true, ref err);
        }
        public Comments[] GetCommentArray(int CID, int ID, bool UseTemplate, string Sort, OleDbConnection cnn, ref string err)
        {
            Comments[] arrComments = null;
            bool blnOpenHere = false;
            string SQL = null;
            // Sort is appended after ORDER BY, so every character other than letters, digits,
            // underscore, whitespace, commas, periods and square brackets is stripped. For example
            // "Pos DESC;--" becomes "Pos DESC", and a null Sort becomes "".
            Sort = Regex.Replace(Sort ?? "", @"[^\w\s,\.\[\]]", "");
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref blnOpenHere, true);
                // UseTemplate decides whether ID is matched against TemplateID or QuestionID; the
                // count query here and the select below must use the same column so the array size
                // fits the rows read.
                if (UseTemplate)
                {
                    SQL = "SELECT COUNT(CommentID) AS Total FROM tblComment WHERE CID = " + CID + " AND TemplateID = " + ID;
                }
                else
                {
                    SQL = "SELECT COUNT(CommentID) AS Total FROM tblComment WHERE CID = " + CID + " AND QuestionID = " + ID;
                }
                // The count sizes the array up front; a count of 0 skips the select, so the method
                // returns null rather than an empty array.
                int intTotal = pub.sdr_sql.GetCount(SQL, cnn, true, ref err);
                if (intTotal != 0)
                {
                    arrComments = new Comments[intTotal];
                    // intTotal is reused as the write index once the array has been sized.
                    intTotal = 0;
                    if (UseTemplate)
                    {
                        SQL = "SELECT * FROM tblComment WHERE CID = " + CID + " AND TemplateID = " + ID + " ORDER BY " + Sort;
                    }
                    else
                    {
                        SQL = "SELECT * FROM tblComment WHERE CID = " + CID + " AND QuestionID = " + ID + " ORDER BY " + Sort;
                    }
                    OleDbCommand cmd = new OleDbCommand(SQL, cnn);
                    // The timeout comes from the shared cAlmeVan.COMMAND_TIMEOUT constant rather
                    // than the provider default.
                    cmd.CommandTimeout = cAlmeVan.COMMAND_TIMEOUT;
                    OleDbDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // Passing the array element by ref fills it in place; filling a copy would
                        // leave the entry at its default values.
                        GetCommentDataSet(ref arrComments[intTotal], dr);
                        intTotal += 1;
                    }
                    pub.sdr_sql.CloseRead(cmd, dr);
                }
            }
            catch (Exception e)
            {
                // The array built so far, or null, is still returned after an exception, so
                // callers should check err as well as the result.
                err = MethodBase.GetCurrentMethod().Name + ": " + e.Message;
            }
            finally
            {
                // Runs on success and failure alike, so a connection opened here is closed again.
                pub.sdr_sql.CloseCnn(cnn, ref blnOpenHere, true);
            }
            return arrComments;
        }
        public bool SaveComment (int CID, ref Comments comment, OleDbConnection cnn, ref string err)
        {
            bool blnOpenHere = false;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref blnOpenHere, true);
                // A CommentID of 0 marks a new comment: it takes the next CommentID and the next
                // Pos, placing it last. For example, if GetMaxID returns 7 and 12, the comment
                // gets CommentID 8 and Pos 13.
                if (comment.CommentID == 0)
                {
                    comment.CommentID = pub.sdr_sql.GetMaxID (CID, true, DB_TABLE, "CommentID", 0, 0, cnn, true, ref err) + 1;
                    comment.Pos = pub.sdr_sql.GetMaxID(CID, true, DB_TABLE, "Pos", 0, 0, cnn, true, ref err) + 1;
                }
                string SQL = "SELECT * FROM tblComment WHERE CID = " + CID + " AND CommentID = " + comment.CommentID;
                OleDbDataAdapter adp = new OleDbDataAdapter(SQL, cnn);
                // The builder generates the INSERT or UPDATE that adp.Update runs, depending on
                // whether PopCommentDataSet added a row or changed the fetched one.
                OleDbCommandBuilder bld = new OleDbCommandBuilder(adp);
                DataSet ds = new DataSet();
                adp.Fill(ds, DB_TABLE);
                PopCommentDataSet(ref ds, comment);
                adp.Update(ds, DB_TABLE);
                pub.sdr_sql.CloseSave(adp, bld, ds);
                // comment is passed by ref, so a newly assigned CommentID and Pos reach the caller
                // even though only true is returned.
                return true;
            }
            catch (Exception e)
            {
                err = MethodBase.GetCurrentMethod().Name + ": " + e.Message;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref blnOpenHere, true);
            }
            return false;
        }


        public Comments[] ConvertHiddenFieldToComments(string Data)
        {
            Comments[] arrComment = null;

            // Only "" is tested here, so Data must not be null; an empty string returns null.
            if (Data != "")
            {
                var values = new string[] { };
                {
                    // Only one trailing "|" is removed, so "a|b|" and "a|b" both give two entries,
                    // while "a||" still ends with one empty entry.
                    if (Data.Substring(Data.Length - 1, 1) == "|")
                    {
                        Data = Data.Substring(0, Data.Length - 1);
                    }
                    values = Data.Split("|".ToCharArray());
                    if (values != null)
                    {
                        // The result grows by one element per split value, empty ones included, so
                        // its length always equals the number of values.
                        for (int i = 0, loopTo = values.Length - 1; i <= loopTo; i++)
                        {
                            if (arrComment == null)
                            {
                                arrComment = new Comments[1];
                            }
                            else
                            {
                                Array.Resize(ref arrComment, arrComment.Length + 1);
                            }
                            {
                                string v = values[i];
                                // When pub.cMAP.CheckMapRespComment accepts the entry, Title drops
                                // the last four characters and MapResp takes the second-to-last
                                // one, matching the "Title (X)" form GetCommentString writes. For
                                // example, "Worn (A)" gives Title "Worn" and MapResp "A". Other
                                // entries keep the whole text as Title and leave MapResp null.
                                if (pub.cMAP.CheckMapRespComment(v) == true)
                                {
                                    arrComment[arrComment.Length - 1].Title = v.Substring(0, v.Length - 4);
                                    arrComment[arrComment.Length - 1].MapResp = v.Substring(v.Length - 2, 1);
                                }
                                else
                                {
                                    arrComment[arrComment.Length - 1].Title = v;
                                }

                            }
                        }
                    }
                }
            }

            return arrComment;
        }
        /// <summary>
        /// Six fixed entries with titles from localized resources, each paired with MapResp "A" or
        /// "1".
        /// </summary>
        public Comments[] GetBrakeComments ()
        {
            var arrComment = new Comments[6];
            {
                arrComment[0].Title = Resources.comBrakeDiscDamaged;
                arrComment[0].MapResp = "A";
                arrComment[1].Title = Resources.comBrakeDiscWarped;
                arrComment[1].MapResp = "1";
                arrComment[2].Title = Resources.comBrakePadDamaged;
                arrComment[2].MapResp = "A";
                arrComment[3].Title = Resources.comBrakeDrumDamaged;
                arrComment[3].MapResp = "A";
                arrComment[4].Title = Resources.comBrakeDrumWarped;
                arrComment[4].MapResp = "1";
                arrComment[5].Title = Resources.comBrakeShoeDamaged;
                arrComment[5].MapResp = "A";
            }

            return arrComment;
        }

        /// <summary>
        /// Keeps the entries whose QuestionID matches, in their original order, growing the result
        /// one element at a time. Returns null, never an empty array, when arrComment is null or
        /// nothing matches.
        /// </summary>
        public Comments[] GetCommentsFromQuestionID(Comments[] arrComment, int QuestionID)
        {
            Comments[] arrCommentQuestion = null;
            if (arrComment != null)
            {
                for (int i = 0, loopTo = arrComment.Length - 1; i <= loopTo; i++)
                {
                    if (QuestionID == arrComment[i].QuestionID)
                    {
                        if (arrCommentQuestion == null)
                        {
                            arrCommentQuestion = new Comments[1];
                        }
                        else
                        {
                            Array.Resize(ref arrCommentQuestion, arrCommentQuestion.Length + 1);
                        }
                        // Struct assignment copies the value, so later changes to the result leave
                        // arrComment unchanged.
                        arrCommentQuestion[arrCommentQuestion.Length - 1] = arrComment[i];
                    }
                }
            }
            return arrCommentQuestion;
        }

        /// <summary>
        /// Parses the same way as ConvertHiddenFieldToComments, but a null input is also accepted
        /// and returns null.
        /// </summary>
        public Comments[] GetCommentFromString(string CommentString)
        {
            Comments[] arrComment = null;
            var values = new string[] { };
            if (CommentString != null && CommentString != "")
            {
                if (CommentString.Substring(CommentString.Length - 1, 1) == "|")
                {
                    CommentString = CommentString.Substring(0, CommentString.Length - 1);
                }
                values = CommentString.Split("|".ToCharArray());
                {
                    for (int i = 0, loopTo = values.Length - 1; i <= loopTo; i++)
                    {
                        if (arrComment == null)
                        {
                            arrComment = new Comments[1];
                        }
                        else
                        {
                            Array.Resize(ref arrComment, arrComment.Length + 1);
                        }
                        if (pub.cMAP.CheckMapRespComment(values[i]) == true)
                        {
                            arrComment[arrComment.Length - 1].Title = values[i].Substring(0, values[i].Length - 4);
                            arrComment[arrComment.Length - 1].MapResp = values[i].Substring(values[i].Length - 2, 1);
                        }
                        else
                        {
                            arrComment[arrComment.Length - 1].Title = values[i];
                        }
                    }
                }
            }
            return arrComment;
        }
        /// <summary>
        /// Writes each comment as Title plus " (X)|" when MapResp is set, or just "|" when MapResp
        /// is null or empty, keeping the trailing "|". For example, {"Worn","A"} and {"OK",null}
        /// give "Worn (A)|OK|", which GetCommentFromString reads back. A null or empty array
        /// returns null.
        /// </summary>
        public string GetCommentString(Comments[] arrComment)
        {
            string s = null;
            if (arrComment != null)
            {
                for (int i = 0, loopTo = arrComment.Length - 1; i <= loopTo; i++)
                {
                    if (arrComment[i].MapResp != null && arrComment[i].MapResp != "")
                    {
                        s = s + arrComment[i].Title + " (" + arrComment[i].MapResp + ")|";
                    }
                    else
                    {
                        s = s + arrComment[i].Title + "|";
                    }
                }
            }
            return s;
        }

        /// <summary>
        /// Five fixed entries from resources, each with MapResp "1" or "A".
        /// </summary>
        public Comments[] GetFluidComments ()
        {
            var arrComment = new Comments[5];
            {
                arrComment[0].Title = Resources.comFluidLevelIncorrect;
                arrComment[0].MapResp = "1";
                arrComment[1].Title = Resources.comFluidDirty;
                arrComment[1].MapResp = "1";
                arrComment[2].Title = Resources.comFluidWrong;
                arrComment[2].MapResp = "A";
                arrComment[3].Title = Resources.comFluidContaminated;
                arrComment[3].MapResp = "A";
                arrComment[4].Title = Resources.comFluidBurned;
                arrComment[4].MapResp = "A";
            }

            return arrComment;
        }
        /// <summary>
        /// Thirty-two entries titled 1/32 through 32/32. Only the first six carry a MapResp: "A"
        /// for 1/32 to 3/32 and "1" for 4/32 to 6/32. The rest stay null, so GetCommentString
        /// writes them without brackets.
        /// </summary>
        public Comments[] GetTreadComments ()
        {
            var arrComment = new Comments[32];
            {
                arrComment[0].Title = "1/32"; arrComment[0].MapResp = "A";
                arrComment[1].Title = "2/32"; arrComment[1].MapResp = "A";
                arrComment[2].Title = "3/32"; arrComment[2].MapResp = "A";
                arrComment[3].Title = "4/32"; arrComment[3].MapResp = "1";
                arrComment[4].Title = "5/32"; arrComment[4].MapResp = "1";
                arrComment[5].Title = "6/32"; arrComment[5].MapResp = "1";
                arrComment[6].Title = "7/32";
                arrComment[7].Title = "8/32";
                arrComment[8].Title = "9/32";
                arrComment[9].Title = "10/32";
                arrComment[10].Title = "11/32";
                arrComment[11].Title = "12/32";
                arrComment[12].Title = "13/32";
                arrComment[13].Title = "14/32";
                arrComment[14].Title = "15/32";
                arrComment[15].Title = "16/32";
                arrComment[16].Title = "17/32";
                arrComment[17].Title = "18/32";
                arrComment[18].Title = "19/32";
                arrComment[19].Title = "20/32";
                arrComment[20].Title = "21/32";
                arrComment[21].Title = "22/32";
                arrComment[22].Title = "23/32";
                arrComment[23].Title = "24/32";
                arrComment[24].Title = "25/32";
                arrComment[25].Title = "26/32";
                arrComment[26].Title = "27/32";
                arrComment[27].Title = "28/32";
                arrComment[28].Title = "29/32";
                arrComment[29].Title = "30/32";
                arrComment[30].Title = "31/32";
                arrComment[31].Title = "32/32";
            }

            return arrComment;
        }
        /// <summary>
        /// Entry 0 is given no MapResp and stays null, unlike the other six.
        /// </summary>
        public Comments[] GetWearComments()
        {
            var arrComment = new Comments[7];
            {
                arrComment[0].Title = Resources.comTireNormal;
                arrComment[1].Title = Resources.comTireExtWorn;
                arrComment[1].MapResp = "A";
                arrComment[2].Title = Resources.comTireFeather;
                arrComment[2].MapResp = "1";
                arrComment[3].Title = Resources.comTireCupping;
                arrComment[3].MapResp = "1";
                arrComment[4].Title = Resources.comTireOverInflate;
                arrComment[4].MapResp = "1";
                arrComment[5].Title = Resources.comTireOneSideWear;
                arrComment[5].MapResp = "1";
                arrComment[6].Title = Resources.comTireSecRibWear;
                arrComment[6].MapResp = "1";
            }

            return arrComment;
        }
        /// <summary>
        /// Joins entries as Title|MapResp separated by "~", then drops the final "~". For example,
        /// {"A","1"} and {"B",null} give "A|1~B|", because null concatenates as empty text. A null
        /// or empty array returns null.
        /// </summary>
        public string MakeCommentString (Comments[] arrComments)
        {
            string CommentString = null;
            if (arrComments != null)
            {
                for (int i = 0, loopTo = arrComments.Length - 1; i <= loopTo; i++)
                    CommentString = CommentString + arrComments[i].Title + "|" + arrComments[i].MapResp + "~";
            }
            if (CommentString != null)
            {
                if (CommentString.Substring(CommentString.Length - 1, 1) == "~")
                {
                    CommentString = CommentString.Substring(0, CommentString.Length - 1);
                }
            }
            return CommentString;
        }

        /// <summary>
        /// Refills the list from scratch: a blank first item, then each title in array order, then,
        /// when MAP is true, whatever pub.cMAP.AddMapCommentsToDropDown adds for Type. Items hold
        /// titles only, so MapResp does not reach the list.
        /// </summary>
        public void PopQuickComment (Comments[] arrComments, DropDownList ddl, int Type, bool MAP)
        {
            ddl.Items.Clear();
            ddl.Items.Add("");
            if (arrComments != null)
            {
                for (int i = 0, loopTo = arrComments.Length - 1; i <= loopTo; i++)
                    ddl.Items.Add(arrComments[i].Title);
            }
            if (MAP == true)
            {
                pub.cMAP.AddMapCommentsToDropDown(ddl, Type);
            }
        }


    }
}
