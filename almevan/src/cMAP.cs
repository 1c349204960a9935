/*
 * Supplies the MAP response codes (1 to 4 and A to C, plus N/A) used in inspection notes. It fills
 * drop-downs with the bare codes or the full labels, finds codes embedded in comment text, and
 * maps comment text to a code. Each lookup fetches a comment array from pub.cComment, finds the
 * first entry whose Title occurs in the given text, and returns that entry's MapResp, or null when
 * nothing matches. The brake and fluid lookups first append the seven MAP labels through
 * AddMAPComments, so text holding a label resolves to its code. The tire lookup appends nothing
 * and combines separate tread and wear results.
 */
using System;
using System.Data.OleDb;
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
    public class cMAP
    {
        //constants
        public string MapNA = "N/A";
        /// <summary>
        /// The code before " - " in each label is the MapResp that AddMAPComments pairs with it,
        /// and it is the prefix CheckValidMAPCompliantResponse looks for in notes.
        /// </summary>
        public string Map1 = "1 - Near end of useful life";
        public string Map2 = "2 - Customer need or request";
        public string Map3 = "3 - Comply w/OEM maint.";
        public string Map4 = "4 - Tech. recommendation";
        public string MapA = "A - No longer performs function";
        public string MapB = "B - Does not meet spec.";
        public string MapC = "C - Part is missing";
        public const string MAP_URL = "http://www.amra.org";

        public void PopMapRespDropDown(DropDownList ddl)
        {
            // Clearing first keeps repeated calls from duplicating items; the leading empty item
            // stands for no code chosen.
            ddl.Items.Clear();
            ddl.Items.Add("");
            ddl.Items.Add("1");
            ddl.Items.Add("2");
            ddl.Items.Add("3");
            ddl.Items.Add("4");
            ddl.Items.Add("A");
            ddl.Items.Add("B");
            ddl.Items.Add("C");
        }

        //check comment drop down for a map response
        public bool CheckMapRespComment(string Comment)
        {

            bool error = false;
            // Returns true when a code in parentheses follows a space, e.g. "Worn pads (2)"; text
            // such as "(2)" with no space before it does not count.
            if (Comment.IndexOf(" (1)") != -1 ||
                Comment.IndexOf(" (2)") != -1 ||
                Comment.IndexOf(" (3)") != -1 ||
                Comment.IndexOf(" (4)") != -1 ||
                Comment.IndexOf(" (A)") != -1 ||
                Comment.IndexOf(" (B)") != -1 ||
                Comment.IndexOf(" (C)") != -1)
            { error = true; }
            return error;
        }

        public string GetMAPBrakeResponse(string Response)
        {
            string MapResp = null;
            // Brake comments come before the appended MAP labels, so a brake comment title found
            // in the text wins over a label. An entry with an empty Title would match any text,
            // since IndexOf("") returns 0.
            cComment.Comments[] com = pub.cComment.GetBrakeComments();
            AddMAPComments(ref com);
            // Never null after AddMAPComments, which creates an array when given null.
            if (com != null)
            {
                for (int z = 0; z <= com.Length - 1; z++)
                {
                    if (Response.IndexOf(com[z].Title) != -1)
                    {
                        MapResp = com[z].MapResp;
                        break;
                    }
                }
            }
            return MapResp;
        }

        /// <summary>
        /// Same lookup as GetMAPBrakeResponse, but over the fluid comments.
        /// </summary>
        public string GetMAPQstResponse(string Response)
        {
            string MapResp = null;
            cComment.Comments[] com = pub.cComment.GetFluidComments();
            AddMAPComments(ref com);
            if (com != null)
            {
                for (int z = 0; z <= com.Length - 1; z++)
                {
                    if (Response.IndexOf(com[z].Title) != -1)
                    {
                        MapResp = com[z].MapResp;
                        break;
                    }
                }
            }
            return MapResp;
        }
        
        public void AddMAPComments(ref cComment.Comments[] com)
        {
            if (com == null)
            {
                // Starts with one slot when null, otherwise grows by one; each later label adds
                // another, so the array ends seven entries longer, e.g. 5 becomes 12. Array.Resize
                // builds a new array, which is why com is passed by ref.
                com = new cComment.Comments[1];
            }
            else
            {
                Array.Resize(ref com, com.Length + 1);
            }
            com[com.Length - 1].Title = Map1;
            com[com.Length - 1].MapResp = "1";
            Array.Resize(ref com, com.Length + 1);
            com[com.Length - 1].Title = Map2;
            com[com.Length - 1].MapResp = "2";
            Array.Resize(ref com, com.Length + 1);
            com[com.Length - 1].Title = Map3;
            com[com.Length - 1].MapResp = "3";
            Array.Resize(ref com, com.Length + 1);
            com[com.Length - 1].Title = Map4;
            com[com.Length - 1].MapResp = "4";
            Array.Resize(ref com, com.Length + 1);
            com[com.Length - 1].Title = MapA;
            com[com.Length - 1].MapResp = "A";
            Array.Resize(ref com, com.Length + 1);
            com[com.Length - 1].Title = MapB;
            com[com.Length - 1].MapResp = "B";
            Array.Resize(ref com, com.Length + 1);
            com[com.Length - 1].Title = MapC;
            com[com.Length - 1].MapResp = "C";
        }

        public string GetMAPTireResponse(string TreadResponse, string WearResponse)
        {
            string MapResp = null;
            string TreadResp = null;
            string WearResp = null ;
            //go through tire comments and get mip responece for tread and wear
            cComment.Comments[] com = pub.cComment.GetTreadComments();
            if (com != null)
            {
                for (int z = 0; z <= com.Length - 1; z++)
                {
                    if (TreadResponse.IndexOf(com[z].Title) != -1)
                    {
                        TreadResp = com[z].MapResp;
                        break;
                    }
                }
            }
            com = pub.cComment.GetWearComments();
            if (com != null)
            {
                for (int z = 0; z <= com.Length - 1; z++)
                {
                    if (WearResponse.IndexOf(com[z].Title) != -1)
                    {
                        WearResp = com[z].MapResp;
                        break;
                    }
                }
            }
            //get responce based on which one is higher (1 is highest, C is lowest)
            if (WearResp != null  | TreadResp != null )
            {
                if (TreadResp == null)
                {
                    MapResp = WearResp;
                }
                else if (WearResp == null)
                {
                    MapResp = TreadResp;
                }
                else if (pub.sr.IsNumeric(TreadResp) & pub.sr.IsNumeric(WearResp))
                {
                    //if both are numeric return tread responce
                    MapResp = TreadResp; 
                }
                else if (!pub.sr.IsNumeric(TreadResp) & pub.sr.IsNumeric(WearResp))
                {
                    //tread responce is letter, wear is number
                    MapResp = TreadResp;
                }
                else if (pub.sr.IsNumeric(TreadResp) & !pub.sr.IsNumeric(WearResp))
                {
                    //tread responce is number, wear is letter
                    MapResp = WearResp;
                }
                else
                {
                    //return tread
                    MapResp = TreadResp;
                }
                
            }
            return MapResp;
        }

        /// <summary>
        /// Returns true when the question is not MAP, when the notes hold a label prefix such as "3
        /// - " or "N/A", or when a comment title found in the notes carries a non-empty MapResp. It
        /// returns false only when a MAP question's notes have none of these.
        /// </summary>
        public bool CheckValidMAPCompliantResponse(cQst.Questions qst, string Notes)
        {
            bool error = false;
            //if map doesnt need map check ignore
            if (qst.MAP == false)
            {
                error = true;
            }
            //if compliant  or non compliant expand find map response
            else if (Notes.IndexOf("1 - ") != -1 ||
                    Notes.IndexOf("2 - ") != -1 ||
                    Notes.IndexOf("3 - ") != -1 ||
                    Notes.IndexOf("4 - ") != -1 ||
                    Notes.IndexOf("A - ") != -1 ||
                    Notes.IndexOf("B - ") != -1 ||
                    Notes.IndexOf("C - ") != -1 ||
                    Notes.IndexOf("N/A") != -1)
            {
                error = true;
            }
            else
            {
                //if comment has map responce send error
                if (qst.arrComment != null)
                {
                    // There is no break, but any single match is enough to set the result.
                    for (int z = 0; z <= qst.arrComment.Length - 1; z++)
                    {
                        if (Notes.IndexOf(qst.arrComment[z].Title) != -1 )
                        {
                            if (qst.arrComment[z].MapResp != null && qst.arrComment[z].MapResp != "")
                            {
                                error = true ;
                            }
                        } 
                    }
                }
            }
            return error;
        }
        public void AddMapCommentsToDropDown(DropDownList ddl, int type)
        {
            // Items are appended without clearing, in code order after N/A. Each full label
            // carries the prefix that CheckValidMAPCompliantResponse searches for, so picking one
            // satisfies that check.
            ddl.Items.Add(MapNA);
            ddl.Items.Add(Map1);
            ddl.Items.Add(Map2);
            ddl.Items.Add(Map3);
            ddl.Items.Add(Map4);
            ddl.Items.Add(MapA);
            ddl.Items.Add(MapB);
            ddl.Items.Add(MapC);
        }


    }


}
