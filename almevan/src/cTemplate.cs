/*
 * Reads, writes, copies and lists template records held in tblTemplate, each keyed by the pair CID
 * and TemplateID, and hands them around as the Template struct. Reads go through
 * GetTemplateDataSet, which copies one reader row into a struct. Writes go through
 * PopTemplateDataSet, which copies a struct into the single row of a DataSet that SaveTemplate
 * fills and pushes back with an OleDbDataAdapter. DuplicateTemplate chains GetTemplate,
 * SaveTemplate and the question, category and comment helpers reached through pub to copy a
 * template under another CID. The database methods report failure by writing a message into the
 * ref err string rather than throwing, and most open and close the connection themselves through
 * the pub.sdr_sql helpers.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Reflection;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml;
using System.Xml.Linq;

namespace almevan.dll
{
    public class cTemplate
    {
        /// <summary>
        /// Name of the DataTable inside the DataSet and the table passed to GetMaxID; the SQL
        /// strings spell tblTemplate out literally, so renaming the table means changing both.
        /// </summary>
        private const String DB_TABLE = "tblTemplate";

        /// <summary>
        /// Value type whose fields mirror the tblTemplate columns one for one; a default instance
        /// has every number 0, every flag false and every string null, and that is what the lookups
        /// below return when nothing is found.
        /// </summary>
        public struct Template
        {
            /// <summary>
            /// A CID of 0 is selected together with a caller's own CID in GetTemplateSQL, so
            /// templates stored under 0 are shared across CIDs.
            /// </summary>
            public int CID;
            /// <summary>
            /// A TemplateID of 0 tells SaveTemplate to allocate a new ID instead of updating an
            /// existing row.
            /// </summary>
            public int TemplateID;
            public String Title;
            public String PrintoutTitle;
            public int Printout;

            public Boolean ShowInspectQst;
            public Boolean ShowTireSize;
            public Boolean ShowInspectTire;
            public Boolean ShowInspectBrake;
            public Boolean ShowInspectFluid;
            public Boolean ShowInspectBody;
            public Boolean ShowInspectComments;
            public Boolean MAPCompliant;
            public Boolean ShowRecall;
            public Boolean ShowOptions;
            public Boolean ShowServRem;
            public Boolean ShowTireCoupons;
            public Boolean ShowCoupons;
            public Boolean ShowLocations;
            public Boolean ShowNA;

            public Boolean ReqAllTire;
            public Boolean ReqAllBrake;
            public Boolean ReqAllFluid;
            public Boolean ReqAllQst;
            public Boolean ReqAllVeh;
            public Boolean ReqCust;
            public Boolean ReqVIN;
            public Boolean ReqEmail;
            public Boolean ReqSMS;
            public Boolean ReqTech;

            /// <summary>
            /// Maps to the ImageURL column, not a column named imgURL.
            /// </summary>
            public String imgURL;
            public Boolean Locked;
        }

        /// <summary>
        /// Copies the reader's current row into the struct passed by ref; ref is what lets
        /// GetTemplateArray fill an array element in place, since a struct passed by value would be
        /// a copy. The text columns use ToString, so a DBNull reads back as an empty string, but
        /// Convert.ToInt32 and Convert.ToBoolean throw on DBNull, so a null number or flag ends up
        /// in the caller's catch and its err message.
        /// </summary>
        private void GetTemplateDataSet(ref Template template, OleDbDataReader dr)
        {
            template.CID = Convert.ToInt32(dr["CID"]);
            template.TemplateID = Convert.ToInt32(dr["TemplateID"]);
            template.Title = dr["Title"].ToString();
            template.PrintoutTitle = dr["PrintoutTitle"].ToString();
            template.Printout = Convert.ToInt32(dr["Printout"]);

            template.ShowInspectQst = Convert.ToBoolean(dr["ShowInspectQst"]);
            template.ShowTireSize = Convert.ToBoolean(dr["ShowTireSize"]);
            template.ShowInspectTire = Convert.ToBoolean(dr["ShowInspectTire"]);
            template.ShowInspectBrake = Convert.ToBoolean(dr["ShowInspectBrake"]);
            template.ShowInspectFluid = Convert.ToBoolean(dr["ShowInspectFluid"]);
            template.ShowInspectBody = Convert.ToBoolean(dr["ShowInspectBody"]);
            template.ShowInspectComments = Convert.ToBoolean(dr["ShowInspectComments"]);
            template.MAPCompliant = Convert.ToBoolean(dr["MAPCompliant"]);

            template.ShowRecall = Convert.ToBoolean(dr["ShowRecall"]);
            template.ShowOptions = Convert.ToBoolean(dr["ShowOptions"]);
            template.ShowServRem = Convert.ToBoolean(dr["ShowServRem"]);
            template.ShowTireCoupons = Convert.ToBoolean(dr["ShowTireCoupons"]);
            template.ShowCoupons = Convert.ToBoolean(dr["ShowCoupons"]);
            template.ShowLocations = Convert.ToBoolean(dr["ShowLocations"]);
            template.ShowNA = Convert.ToBoolean(dr["ShowNA"]);

            template.ReqAllTire = Convert.ToBoolean(dr["ReqAllTire"]);
            template.ReqAllBrake = Convert.ToBoolean(dr["ReqAllBrake"]);
            template.ReqAllFluid = Convert.ToBoolean(dr["ReqAllFluid"]);
            template.ReqAllQst = Convert.ToBoolean(dr["ReqAllQst"]);
            template.ReqAllVeh = Convert.ToBoolean(dr["ReqAllVeh"]);
            template.ReqCust = Convert.ToBoolean(dr["ReqCust"]);
            template.ReqVIN = Convert.ToBoolean(dr["ReqVIN"]);
            template.ReqEmail = Convert.ToBoolean(dr["ReqEmail"]);
            template.ReqSMS = Convert.ToBoolean(dr["ReqSMS"]);
            template.ReqTech = Convert.ToBoolean(dr["ReqTech"]);

            template.Locked = Convert.ToBoolean(dr["Locked"]);
            template.imgURL = dr["ImageURL"].ToString();
        }

        /// <summary>
        /// Writes every field except the key columns into row 0 of the DB_TABLE table, which
        /// SaveTemplate has just filled with at most the one row matching CID and TemplateID.
        /// </summary>
        private void PopTemplateDataSet(ref DataSet ds, Template template)
        {
            // No row means the SELECT found nothing, so a new row is added with its keys;
            // adapter.Update then sends an INSERT for it. When a row already exists its keys are
            // left as loaded and the changed columns become an UPDATE.
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow newRow = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(newRow);
                ds.Tables[DB_TABLE].Rows[0]["CID"] = template.CID;
                ds.Tables[DB_TABLE].Rows[0]["TemplateID"] = template.TemplateID;
            }
            ds.Tables[DB_TABLE].Rows[0]["Title"] = template.Title;
            // PrintoutTitle and ImageURL go through pub.sr.EmptyToDBNull before storing, unlike
            // Title, which is written as given.
            ds.Tables[DB_TABLE].Rows[0]["PrintoutTitle"] = pub.sr.EmptyToDBNull(template.PrintoutTitle);
            ds.Tables[DB_TABLE].Rows[0]["Printout"] = template.Printout;

            ds.Tables[DB_TABLE].Rows[0]["ShowInspectQst"] = template.ShowInspectQst;
            ds.Tables[DB_TABLE].Rows[0]["ShowTireSize"] = template.ShowTireSize;
            ds.Tables[DB_TABLE].Rows[0]["ShowInspectTire"] = template.ShowInspectTire;
            ds.Tables[DB_TABLE].Rows[0]["ShowInspectBrake"] = template.ShowInspectBrake;
            ds.Tables[DB_TABLE].Rows[0]["ShowInspectFluid"] = template.ShowInspectFluid;
            ds.Tables[DB_TABLE].Rows[0]["ShowInspectComments"] = template.ShowInspectComments;
            ds.Tables[DB_TABLE].Rows[0]["ShowInspectBody"] = template.ShowInspectBody;
            ds.Tables[DB_TABLE].Rows[0]["MAPCompliant"] = template.MAPCompliant;

            ds.Tables[DB_TABLE].Rows[0]["ShowRecall"] = template.ShowRecall;

            ds.Tables[DB_TABLE].Rows[0]["ShowOptions"] = template.ShowOptions;
            ds.Tables[DB_TABLE].Rows[0]["ShowServRem"] = template.ShowServRem;
            ds.Tables[DB_TABLE].Rows[0]["ShowTireCoupons"] = template.ShowTireCoupons;
            ds.Tables[DB_TABLE].Rows[0]["ShowCoupons"] = template.ShowCoupons;
            ds.Tables[DB_TABLE].Rows[0]["ShowLocations"] = template.ShowLocations;
            ds.Tables[DB_TABLE].Rows[0]["ShowNA"] = template.ShowNA;

            ds.Tables[DB_TABLE].Rows[0]["ReqAllTire"] = template.ReqAllTire;
            ds.Tables[DB_TABLE].Rows[0]["ReqAllBrake"] = template.ReqAllBrake;
            ds.Tables[DB_TABLE].Rows[0]["ReqAllFluid"] = template.ReqAllFluid;
            ds.Tables[DB_TABLE].Rows[0]["ReqAllQst"] = template.ReqAllQst;
            ds.Tables[DB_TABLE].Rows[0]["ReqAllVeh"] = template.ReqAllVeh;
            ds.Tables[DB_TABLE].Rows[0]["ReqCust"] = template.ReqCust;
            ds.Tables[DB_TABLE].Rows[0]["ReqVIN"] = template.ReqVIN;
            ds.Tables[DB_TABLE].Rows[0]["ReqEmail"] = template.ReqEmail;
            ds.Tables[DB_TABLE].Rows[0]["ReqSMS"] = template.ReqSMS;
            ds.Tables[DB_TABLE].Rows[0]["ReqTech"] = template.ReqTech;

            ds.Tables[DB_TABLE].Rows[0]["ImageURL"] = pub.sr.EmptyToDBNull(template.imgURL);
            ds.Tables[DB_TABLE].Rows[0]["Locked"] = template.Locked;
        }

        /// <summary>
        /// Looks for a template under the same CID that has the same title but a different
        /// TemplateID, so a record being edited is not matched against itself. Example: renaming
        /// template 5 to a title that template 7 of the same CID already has finds template 7's
        /// row. A null title is searched as an empty string, and single quotes are doubled to keep
        /// the literal intact.
        /// </summary>
        public Boolean CheckDupTemplate(int CID, String Title, int TemplateID, OleDbConnection cnn, 
            ref String err)
        {
            String sql = "SELECT * FROM tblTemplate WHERE CID = " + CID + " AND Title = '" + (Title ?? String.Empty).Replace("'", "''") + 
                "' AND NOT TemplateID = " + TemplateID;

            // The answer is whatever pub.sdr_sql.CheckSQLTrue reports for this query.
            return pub.sdr_sql.CheckSQLTrue(sql, cnn, true, ref err);
        }

        /// <summary>
        /// Asks the same helper whether the CID has any template row at all.
        /// </summary>
        public Boolean CheckCorpExistsInTemplate(int CID, OleDbConnection cnn, ref String err)
        {
            String sql = "SELECT * FROM tblTemplate WHERE CID = " + CID;

            return pub.sdr_sql.CheckSQLTrue(sql, cnn, true, ref err);
        }

        /// <summary>
        /// Deletes the dependent rows in tblComment and tblQuestions that carry the same CID and
        /// TemplateID, then the template row itself. The three statements run one after another
        /// with no transaction in this method, and each may write into err.
        /// </summary>
        public void DeleteTemplate(int CID, int TemplateID, OleDbConnection cnn, ref String err)
        {
            String sql = "DELETE FROM tblComment WHERE CID = " + CID + " AND TemplateID = " + TemplateID;
            pub.sdr_sql.ExecuteQuery(sql, cnn, false, true, ref err);

            sql = "DELETE FROM tblQuestions WHERE CID = " + CID + " AND TemplateID = " + TemplateID;
            pub.sdr_sql.ExecuteQuery(sql, cnn, false, true, ref err);

            sql = "DELETE FROM tblTemplate WHERE CID = " + CID + " AND TemplateID = " + TemplateID;
            pub.sdr_sql.ExecuteQuery(sql, cnn, false, true, ref err);

        }
        /// <summary>
        /// Returns the first row matching CID and TemplateID; if none matches or the query throws,
        /// the default struct comes back with TemplateID 0, so callers tell "not found" apart only
        /// by that value or by err.
        /// </summary>
        public Template GetTemplate(int CID, int TemplateID, OleDbConnection cnn, ref String err)
        {
            Template template = new Template();
            Boolean CnnOpen = false;

            String sql = "SELECT * FROM tblTemplate WHERE CID = " + CID + " AND TemplateID = " + TemplateID;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref CnnOpen, true);

                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = cAlmeVan.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                // The break stops after one row, so the loop acts as an "if a row exists" check.
                while (dr.Read())
                {
                    GetTemplateDataSet(ref template, dr);
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                err = MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref CnnOpen, true);
            }
            return template;
        }

        /// <summary>
        /// Works in two passes: a COUNT query sizes the array exactly, then the matching SELECT
        /// fills it in order. Returns null when the count is 0 or an exception occurs before the
        /// array is created. Example: CID 12 with HideGlobalTemplates false, 2 templates under CID
        /// 0 and 3 under CID 12, gives an array of 5 with the CID 0 ones first, because of ORDER BY
        /// CID.
        /// </summary>
        public Template[] GetTemplateArray(int CID, Boolean HideGlobalTemplates, OleDbConnection cnn, ref String err)
        {
            Template[] arrTemplate = null;
            Boolean CnnOpen = false;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref CnnOpen, true);

                String sql = GetTemplateCountSQL(CID, HideGlobalTemplates);
                int recCount = pub.sdr_sql.GetCount(sql, cnn, true, ref err);

                if (recCount != 0)
                {
                    arrTemplate = new Template[recCount];

                    // recCount is reused from here on as the index of the next array slot to fill.
                    recCount = 0;
                    sql = GetTemplateSQL(CID, HideGlobalTemplates);

                    OleDbCommand cmd = new OleDbCommand(sql, cnn);
                    cmd.CommandTimeout = cAlmeVan.COMMAND_TIMEOUT;
                    OleDbDataReader dr = cmd.ExecuteReader();

                    while (dr.Read())
                    {
                        // Passing the array element by ref fills the stored struct itself rather
                        // than a temporary copy.
                        GetTemplateDataSet(ref arrTemplate[recCount], dr);
                        recCount++;
                    }
                    pub.sdr_sql.CloseRead(cmd, dr);
                }
            }
            catch (Exception ex)
            {
                err = MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref CnnOpen, true);
            }
            return arrTemplate;
        }

        /// <summary>
        /// Picks the rows to list. CID 0 returns every template of every CID. HideGlobalTemplates
        /// returns only the CID's own templates. Otherwise the CID's own templates and the CID 0
        /// ones are returned together. Ordering by CID, then TemplateID, keeps the results in a
        /// stable order.
        /// </summary>
        private String GetTemplateSQL(int CID, Boolean HideGlobalTemplates)
        {
            String sql = null;

            if (CID == 0)
            {
                sql = "SELECT * FROM tblTemplate ORDER BY CID, TemplateID";
            }
            else if (HideGlobalTemplates)
            {
                sql = "SELECT * FROM tblTemplate WHERE CID = " + CID + " ORDER BY CID, TemplateID";
            }
            else
            {
                sql = "SELECT * FROM tblTemplate WHERE (CID = 0 OR CID = " + CID + ") ORDER BY CID, TemplateID";
            }
            return sql;
        }

        /// <summary>
        /// Must select exactly the same rows as GetTemplateSQL for the same arguments, because
        /// GetTemplateArray sizes its array from this count and then fills it from that query;
        /// change both branches together.
        /// </summary>
        private String GetTemplateCountSQL(int CID, Boolean HideGlobalTemplates)
        {
            String sql = null;

            if (CID == 0)
            {
                sql = "SELECT COUNT(TemplateID) AS Total FROM tblTemplate";
            }
            else if (HideGlobalTemplates)
            {
                sql = "SELECT COUNT(TemplateID) AS Total FROM tblTemplate WHERE CID = " + CID;
            }
            else
            {
                sql = "SELECT COUNT(TemplateID) AS Total FROM tblTemplate WHERE (CID = 0 OR CID = " + CID + ")";
            }

            return sql;
        }

        /// <summary>
        /// Binds the same selection GetTemplateArray uses straight to a GridView through
        /// pub.sdr_sql.PopGV, with no Template structs in between.
        /// </summary>
        public void PopTemplateGridView(int CID, Boolean HideGlobalTemplates, GridView gv, OleDbConnection cnn, ref String err)
        {
            String sql = GetTemplateSQL(CID, HideGlobalTemplates);

            pub.sdr_sql.PopGV(sql, gv, cnn, ref err);
        }
        /// <summary>
        /// Inserts or updates one template and returns true, or sets err and returns false. The
        /// template is passed by ref so that a newly allocated TemplateID reaches the caller. The
        /// row is looked up with the CID argument, while a new row takes its CID from template.CID,
        /// so callers pass the same value in both places, as DuplicateTemplate does.
        /// </summary>
        public Boolean SaveTemplate(int CID, ref Template template, OleDbConnection cnn, ref String err)
        {
            Boolean CnnOpen = false;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref CnnOpen, true);

                if (template.TemplateID == 0)
                {
                    // A new ID is one more than the value GetMaxID returns for the TemplateID
                    // column, computed across the table rather than per CID.
                    template.TemplateID = pub.sdr_sql.GetMaxID(DB_TABLE, "TemplateID", 0, 1000, cnn, true, ref err) + 1;
                }

                String sql = "SELECT * FROM tblTemplate WHERE CID = " + CID + " AND TemplateID = " + template.TemplateID;

                OleDbDataAdapter adapter = new OleDbDataAdapter(sql, cnn);
                // OleDbCommandBuilder derives the INSERT and UPDATE commands from this
                // single-table SELECT, which is why the SELECT returns whole rows from one table
                // only.
                OleDbCommandBuilder cb = new OleDbCommandBuilder(adapter);
                var ds = new DataSet();

                adapter.Fill(ds, DB_TABLE);
                PopTemplateDataSet(ref ds, template);
                adapter.Update(ds, DB_TABLE);
                pub.sdr_sql.CloseSave(adapter, cb, ds);
                return true;
            }
            catch (Exception ex)
            {
                err = MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref CnnOpen, true);
            }
            return false;
        }

        /// <summary>
        /// Copies the template (TemplateCID, TemplateID) to CID under NewTitle, unlocked, along
        /// with its questions, their comments and any categories CID lacks. On return TemplateID
        /// holds the new template's ID. It returns true in every case, so failures appear only in
        /// err, which each inner call may overwrite.
        /// </summary>
        public Boolean DuplicateTemplate(int CID, ref int TemplateID, int TemplateCID, String NewTitle, OleDbConnection cnn, ref String err)
        {
            Template template = GetTemplate(TemplateCID, TemplateID, cnn, ref err);

            // The questions are read before the struct's keys are changed, while TemplateCID and
            // TemplateID still name the source.
            cQst.Questions[] arrQ = pub.cQst.GetQuestionArray(TemplateCID, TemplateID, cnn, ref err);

            // Zeroing the ID makes SaveTemplate allocate a fresh one instead of overwriting the
            // source row.
            template.TemplateID = 0;
            template.CID = CID;
            template.Title = NewTitle;
            template.Locked = false;

            SaveTemplate(CID, ref template, cnn, ref err);
            TemplateID = template.TemplateID;

            if (arrQ != null)
            {
                // Categories are matched by title. Any category used by the source questions that
                // CID does not have yet is saved under CID. A category tied to a template is
                // re-pointed at the new template, while one with TemplateID 0 keeps 0.
                cCategory.Category[] arrTemplateCategory = pub.cCat.GetCategoryArrayFromQuestions(arrQ);

                for (int i = 0; i <= arrTemplateCategory.Length - 1; i++)
                {
                    if (!pub.cCat.CheckCategoryExists(CID, arrTemplateCategory[i].Title, cnn, ref err))
                    {
                        cCategory.Category newCat = new cCategory.Category();
                        newCat = arrTemplateCategory[i];

                        newCat.CID = CID;

                        if (newCat.TemplateID != 0)
                        {
                            newCat.TemplateID = template.TemplateID;
                        }

                        pub.cCat.SaveCategory(CID, ref newCat, cnn, ref err);
                    }
                }

                // Reloads CID's categories, now including the ones just saved, so every question
                // can be resolved by title against records that belong to CID.
                arrTemplateCategory = pub.cCat.GetCategoryArray(CID, 0, cnn, ref err);

                for (int i = 0; i <= arrQ.Length - 1; i++)
                {
                    // Comments are fetched by the source CID and the question's old QuestionID, so
                    // this has to run before QuestionID is zeroed two lines below.
                    arrQ[i].arrComment = pub.cComment.GetCommentArray(TemplateCID, arrQ[i].QuestionID, false, "Pos",
                        cnn, ref err);

                    arrQ[i].cat = pub.cCat.GetCategoryFromTitle(arrTemplateCategory, arrQ[i].cat.Title);
                    arrQ[i].CID = CID;
                    arrQ[i].QuestionID = 0;
                    arrQ[i].temp.TemplateID = template.TemplateID;

                    // The comments below take arrQ[i].QuestionID as it stands after this ref call,
                    // which links them to the newly saved question.
                    pub.cQst.SaveQuestion(CID, ref arrQ[i], cnn, ref err);
                
                    if (arrQ[i].arrComment != null)
                    {
                        for (int k = 0; k <= arrQ[i].arrComment.Length - 1; k++)
                        {
                            arrQ[i].arrComment[k].CID = CID;
                            // CommentID 0 is set so each comment is saved as a new record rather
                            // than over the source comment.
                            arrQ[i].arrComment[k].CommentID = 0;
                            arrQ[i].arrComment[k].QuestionID = arrQ[i].QuestionID;
                            arrQ[i].arrComment[k].TemplateID = template.TemplateID;

                            pub.cComment.SaveComment(CID, ref arrQ[i].arrComment[k], cnn, ref err);
                        }
                    }
                }

            }

            return true;
        }

        /// <summary>
        /// Linear search returning the first entry whose title equals Title exactly; string == is
        /// ordinal and case-sensitive. A null array or no match returns the default struct
        /// (TemplateID 0, Title null).
        /// </summary>
        public Template GetTemplateFromTitle(Template[] template, String Title)
        {
            Template retTemplate = new Template();

            if (template != null)
            {
                for (int i = 0; i <= template.Length - 1; i++)
                {
                    if (Title == template[i].Title)
                    {
                        retTemplate = template[i];
                        break;
                    }
                }
            }

            return retTemplate;
        }

        /// <summary>
        /// Same search keyed on TemplateID, with the same default struct when nothing matches.
        /// </summary>
        public cTemplate.Template GetTemplateFromID(Template[] temp, int TemplateID)
        {
            Template retTemplate = new Template();

            if (temp != null)
            {
                for (int i = 0; i <= temp.Length - 1; i++)
                {
                    if (TemplateID == temp[i].TemplateID)
                    {
                        retTemplate = temp[i];
                        break;
                    }
                }
            }
            return retTemplate;
        }

        /// <summary>
        /// Clears the list and, only when an array is given, adds a blank first entry followed by
        /// one entry per template. Each item's text and value are both the title, which
        /// GetTemplateFromTitle can turn back into a template. A null array leaves the list empty,
        /// with no blank entry.
        /// </summary>
        public void PopTemplates(DropDownList ddl, Template[] arrTemplate)
        {
            ddl.Items.Clear();

            if (arrTemplate != null)
            {
                ddl.Items.Add("");
                for (int i = 0; i <= arrTemplate.Length - 1; i++)
                {
                    ddl.Items.Add(arrTemplate[i].Title);
                }
            }
        }

        /// <summary>
        /// Fills the list with eight fixed names from the resources; the order of these Add calls
        /// fixes each entry's index in the list.
        /// </summary>
        public void PopTemplatePrintOuts(DropDownList ddl)
        {
            ddl.Items.Clear();
            ddl.Items.Add(Properties.Resources.tempPrintDefault);
            ddl.Items.Add(Properties.Resources.tempPrintRW5);
            ddl.Items.Add(Properties.Resources.tempPrintVehProf);
            ddl.Items.Add(Properties.Resources.tempPrintTireInspect);
            ddl.Items.Add(Properties.Resources.tempPrintQuickInspect);
            ddl.Items.Add(Properties.Resources.tempPrintBrake);
            ddl.Items.Add(Properties.Resources.tempPrintCourtesy);
            ddl.Items.Add(Properties.Resources.tempPrintSolar);
        }

        /// <summary>
        /// Builds an AlmeVanion root holding one Template element per entry, each with only
        /// TemplateID and Title, and returns it as a string.
        /// </summary>
        public String GetTemplateXML(Template[] template, String LogPath)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement childElement = null;

            XmlElement rootElement = doc.CreateElement("AlmeVanion");
            doc.AppendChild(rootElement);

            if (template != null)
            {
                for (int i = 0; i <= template.Length - 1; i++)
                {
                    XmlElement tempElement = doc.CreateElement("Template");

                    rootElement.AppendChild(tempElement);
                    childElement = doc.CreateElement("TemplateID");

                    childElement.InnerText = template[i].TemplateID.ToString();
                    tempElement.AppendChild(childElement);
                    childElement = doc.CreateElement("Title");
                    childElement.InnerText = template[i].Title;

                    tempElement.AppendChild(childElement);
                }
            }
            try
            {
                // A copy of the request goes to LogPath joined directly to the file name, so
                // LogPath needs its own trailing separator. Any failure to write is swallowed so
                // that logging never prevents the string from being returned.
                doc.Save(LogPath + @"sdr_template_request.xml");
            }
            catch { }

            // WriteTo emits only the nodes the document holds, and no XML declaration was added,
            // so the string starts at the root element.
            StringWriter stringWriter = new StringWriter();
            XmlTextWriter xmlTextWriter = new XmlTextWriter(stringWriter);

            doc.WriteTo(xmlTextWriter);

            return stringWriter.ToString();
        }

        /// <summary>
        /// Parses xml and appends one Template per direct child element named Template under the
        /// root, setting only TemplateID and Title. An array passed in non-null is extended, not
        /// replaced. Returns true on success; on a parse error, a failed log save (not swallowed
        /// here, unlike GetTemplateXML) or a non-numeric ID it sets err and returns false, keeping
        /// any entries already appended.
        /// </summary>
        public Boolean DecodeTemplateXML(String xml, ref Template[] arrTemplate, String LogPath, ref String err)
        {
            try
            {
                TextReader tr = new StringReader(xml);
                XDocument xmlSearch = XDocument.Load(tr);
                xmlSearch.Save(LogPath + @"sdr_template_response.xml");

                foreach (XElement xmlTemp in xmlSearch.Root.Elements("Template"))
                {
                    if (arrTemplate == null)
                    {
                        arrTemplate = new Template[1];
                    }
                    else
                    {
                        // The array grows by one per element. Example: two Template elements read
                        // into a null array give length 1, then 2.
                        Array.Resize(ref arrTemplate, arrTemplate.Length + 1);
                    }

                    // A missing TemplateID element casts to a null string, which Convert.ToInt32
                    // turns into 0; a missing Title element leaves Title null.
                    arrTemplate[arrTemplate.Length - 1].TemplateID = Convert.ToInt32((String)xmlTemp.Element("TemplateID"));
                    arrTemplate[arrTemplate.Length - 1].Title = (String)xmlTemp.Element("Title");
                }

                return true;
            }
            catch (Exception ex)
            {
                err = MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
            }
            return false;
        }

        /// <summary>
        /// Picks the templates named by the nine ID slots Template1 to Template9 of corp, in slot
        /// order, skipping slots that hold 0, and returns null if every slot is 0. Example: slots
        /// 4, 0, 9 with the rest 0 give a two-entry array holding templates 4 and 9. A nonzero ID
        /// missing from arrTemplate still adds an entry, the default struct from GetTemplateFromID.
        /// </summary>
        public Template[] GetCorpOnlyTemplates(Template[] arrTemplate, cCorp.Corporation corp)
        {
            Template[] arrRetTemplate = null;

            if (corp.Template1 != 0)
            {
                // The lookup goes through the shared pub.cTemplate instance rather than this one;
                // GetTemplateFromID reads only its arguments, so the result is the same.
                Template template = pub.cTemplate.GetTemplateFromID(arrTemplate, corp.Template1);

                if (arrRetTemplate == null)
                {
                    arrRetTemplate = new Template[1];
                }
                else
                {
                    Array.Resize(ref arrRetTemplate, arrRetTemplate.Length + 1);
                }
                arrRetTemplate[arrRetTemplate.Length - 1] = template;
            }

            if (corp.Template2 != 0)
            {
                Template template = pub.cTemplate.GetTemplateFromID(arrTemplate, corp.Template2);

                if (arrRetTemplate == null)
                {
                    arrRetTemplate = new Template[1];
                }
                else
                {
                    Array.Resize(ref arrRetTemplate, arrRetTemplate.Length + 1);
                }
                arrRetTemplate[arrRetTemplate.Length - 1] = template;
            }
            

            if (corp.Template3 != 0)
            {
                Template template = pub.cTemplate.GetTemplateFromID(arrTemplate, corp.Template3);

                if (arrRetTemplate == null)
                {
                    arrRetTemplate = new Template[1];
                }
                else
                {
                    Array.Resize(ref arrRetTemplate, arrRetTemplate.Length + 1);
                }
                arrRetTemplate[arrRetTemplate.Length - 1] = template;
            }

            if (corp.Template4 != 0)
            {
                Template template = pub.cTemplate.GetTemplateFromID(arrTemplate, corp.Template4);

                if (arrRetTemplate == null)
                {
                    arrRetTemplate = new Template[1];
                }
                else
                {
                    Array.Resize(ref arrRetTemplate, arrRetTemplate.Length + 1);
                }
                arrRetTemplate[arrRetTemplate.Length - 1] = template;
            }

            if (corp.Template5 != 0)
            {
                Template template = pub.cTemplate.GetTemplateFromID(arrTemplate, corp.Template5);

                if (arrRetTemplate == null)
                {
                    arrRetTemplate = new Template[1];
                }
                else
                {
                    Array.Resize(ref arrRetTemplate, arrRetTemplate.Length + 1);
                }
                arrRetTemplate[arrRetTemplate.Length - 1] = template;
            }

            if (corp.Template6 != 0)
            {
                Template template = pub.cTemplate.GetTemplateFromID(arrTemplate, corp.Template6);

                if (arrRetTemplate == null)
                {
                    arrRetTemplate = new Template[1];
                }
                else
                {
                    Array.Resize(ref arrRetTemplate, arrRetTemplate.Length + 1);
                }
                arrRetTemplate[arrRetTemplate.Length - 1] = template;
            }

            if (corp.Template7 != 0)
            {
                Template template = pub.cTemplate.GetTemplateFromID(arrTemplate, corp.Template7);

                if (arrRetTemplate == null)
                {
                    arrRetTemplate = new Template[1];
                }
                else
                {
                    Array.Resize(ref arrRetTemplate, arrRetTemplate.Length + 1);
                }
                arrRetTemplate[arrRetTemplate.Length - 1] = template;
            }

            if (corp.Template8 != 0)
            {
                Template template = pub.cTemplate.GetTemplateFromID(arrTemplate, corp.Template8);

                if (arrRetTemplate == null)
                {
                    arrRetTemplate = new Template[1];
                }
                else
                {
                    Array.Resize(ref arrRetTemplate, arrRetTemplate.Length + 1);
                }
                arrRetTemplate[arrRetTemplate.Length - 1] = template;
            }

            if (corp.Template9 != 0)
            {
                Template template = pub.cTemplate.GetTemplateFromID(arrTemplate, corp.Template9);

                if (arrRetTemplate == null)
                {
                    arrRetTemplate = new Template[1];
                }
                else
                {
                    Array.Resize(ref arrRetTemplate, arrRetTemplate.Length + 1);
                }
                arrRetTemplate[arrRetTemplate.Length - 1] = template;
            }
            return arrRetTemplate;
        }
    }
}
