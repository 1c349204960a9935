using System;
using System.Data.OleDb;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using static rw.dll.pub;
using System.Reflection;
using rw.dll.Properties;

namespace rw.dll
{
    public class cMsg
    {

        #region "Variables"

        #region "record strucure"

        // holds a record of the table
        public struct Message
        {
            public int CID;
            public int MsgID;
            public cEmp.Employee empTo;
            public cEmp.Employee empFrom;
            public string MsgDate;
            public string Msg;
            public bool Automated;
            public bool MsgRead;
        }

        #endregion

        // table name
        private const string DB_TABLE = "tblMsg";

        #endregion

        #region "Data Transfer"

        /// <summary>
        /// Gets table data and sets message structure
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="dr"></param>
        public void GetMsgDataSet(
            ref cMsg.Message msg,
            OleDbDataReader dr)
        {
            msg.CID = Convert.ToInt32(dr["CID"]);
            msg.MsgID = Convert.ToInt32(dr["MsgID"]);
            // Only EmpID is filled for the two employees. The other Employee fields keep their
            // defaults.
            msg.empTo.EmpID = Convert.ToInt32(dr["EmpIDTo"]);
            msg.empFrom.EmpID = Convert.ToInt32(dr["EmpIDFrom"]);
            msg.MsgDate = dr["MsgDate"].ToString();
            msg.Msg = dr["Msg"].ToString();
            // Convert.ToBoolean throws on DBNull, so Automated and MsgRead must be non-null in the
            // table.
            msg.Automated = Convert.ToBoolean(dr["Automated"]);
            msg.MsgRead = Convert.ToBoolean(dr["MsgRead"]);
        }

        /// <summary>
        /// Populates data set from message structure
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="msg"></param>
        private void PopMsgDataSet(
            ref DataSet ds,
            cMsg.Message msg)
        {
            // An empty fill means the key does not exist yet, so a row is added and the key
            // columns are set only here. For an existing row, CID and MsgID are left as read.
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                // create a new row
                DataRow dr = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(dr);
                // Row 0 is the only row, since the fill selects by the full key (CID, MsgID).
                ds.Tables[DB_TABLE].Rows[0]["CID"] = msg.CID;
                ds.Tables[DB_TABLE].Rows[0]["MsgID"] = msg.MsgID;
            }
            ds.Tables[DB_TABLE].Rows[0]["EmpIDTo"] = msg.empTo.EmpID;
            ds.Tables[DB_TABLE].Rows[0]["EmpIDFrom"] = msg.empFrom.EmpID;
            ds.Tables[DB_TABLE].Rows[0]["MsgDate"] = msg.MsgDate;
            // Msg must not be null here. Trim would throw, and the error would be trapped by
            // SaveMsg.
            ds.Tables[DB_TABLE].Rows[0]["Msg"] = msg.Msg.Trim();
            ds.Tables[DB_TABLE].Rows[0]["Automated"] = msg.Automated;
            ds.Tables[DB_TABLE].Rows[0]["MsgRead"] = msg.MsgRead;
        }

        #endregion // "data transfer"

        #region "Public Methods"

        /// <summary>
        /// Deletes a Message
        /// </summary>
        /// <returns>true, if data was deleted, false otherwise</returns>
        /// <remarks>
        /// This function deletes a row of data from the database
        /// </remarks>
        public bool DeleteMsg(
            int CID,
            int MsgID,
            OleDbConnection cnn,
            bool Web,
            ref string err)
        {
            // set up the sql statement
            string strSQL = "DELETE FROM tblMsg" +
                " WHERE CID = " + CID +
                " AND MsgID = " + MsgID;
            // The result of ExecuteQuery is not checked. This method always returns true, even
            // when nothing was deleted or an error was written to err.
            pub.sdr_sql.ExecuteQuery(CID, strSQL, cnn, false, Web, ref err);
            return true;
        }

