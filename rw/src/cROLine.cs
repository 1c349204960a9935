/*
 * Maps repair-order lines between tblROLine rows and ROLine structs, and runs single-statement
 * updates, deletes and reads against that table. GetROLineDataSet reads a row into a struct, and
 * PopROLineDataSet writes a struct back into an adapter-filled DataSet row. The two must stay
 * column-for-column in step, including the shared columns that labor and sublet lines reuse for
 * other values. The Change* methods and DeleteROLine each build one SQL string and pass it to
 * pub.sdr_sql.ExecuteQuery. GetItemSoldArray and GetROBilledHours open the connection themselves
 * and close it in their finally blocks.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

using pub = rw.dll.pub;

namespace rw.dll
{
    public partial class cROLine
    {
        /// <summary>
        /// Every SQL string and DataSet table lookup in this class uses this name, so the DataSet
        /// passed to PopROLineDataSet must have been filled under the same table name.
        /// </summary>
        const string DB_TABLE = "tblROLine";
        /// <summary>
        /// The enum value is tied to cLabor.LaborType, the same constant that GetROLineDataSet and
        /// PopROLineDataSet test to decide how the shared columns are mapped.
        /// </summary>
        public enum ItemTypeEnum { Labor = cLabor.LaborType }
        // tblROList.StatusID: 0 estimate, 1 to 5 and 8, 9, 11 open, 6 done, 10 closed
        public enum StatusEnum { Estimate = 0, Active = 1, Finished = 6, Posted = 10 }

        public int Record;
        public int RecCount;
        public int RecordROFluid;
        public int RecCountROFluid;
        public int RecordROLabor;
        public int RecCountROLabor;
        public int RecordROMP;
        public int RecCountROMP;
        public int RecordROPart;
        public int RecCountROPart;
        public int RecordROSublet;
        public int RecCountROSublet;
        public int RecordROTire;
        public int RecCountROTire;

        /// <summary>
        /// Only ROLineID, Desc2, DateOut and MileageOut come from the reader; CID, CompanyID and
        /// VIN are copied from the arguments. DateOut is kept as the text from ToString, so its
        /// format follows the provider and culture. A DBNull in MileageOut or ROLineID makes
        /// Convert.ToInt32 throw InvalidCastException.
        /// </summary>
        public void GetLaborHxDataSet(int CID, int CompanyID, string VIN, ref LaborHistory laborHx, OleDbDataReader dr)
        {
            laborHx.CID = CID;
            laborHx.CompanyID = CompanyID;
            laborHx.VIN = VIN;
            laborHx.roLine.ROLineID = Convert.ToInt32(dr["ROLineID"]);
            laborHx.roLine.Desc2 = dr["Desc2"].ToString();
            laborHx.Date = dr["DateOut"].ToString();
            laborHx.Mileage = Convert.ToInt32(dr["MileageOut"]);
        }

        /// <summary>
        /// The reader must expose every column named below, or the indexer throws. Desc2,
        /// FromStock, Retail, Qty and InvQty mean different things by item type, so the branch
        /// below picks which struct fields receive them. A DBNull in any numeric or boolean column
        /// throws, while a DBNull string column becomes an empty string.
        /// </summary>
        public void GetROLineDataSet(ref ROLine roLine, OleDbDataReader dr)
        {
            roLine.CID = Convert.ToInt32(dr["CID"]);
            roLine.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            roLine.ROLineID = Convert.ToInt32(dr["ROLineID"]);
            roLine.ROListID = Convert.ToInt32(dr["ROListID"]);
            roLine.ROReviseID = Convert.ToInt32(dr["ROReviseID"]);
            roLine.PartKitID = Convert.ToInt32(dr["PartKitID"]);
            roLine.order.supp.SupplierID = Convert.ToInt32(dr["SupplierID"]);
            roLine.order.InvoiceID = Convert.ToInt32(dr["InvoiceID"]);
            roLine.order.CreditMemoID = Convert.ToInt32(dr["CreditMemoID"]);
            roLine.order.OrderID = Convert.ToInt32(dr["OrderID"]);
            roLine.ItemTypeID = Convert.ToInt32(dr["ItemTypeID"]);
            roLine.ItemID = Convert.ToInt32(dr["ItemID"]);
            roLine.ItemCatID = Convert.ToInt32(dr["ItemCatID"]);
            // Labor lines reuse the part columns. Desc2 holds the title, FromStock the Fixed flag,
            // Retail the hourly rate, Qty the billed hours and InvQty the worked hours.
            if (roLine.ItemTypeID == cLabor.LaborType) 
            {
                roLine.LaborTitle = dr["Desc2"].ToString();
                roLine.Fixed = Convert.ToBoolean(dr["FromStock"]);
                roLine.Rate = Convert.ToDecimal(dr["Retail"]);
                // Numeric columns pass through decimal and are then cast to float, so a value such
                // as 1.1 hours may not come back bit-exact.
                roLine.HrsBilled = (float)Convert.ToDecimal(dr["Qty"]);
                roLine.HrsWorked = (float)Convert.ToDecimal(dr["InvQty"]);
            }
            else if (roLine.ItemTypeID == cSublet.SubletType)
            {
                // Sublet lines keep their title in Desc2 and their price in Retail. Qty and
                // FromStock are not read, and PopROLineDataSet writes them as 0 and false.
                roLine.LaborTitle = dr["Desc2"].ToString();
                roLine.Retail = Convert.ToDecimal(dr["Retail"]);
            }
            else
            {
                // All other item types use the columns as plain part fields. InvQty is not read
                // here, and PopROLineDataSet stores 0 for it.
                roLine.Desc2 = dr["Desc2"].ToString();
                roLine.FromStock = Convert.ToBoolean(dr["FromStock"]);
                roLine.Retail = Convert.ToDecimal(dr["Retail"]);
                roLine.Qty = (float)Convert.ToDecimal(dr["Qty"]);
            }
            roLine.Desc = dr["Description"].ToString();
            roLine.EstParts = Convert.ToDecimal(dr["EstParts"]);
            roLine.EstOther = Convert.ToDecimal(dr["EstOther"]);
            roLine.NSMonths = Convert.ToInt32(dr["NSMonths"]);
            roLine.NSMiles = Convert.ToInt32(dr["NSMiles"]);
            roLine.PKHolder = Convert.ToBoolean(dr["PKHolder"]);
            roLine.Desc1 = dr["Desc1"].ToString();
            roLine.Desc3 = dr["Desc3"].ToString();
            roLine.Desc4 = dr["Desc4"].ToString();
            roLine.Desc5 = dr["Desc5"].ToString();
            roLine.Locked = Convert.ToBoolean(dr["Locked"]);
            roLine.Cost = Convert.ToDecimal(dr["Cost"]);
            roLine.Core = Convert.ToDecimal(dr["Core"]);
            roLine.PartCoreID = Convert.ToInt32(dr["PartCoreID"]);
            roLine.CoreROLineID = Convert.ToInt32(dr["CoreROLineID"]);
            roLine.OGROLineID = Convert.ToInt32(dr["OGROLineID"]);
            roLine.ROLineIDLabor = Convert.ToInt32(dr["ROLineIDLabor"]);
            roLine.ROLineIDTire = Convert.ToInt32(dr["ROLineIDTire"]);
            roLine.TireInfo = dr["TireInfo"].ToString();
            roLine.StatusID = Convert.ToInt32(dr["StatusID"]);
            roLine.Notified = Convert.ToBoolean(dr["Notified"]);
            roLine.Complete = Convert.ToBoolean(dr["Complete"]);
            roLine.TaxRate = (float)Convert.ToDecimal(dr["TaxRate"]);
            roLine.roLineDisc.DiscountType = Convert.ToInt32(dr["DiscountType"]);
            roLine.roLineDisc.Locked = Convert.ToBoolean(dr["DiscountLocked"]);
            roLine.roLineDisc.Value = (float)Convert.ToDecimal(dr["DiscountValue"]);
            roLine.roLineDisc.DollarTotal = (float)Convert.ToDecimal(dr["DiscountDollarTotal"]);
            roLine.ServWri = dr["ServWri"].ToString();
            roLine.ServWriEmpID = Convert.ToInt32(dr["ServWriID"]);
            roLine.CommSW = Convert.ToDecimal(dr["CommSW"]);
            roLine.CommTech = Convert.ToDecimal(dr["CommTech"]);
            roLine.order.InvNo = dr["InvNo"].ToString();
            roLine.Pos = Convert.ToInt32(dr["Pos"]);
            roLine.Split = Convert.ToBoolean(dr["Split"]);
            roLine.SuppOrderCode = dr["SuppOrderCode"].ToString();
            roLine.EOrderNo = Convert.ToInt32(dr["EOrderNo"]);
            roLine.Dealer = Convert.ToBoolean(dr["Dealer"]);
            roLine.WarrantyWork = Convert.ToBoolean(dr["WarrantyWork"]);
            roLine.Scan = Convert.ToBoolean(dr["Scan"]);
            roLine.TechComplete = Convert.ToBoolean(dr["TechComplete"]);
            // Up to four technicians are stored in numbered column sets. Each set is an ID, a
            // code, a rate and an amount.
            roLine.roTech.Tech1.EmpID = Convert.ToInt32(dr["TechID1"]);
            roLine.roTech.Tech1.EmpCode = dr["Tech1"].ToString();
            roLine.roTech.TechRate1 = Convert.ToDecimal(dr["TechRate1"]);
            roLine.roTech.TechAmount1 = (float)Convert.ToDecimal(dr["TechAmount1"]);
            roLine.roTech.Tech2.EmpID = Convert.ToInt32(dr["TechID2"]);
            roLine.roTech.Tech2.EmpCode = dr["Tech2"].ToString();
            roLine.roTech.TechRate2 = Convert.ToDecimal(dr["TechRate2"]);
            roLine.roTech.TechAmount2 = (float)Convert.ToDecimal(dr["TechAmount2"]);
            roLine.roTech.Tech3.EmpID = Convert.ToInt32(dr["TechID3"]);
            roLine.roTech.Tech3.EmpCode = dr["Tech3"].ToString();
            roLine.roTech.TechRate3 = Convert.ToDecimal(dr["TechRate3"]);
            roLine.roTech.TechAmount3 = (float)Convert.ToDecimal(dr["TechAmount3"]);
            roLine.roTech.Tech4.EmpID = Convert.ToInt32(dr["TechID4"]);
            roLine.roTech.Tech4.EmpCode = dr["Tech4"].ToString();
            roLine.roTech.TechRate4 = Convert.ToDecimal(dr["TechRate4"]);
            roLine.roTech.TechAmount4 = (float)Convert.ToDecimal(dr["TechAmount4"]);
            roLine.Web = Convert.ToBoolean(dr["Web"]);
            roLine.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// Pos is the row index inside the DataSet table, not the line's own Pos value, which goes
        /// into the Pos column further down. When the table is empty, a new row is appended at
        /// index 0, so Pos must be 0 in that case or the indexer throws.
        /// </summary>
        public void PopROLineDataSet(ref DataSet ds, ROLine roLine, int Pos, bool Web)
        {
            // An empty table means the keyed lookup found nothing. Only then are the key columns
            // CID, CompanyID and ROLineID written, so the adapter inserts the row. An existing row
            // keeps its stored keys and is only updated.
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow NewRow = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(NewRow);
                ds.Tables[DB_TABLE].Rows[Pos]["CID"] = roLine.CID;
                ds.Tables[DB_TABLE].Rows[Pos]["CompanyID"] = roLine.CompanyID;
                ds.Tables[DB_TABLE].Rows[Pos]["ROLineID"] = roLine.ROLineID;
            }
            // Every column from here on is rewritten on each save, whether the row is new or
            // existing.
            ds.Tables[DB_TABLE].Rows[Pos]["ROListID"] = roLine.ROListID;
            ds.Tables[DB_TABLE].Rows[Pos]["ROReviseID"] = roLine.ROReviseID;
            ds.Tables[DB_TABLE].Rows[Pos]["PartKitID"] = roLine.PartKitID;
            ds.Tables[DB_TABLE].Rows[Pos]["SupplierID"] = roLine.order.supp.SupplierID;
            ds.Tables[DB_TABLE].Rows[Pos]["InvoiceID"] = roLine.order.InvoiceID;
            ds.Tables[DB_TABLE].Rows[Pos]["CreditMemoID"] = roLine.order.CreditMemoID;
            ds.Tables[DB_TABLE].Rows[Pos]["OrderID"] = roLine.order.OrderID;
            ds.Tables[DB_TABLE].Rows[Pos]["ItemTypeID"] = roLine.ItemTypeID;
            ds.Tables[DB_TABLE].Rows[Pos]["ItemID"] = roLine.ItemID;
            ds.Tables[DB_TABLE].Rows[Pos]["ItemCatID"] = roLine.ItemCatID;
            if (roLine.ItemTypeID == cLabor.LaborType)
            {
                // String fields go through EmptyToDBNull before storage. GetROLineDataSet reads a
                // DBNull column back as an empty string.
                ds.Tables[DB_TABLE].Rows[Pos]["Desc2"] = pub.sr.EmptyToDBNull(roLine.LaborTitle);
                ds.Tables[DB_TABLE].Rows[Pos]["FromStock"] = roLine.Fixed;
                ds.Tables[DB_TABLE].Rows[Pos]["Retail"] = roLine.Rate;
                // HrsBilled and HrsWorked are floats stored into the shared Qty and InvQty
                // columns. GetROBilledHours later sums the Qty column.
                ds.Tables[DB_TABLE].Rows[Pos]["Qty"] = roLine.HrsBilled;
                ds.Tables[DB_TABLE].Rows[Pos]["InvQty"] = roLine.HrsWorked;
            }
            else if (roLine.ItemTypeID == cSublet.SubletType)
            {
                ds.Tables[DB_TABLE].Rows[Pos]["Desc2"] = pub.sr.EmptyToDBNull(roLine.LaborTitle);
                // Sublet rows always store FromStock false and Qty and InvQty 0, whatever values
                // the struct holds in those fields.
                ds.Tables[DB_TABLE].Rows[Pos]["FromStock"] = false;
                ds.Tables[DB_TABLE].Rows[Pos]["Retail"] = roLine.Retail;
                ds.Tables[DB_TABLE].Rows[Pos]["Qty"] = 0;
                ds.Tables[DB_TABLE].Rows[Pos]["InvQty"] = 0;
            }
            else
            {
                ds.Tables[DB_TABLE].Rows[Pos]["Desc2"] = pub.sr.EmptyToDBNull(roLine.Desc2);
                ds.Tables[DB_TABLE].Rows[Pos]["FromStock"] = roLine.FromStock;
                ds.Tables[DB_TABLE].Rows[Pos]["Retail"] = roLine.Retail;
                ds.Tables[DB_TABLE].Rows[Pos]["Qty"] = roLine.Qty;
                // Part and other lines always store InvQty as 0. Only labor lines keep a
                // worked-hours value there.
                ds.Tables[DB_TABLE].Rows[Pos]["InvQty"] = 0;
            }
            ds.Tables[DB_TABLE].Rows[Pos]["Description"] = pub.sr.EmptyToDBNull(roLine.Desc);
            ds.Tables[DB_TABLE].Rows[Pos]["EstParts"] = roLine.EstParts;
            ds.Tables[DB_TABLE].Rows[Pos]["EstOther"] = roLine.EstOther;
            ds.Tables[DB_TABLE].Rows[Pos]["NSMonths"] = roLine.NSMonths;
            ds.Tables[DB_TABLE].Rows[Pos]["NSMiles"] = roLine.NSMiles;
            ds.Tables[DB_TABLE].Rows[Pos]["PKHolder"] = roLine.PKHolder;
            ds.Tables[DB_TABLE].Rows[Pos]["Desc1"] = pub.sr.EmptyToDBNull(roLine.Desc1);
            ds.Tables[DB_TABLE].Rows[Pos]["Desc3"] = pub.sr.EmptyToDBNull(roLine.Desc3);
            ds.Tables[DB_TABLE].Rows[Pos]["Desc4"] = pub.sr.EmptyToDBNull(roLine.Desc4);
            ds.Tables[DB_TABLE].Rows[Pos]["Desc5"] = pub.sr.EmptyToDBNull(roLine.Desc5);
            ds.Tables[DB_TABLE].Rows[Pos]["Locked"] = roLine.Locked;
            ds.Tables[DB_TABLE].Rows[Pos]["Cost"] = roLine.Cost;
            ds.Tables[DB_TABLE].Rows[Pos]["Core"] = roLine.Core;
            ds.Tables[DB_TABLE].Rows[Pos]["PartCoreID"] = roLine.PartCoreID;
            ds.Tables[DB_TABLE].Rows[Pos]["CoreROLineID"] = roLine.CoreROLineID;
            ds.Tables[DB_TABLE].Rows[Pos]["OGROLineID"] = roLine.OGROLineID;
            ds.Tables[DB_TABLE].Rows[Pos]["ROLineIDLabor"] = roLine.ROLineIDLabor;
            ds.Tables[DB_TABLE].Rows[Pos]["ROLineIDTire"] = roLine.ROLineIDTire;
            // TireInfo is the only string here passed through EmptyToZero instead of
            // EmptyToDBNull.
            ds.Tables[DB_TABLE].Rows[Pos]["TireInfo"] = pub.sr.EmptyToZero(roLine.TireInfo);
            ds.Tables[DB_TABLE].Rows[Pos]["StatusID"] = roLine.StatusID;
            ds.Tables[DB_TABLE].Rows[Pos]["Notified"] = roLine.Notified;
            ds.Tables[DB_TABLE].Rows[Pos]["Complete"] = roLine.Complete;
            ds.Tables[DB_TABLE].Rows[Pos]["TaxRate"] = roLine.TaxRate;
            ds.Tables[DB_TABLE].Rows[Pos]["DiscountType"] = roLine.roLineDisc.DiscountType;
            ds.Tables[DB_TABLE].Rows[Pos]["DiscountLocked"] = roLine.roLineDisc.Locked;
            ds.Tables[DB_TABLE].Rows[Pos]["DiscountValue"] = roLine.roLineDisc.Value;
            ds.Tables[DB_TABLE].Rows[Pos]["DiscountDollarTotal"] = roLine.roLineDisc.DollarTotal;
            ds.Tables[DB_TABLE].Rows[Pos]["ServWri"] = pub.sr.EmptyToDBNull(roLine.ServWri);
            ds.Tables[DB_TABLE].Rows[Pos]["ServWriID"] = roLine.ServWriEmpID;
            ds.Tables[DB_TABLE].Rows[Pos]["CommSW"] = roLine.CommSW;
            ds.Tables[DB_TABLE].Rows[Pos]["CommTech"] = roLine.CommTech;
            ds.Tables[DB_TABLE].Rows[Pos]["InvNo"] = pub.sr.EmptyToDBNull(roLine.order.InvNo);
            // This is the struct's Pos field stored as data. It is separate from the Pos argument
            // used as the row index.
            ds.Tables[DB_TABLE].Rows[Pos]["Pos"] = roLine.Pos;
            ds.Tables[DB_TABLE].Rows[Pos]["Split"] = roLine.Split;
            ds.Tables[DB_TABLE].Rows[Pos]["SuppOrderCode"] = pub.sr.EmptyToDBNull(roLine.SuppOrderCode);
            ds.Tables[DB_TABLE].Rows[Pos]["EOrderNo"] = roLine.EOrderNo;
            ds.Tables[DB_TABLE].Rows[Pos]["Dealer"] = roLine.Dealer;
            ds.Tables[DB_TABLE].Rows[Pos]["WarrantyWork"] = roLine.WarrantyWork; 
            ds.Tables[DB_TABLE].Rows[Pos]["Scan"] = roLine.Scan;
            ds.Tables[DB_TABLE].Rows[Pos]["TechComplete"] = roLine.TechComplete;
            ds.Tables[DB_TABLE].Rows[Pos]["TechID1"] = roLine.roTech.Tech1.EmpID;
            ds.Tables[DB_TABLE].Rows[Pos]["Tech1"] = pub.sr.EmptyToDBNull(roLine.roTech.Tech1.EmpCode);
            ds.Tables[DB_TABLE].Rows[Pos]["TechRate1"] = roLine.roTech.TechRate1;
            ds.Tables[DB_TABLE].Rows[Pos]["TechAmount1"] = roLine.roTech.TechAmount1;
            ds.Tables[DB_TABLE].Rows[Pos]["TechID2"] = roLine.roTech.Tech2.EmpID;
            ds.Tables[DB_TABLE].Rows[Pos]["Tech2"] = pub.sr.EmptyToDBNull(roLine.roTech.Tech2.EmpCode);
            ds.Tables[DB_TABLE].Rows[Pos]["TechRate2"] = roLine.roTech.TechRate2;
            ds.Tables[DB_TABLE].Rows[Pos]["TechAmount2"] = roLine.roTech.TechAmount2;
            ds.Tables[DB_TABLE].Rows[Pos]["TechID3"] = roLine.roTech.Tech3.EmpID;
            ds.Tables[DB_TABLE].Rows[Pos]["Tech3"] = pub.sr.EmptyToDBNull(roLine.roTech.Tech3.EmpCode);
            ds.Tables[DB_TABLE].Rows[Pos]["TechRate3"] = roLine.roTech.TechRate3;
            ds.Tables[DB_TABLE].Rows[Pos]["TechAmount3"] = roLine.roTech.TechAmount3;
            ds.Tables[DB_TABLE].Rows[Pos]["TechID4"] = roLine.roTech.Tech4.EmpID;
            ds.Tables[DB_TABLE].Rows[Pos]["Tech4"] = pub.sr.EmptyToDBNull(roLine.roTech.Tech4.EmpCode);
            ds.Tables[DB_TABLE].Rows[Pos]["TechRate4"] = roLine.roTech.TechRate4;
            ds.Tables[DB_TABLE].Rows[Pos]["TechAmount4"] = roLine.roTech.TechAmount4;
            // The Web column takes the Web argument, not roLine.Web, so the stored flag reflects
            // the caller that saved the row.
            ds.Tables[DB_TABLE].Rows[Pos]["Web"] = Web;
            ds.Tables[DB_TABLE].Rows[Pos]["Updated"] = pub.sr.EmptyToDBNull(roLine.Updated);
        }

        /// <summary>
        /// Sets TechComplete on one line and stamps Updated with the current time. Complete is
        /// concatenated as a number, for example 1 or 0. The result is true no matter what happens
        /// in ExecuteQuery, so a failure can only surface through err.
        /// </summary>
        public bool ChangeROLineTechComplete(int CID, int CompanyID, int ROLineID, int Complete, OleDbConnection cnn, bool Web, ref string err)
        {
            string sqlUpdate = null;
            string where = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROLineID = " + ROLineID;
            // A connection string containing SQLOLEDB gets a CONVERT(DATETIME, '...') literal; any
            // other provider gets a #...# date literal. In both cases DateTime.Now is turned into
            // text with the current culture's default format.
            if (!(cnn.ConnectionString.IndexOf("SQLOLEDB") == -1))
                sqlUpdate = "UPDATE " + DB_TABLE + " SET TechComplete = " + Complete + ", Updated = CONVERT(DATETIME, '" + DateTime.Now + "') " + where;
            else
                sqlUpdate = "UPDATE " + DB_TABLE + " SET TechComplete = " + Complete + ", Updated = #" + DateTime.Now + "# " + where;
            pub.sdr_sql.ExecuteQuery(CID, CompanyID, sqlUpdate, cnn, false, Web, ref err);
            return (true); 
        }

        /// <summary>
        /// Same update as ChangeROLineTechComplete, but the WHERE clause matches ROListID. It
        /// therefore marks every line of one repair order at once, and it likewise returns true
        /// even when err was filled.
        /// </summary>
        public bool ChangeROLineTechCompleteAll(int CID, int CompanyID, int ROListID, int Complete, OleDbConnection cnn, bool Web, ref string err)
        {
            string sqlUpdate = null;
            string where = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROListID = " + ROListID;
            if (!(cnn.ConnectionString.IndexOf("SQLOLEDB") == -1))
                sqlUpdate = "UPDATE " + DB_TABLE + " SET TechComplete = " + Complete + ", Updated = CONVERT(DATETIME, '" + DateTime.Now + "') " + where;
            else
                sqlUpdate = "UPDATE " + DB_TABLE + " SET TechComplete = " + Complete + ", Updated = #" + DateTime.Now + "# " + where;
            pub.sdr_sql.ExecuteQuery(CID, CompanyID, sqlUpdate, cnn, false, Web, ref err);
            return (true);
        }

        /// <summary>
        /// Sets the Complete column of one line and refreshes Updated, using the same provider test
        /// for the date literal. The return value is always true.
        /// </summary>
        public bool ChangeROLineComplete(int CID, int CompanyID, int ROLineID, int Complete, OleDbConnection cnn, bool Web, ref string err)
        {
            string sqlUpdate = null;
            string where = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROLineID = " + ROLineID;
            if (!(cnn.ConnectionString.IndexOf("SQLOLEDB") == -1))
                sqlUpdate = "UPDATE " + DB_TABLE + " SET Complete = " + Complete + ", Updated = CONVERT(DATETIME, '" + DateTime.Now + "')" + where;
            else
                sqlUpdate = "UPDATE " + DB_TABLE + " SET Complete = " + Complete + ", Updated = #" + DateTime.Now + "#" + where;
            pub.sdr_sql.ExecuteQuery(CID, CompanyID, sqlUpdate, cnn, false, Web, ref err);
            return (true); 
        }

        /// <summary>
        /// Writes the Split value given as an int, normally 0 or 1, to one line and refreshes
        /// Updated. The return value is always true, so callers must look at err.
        /// </summary>
        public bool ChangeROLineSplit(int CID, int CompanyID, int ROLineID, int Split, OleDbConnection cnn, bool Web, ref string err)
        {
            string sqlUpdate = null;
            string where = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROLineID = " + ROLineID;
            if (!(cnn.ConnectionString.IndexOf("SQLOLEDB") == -1))
                sqlUpdate = "UPDATE " + DB_TABLE + " SET Split = " + Split + ", Updated = CONVERT(DATETIME, '" + DateTime.Now + "') " + where;
            else
                sqlUpdate = "UPDATE " + DB_TABLE + " SET Split = " + Split + ", Updated = #" + DateTime.Now + "# " + where;
            pub.sdr_sql.ExecuteQuery(CID, CompanyID, sqlUpdate, cnn, false, Web, ref err);
            return (true); 
        }

        /// <summary>
        /// Writes the Warranty argument into the WarrantyWork column of one line and refreshes
        /// Updated. The return value is always true.
        /// </summary>
        public bool ChangeROLineWarranty(int CID, int CompanyID, int ROLineID, int Warranty, OleDbConnection cnn, bool Web, ref string err)
        {
            string sqlUpdate = null;
            string where = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROLineID = " + ROLineID;
            if (!(cnn.ConnectionString.IndexOf("SQLOLEDB") == -1))
                sqlUpdate = "UPDATE " + DB_TABLE + " SET WarrantyWork = " + Warranty + ", Updated = CONVERT(DATETIME, '" + DateTime.Now + "')" + where;
            else
                sqlUpdate = "UPDATE " + DB_TABLE + " SET WarrantyWork = " + Warranty + ", Updated = #" + DateTime.Now + "#" + where;
            pub.sdr_sql.ExecuteQuery(CID, CompanyID, sqlUpdate, cnn, false, Web, ref err);
            return (true);
        }

        /// <summary>
        /// The flags are tested in order PartKit, then TireItems, then Rev, and the first true one
        /// decides what ID means. For example, PartKit true with ID 5 deletes the lines on ROListID
        /// that carry PartKitID 5. With no flag set, ID is a single ROLineID. The return value is
        /// always true.
        /// </summary>
        public bool DeleteROLine(int CID, int CompanyID, int ROListID, int ID, bool Rev, bool PartKit, bool TireItems, OleDbConnection cnn, bool Web, ref string err)
        {
            string sqlDelete = null;
            string where = null;
            // The PartKitID > 0 and ROLineIDTire > 0 terms mean an ID of 0 deletes nothing,
            // instead of every line that has no kit or no tire link.
            if (PartKit)
                where = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROListID = " + ROListID + " AND PartKitID > 0 AND PartKitID = " + ID;
            else if (TireItems)
                where = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROListID = " + ROListID + " AND ROLineIDTire > 0 AND ROLineIDTire = " + ID;
            else if (Rev)
                where = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROReviseID = " + ID;
            else
                where = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROLineID = " + ID;
            sqlDelete = "DELETE FROM " + DB_TABLE + " " + where;
            pub.sdr_sql.ExecuteQuery(CID, CompanyID, sqlDelete, cnn, false, Web, ref err);
            return (true);
        }

        /// <summary>
        /// The where argument is appended directly after the CID test, so it must be empty or start
        /// with " AND". The order argument follows it, so it must be empty or start with " ORDER
        /// BY". The ItemTypeID filter is added to where before the query is built. The result is
        /// null when no rows match or an error occurs.
        /// </summary>
        public ItemsSold[] GetItemSoldArray(Form Owner, int CID, string where, string order, int ItemTypeID, bool ML, OleDbConnection cnn, bool Web, ref string err)
        {
            ItemsSold[] itemsSold = null;
            bool error = false;

            where = where + " AND ItemTypeID = " + ItemTypeID + " ";

            string sql = null;
            // With ML set, the join also matches CompanyID, so lines join only to orders of the
            // same company. Without it, the join uses ROListID alone.
            if (ML)
                sql = "SELECT ROLineID, tblROLine.CompanyID " +
                             "FROM tblROList INNER JOIN tblROLine ON (tblROList.ROListID = tblROLine.ROListID) AND (tblROList.CompanyID = tblROLine.CompanyID)  " +
                             "WHERE tblROList.CID = " + CID + where + order;
            else
                sql = "SELECT ROLineID, tblROLine.CompanyID " +
                             "FROM tblROList INNER JOIN tblROLine ON (tblROList.ROListID = tblROLine.ROListID)  " +
                             "WHERE tblROList.CID = " + CID + where + order;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref error, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                // The first reader is consumed only to count rows and size the array. The command
                // is then executed again to read them. A row added between the two reads would
                // overrun the array and end up in the catch block.
                int i = pub.sdr_sql.GetDataReaderCount(dr);
                if (i != 0)
                {
                    itemsSold = new ItemsSold[i];
                    // The progress window is created only for desktop callers. It is shown as an
                    // MDI child of Owner, and its maximum is set to the row count.
                    if (!Web)
                    {
                        pub.fStatus = new fStatus(true);
                        pub.fStatus.MdiParent = Owner;
                        pub.fStatus.Show();
                        pub.fStatus.pbCurrent.Maximum = i;
                        pub.fStatus.tbTotal.Text = pub.fStatus.pbCurrent.Maximum.ToString();
                        Application.DoEvents();
                    }
                    
                    i = 0;
                    cRO.ROList myROList = new cRO.ROList();
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        itemsSold[i].roLine.CompanyID = Convert.ToInt32(dr["CompanyID"]);
                        itemsSold[i].roLine.ROLineID = Convert.ToInt32(dr["ROLineID"]);
                        // CompanyID and ROLineID are set first only to supply the arguments;
                        // GetROLine then replaces the whole roLine with the fully loaded line.
                        itemsSold[i].roLine = GetROLine(CID, itemsSold[i].roLine.CompanyID, itemsSold[i].roLine.ROLineID, true, cnn, cnn, Web, ref err);
                        // The order is fetched again only when the company or ROListID changes
                        // from the previous row, so consecutive lines of one order share a single
                        // lookup. An order clause sorted by ROListID keeps these lookups to one
                        // per order.
                        if (itemsSold[i].roLine.CompanyID != myROList.CompanyID || itemsSold[i].roLine.ROListID != myROList.ROListID)
                        {
                            itemsSold[i].roList = pub.cRO.GetROList(CID, itemsSold[i].roLine.CompanyID, itemsSold[i].roLine.ROListID, false, cnn, Web, ref err);
                            myROList = itemsSold[i].roList;
                        }
                        itemsSold[i].roList = myROList;

                        i++;
                        if (!Web)
                        {
                            pub.fStatus.pbCurrent.Value = i;
                            pub.fStatus.tbCurrent.Text = pub.fStatus.pbCurrent.Value.ToString();
                            // The cast to float avoids integer division, which would show 0% until
                            // the last row. For example, a value of 50 with a maximum of 200 gives
                            // 0.25 × 100, displayed as "25%".
                            pub.fStatus.lblCurrentPercent.Text = (((float)pub.fStatus.pbCurrent.Value / pub.fStatus.pbCurrent.Maximum) * 100).ToString("0") + "%";
                            Application.DoEvents();
                            Cursor.Current = Cursors.WaitCursor;
                        }
                    }
                    dr.Close();
                    if (!Web)
                    {
                        pub.fStatus.Close();
                        pub.fStatus.Dispose();
                        pub.fStatus = null;
                        Application.DoEvents();
                    }
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                // The connection is closed whether the read succeeded or was caught.
                pub.sdr_sql.CloseCnn(cnn, ref error, Web);
            }
            return (itemsSold);
        }

        /// <summary>
        /// Sums the Qty column over every line of one repair order whose ItemTypeID is 1. It
        /// returns 0 when no rows match. If an exception occurs partway through, it returns
        /// whatever had been added before the catch.
        /// </summary>
        public float GetROBilledHours(int CID, int CompanyID, int ROListID, OleDbConnection cnn, bool Web, ref string err)
        {
            float BilledHours = 0;
            bool error = false;

            string sql = "SELECT Qty FROM tblROLine WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROListID = " + ROListID + " AND ItemTypeID = 1";
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref error, Web);
                OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // Each Qty is converted through decimal to float before it is added. For
                    // example, rows holding 1.5 and 2.25 give 3.75.
                    BilledHours += (float)Convert.ToDecimal(dr["Qty"]);
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                // This TrapError call also passes CompanyID, unlike the call in GetItemSoldArray.
                pub.sr.TrapError(ex, CID, CompanyID, ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref error, Web);
            }
            return (BilledHours);
        }
    }
}