        /// <summary>
        /// Deletes the whole conversation between two employees, in both directions.
        /// </summary>
        public bool DeleteAllMsg(int CID, int ID1, int ID2,
            OleDbConnection cnn,
            bool Web,
            ref string err)
        {
            string strSQL = "DELETE FROM tblMsg WHERE CID = " + CID +
                " AND ((EmpIDTo = " + ID1 + " AND EmpIDFrom = " + ID2 + ")" +
                " OR (EmpIDTo = " + ID2 + " AND EmpIDFrom = " + ID1 + "))";
            pub.sdr_sql.ExecuteQuery(CID, strSQL, cnn, false, Web, ref err);
            return true;
        }

        /// <summary>
        /// Returns a Message Record
        /// </summary>
        /// <returns>A message record or an empty record</returns>
        /// <remarks>
        /// This function returns a row of data from the database
        /// </remarks>
        public Message GetMsg(
            int CID,
            int MsgID,
            OleDbConnection cnn,
            bool Web,
            ref string err)
        {

            // If no row matches or the query fails, an all-default Message comes back with MsgID
            // 0. Passing that to SaveMsg would insert a new row.
            Message msg = new Message();
            bool cnnOpen = false;


            string strSQL = "SELECT * FROM tblMsg" +
                " WHERE CID = " + CID +
                " AND MsgID = " + MsgID;
            try
            {
                // open the connection
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);

                // set up the OleDB Command object
                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                // get the data
                OleDbDataReader dr = cmd.ExecuteReader();

                // scan the file
                while (dr.Read())
                {
                    // Only the first row is read, because the key selects at most one.
                    GetMsgDataSet(ref msg, dr);
                    // exit the loop
                    break;
                }
                // close the datareader
                pub.sdr_sql.CloseRead(cmd, dr);

            }
            catch (Exception eR)
            {
                // trap any other errors
                sr.TrapError(eR, CID, ToString(), MethodBase.GetCurrentMethod().Name, 
                    strSQL, Web, ref err);
            }
            finally
            {
                // close the connection
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            return msg;// return it
        }

        /// <summary>
        /// Returns the Message array
        /// </summary>
        /// <returns>the messages, or null if there are none</returns>
        /// <remarks></remarks>
        public Message[] GetMsgArray(
            int CID,
            int EmpIDTo,
            int EmpIDFrom,
            OleDbConnection cnn,
            bool Web,
            ref string err)
        {
            Message[] arrMsg = null;
            bool cnnOpen = false;
            // set up the sql statement
            string strSQL = null;
            // With CID 0, every message of every company is returned and both employee IDs are
            // ignored.
            if (CID != 0)
            {
                // Both directions of the conversation are returned, oldest first.
                strSQL = "SELECT * FROM tblMsg" +
                    " WHERE CID = " + CID +
                    " AND ((EmpIDTo = " + EmpIDTo + " AND EmpIDFrom = " + EmpIDFrom + ")" +
                    " OR (EmpIDTo = " + EmpIDFrom + " AND EmpIDFrom = " + EmpIDTo + "))" +
                    " ORDER BY MsgDate";
            }
            else
            {
                strSQL = "SELECT * FROM tblMsg" + " ORDER BY MsgDate";
            }
            try
            {
                // open the connection
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);

                // set up the Oledb command object
                OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                // execute it
                OleDbDataReader dr = cmd.ExecuteReader();


                // get the count
                int i = pub.sdr_sql.GetDataReaderCount(dr);
                // if there's data
                if (i != 0)
                {
                    // create the array
                    arrMsg = new Message[i];
                    i = 0;
                    // get the data again
                    dr = cmd.ExecuteReader();
                    // scan the recordset
                    while (dr.Read())
                    {
                        // populate the array
                        GetMsgDataSet(ref arrMsg[i], dr);
                        i = i + 1;
                    }
                    //close the recordset
                    dr.Close();
                }
                // close the datareader
                pub.sdr_sql.CloseRead(cmd, dr);

            }
            catch (Exception eR)
            {
                // trap any other errors
                sr.TrapError(eR, CID, ToString(), MethodBase.GetCurrentMethod().Name, 
                    strSQL, Web, ref err);
            }
            finally
            {
                // close the connection
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            // Null is returned both when there are no rows and when the query fails. Check err to
            // tell the two apart.
            return arrMsg;
        }

        /// <summary>
        /// Returns the count of messages for given users.
        /// </summary>
        /// <param name="CID"></param>
        /// <param name="EmpIDTo"></param>
        /// <param name="EmpIDFrom"></param>
        /// <param name="cnn"></param>
        /// <param name="Web"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public int GetMsgCount(int CID, int EmpIDTo, int EmpIDFrom,
            OleDbConnection cnn, bool Web, ref string err)
        {
            string strSQL = "SELECT Count(MsgID) AS Total FROM tblMsg" +
                " WHERE CID = " + CID +
                " AND ((EmpIDTo = " + EmpIDTo + " AND EmpIDFrom = " + EmpIDFrom + ")" +
                " OR (EmpIDTo = " + EmpIDFrom + " AND EmpIDFrom = " + EmpIDTo + "))";
            return pub.sdr_sql.GetCount(CID, strSQL, cnn, Web, ref err);
        }

        public int GetMsgCount(int CID, int CompanyID,
            OleDbConnection cnn, bool Web, ref string err)
        {
            string strSQL = null;
            // A CID of 0 counts across all companies. CompanyID is filtered only when CID is
            // nonzero.
            if (CID != 0)
            {
                if (CompanyID != 0)
                {
                    strSQL = "SELECT COUNT(MsgID) AS Total FROM tblMsg WHERE CID = " + CID +
                        " AND CompanyID = " + CompanyID;
                }
                else
                {
                    strSQL = "SELECT COUNT(MsgID) AS Total FROM tblMsg WHERE CID = " + CID;
                }
            }
            else
            {
                strSQL = "SELECT COUNT(MsgID) AS Total FROM tblMsg";
            }
            return pub.sdr_sql.GetCount(CID, CompanyID, strSQL, cnn, Web, ref err);
        }

        /// <summary>
        /// Returns a SQL statement to populate the gridview
        /// </summary>
        /// <param name="CID"></param>
        /// <param name="ToID"></param>
        /// <param name="FromID"></param>
        /// <returns></returns>
        private string GetMsgSQL(int CID, int ToID, int FromID)
        {
            // set up the sql statement
            string strSQL = "SELECT * FROM tblMsg" +
                " WHERE CID = " + CID +
                " AND EmpIDTo = " + ToID +
                " AND EmpIDFrom = " + FromID;
            return strSQL;
        }

        /// <summary>
        /// Populates the gridview with a given parameters
        /// </summary>
        /// <param name="CID"></param>
        /// <param name="ToID"></param>
        /// <param name="FromID"></param>
        /// <param name="gv"></param>
        public void PopMsgGV(int CID, int ToID, int FromID,
            GridView gv, OleDbConnection cnn, ref string err)
        {
            // get the query
            string strSQL = GetMsgSQL(CID, ToID, FromID);
            // popupate it
            pub.sdr_sql.PopGV(CID, strSQL, gv, cnn, ref err);
        }

        /// <summary>
        /// Inserts/Updates a Message
        /// </summary>
        /// <returns>true, if data was saved, false otherwise</returns>
        /// <remarks>
        /// This function inserts/updates a row of data from the database
        /// </remarks>
        public bool SaveMsg(
            int CID,
            ref cMsg.Message msg,
            OleDbConnection cnn,
            bool Web,
            ref string err)
        {
            bool cnnOpen = false;
            string strSQL = null;
            try
            {
                // open the connection
                pub.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);
                // if we are adding to the table
                if (msg.MsgID == 0)
                {
                    msg.CID = CID;
                    // The next ID is the current maximum plus one, computed before the insert,
                    // e.g. max 41 gives 42. Two concurrent saves for the same CID can compute the
                    // same ID.
                    msg.MsgID = pub.sdr_sql.GetMaxID(CID, true, DB_TABLE, "MsgID", 0, 0, cnn, Web, ref err) + 1;
                }
                // set up the sql statement
                strSQL = "SELECT * FROM tblMsg" +
                    " WHERE CID = " + CID +
                    " AND MsgID = " + msg.MsgID;
                // set up the Oledb data adapter
                OleDbDataAdapter dadapter = new OleDbDataAdapter(strSQL, cnn);
                // create a new command builder object
                OleDbCommandBuilder AdapterCommands = new OleDbCommandBuilder(dadapter);
                // create a new data set
                DataSet ds = new DataSet();
                // get the old data
                dadapter.Fill(ds, DB_TABLE);
                // populate the dataset with new data
                PopMsgDataSet(ref ds, msg);
                // update the data set
                dadapter.Update(ds, DB_TABLE);
                // close the connection and update adapter
                pub.sdr_sql.CloseSave(dadapter, AdapterCommands, ds);
                return true;
            }
            catch (Exception eR)
            {
                // trap any other errors
                sr.TrapError(eR, CID, ToString(), MethodBase.GetCurrentMethod().Name, 
                    strSQL, Web, ref err);
            }
            finally
            {
                // close the connection
                pub.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
            }
            return false;
        }

        /// <summary>
        /// Sends a message
        /// </summary>
        /// <param name="CID"></param>
        /// <param name="msg"></param>
        /// <param name="cnn"></param>
        /// <param name="cnnMsg"></param>
        /// <param name="Web"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public bool SendMsg(
            int CID,
            ref cMsg.Message msg,
            OleDbConnection cnn,
            OleDbConnection cnnMsg,
            bool Web,
            ref string err)
        {
            // The send time is stored as a local-time string in the current culture's format.
            // GetMsgArray orders by this column.
            msg.MsgDate = DateTime.Now.ToString();
            SaveMsg(CID, ref msg, cnnMsg, Web, ref err);
            // The new-message flag is written through cnn, while the message row itself goes
            // through cnnMsg. Errors from this call go to pub.err, not to the caller's err. The
            // save result is not checked, so the flag is set even if the save failed.
            pub.cEmp.ChangeEmpNewMsg(CID, msg.empTo, msg.empFrom.EmpID, cnn, false, ref pub.err);
            // MsgID is reset so that the same struct can be sent again and will insert a new row
            // instead of updating the one just saved.
            msg.MsgID = 0;
            return true;
        }

        /// <summary>
        /// Builds an automated message with a new struct, so MsgID 0 always inserts a new row.
        /// </summary>
        public bool SendMsgAuto(
            int CID, 
            cEmp.Employee empTo, 
            cEmp.Employee empFrom, 
            string Msg,
            OleDbConnection cnn,
            OleDbConnection cnnMsg,
            bool Web,
            ref string err)
        {
            cMsg.Message msg = new cMsg.Message();
            msg.MsgDate = DateTime.Now.ToString();
            msg.empTo = empTo;
            msg.empFrom = empFrom;
            msg.Msg = Msg;
            msg.Automated = true;

            // 1. Send Message
            SendMsg(CID, ref msg, cnn, cnnMsg, Web, ref err);

            return true;
        }

        /// <summary>
        /// If the new message doesn't exist add it.
        /// </summary>
        /// <param name="NewMsg"></param>
        /// <param name="FromID"></param>
        /// <returns></returns>
        public string GetNewMessageString(string NewMsg, int FromID)
        {
            string str = null;
            if (NewMsg == null || NewMsg == "")
            {
                // An empty or null list starts fresh with pipes on both sides, e.g. FromID 7 gives
                // "|7|".
                str = "|" + FromID + "|";
            }
            else
            {
                // The search includes both pipes so that ID 1 does not match inside "|12|". When
                // the sender is already listed, str stays null: no change, and cEmp.ChangeEmpNewMsg
                // writes the list back as it is.
                if (NewMsg.IndexOf("|" + FromID + "|") == -1)
                {
                    // NewMsg already ends in a pipe, so only the ID and a closing pipe are
                    // appended: "|3|" plus 7 gives "|3|7|".
                    str = NewMsg + FromID + "|";
                }
            }
            return str;
        }

        /// <summary>
        /// Removes the sender from the new message string once read.
        /// </summary>
        /// <param name="NewMsg"></param>
        /// <param name="FromID"></param>
        /// <returns></returns>
        public string GetNewMessageStringRead(string NewMsg, int FromID)
        {
            string str = NewMsg;
            if (str != null && str != "")
            {
                // The sender list is pipe-delimited with a pipe on both ends, e.g. "|3|7|9|".
                // Removing 7 first turns "|7|" into "||", giving "|3||9|", and the second Replace
                // collapses that to "|3|9|". Replacing "|7|" with "|" directly would work too, but
                // matching "|7|" must not eat the leading pipe of the next ID.
                if (NewMsg.IndexOf("|" + FromID + "|") != -1)
                {
                    // a bit of a trick.  Change it temporarily, otherwise you remove the one after the one you are changing...
                    str = str.Replace("|" + FromID + "|", "||");
                    str = str.Replace("||", "|");
                }
            }
            if (str != null)
            {
                // Any list holding at least one ID is three or more characters long ("|7|").
                // Anything shorter, such as a lone "|" left after removing the last sender, is
                // treated as no unread senders and becomes null.
                if (str.Length < 3)
                {
                    str = null;
                }
            }
            return str;
        }

        /// <summary>
        /// Creates the message of assignments
        /// </summary>
        /// <param name="EstID"></param>
        /// <param name="veh"></param>
        /// <param name="roLine"></param>
        public string GetTechAssignMsg(int EstID, cVehicle.Vehicle veh, cROLine.ROLine roLine)
        {
            string Msg = Resources.sEstNo + EstID + " - " + pub.cVehicle.GetVehicleString(veh, false);

            // >>> xx was assigned to you.
            return Msg + " >>> " + pub.cROLine.GetROLineDesc(roLine) + " " + Resources.msgAssigned;
        }

        /// <summary>
        /// Creates the message
        /// </summary>
        /// <param name="Veh"></param>
        /// <param name="Title"></param>
        /// <param name="Complete"></param>
        /// <param name="ItemTypeID"></param>
        /// <returns></returns>
        public string GetTechListMsg(string Veh, string Title, int Complete, int ItemTypeID)
        {
            string strCompleted = null;
            // Complete values other than 1 all count as uncompleted. ItemTypeIDs not listed, such
            // as 5, leave strCompleted null, so the text ends after the title and a space.
            if (Complete == 1)
            {
                switch (ItemTypeID)
                {
                    case cLabor.LaborType:
                        strCompleted = Resources.msgComplete;
                        break;
                    case cPart.PartType:
                        strCompleted = Resources.msgInstalled;
                        break;
                    case cSublet.SubletType:
                        strCompleted = Resources.msgComplete;
                        break;
                    case cFluid.FluidType:
                        strCompleted = Resources.msgInstalled;
                        break;
                    case cTire.TireType:
                        strCompleted = Resources.msgInstalled;
                        break;
                }
            }
            else
            {
                strCompleted = Resources.msgUnComplete;
            }
            // returns...
            // No: 2038 - 2018 Chevy Corvette
            // >>> Repair #101c was Uncompleted.
            return Veh + " >>> " + Title + " " + strCompleted;
        }

        #endregion // "Methods"

    }
}
