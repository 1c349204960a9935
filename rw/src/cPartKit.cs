/*
 * Stores and loads kits of parts and labor for a company ID (CID) in three tables: a kit header,
 * its item lines and its labor links. It also prices kits for display and printing. Loading goes
 * top-down: GetPartKit reads the header, then GetPartKitLaborArray and GetPartKitPartArray read
 * the links and pull each item's details and first stat entry through the pub helpers, all on the
 * caller's connection. Saving runs the other way: a Save method allocates an ID when it is 0,
 * fills a DataSet with the matching row, lets a Pop method copy the struct's fields into it and
 * commits through an OleDbCommandBuilder. The pricing helpers read the stat[0] entries filled by
 * the full loader, and every failure is passed to TrapError and comes back as false, null or a
 * default result plus the err string.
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
    /// Holds no state of its own besides the two browsing counters. Every method takes the CID,
    /// connection and Web flag from its caller, and the Web flag is both passed to the pub helpers
    /// and written into the Web column of saved rows.
    /// </summary>
    public class cPartKit
    {
        // --------------------------------------------------
        //	STRUCTURES
        // --------------------------------------------------
        public struct PartKit
        {
            /// <summary>
            /// Fields of the kit header as read from tblPartKit. pkp and pkl stay null until a
            /// loader fills them, and only GroupID of grp is read from the table.
            /// </summary>
            public int CID;
            public int PartKitID;
            public cGroup.Group grp;
            public string Title;
            public cPartKit.PartKitPart[] pkp;
            public cLabor.KitLabor[] pkl;
            public bool Locked;
            public bool Web;
            public string Updated;
        }
        /// <summary>
        /// One line of a kit. ItemTypeID decides which one of part, fluid, mp, sublet or tire the
        /// loaders fill; the others keep default values with ID 0, which is how GetPartKitReport
        /// and CalcPartKitGP tell the kind of line. A nonzero Retail is a per-line price that
        /// CalcPartKitPrice uses in place of the item's own price.
        /// </summary>
        public struct PartKitPart
        {
            public int CID;
            public int PartKitPartID;
            public int ItemID;
            public int ItemTypeID;
            public cPartKit.PartKit pk;
            public cPart.Part part;
            public cFluid.Fluid fluid;
            public cMiscPart.MiscPart mp;
            public cSublet.Sublet sublet;
            public cTire.Tire tire;
            public cROLine.ROLine roLineExisting;
            public float Qty;
            public decimal Cost;
            public decimal Retail;
            public int Pos;
            /// <summary>
            /// Charge and AddLine are not stored in the table; the full GetPartKitPartArray sets
            /// both true for every line it loads.
            /// </summary>
            public bool Charge;
            public bool AddLine;
            public bool ChargeCore;
            public bool Web;
            public string Updated;
        }
        /// <summary>
        /// Printable summary built by GetPartKitReport. The per-kind totals hold retail amounts,
        /// while TotalCost and TotalRetail sum over all kinds and feed GP.
        /// </summary>
        public struct PartKitReport
        {
            public cPartKit.PartKit pk;
            public string PriceCaption;
            public decimal TotalCost;
            public decimal TotalRetail;
            public float GP;
            public decimal FluidTotal;
            public decimal PartTotal;
            public decimal SubletTotal;
            public decimal MiscPartTotal;
            public decimal TireTotal;
            public int PartCount;
            public int FluidCount;
            public int SubletCount;
            public int MiscPartCount;
            public int TireCount;
            public bool PrintCost;
            public int PriceLevelID;
        }
        //	BROWSING
        public int Record        = 0;
        public int RecCount      = 0;

        /// <summary>
        /// These names are used as DataSet table names and passed to GetMaxID and GetNextPos. The
        /// SQL strings spell the same names out, so renaming a table means changing both.
        /// </summary>
        private const string DB_TABLE        = "tblPartKit";
        private const string DB_TABLE_PKL    = "tblPartKitLabor";
        private const string DB_TABLE_PKP    = "tblPartKitPart";

        #region MAIN DB FUNCTIONS

        /// <summary>
        /// Copies the current reader row into an existing struct by ref, so fields not read here
        /// (pkp, pkl, the rest of grp) keep whatever the caller put there. Each Convert call throws
        /// on a DBNull in its column, and the exception lands in the caller's catch.
        /// </summary>
        public void GetPartKitDataSet (ref PartKit pk, OleDbDataReader dr)
        {
            pk.CID          = Convert.ToInt32(dr["CID"]);
            pk.PartKitID    = Convert.ToInt32(dr["PartKitID"]);
            pk.grp.GroupID  = Convert.ToInt32(dr["GroupID"]);
            pk.Title        = dr["Title"].ToString();
            pk.Locked       = Convert.ToBoolean(dr["Locked"]);
            pk.Web          = Convert.ToBoolean(dr["Web"]);
            pk.Updated      = dr["Updated"].ToString();
        }
        /// <summary>
        /// Maps a tblPartKitLabor row onto the shared KitLabor struct. PartKitID alone goes through
        /// DBNullToZero, so a link row without a kit yields KitID 0 instead of an exception.
        /// LaborID is put in labor.LaborID, and the rest of labor is left for GetLabor.
        /// </summary>
        public void GetPartKitLaborDataSet (ref cLabor.KitLabor pkl, OleDbDataReader dr)
        {
            pkl.CID         = Convert.ToInt32(dr["CID"]);
            pkl.KitLaborID  = Convert.ToInt32(dr["PartKitLaborID"]);
            pkl.KitID       = (int)pub.sr.DBNullToZero(dr["PartKitID"]);
            pkl.labor.LaborID    = Convert.ToInt32(dr["LaborID"]);
            pkl.Web         = Convert.ToBoolean(dr["Web"]);
            pkl.Updated     = dr["Updated"].ToString();
        }
        /// <summary>
        /// Qty is read as decimal and narrowed to float, so values with many significant digits can
        /// lose precision. Only ItemID and ItemTypeID identify the item; the matching item struct
        /// is filled later by the loaders.
        /// </summary>
        public void GetPartKitPartDataSet (ref PartKitPart pkp, OleDbDataReader dr)
        {
            pkp.CID             = Convert.ToInt32(dr["CID"]);
            pkp.PartKitPartID   = Convert.ToInt32(dr["PartKitPartID"]);
            pkp.pk.PartKitID    = Convert.ToInt32(dr["PartKitID"]);
            pkp.ItemID          = Convert.ToInt32(dr["ItemID"]);
            pkp.ItemTypeID      = Convert.ToInt32(dr["ItemTypeID"]);
            pkp.Qty             = (float)Convert.ToDecimal(dr["Qty"]);
            pkp.Cost            = Convert.ToDecimal(dr["Cost"]);
            pkp.Retail          = Convert.ToDecimal(dr["Retail"]);
            pkp.Pos             = Convert.ToInt32(dr["Pos"]);
            pkp.Web             = Convert.ToBoolean(dr["Web"]);
            pkp.Updated         = dr["Updated"].ToString();
        }

        /// <summary>
        /// Writes the header into the single row the adapter filled. When the query found nothing,
        /// a new row is added and given the key columns CID and PartKitID, so da.Update inserts it.
        /// When a row exists, its keys are left alone and only the other columns are overwritten,
        /// giving an update.
        /// </summary>
        private void PopPartKitDataSet (ref DataSet ds, PartKit pk, bool Web)
        {
            // An empty table means the header query found no row for this CID and PartKitID, which
            // is the case for a new kit.
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow dRow = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(dRow);

                ds.Tables[DB_TABLE].Rows[0]["CID"]          = pk.CID;
                ds.Tables[DB_TABLE].Rows[0]["PartKitID"]    = pk.PartKitID;
            }
            // Always update
            ds.Tables[DB_TABLE].Rows[0]["GroupID"]      = pk.grp.GroupID;
            // Title must not be null here, because Trim is called on it; a null title throws and
            // SavePartKit reports it through TrapError.
            ds.Tables[DB_TABLE].Rows[0]["Title"]        = pk.Title.Trim();
            ds.Tables[DB_TABLE].Rows[0]["Locked"]       = pk.Locked;
            // The Web column takes the method's parameter, not pk.Web.
            ds.Tables[DB_TABLE].Rows[0]["Web"]          = Web;
            ds.Tables[DB_TABLE].Rows[0]["Updated"]      = pub.sr.EmptyToDBNull(pk.Updated);
        }
        /// <summary>
        /// Follows the same pattern as PopPartKitDataSet for a labor link. Keys are set only on a
        /// freshly added row, then kit, labor and flags are written on row 0.
        /// </summary>
        private void PopPartKitLaborDataSet (ref DataSet ds, cLabor.KitLabor pkl, bool Web)
        {
            if (ds.Tables[DB_TABLE_PKL].Rows.Count == 0)
            {
                DataRow dRow = ds.Tables[DB_TABLE_PKL].NewRow();
                ds.Tables[DB_TABLE_PKL].Rows.Add(dRow);

                ds.Tables[DB_TABLE_PKL].Rows[0]["CID"]              = pkl.CID;
                ds.Tables[DB_TABLE_PKL].Rows[0]["PartKitLaborID"]   = pkl.KitLaborID;
            }
            // Always update
            ds.Tables[DB_TABLE_PKL].Rows[0]["PartKitID"]     = pkl.KitID;
            ds.Tables[DB_TABLE_PKL].Rows[0]["LaborID"]       = pkl.labor.LaborID;
            ds.Tables[DB_TABLE_PKL].Rows[0]["Web"]           = Web;
            ds.Tables[DB_TABLE_PKL].Rows[0]["Updated"]       = pub.sr.EmptyToDBNull(pkl.Updated);
        }
        /// <summary>
        /// Writes one kit line into the table at row index Pos; this is a row index, not the line's
        /// position, which comes from pkp.Pos. Key columns are written only when the table is
        /// empty, onto the row added there. Callers that pass an index above 0 therefore add and
        /// key that row themselves first, as the Attach methods do.
        /// </summary>
        private void PopPartKitPartDataSet(ref DataSet ds, PartKitPart pkp, int Pos, bool Web)
        {
            	if (ds.Tables[DB_TABLE_PKP].Rows.Count == 0) 
                {
		            DataRow dRow = ds.Tables[DB_TABLE_PKP].NewRow();
                	ds.Tables[DB_TABLE_PKP].Rows.Add(dRow);

		            ds.Tables[DB_TABLE_PKP].Rows[0]["CID"]              = pkp.CID;
                    ds.Tables[DB_TABLE_PKP].Rows[0]["PartKitPartID"]    = pkp.PartKitPartID;
				}
                // Always update
                ds.Tables[DB_TABLE_PKP].Rows[Pos]["PartKitID"]      = pkp.pk.PartKitID;
                ds.Tables[DB_TABLE_PKP].Rows[Pos]["ItemID"]         = pkp.ItemID;
                ds.Tables[DB_TABLE_PKP].Rows[Pos]["ItemTypeID"]     = pkp.ItemTypeID;
                ds.Tables[DB_TABLE_PKP].Rows[Pos]["Qty"]            = pkp.Qty;
                ds.Tables[DB_TABLE_PKP].Rows[Pos]["Cost"]           = pkp.Cost;
                ds.Tables[DB_TABLE_PKP].Rows[Pos]["Retail"]         = pkp.Retail;
                ds.Tables[DB_TABLE_PKP].Rows[Pos]["Pos"]            = pkp.Pos;
		        ds.Tables[DB_TABLE_PKP].Rows[Pos]["Web"]            = Web;
                ds.Tables[DB_TABLE_PKP].Rows[Pos]["Updated"]        = pub.sr.EmptyToDBNull(pkp.Updated);
        }
        /// <summary>
        /// Returns true when another kit of the same CID already has this title. Single quotes are
        /// doubled for the SQL literal, and a null title is compared as empty. Excluding the kit's
        /// own PartKitID lets a kit being saved keep its title: kit 7 titled Brakes is not a
        /// duplicate of itself, but a second kit 9 titled Brakes is.
        /// </summary>
        public bool CheckDupPartKit (int CID, int PartKitID, string Title, OleDbConnection cnn, bool Web, ref string err)
        {
            string SQL;
            // Quotes in the title are doubled, so Tech's Kit becomes Tech''s Kit inside the SQL
            // literal.
            SQL = "SELECT * FROM tblPartKit WHERE CID = " + CID + " AND Title = '" + (Title ?? string.Empty).Replace("'", "''") + "' AND NOT PartKitID = " + PartKitID;

            return pub.sdr_sql.CheckSQLTrue(CID, SQL, cnn, Web, ref err);
        }
        /// <summary>
        /// Tells whether an item is used on any kit before it is deleted. Labor items are looked up
        /// in the labor link table by LaborID. Every other item type is looked up in the kit line
        /// table, matching both ItemTypeID and ItemID.
        /// </summary>
        public bool CheckOnPartKitForDel(int CID, int ItemTypeID, int ItemID, OleDbConnection cnn, bool Web, ref string err)
        {
        	string SQL = null;
            switch(ItemTypeID)
            {
                case cLabor.LaborType:
                    SQL = "SELECT * FROM tblPartKitLabor WHERE CID = " + CID + " AND LaborID = " + ItemID;
                    break;
                default:
                    SQL = "SELECT * FROM tblPartKitPart WHERE CID = " + CID + " AND ItemTypeID = " + ItemTypeID + " AND ItemID = " + ItemID;
                    break;
            }
            return pub.sdr_sql.CheckSQLTrue(CID, SQL, cnn, Web, ref err);
        }
        /// <summary>
        /// Removes the labor links and lines first and the header last. The outcome of each step is
        /// left to ExecuteQuery and err; the method itself always returns true.
        /// </summary>
        public bool DeletePartKit (int CID, int PartKitID, OleDbConnection cnn, bool Web, ref string err)
        {
            string SQL;
            SQL = "DELETE FROM tblPartKitLabor WHERE CID = " + CID + " AND PartKitID = " + PartKitID;
            pub.sdr_sql.ExecuteQuery(CID, SQL, cnn, false, Web, ref err);
            SQL = "DELETE FROM tblPartKitPart WHERE CID = " + CID + " AND PartKitID = " + PartKitID;
            pub.sdr_sql.ExecuteQuery(CID, SQL, cnn, false, Web, ref err);
            SQL = "DELETE FROM tblPartKit WHERE CID = " + CID + " AND PartKitID = " + PartKitID;
            pub.sdr_sql.ExecuteQuery(CID, SQL, cnn, false, Web, ref err);
            return true;
        }

        /// <summary>
        /// Loads one complete kit: the header row, then its labor links and its lines with item
        /// details, all on the caller's connection. Only the first row is used because of the
        /// break. When no row matches or the query fails, the returned struct has PartKitID 0 and
        /// null arrays, and a failure also sets err through TrapError.
        /// </summary>
        public cPartKit.PartKit GetPartKit (int CID, int CompanyID, int PartKitID, bool UseMargins, bool ML, OleDbConnection cnn, bool Web, ref string err)
        {
            cPartKit.PartKit pk = new cPartKit.PartKit();
            bool ConnectionOpen = false;
            string SQL;
            SQL = "SELECT * FROM tblPartKit WHERE CID = " + CID + " AND PartKitID = " + PartKitID;
            
            try
            {
                // OpenCnn and the CloseCnn in finally share ConnectionOpen by ref, so the close
                // step runs even after an exception. The nested loaders called below repeat the
                // same pair on the same connection.
                pub.sdr_sql.OpenCnn(cnn, ref ConnectionOpen, Web);
                OleDbCommand cmd = new OleDbCommand(SQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                while (dr.Read() == true)
        		{
                    this.GetPartKitDataSet(ref pk, dr);
                    // Get Other Data
                    pk.pkl = this.GetPartKitLaborArray (CID, CompanyID, pk.PartKitID, UseMargins, ML, cnn, Web, ref err);
                    pk.pkp = this.GetPartKitPartArray (CID, CompanyID, pk.PartKitID, UseMargins, ML, cnn, Web, ref err);
        			break;
        		}
                // CloseRead gets the command and reader once the loop ends, whether or not a row
                // was found.
                pub.sdr_sql.CloseRead(cmd, dr);
        	}
		    catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
			}
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref ConnectionOpen, Web);
            }
        	return pk;
        }
        /// <summary>
        /// Loads every kit of a CID, ordered by title, each with its labor links and lines. A CID
        /// of 0 drops the filter and loads the kits of all CIDs. Returns null when there are none.
        /// </summary>
        public cPartKit.PartKit[] GetPartKitArray (int CID, int CompanyID, bool UseMargins, bool ML, OleDbConnection cnn, bool Web, ref string err)
        {
            cPartKit.PartKit[] pk = null;
            bool ConnectionOpen = false;
            string SQL;
            if (CID != 0)
            {
                SQL = "SELECT * FROM tblPartKit WHERE CID = " + CID + " ORDER BY Title";
            }
            else
            {
                SQL = "SELECT * FROM tblPartKit ORDER BY Title";
            }
            
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref ConnectionOpen, Web);
                OleDbCommand cmd = new OleDbCommand(SQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                // The row count is taken from this first reader. The command is run again below
                // for a fresh reader that fills the array in the same order, with i reused as the
                // write index.
                int i = pub.sdr_sql.GetDataReaderCount(dr);

                if (i != 0)
                {
                    pk = new PartKit[i];

                    i = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read() == true)
                    {
                        // pk[i] is passed by ref, so the array element itself is filled rather
                        // than a copy.
                        GetPartKitDataSet(ref pk[i], dr);
                        // Get Other Data
                        pk[i].pkl = this.GetPartKitLaborArray (CID, CompanyID, pk[i].PartKitID, UseMargins, ML, cnn, Web, ref err);
                        pk[i].pkp = this.GetPartKitPartArray (CID, CompanyID, pk[i].PartKitID, UseMargins, ML, cnn, Web, ref err);
                        i++;
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref ConnectionOpen, Web);
            }
            return pk;
        }
        /// <summary>
        /// Counts kits for one CID, or across all CIDs when CID is 0.
        /// </summary>
        public int GetPartKitCount (int CID, OleDbConnection cnn, bool Web, ref string err)
        {
            string SQL;
            if (CID != 0)
            {
                SQL = "SELECT COUNT(PartKitID) AS Total FROM tblPartKit WHERE CID = " + CID;
            }
            else
            {
                SQL = "SELECT COUNT(PartKitID) AS Total FROM tblPartKit";
            }
            return pub.sdr_sql.GetCount(CID, SQL, cnn, Web, ref err);
        }
        /// <summary>
        /// Builds the browse query. GroupID -2 lists kits with GroupID 0, 0 lists kits of every
        /// group, and any other value lists that group only. SelCrit is appended straight after the
        /// CID condition, so it has to begin with its own connector such as " AND ..."; a null
        /// SelCrit adds nothing, because concatenating null yields an empty string. For CID 3,
        /// GroupID 12 and null SelCrit, the query ends with WHERE CID = 3 AND GroupID = 12.
        /// </summary>
        private string GetPartKitSQL(int CID, int GroupID, string SelCrit)
        {
            string SQL = null;
            string SQL1 = " WHERE CID = " + CID + SelCrit;

            switch(GroupID)
            {
                case -2:
                    SQL = "SELECT PartKitID, Title FROM tblPartKit " + SQL1 + " AND GroupID = 0";
                    break;
                default:
                    if (GroupID != 0)
                    {
                        SQL = "SELECT PartKitID, Title FROM tblPartKit " + SQL1 + " AND GroupID = " + GroupID;
                    }
                    else
                    {
                        SQL = "SELECT PartKitID, Title FROM tblPartKit " + SQL1;
                    }
                    break;
            }
            return SQL;
        }
        // --------------------------------------------------
        //	BROWSING DATA GRID VIEW
        // --------------------------------------------------
        public bool PopPartKitDGV (int CID, ref DataSet ds, ref DataView dv, int GroupID, ref string sql, OleDbConnection cnn)
        {
            // The built query is returned through sql so the caller can reuse it, and PopDGV fills
            // ds and dv from it without any selection criteria.
            sql = this.GetPartKitSQL(CID, GroupID, null);
            return pub.sdr_sql.PopDGV(CID, false, sql, ref ds, ref dv, cnn);
        }
        // --------------------------------------------------
        //	BROWSING GRID VIEW
        // --------------------------------------------------
        public void PopPartKitGV(int CID, int GroupID, GridView gv, ref int Count, string SelCrit, string Sort, ref string sql, OleDbConnection cnn, ref string err)
        {
            // The SQL already contains SelCrit and is also handed to PopGV together with SelCrit
            // and Sort; sql is returned to the caller.
            sql = this.GetPartKitSQL(CID, GroupID, SelCrit);
            pub.sdr_sql.PopGV(CID, sql, gv, ref Count, SelCrit, Sort, cnn, ref err);
        }

        // --------------------------------------------------
        //	SAVE
        // --------------------------------------------------
        public bool SavePartKit(int CID, ref cPartKit.PartKit pk, bool Dup, bool SavePKP, OleDbConnection cnn, bool Web, ref string err)
        {
            // Inserts or updates the header, then optionally writes the lines. With Dup true,
            // every line is reset to ID 0 and pointed at this kit, so SavePartKitPart inserts
            // copies with fresh IDs. With SavePKP true, every line is renumbered from Pos 0 in
            // array order and saved. Either flag requires pk.pkp to be non-null; otherwise the
            // Length access throws and the method returns false.
            bool ConnectionOpen = false;
            string SQL = null;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref ConnectionOpen, Web);
                // A PartKitID of 0 means a new kit, and the new CID and ID are written back
                // through ref, so the caller sees them.
                if (pk.PartKitID == 0)
                {	// AsNew PartKit or new PartKit
                    pk.CID = CID;
                    // For example, if GetMaxID returns 41, the new kit gets PartKitID 42.
                    pk.PartKitID = (pub.sdr_sql.GetMaxID(CID, true, DB_TABLE, "PartKitID", 0, 1, cnn, Web, ref err)+1);
                }
                SQL = "SELECT * FROM tblPartKit WHERE CID = " + CID + " AND PartKitID = " + pk.PartKitID;
                // Open Recordset
                DataSet ds = new DataSet();
                OleDbDataAdapter da = new OleDbDataAdapter(SQL, cnn);
                OleDbCommandBuilder db = new OleDbCommandBuilder(da);
                // The fill returns the existing row or none. PopPartKitDataSet adds a row in the
                // second case, and the command builder turns the change into an INSERT or UPDATE
                // on da.Update.
                da.Fill(ds, DB_TABLE);
                this.PopPartKitDataSet(ref ds, pk, Web);
                da.Update(ds, DB_TABLE);

                // PKP PartKitPart
                if (Dup == true)	
                {	// This will be doing a New add with PartKitPartID set to Zero
                    for (int i = 0; i <= pk.pkp.Length - 1; i++)
                    {
                        // Clearing the ID makes SavePartKitPart take its new-line branch, which
                        // also assigns the next free Pos in this kit, replacing the copied
                        // position.
                        pk.pkp[i].PartKitPartID	    = 0;
                        pk.pkp[i].pk.PartKitID       = pk.PartKitID;
                        pk.pkp[i].Updated	        = DateTime.Now.ToString(); // Set Update to now to ensure update
                        this.SavePartKitPart(CID, ref pk.pkp[i], cnn, Web, ref err);	// Will add Part to PKP using NEW #
                    }
                }

                if (SavePKP == true)	// Same PK
                {
                    for (int i = 0; i <= pk.pkp.Length - 1; i++)
                    {
                        // Positions here start at 0, while SavePartKitPartArrayPos numbers from 1.
                        pk.pkp[i].Pos	        = i;
                        pk.pkp[i].Updated	        = DateTime.Now.ToString(); // Set Update to now to ensure update
                        this.SavePartKitPart(CID, ref pk.pkp[i], cnn, Web, ref err);	
                    }
                }

                // CloseSave gets the adapter, builder and DataSet; the connection itself is closed
                // in finally.
                pub.sdr_sql.CloseSave(da, db, ds);
                return true;
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, this.ToString(), MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref ConnectionOpen, Web);
            }
            return false;
        }
        // -----------------------------------------
        // Attach Individual Items to PartKit
        // -----------------------------------------
        public bool AttachFluidToPartKit(int CID, PartKit pk, cFluid.Fluid fluid, float Qty, OleDbConnection cnn, bool Web, ref string err)
        {
            // The line is stored through SavePartKitPart. Since PartKitPartID starts at 0, it gets
            // a new ID and the next Pos in the kit; the result is passed straight back.
            PartKitPart pkp = new PartKitPart();
            pkp.pk      = pk;
	        pkp.fluid   = fluid;
            pkp.Qty     = Qty;
            pkp.Updated = DateTime.Now.ToString();
            if (this.SavePartKitPart(CID, ref pkp, cnn, Web, ref err) == true)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Rewrites the kit's fluid lines from a set of repair order lines. Stored rows are
        /// overwritten in the order the query returns them, rows are added when there are more
        /// qualifying lines, and leftover rows are deleted; one Update writes it all. With 3 stored
        /// rows and 2 qualifying lines, rows 0 and 1 are overwritten and row 2 is deleted. With 1
        /// stored row and 3 lines, row 0 is overwritten and two rows are added.
        /// </summary>
        public bool AttachFluidToPartKit(int CID, int PartKitID, cROLine.ROLine[] roLine, OleDbConnection cnn, bool Web, ref string err)
        {
            bool ConnectionOpen = false;
            // Only rows with this query's fixed ItemTypeID and a nonzero ItemID are reused or
            // deleted; the kit's other lines are untouched.
            string SQL = "SELECT * FROM tblPartKitPart WHERE CID = " + CID + " AND PartKitID = " + PartKitID + " AND ItemTypeID = 4 AND NOT ItemID = 0";
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref ConnectionOpen, Web);
                OleDbDataAdapter da = new OleDbDataAdapter(SQL, cnn);
                OleDbCommandBuilder db = new OleDbCommandBuilder(da);
                DataSet ds = new DataSet();
                da.Fill(ds, DB_TABLE_PKP);
                // x counts qualifying lines; it is both the target row index and the offset for
                // new IDs.
                int x = 0;
                for (int i = 0; i<= roLine.Length - 1; i++)
                {
                    PartKitPart pkp = new PartKitPart();
                    // Lines with Qty 0 are skipped and do not use up a row.
                    if (roLine[i].Qty != 0)
                    {
		                // A row index at or past the stored rows means a new row is needed;
		                // otherwise the stored row at x is reused.
		                if (ds.Tables[DB_TABLE_PKP].Rows.Count <= x)
                        {
			                // Rows added in this loop are not written until the final Update, so
			                // each new ID adds x to keep them apart. If GetMaxID returns 41, a row
			                // added at x = 1 gets 43 and one at x = 2 gets 44.
			                pkp.PartKitPartID	= pub.sdr_sql.GetMaxID(CID, true, DB_TABLE_PKP, "PartKitPartID", 0, 1, cnn, Web, ref err) + x + 1;	// Like POREC Add 1 to give unique ID
			                pkp.Pos				= pub.sdr_sql.GetNextPos(CID, true, DB_TABLE_PKP, "PartKitID", PartKitID, 0, cnn, Web, ref err) + 1;
	
			                DataRow dRow = ds.Tables[DB_TABLE_PKP].NewRow();
			                ds.Tables[DB_TABLE_PKP].Rows.Add(dRow);

			                ds.Tables[DB_TABLE_PKP].Rows[x]["CID"]              = CID;
			                ds.Tables[DB_TABLE_PKP].Rows[x]["PartKitPartID"]    = pkp.PartKitPartID;
		                }
                        pkp.CID         = CID;
		                pkp.ItemID      = roLine[i].ItemID;
		                pkp.ItemTypeID  = cFluid.FluidType;
		                // A retail price is kept on the line only when the line's Retail differs
		                // from OGRetail. Otherwise Retail stays 0, which CalcPartKitPrice takes as
		                // "use the item's own price".
		                if (roLine[i].Retail != roLine[i].OGRetail)
		                {
		                	pkp.Retail = roLine[i].Retail;
		                }
		                pkp.pk.PartKitID    = PartKitID;
		                pkp.fluid.FluidID   = roLine[i].ItemID;
		                pkp.Qty				= roLine[i].Qty;
		                pkp.Updated         = DateTime.Now.ToString();	// Set Update to now to ensure update
		                // Reused rows keep their stored CID and PartKitPartID, because
		                // PopPartKitPartDataSet writes keys only into an empty table; every other
		                // column is overwritten.
		                this.PopPartKitPartDataSet(ref ds, pkp, x, Web);
                        x++;
                    }
                }

                // Rows beyond the last one written are marked deleted. Delete only marks a row, so
                // Rows[x] keeps indexing the next leftover row until Update removes them.
                if (x <= ds.Tables[DB_TABLE_PKP].Rows.Count - 1)
                {	// Delele all remaining Rows
                    for (int i = x; i <= ds.Tables[DB_TABLE_PKP].Rows.Count - 1; i++)
                    {
                        ds.Tables[DB_TABLE_PKP].Rows[x].Delete();
                        x++;
                    }
                }

                da.Update(ds, DB_TABLE_PKP);
                pub.sdr_sql.CloseSave(da, db, ds);
		        return true;
            }
		    catch (Exception e)
            {
                pub.sr.TrapError(e, CID, this.ToString(), MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
			}
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref ConnectionOpen, Web);
            }
            return false;
        }
        public bool AttachMiscPartToPartKit(int CID, PartKit pk, cMiscPart.MiscPart mp, OleDbConnection cnn, bool Web, ref string err)
        {
            PartKitPart pkp = new PartKitPart();
            pkp.pk      = pk;
	        pkp.mp      = mp;
            pkp.Updated = DateTime.Now.ToString();
            if (this.SavePartKitPart(CID, ref pkp, cnn, Web, ref err) == true)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Performs the same synchronisation as the fluid overload, but a line qualifies when
        /// Charged is true rather than by its Qty. Qty is never set here, so reused and new rows
        /// are stored with Qty 0.
        /// </summary>
        public bool AttachMiscPartToPartKit(int CID, int PartKitID, cROLine.ROLine[] roLine, OleDbConnection cnn, bool Web, ref string err)
        {
            bool ConnectionOpen = false;
            // Only rows with this query's fixed ItemTypeID and a nonzero ItemID are reused or
            // deleted.
            string SQL = "SELECT * FROM tblPartKitPart WHERE CID = " + CID + " AND PartKitID = " + PartKitID + " AND ItemTypeID = 5 AND NOT ItemID = 0 ";
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref ConnectionOpen, Web);
                OleDbDataAdapter da = new OleDbDataAdapter(SQL, cnn);
                OleDbCommandBuilder db = new OleDbCommandBuilder(da);
                DataSet ds = new DataSet();
                da.Fill(ds, DB_TABLE_PKP);
                int x = 0;
                for (int i = 0; i<= roLine.Length - 1; i++)
                {
                    PartKitPart pkp = new PartKitPart();
                    // Only charged lines become kit lines, and uncharged ones do not use up a row.
                    if (roLine[i].Charged == true)
                    {
		                if (ds.Tables[DB_TABLE_PKP].Rows.Count <= x)
                        {
			                // As in the fluid overload, adding x keeps the IDs of rows added
			                // before the single Update distinct.
			                pkp.PartKitPartID	= pub.sdr_sql.GetMaxID(CID, true, DB_TABLE_PKP, "PartKitPartID", 0, 1, cnn, Web, ref err) + x + 1;	// Like POREC Add 1 to give unique ID
			                pkp.Pos				= pub.sdr_sql.GetNextPos(CID, true, DB_TABLE_PKP, "PartKitID", PartKitID, 0, cnn, Web, ref err) + 1;
	
			                DataRow dRow = ds.Tables[DB_TABLE_PKP].NewRow();
			                ds.Tables[DB_TABLE_PKP].Rows.Add(dRow);

			                ds.Tables[DB_TABLE_PKP].Rows[x]["CID"]              = CID;
			                ds.Tables[DB_TABLE_PKP].Rows[x]["PartKitPartID"]    = pkp.PartKitPartID;
		                }
                        pkp.CID             = CID;
		                pkp.ItemID          = roLine[i].ItemID;
		                pkp.ItemTypeID      = cMiscPart.MiscPartType;
		                // The retail override follows the same rule as in the fluid overload: it
		                // is kept only when Retail differs from OGRetail.
		                if (roLine[i].Retail != roLine[i].OGRetail)
		                {
		                	pkp.Retail = roLine[i].Retail;
		                }
		                pkp.pk.PartKitID    = PartKitID;
		                pkp.mp.MiscPartID   = roLine[i].ItemID;
		                pkp.Updated         = DateTime.Now.ToString();	// Set Update to now to ensure update
		                this.PopPartKitPartDataSet(ref ds, pkp, x, Web);
                        x++;
                    }
                }

                // Leftover stored rows are marked deleted in place, as in the fluid overload.
                if (x <= ds.Tables[DB_TABLE_PKP].Rows.Count - 1)
                {	// Delele all remaining Rows
                    for (int i = x; i <= ds.Tables[DB_TABLE_PKP].Rows.Count - 1; i++)
                    {
                        ds.Tables[DB_TABLE_PKP].Rows[x].Delete();
                        x++;
                    }
                }

                da.Update(ds, DB_TABLE_PKP);
                pub.sdr_sql.CloseSave(da, db, ds);
		        return true;
            }
		    catch (Exception e)
            {
                pub.sr.TrapError(e, CID, this.ToString(), MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
			}
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref ConnectionOpen, Web);
            }
            return false;
        }
        /// <summary>
        /// Attaches a part as a new line. ItemID and ItemTypeID come from the part so the loaders
        /// can find it again, and SavePartKitPart assigns the ID and Pos.
        /// </summary>
        public bool AttachPartToPartKit(int CID, PartKit pk, cPart.Part part, float Qty, OleDbConnection cnn, bool Web, ref string err)
        {
            PartKitPart pkp = new PartKitPart();
            pkp.ItemID	= part.PartID;
            pkp.ItemTypeID = cPart.PartType;
            pkp.pk		= pk;
            pkp.part	= part;
            pkp.Qty		= Qty;
            pkp.Updated = DateTime.Now.ToString();
            if (this.SavePartKitPart(CID, ref pkp, cnn, Web, ref err) == true)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Works like AttachPartToPartKit for a sublet. No Qty is set, so the line is stored with
        /// Qty 0, which CalcPartKitPrice does not use for sublets.
        /// </summary>
        public bool AttachSubletToPartKit(int CID, PartKit pk, cSublet.Sublet sublet, OleDbConnection cnn, bool Web, ref string err)
        {
            PartKitPart pkp = new PartKitPart();
            pkp.ItemID		= sublet.SubletID;
            pkp.ItemTypeID	= cSublet.SubletType;
            pkp.pk			= pk;
            pkp.sublet		= sublet;
            pkp.Updated     = DateTime.Now.ToString();
            if (this.SavePartKitPart(CID, ref pkp, cnn, Web, ref err) == true)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Works like AttachPartToPartKit for a tire, with the given Qty.
        /// </summary>
        public bool AttachTireToPartKit(int CID, PartKit pk, cTire.Tire tire, float Qty, OleDbConnection cnn, bool Web, ref string err)
        {
            PartKitPart pkp = new PartKitPart();
            pkp.ItemID	    = tire.TireID;
            pkp.ItemTypeID	= cTire.TireType;
            pkp.pk		    = pk;
            pkp.tire		= tire;
            pkp.Qty		    = Qty;
            pkp.Updated     = DateTime.Now.ToString();
            if (this.SavePartKitPart(CID, ref pkp, cnn, Web, ref err) == true)
            {
                return true;
            }
            return false;
        }
        // -----------------------------------------
        // PartKitPart
        // -----------------------------------------
        public bool DeletePartKitPart(int CID, int PartKitPartID, OleDbConnection cnn, bool Web, ref string err)
        {
            // Removes one line by its own ID and always returns true. The other lines keep their
            // Pos values, so gaps can remain until SavePartKitPartArrayPos renumbers them.
            string SQL;
            SQL = "DELETE FROM tblPartKitPart WHERE CID = " + CID + " AND PartKitPartID = " + PartKitPartID;
            pub.sdr_sql.ExecuteQuery(CID, SQL, cnn, false, Web, ref err);
            return true;
        }

        /// <summary>
        /// Loads one line and the item it points to, chosen by ItemTypeID; an unknown type leaves
        /// every item field at its default. Unlike the array loader, it loads no stats and leaves
        /// Charge and AddLine false.
        /// </summary>
        public cPartKit.PartKitPart GetPartKitPart (int CID, int CompanyID, int PartKitPartID, bool UseMargins, OleDbConnection cnn, bool Web, ref string err)
        {
            PartKitPart pkp = new PartKitPart();
            bool ConnectionOpen = false;
            string SQL;
            SQL = "SELECT * FROM tblPartKitPart WHERE CID = " + CID + " AND PartKitPartID = " + PartKitPartID;

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref ConnectionOpen, Web);
                OleDbCommand cmd = new OleDbCommand(SQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                while (dr.Read() == true)
        		{
                    this.GetPartKitPartDataSet(ref pkp, dr);
                    switch (pkp.ItemTypeID)
                    {
                        case cPart.PartType:
                            pkp.part = pub.cPart.GetPart(CID, CompanyID, pkp.ItemID, UseMargins, cnn, Web, ref err);
                            break;
                        case cSublet.SubletType:
                            pkp.sublet = pub.cSublet.GetSublet(CID, CompanyID, pkp.ItemID, UseMargins, cnn, Web, ref err);
                            break;
                        case cFluid.FluidType:
                            pkp.fluid = pub.cFluid.GetFluid(CID, CompanyID, pkp.ItemID, UseMargins, cnn, Web, ref err);
                            break;
                        case cMiscPart.MiscPartType:
                            pkp.mp = pub.cMiscPart.GetMiscPart(CID, pkp.ItemID, UseMargins, cnn, Web, ref err);
                            break;
                        case cTire.TireType:
                            pkp.tire = pub.cTire.GetTire(CID, CompanyID, pkp.ItemID, UseMargins, cnn, Web, ref err);
                            break;
                    }
        			break;
        		}
                pub.sdr_sql.CloseRead(cmd, dr);
        	}
		    catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
			}
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref ConnectionOpen, Web);
            }
        	return pkp;
        }
        /// <summary>
        /// Loads the lines of one kit in Pos order, with ties broken by PartKitPartID, and fills
        /// each line's item. Sublets, fluids and tires also get their first stat entry when the
        /// item came back without one, parts only when ML is true, misc parts never. The pricing
        /// helpers read stat[0], so they depend on this step. Returns null when the kit has no
        /// lines.
        /// </summary>
        public cPartKit.PartKitPart[] GetPartKitPartArray (int CID, int CompanyID, int PartKitID, bool UseMargins, bool ML, OleDbConnection cnn, bool Web, ref string err)
        {
            bool ConnectionOpen = false;
            cPartKit.PartKitPart[] pkp = null;
            string SQL = "SELECT * FROM tblPartKitPart WHERE CID = " + CID + " AND PartKitID = " + PartKitID + " ORDER BY Pos, PartKitPartID";

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref ConnectionOpen, Web);
                OleDbCommand cmd = new OleDbCommand(SQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                int i = pub.sdr_sql.GetDataReaderCount(dr);

                if (i != 0)
                {
                    pkp = new PartKitPart[i];

                    i = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read() == true)
            		{
                        // The array element is filled by ref in place.
                        GetPartKitPartDataSet(ref pkp[i], dr);
                        // SET Item 
                        pkp[i].Charge = true;	// Always default to Charge
                        pkp[i].AddLine = true;
                        // ItemTypeID picks which item record is loaded; an unknown type leaves all
                        // item fields at their defaults.
                        switch (pkp[i].ItemTypeID)
                        {
                            case cPart.PartType:
                                pkp[i].part = pub.cPart.GetPart (CID, CompanyID, pkp[i].ItemID, UseMargins, cnn, Web, ref err);
                                if (ML == true)
                                {	// Get stats
                                    if (pkp[i].part.stat == null)
                                    {
                                        // Stats are requested with 0 as the second argument, and
                                        // only the first returned entry is kept, in a new
                                        // one-element array.
                                        cPart.PFTStat[] pfts = pub.cPart.GetPartStat(CID, 0, pkp[i].part.PartID, UseMargins, cnn, Web, ref err);
                                        if (pfts != null)
                                        {
                                            pkp[i].part.stat = new cPart.PFTStat[1];
                                            pkp[i].part.stat[0] = pfts[0];
                                        }
                                    }
                                }
                                break;
                            case cSublet.SubletType:
                                pkp[i].sublet = pub.cSublet.GetSublet (CID, CompanyID, pkp[i].ItemID, UseMargins, cnn, Web, ref err);
                                if (pkp[i].sublet.stat == null)
                                {
                                    cSublet.SubletStat[] pfts = pub.cSublet.GetSubletStat(CID, 0, pkp[i].sublet.SubletID, UseMargins, cnn, Web, ref err);
                                    if (pfts != null)
                                    {
                                        pkp[i].sublet.stat = new cSublet.SubletStat[1];
                                        pkp[i].sublet.stat[0] = pfts[0];
                                    }
                                }
                                break;
                            case cFluid.FluidType:
                                pkp[i].fluid = pub.cFluid.GetFluid (CID, CompanyID, pkp[i].ItemID, UseMargins, cnn, Web, ref err);
                                if (pkp[i].fluid.stat == null)
                                {
                                    cPart.PFTStat[] pfts = pub.cFluid.GetFluidStat(CID, 0, pkp[i].fluid.FluidID, UseMargins, cnn, Web, ref err);
                                    if (pfts != null)
                                    {
                                        pkp[i].fluid.stat = new cPart.PFTStat[1];
                                        pkp[i].fluid.stat[0] = pfts[0];
                                    }
                                }
                                break;
                            case cMiscPart.MiscPartType:
                                pkp[i].mp = pub.cMiscPart.GetMiscPart (CID, pkp[i].ItemID, UseMargins, cnn, Web, ref err);
                                break;
                            case cTire.TireType:
                                pkp[i].tire = pub.cTire.GetTire (CID, CompanyID, pkp[i].ItemID, UseMargins, cnn, Web, ref err);
                                if (pkp[i].tire.stat == null)
                                {
                                    cPart.PFTStat[] pfts = pub.cTire.GetTireStat(CID, 0, pkp[i].tire.TireID, UseMargins, cnn, Web, ref err);
                                    if (pfts != null)
                                    {
                                        pkp[i].tire.stat = new cPart.PFTStat[1];
                                        pkp[i].tire.stat[0] = pfts[0];
                                    }
                                }
                                break;
                        }
                        i++;
            		}
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref ConnectionOpen, Web);
            }
            return pkp;
        }
        /// <summary>
        /// Returns raw rows only, ordered by PartKitPartID rather than Pos. There are no item
        /// lookups or stats, and Charge and AddLine stay false.
        /// </summary>
        public cPartKit.PartKitPart[] GetPartKitPartArray (int CID, int PartKitID, OleDbConnection cnn, bool Web, ref string err)
        {
            cPartKit.PartKitPart[] pkp = null;
            bool ConnectionOpen = false;
            string SQL;
            if ( CID != 0 )
            {
                SQL = "SELECT * FROM tblPartKitPart WHERE CID = " + CID + " AND PartKitID = " + PartKitID + " ORDER BY PartKitPartID";
            }
            else
            {
                SQL = "SELECT * FROM tblPartKitPart WHERE CID = " + CID + " ORDER BY PartKitPartID";
            }

            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref ConnectionOpen, Web);
                OleDbCommand cmd = new OleDbCommand(SQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                int i = pub.sdr_sql.GetDataReaderCount(dr);

                if (i != 0)
                {
                    pkp = new PartKitPart[i];

                    i = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read() == true)
            		{
                        GetPartKitPartDataSet(ref pkp[i], dr);
                        i++;
            		}
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
		    catch (Exception e)
            {
                pub.sr.TrapError(e, CID, this.ToString(), MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
			}
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref ConnectionOpen, Web);
            }
            return pkp;
        }

        /// <summary>
        /// Counts lines for one CID, or all lines when CID is 0.
        /// </summary>
        public int GetPartKitPartCount (int CID, OleDbConnection cnn, bool Web, ref string err)
        {
            string SQL;
            if (CID != 0)
            {
                SQL = "SELECT COUNT(PartKitPartID) AS Total FROM tblPartKitPart WHERE CID = " + CID;
            }
            else
            {
                SQL = "SELECT COUNT(PartKitPartID) AS Total FROM tblPartKitPart";
            }
            return pub.sdr_sql.GetCount(CID, SQL, cnn, Web, ref err);
        }
        public void PopPartKitPartGV(int CID, int PartKitID, GridView gv, OleDbConnection cnn, ref string err)
        {
            //Populates gridview from PartKitID
            string SQL;
            // Binds the kit's raw line rows, in Pos order, to a web GridView.
            SQL = "SELECT * FROM tblPartKitPart WHERE CID = " + CID + " AND PartKitID = " + PartKitID + " ORDER BY Pos";
            pub.sdr_sql.PopGV(CID, SQL, gv, cnn, ref err);
        }
        /// <summary>
        /// Inserts or updates one line and returns false after TrapError on any exception.
        /// pkp.pk.PartKitID must already be set, because it chooses the kit for a new Pos and is
        /// stored as PartKitID.
        /// </summary>
        public bool SavePartKitPart(int CID, ref cPartKit.PartKitPart pkp, OleDbConnection cnn, bool Web, ref string err)
        {
            bool ConnectionOpen = false;
            string SQL = null;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref ConnectionOpen, Web);
                // ID 0 marks a new line; the new CID, ID and Pos are written back through ref.
                if (pkp.PartKitPartID == 0)
                {	// New PartKitPart
                    pkp.CID = CID;
                    pkp.PartKitPartID = (pub.sdr_sql.GetMaxID(CID, true, DB_TABLE_PKP, "PartKitPartID", 0, 1, cnn, Web, ref err)+1);
                    // Pos goes one above the value GetNextPos returns for this kit; a returned 4
                    // gives Pos 5.
                    pkp.Pos = pub.sdr_sql.GetNextPos(CID, true, DB_TABLE_PKP, "PartKitID", pkp.pk.PartKitID, 0, cnn, Web, ref err) + 1;
                }
                SQL = "SELECT * FROM tblPartKitPart WHERE CID = " + CID + " AND PartKitPartID = " + pkp.PartKitPartID;
                // Open Recordset
                DataSet ds = new DataSet();
                OleDbDataAdapter da = new OleDbDataAdapter(SQL, cnn);
                OleDbCommandBuilder db = new OleDbCommandBuilder(da);
                da.Fill(ds, DB_TABLE_PKP);
                // Row index 0 is passed because the query selects a single line by its ID.
                this.PopPartKitPartDataSet(ref ds, pkp, 0, Web);
                da.Update(ds, DB_TABLE_PKP);

                pub.sdr_sql.CloseSave(da, db, ds);
                return true;
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, this.ToString(), MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref ConnectionOpen, Web);
            }
            return false;
        }
        /// <summary>
        /// Sets Pos to 1, 2, 3 ... in array order and writes each with its own UPDATE. Array
        /// elements change in place, so the caller sees the new values. Three lines stored with Pos
        /// 0, 5 and 2 end up as 1, 2 and 3. A null array writes nothing and returns true.
        /// </summary>
        public bool SavePartKitPartArrayPos (int CID, cPartKit.PartKitPart[] pkp, OleDbConnection cnn, bool Web, ref string err)
        {
            string SQL = null;
            bool ConnectionOpen = false;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref ConnectionOpen, Web);
                // Send every item to SQL Server even if NOT changed
                if (pkp != null)
                {
                    for (int i = 0; i <= pkp.Length - 1; i++)
                    {
                        pkp[i].Pos = i + 1;
                        // Each UPDATE matches on CID and the line's own ID only; the kit is not
                        // part of the condition.
                        SQL = "UPDATE tblPartKitPart SET Pos = " + pkp[i].Pos + " WHERE CID = " + CID + " AND PartKitPartID = " + pkp[i].PartKitPartID;
                        pub.sdr_sql.ExecuteQuery(CID, SQL, cnn, false, Web, ref err);
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, this.ToString(), MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref ConnectionOpen, Web);
            }
            return false;
        }

        // =======================================
        // PartKitLabor
        // =======================================
        public bool DeletePartKitLabor (int CID, int PartKitID, int LaborID, OleDbConnection cnn, bool Web, ref string err)
        {
            // Deletes the link between one labor item and one kit, matched on kit and LaborID;
            // always returns true.
            string SQL;
            SQL = "DELETE FROM tblPartKitLabor WHERE CID = " + CID + "AND PartKitID = " + PartKitID + " AND LaborID = " + LaborID;
            pub.sdr_sql.ExecuteQuery(CID, SQL, cnn, false, Web, ref err);
            return true;
        }
        /// <summary>
        /// Deletes one labor link by its own ID; always returns true.
        /// </summary>
        public bool DeletePartKitLabor (int CID, int PartKitLaborID, OleDbConnection cnn, bool Web, ref string err)
        {
            string SQL;
            SQL = "DELETE FROM tblPartKitLabor WHERE CID = " + CID + "AND PartKitLaborID = " + PartKitLaborID;
            pub.sdr_sql.ExecuteQuery(CID, SQL, cnn, false, Web, ref err);
            return true;
        }

        /// <summary>
        /// Lists the kits that contain a labor item. Each link row found for LaborID becomes a full
        /// kit through GetPartKit, so the array has one entry per link, in link-ID order. Returns
        /// null when the labor is on no kit.
        /// </summary>
        public cPartKit.PartKit[] GetLaborPartKitArray (int CID, int CompanyID, int LaborID, bool UseMargins, bool ML, OleDbConnection cnn, bool Web, ref string err)
        {
            bool ConnectionOpen = false;
            cPartKit.PartKit[] pk = null;
            string SQL = "SELECT * FROM tblPartKitLabor WHERE CID = " + CID + "AND LaborID = " + LaborID + " ORDER BY PartKitLaborID";
            
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref ConnectionOpen, Web);
                OleDbCommand cmd = new OleDbCommand(SQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                int i = pub.sdr_sql.GetDataReaderCount(dr);

                if (i != 0)
                {
                    pk = new cPartKit.PartKit[i];

                    i = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read() == true)
                    {
                        cLabor.KitLabor pkl = new cLabor.KitLabor();
                        this.GetPartKitLaborDataSet(ref pkl, dr);
                        // GetPartKit runs a full nested load for each link: one header query plus
                        // its labor and line loads per kit.
                        pk[i] = this.GetPartKit (CID, CompanyID, pkl.KitID, UseMargins, ML, cnn, Web , ref err);
                        i++;
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref ConnectionOpen, Web);
            }
            return pk;
        }

        /// <summary>
        /// Counts labor links for one CID, or across all CIDs when CID is 0.
        /// </summary>
        public int GetPartKitLaborCount (int CID, OleDbConnection cnn, bool Web, ref string err)
        {
            string SQL;
            if (CID != 0)
            {
                SQL = "SELECT COUNT(PartKitLaborID) AS Total FROM tblPartKitLabor WHERE CID = " + CID;
            }
            else
            {
                SQL = "SELECT COUNT(PartKitLaborID) AS Total FROM tblPartKitLabor";
            }
            return pub.sdr_sql.GetCount(CID, SQL, cnn, Web, ref err);
        }
        /// <summary>
        /// Loads the labor links of one kit, ordered by link ID. Each link's labor is replaced with
        /// the full record from GetLabor, which gets UseMargins and ML along with a fixed true.
        /// Returns null when the kit has no labor.
        /// </summary>
        public cLabor.KitLabor[] GetPartKitLaborArray (int CID, int CompanyID, int PartKitID, bool UseMargins, bool ML, OleDbConnection cnn, bool Web, ref string err)
        {
            cLabor.KitLabor[] pkl = null;
            bool ConnectionOpen = false;
            string SQL = "SELECT * FROM tblPartKitLabor WHERE CID = " + CID + " AND PartKitID = " + PartKitID + " ORDER BY PartKitLaborID";
            
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref ConnectionOpen, Web);
                OleDbCommand cmd = new OleDbCommand(SQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                int i = pub.sdr_sql.GetDataReaderCount(dr);

                if (i != 0)
                {
                    pkl = new cLabor.KitLabor[i];

                    i = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read() == true)
                    {
                        this.GetPartKitLaborDataSet(ref pkl[i], dr);
                        // The LaborID read by GetPartKitLaborDataSet is used for the lookup before
                        // the whole labor struct is replaced.
                        pkl[i].labor = pub.cLabor.GetLabor(CID, CompanyID, pkl[i].labor.LaborID, true, UseMargins, ML, cnn, Web, ref err);
                        i++;
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref ConnectionOpen, Web);
            }
            return pkl;
        }
        /// <summary>
        /// Returns all labor links of a CID without labor details, in link-ID order; null when
        /// there are none.
        /// </summary>
        public cLabor.KitLabor[] GetPartKitLaborArray (int CID, OleDbConnection cnn, bool Web, ref string err)
        {
            cLabor.KitLabor[] pkl = null;
            bool ConnectionOpen = false;
            string SQL = "SELECT * FROM tblPartKitLabor WHERE CID = " + CID + " ORDER BY PartKitLaborID";
            
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref ConnectionOpen, Web);
                OleDbCommand cmd = new OleDbCommand(SQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();

                int i = pub.sdr_sql.GetDataReaderCount(dr);

                if (i != 0)
                {
                    pkl = new cLabor.KitLabor[i];
                    i = 0;
                    dr = cmd.ExecuteReader();
                    while (dr.Read() == true)
                    {
                        this.GetPartKitLaborDataSet(ref pkl[i], dr);
                        i++;
                    }
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, this.ToString(), MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref ConnectionOpen, Web);
            }
            return pkl;
        }
        public void PopPartKitLaborGV(int CID, int PartKitID, GridView gv, OleDbConnection cnn, ref string err)
        {
            //Populates gridview from PartKitID
            string SQL;
            // Binds only the CID, link ID and LaborID columns of the kit's labor links to the
            // GridView.
            SQL = "SELECT CID, PartKitLaborID, LaborID FROM tblPartKitLabor WHERE CID = " + CID + " AND PartKitID = " + PartKitID + " ORDER BY PartKitLaborID";
            pub.sdr_sql.PopGV(CID, SQL, gv, cnn, ref err);
        }
        /// <summary>
        /// Inserts or updates a labor link. A KitLaborID of 0 gets the CID and a new ID, one above
        /// GetMaxID's result, both written back through ref. Unlike lines, no position is assigned.
        /// </summary>
        public bool SavePartKitLabor(int CID, ref cLabor.KitLabor pkl, OleDbConnection cnn, bool Web, ref string err)
        {
            bool ConnectionOpen = false;
            string SQL = null;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref ConnectionOpen, Web);
                if (pkl.KitLaborID == 0)
                {	// New PartKitLabor
                    pkl.CID = CID;
                    pkl.KitLaborID = (pub.sdr_sql.GetMaxID(CID, true, DB_TABLE_PKL, "PartKitLaborID", 0, 1, cnn, Web, ref err)+1);
                }
                SQL = "SELECT * FROM tblPartKitLabor WHERE CID = " + CID + " AND PartKitLaborID = " + pkl.KitLaborID;
                // Open Recordset
                DataSet ds = new DataSet();
                OleDbDataAdapter da = new OleDbDataAdapter(SQL, cnn);
                OleDbCommandBuilder db = new OleDbCommandBuilder(da);
                da.Fill(ds, DB_TABLE_PKL);
                this.PopPartKitLaborDataSet(ref ds, pkl, Web);
                da.Update(ds, DB_TABLE_PKL);

                pub.sdr_sql.CloseSave(da, db, ds);
                return true;
            }
            catch (Exception e)
            {
                pub.sr.TrapError(e, CID, this.ToString(), MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref ConnectionOpen, Web);
            }
            return false;
        }

        // =======================================
        // Displays Part Kits that Item is on 
        // =======================================
        public bool GetPartKitCheckDGV (int CID, ref DataSet ds, ref DataView dv, int ItemTypeID, int ItemID, OleDbConnection cnn)
        {
            // Fills ds and dv with the kits that contain the given item.
            string sql = this.GetPartKitCheckSQL(CID, ItemTypeID, ItemID);
            return pub.sdr_sql.PopDGV(CID, false, sql, ref ds, ref dv, cnn);
        }
        /// <summary>
        /// Joins kits to their lines and keeps the kits with a line of this ItemTypeID and ItemID.
        /// DISTINCT lists a kit once even when the item is on it more than once.
        /// </summary>
        private string GetPartKitCheckSQL(int CID, int ItemTypeID, int ItemID)
        {
            return ("SELECT DISTINCT " + 
                "tblPartKit.CID, " + 
                "tblPartKit.PartKitID, " +
                "Title " +
                "FROM tblPartKit "  +
                "INNER JOIN tblPartKitPart ON tblPartKit.PartKitID = tblPartKitPart.PartKitID " +
                "WHERE tblPartKit.CID = " + CID + 
                " AND ItemTypeID = " + ItemTypeID +
                " AND ItemID = " + ItemID);
        }
        // --------------------------------------------------
        //	BROWSING GRID VIEW
        // --------------------------------------------------
        public void PopPartKitGV(int CID, int ItemTypeID, int ItemID, GridView gv, OleDbConnection cnn, ref string err)
        {
            // Produces the same kit list as GetPartKitCheckDGV, bound to a web GridView.
            string SQL = this.GetPartKitCheckSQL(CID, ItemTypeID, ItemID);
            pub.sdr_sql.PopGV(CID, SQL, gv, cnn, ref err);
        }

        /// <summary>
        /// Prices a loaded kit at one price level and totals it by kind. pkr.pk is a copy of the
        /// struct but shares the pkp array and each item's stat array with pk, so the values
        /// written into stat[0] below also change the caller's kit. Each line counts once, under
        /// the first kind with a nonzero ID, checked in the order tire, sublet, fluid, misc part,
        /// part. Parts, fluids and tires need stat[0] present.
        /// </summary>
        public PartKitReport GetPartKitReport (PartKit pk, cPricing.Pricing price, int PriceLevelID, bool PrintCost)
        {
            PartKitReport pkr = new PartKitReport();
            pkr.pk = pk;
            pkr.PriceLevelID = PriceLevelID;
            pkr.PrintCost = PrintCost;
            // --------------------------------------------
            // Caption for prices
            // --------------------------------------------
            switch (PriceLevelID)
            {
                // Levels 1 to 3 use the level names from price with a dollar sign, 4 and 5 use
                // fixed captions, and any other value leaves PriceCaption null.
                case 1:
                    pkr.PriceCaption = price.Level1 + " " + rw.dll.Properties.ResourcesPrint.pDollarSign;
                    break;
                case 2:
                    pkr.PriceCaption = price.Level2 + " " + rw.dll.Properties.ResourcesPrint.pDollarSign;
                    break;
                case 3:
                    pkr.PriceCaption = price.Level3 + " " + rw.dll.Properties.ResourcesPrint.pDollarSign;
                    break;
                case 4:
                    pkr.PriceCaption = rw.dll.Properties.ResourcesPrint.pRetailD;
                    break;
                case 5:
                    pkr.PriceCaption = rw.dll.Properties.ResourcesPrint.pMfgListD;
                    break;
            }
            // --------------------------------------------
            // totals and calcs for parts
            // --------------------------------------------
            if (pk.pkp != null)
            {
                if (pk.pkp.Length != 0)
                {
                    for (int i = 0; i <= pk.pkp.Length - 1; i++)
                    {
                        // For tires, fluids and parts, the chosen level's price is copied into
                        // stat[0].Retail: levels 1 to 3 from Level1 to Level3, 4 keeps Retail, 5
                        // takes List. Any other level leaves Retail as loaded.
                        if (pk.pkp[i].tire.TireID != 0)
                        {	// Tires
                            pkr.TireCount++;
                            switch (PriceLevelID)
                            {
                                case 1:
                                    pkr.pk.pkp[i].tire.stat[0].Retail = pk.pkp[i].tire.stat[0].Level1;
                                    break;
                                case 2:
                                    pkr.pk.pkp[i].tire.stat[0].Retail = pk.pkp[i].tire.stat[0].Level2;
                                    break;
                                case 3:
                                    pkr.pk.pkp[i].tire.stat[0].Retail = pk.pkp[i].tire.stat[0].Level3;
                                    break;
                                case 4:
                                    pkr.pk.pkp[i].tire.stat[0].Retail = pk.pkp[i].tire.stat[0].Retail;
                                    break;
                                case 5:
                                    pkr.pk.pkp[i].tire.stat[0].Retail = pk.pkp[i].tire.stat[0].List;
                                    break;
                            }
                            // Line totals are price or cost times Qty, passed through Round2. At
                            // level 2 with Level2 10.00, Cost 6.00 and Qty 3, TotalRetail is 30.00
                            // and TotalCost 18.00; both go into the kit totals, and 30.00 also
                            // goes into TireTotal.
                            pkr.pk.pkp[i].tire.stat[0].TotalRetail = pub.sr.Round2(pkr.pk.pkp[i].tire.stat[0].Retail * (decimal)pkr.pk.pkp[i].Qty);
                            pkr.pk.pkp[i].tire.stat[0].TotalCost = pub.sr.Round2(pkr.pk.pkp[i].tire.stat[0].Cost * (decimal)pkr.pk.pkp[i].Qty);
                            pkr.TotalCost += pkr.pk.pkp[i].tire.stat[0].TotalCost;
                            pkr.TotalRetail += pkr.pk.pkp[i].tire.stat[0].TotalRetail;
                            pkr.TireTotal += pkr.pk.pkp[i].tire.stat[0].TotalRetail;
                        }
                        else if (pk.pkp[i].sublet.SubletID != 0)
                        {	// Sublet
                            // Sublets and misc parts are flat amounts: Qty is not applied, and the
                            // price level does not change them.
                            pkr.SubletCount++;
                            // TotalCost gets the rounded sublet cost, and SubletTotal gets the
                            // rounded sublet retail.
                            pkr.TotalCost += pub.sr.Round2(pkr.pk.pkp[i].sublet.stat[0].Cost);
                            pkr.TotalRetail += pkr.pk.pkp[i].sublet.stat[0].Retail; 
                            pkr.SubletTotal += pub.sr.Round2(pkr.pk.pkp[i].sublet.stat[0].Retail);
                        }
                        else if (pk.pkp[i].fluid.FluidID != 0)
                        {	// Fluid
                            pkr.FluidCount++;
                            switch (PriceLevelID)
                            {
                                case 1:
                                    pkr.pk.pkp[i].fluid.stat[0].Retail = pk.pkp[i].fluid.stat[0].Level1;
                                    break;
                                case 2:
                                    pkr.pk.pkp[i].fluid.stat[0].Retail = pk.pkp[i].fluid.stat[0].Level2;
                                    break;
                                case 3:
                                    pkr.pk.pkp[i].fluid.stat[0].Retail = pk.pkp[i].fluid.stat[0].Level3;
                                    break;
                                case 4:
                                    pkr.pk.pkp[i].fluid.stat[0].Retail = pk.pkp[i].fluid.stat[0].Retail;
                                    break;
                                case 5:
                                    pkr.pk.pkp[i].fluid.stat[0].Retail = pk.pkp[i].fluid.stat[0].List;
                                    break;
                            }
                            pkr.pk.pkp[i].fluid.stat[0].TotalRetail = pub.sr.Round2(pkr.pk.pkp[i].fluid.stat[0].Retail * (decimal)pkr.pk.pkp[i].Qty);
                            pkr.pk.pkp[i].fluid.stat[0].TotalCost = pub.sr.Round2(pkr.pk.pkp[i].fluid.stat[0].Cost * (decimal)pkr.pk.pkp[i].Qty);
                            pkr.TotalCost += pkr.pk.pkp[i].fluid.stat[0].TotalCost;
                            pkr.TotalRetail += pkr.pk.pkp[i].fluid.stat[0].TotalRetail;
                            pkr.FluidTotal += pkr.pk.pkp[i].fluid.stat[0].TotalRetail;
                        }
                        else if (pk.pkp[i].mp.MiscPartID != 0)
                        {	// MiscPart
                            pkr.MiscPartCount++;
                            // Misc parts take Cost and Retail straight from the misc part record
                            // rather than from a stat entry.
                            pkr.TotalCost += pub.sr.Round2(pkr.pk.pkp[i].mp.Cost);
                            pkr.TotalRetail += pkr.pk.pkp[i].mp.Retail;
                            pkr.MiscPartTotal += pub.sr.Round2(pkr.pk.pkp[i].mp.Retail);
                        }
                        else if (pk.pkp[i].part.PartID != 0)
                        {	// Part
                            pkr.PartCount++;
                            switch (PriceLevelID)
                            {
                                case 1:
                                    pkr.pk.pkp[i].part.stat[0].Retail = pk.pkp[i].part.stat[0].Level1;
                                    break;
                                case 2:
                                    pkr.pk.pkp[i].part.stat[0].Retail = pk.pkp[i].part.stat[0].Level2;
                                    break;
                                case 3:
                                    pkr.pk.pkp[i].part.stat[0].Retail = pk.pkp[i].part.stat[0].Level3;
                                    break;
                                case 4:
                                    pkr.pk.pkp[i].part.stat[0].Retail = pk.pkp[i].part.stat[0].Retail;
                                    break;
                                case 5:
                                    pkr.pk.pkp[i].part.stat[0].Retail = pk.pkp[i].part.stat[0].List;
                                    break;
                            }
                            pkr.pk.pkp[i].part.stat[0].TotalRetail = pub.sr.Round2(pkr.pk.pkp[i].part.stat[0].Retail * (decimal)pkr.pk.pkp[i].Qty); 
                            pkr.pk.pkp[i].part.stat[0].TotalCost = pub.sr.Round2(pkr.pk.pkp[i].part.stat[0].Cost * (decimal)pkr.pk.pkp[i].Qty);
                            pkr.TotalCost += pkr.pk.pkp[i].part.stat[0].TotalCost;
                            pkr.TotalRetail += pkr.pk.pkp[i].part.stat[0].TotalRetail;
                            pkr.PartTotal += pkr.pk.pkp[i].part.stat[0].TotalRetail;
                        }
                    }
                    // GP is computed only when there is a cost, so a kit without cost keeps GP 0.
                    // The result of CalcGrossProfit is divided by 100 here, while CalcPartKitGP
                    // returns it undivided.
                    if (pkr.TotalCost != 0)
                    {
                        pkr.GP = pub.cRW.CalcGrossProfit(pkr.TotalCost, pkr.TotalRetail) / 100;
                    }
                }
            }
            return pkr;
        }
        // --------------------------------------------------
        // UTILITIES
        // --------------------------------------------------
        public bool CheckOnPartKit(cPartKit.PartKitPart[] arrPKP, ref cPartKit.PartKitPart pkp)
        {
            // Looks for a line with the same ItemID and ItemTypeID as pkp. On the first match, pkp
            // is replaced through ref by that line and true is returned, giving the caller its
            // stored ID, Pos and prices. With a null array or no match, pkp is left as it was.
            if (arrPKP != null)
            {
                for (int i = 0; i <= arrPKP.Length - 1; i++)
                {
                    if (pkp.ItemID == arrPKP[i].ItemID && pkp.ItemTypeID == arrPKP[i].ItemTypeID)
                    {
                        pkp = arrPKP[i];
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Prices each kit attached to a labor item at the given level through CalcPartKitPrice,
        /// one entry per kit in labor.pk order. The array grows by one element per kit, so two kits
        /// priced 25.00 and 80.00 give {25.00, 80.00}. A null or empty labor.pk gives null.
        /// </summary>
        public decimal[] GetPartKitPrices(cLabor.Labor labor, int PriceLevelID)
        {
            decimal[] price = null;
            if (labor.pk != null)
            {
                for (int i = 0; i <= labor.pk.Length - 1; i++)
                {
                    if (price == null)
                    {
                        price = new decimal[1];
                    }
                    else
                    {
                        Array.Resize(ref price, price.Length + 1);
                    }
                    price[price.Length - 1] = this.CalcPartKitPrice(labor.pk[i].pkp, PriceLevelID);
                }
            }
            return price;
        }
        /// <summary>
        /// Lists kit titles in a WinForms combo, so item index i matches pk[i].
        /// </summary>
        public void PopPartKitCombo(ComboBox combo, cPartKit.PartKit[] pk)
        {
            combo.Items.Clear();

            if ( pk != null )
            {
                for (int i = 0; i <= pk.Length - 1; i++)
                {
                    combo.Items.Add(pk[i].Title);
                }
            }
        }
        /// <summary>
        /// Web version with a blank first entry, so list index i + 1 matches pk[i] and index 0
        /// means no kit.
        /// </summary>
        public void PopPartKitCombo(DropDownList ddl, cPartKit.PartKit[] pk)
        {
            ddl.Items.Clear();
            ddl.Items.Add("");

            if ( pk != null )
            {
                for (int i = 0; i <= pk.Length - 1; i++)
                {
                    ddl.Items.Add(pk[i].Title);
                }
            }
        }
        /// <summary>
        /// Joins the prices with | between them, using each decimal's default string form for the
        /// current culture, so {25.00, 80} gives 25.00|80. A null or empty array gives null, since
        /// js starts null and is only appended to inside the loop.
        /// </summary>
        public string SetPartKitPartToJavascriptString(decimal[] pkp)
        {
            string js = null;
            if (pkp != null)
            {
                for (int i = 0; i <= pkp.Length - 1; i++)
                {
                    js += pkp[i];
                    if (i != pkp.Length - 1)
                    {
                        js += "|";
                    }
                }
            }
            return js;
        }
        /// <summary>
        /// For sublet lines whose first stat names a supplier, swaps in the full supplier found in
        /// arrSupp by SupplierID. Array elements change in place, so the caller's lines are
        /// updated. Every sublet line with a nonzero SubletID needs stat[0].
        /// </summary>
        public void SetPartKitSubletSupplier(cPartKit.PartKitPart[] pkp, cSupplier.Supplier[] arrSupp)
        {
            if (pkp != null)
            {
                for (int i = 0; i <= pkp.Length - 1; i++)
                {
                    // The SubletID check comes first, and && stops there, so stat[0] is only read
                    // on sublet lines.
                    if (pkp[i].sublet.SubletID != 0 && pkp[i].sublet.stat[0].supp.SupplierID != 0)
                    {
                        pkp[i].sublet.stat[0].supp = pub.cSupp.GetSupplierFromID(arrSupp, pkp[i].sublet.stat[0].supp.SupplierID);
                        // A supplier without stats gets an array holding one default entry.
                        if (pkp[i].sublet.stat[0].supp.stat == null)
                        {
                            pkp[i].sublet.stat[0].supp.stat = new cSupplier.SupplierStat[1];
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Returns true when any labor link already points to LaborID; a null array never counts as
        /// a duplicate.
        /// </summary>
        public bool CheckDupPartKitLabor(cLabor.KitLabor[] pkl, int LaborID)
        {
            bool retVal = false;
            if (pkl != null)
            {
                for (int i = 0; i <= pkl.Length - 1; i++)
                {
                    if (pkl[i].labor.LaborID == LaborID)
                    {
                        retVal = true;
                        break;
                    }
                }
            }
            return retVal;
        }
        /// <summary>
        /// Computes the gross profit of a kit's lines: price comes from CalcPartKitPrice at the
        /// level, and cost is summed here. Parts, fluids and tires add stat[0].Cost times Qty;
        /// sublets add their stat cost and misc parts their own Cost, both without Qty. A part
        /// costing 6.00 with Qty 3 plus a sublet costing 50.00 gives a cost of 68.00. Lines are
        /// recognised by nonzero item IDs, not ItemTypeID. A null array returns 0.
        /// </summary>
        public float CalcPartKitGP(cPartKit.PartKitPart[] pkp, int PriceLevel)
        {
            float GP = 0;
            decimal price = this.CalcPartKitPrice(pkp, PriceLevel);
            decimal cost = 0;
            if (pkp != null)
            {
                for (int i = 0; i <= pkp.Length - 1; i++)
                {
                    if (pkp[i].part.PartID != 0)
                    {
                        cost += pkp[i].part.stat[0].Cost * (decimal)pkp[i].Qty;
                    }
                    if (pkp[i].sublet.SubletID != 0)
                    {
                        cost += pkp[i].sublet.stat[0].Cost;
                    }
                    if (pkp[i].fluid.FluidID != 0)
                    {
                        cost += pkp[i].fluid.stat[0].Cost * (decimal)pkp[i].Qty;
                    }
                    if (pkp[i].mp.MiscPartID != 0)
                    {
                        cost += pkp[i].mp.Cost;
                    }
                    if (pkp[i].tire.TireID != 0)
                    {
                        cost += pkp[i].tire.stat[0].Cost * (decimal)pkp[i].Qty;
                    }
                }
                GP = pub.cRW.CalcGrossProfit(cost, price);
            }
            return GP;
        }
        /// <summary>
        /// Sums the kit's selling price at a level; a null array gives 0. A line with a nonzero
        /// Retail uses that override, as is for sublets and misc parts and times Qty for the rest,
        /// so Retail 12.50 with Qty 2 gives 25.00. With Retail 0, the price comes from the item:
        /// CalcPFTTotal over stat[0] and Qty for parts, fluids and tires, the stat Retail for
        /// sublets, and the misc part's Retail.
        /// </summary>
        public decimal CalcPartKitPrice(cPartKit.PartKitPart[] pkp, int PriceLevel)
        {
            decimal Total = 0;
            decimal Price = 0;
            if (pkp != null)
            {
                for (int i = 0; i <= pkp.Length - 1; i++)
                {
                    if (pkp[i].Retail != 0)
                    {
                        if (pkp[i].ItemTypeID == cSublet.SubletType || pkp[i].ItemTypeID == cMiscPart.MiscPartType)
                        {
                            Price = pkp[i].Retail;
                        }
                        else
                        {
                            Price = pkp[i].Retail * (decimal)pkp[i].Qty;
                        }
                    }
                    else
                    {
                        if (pkp[i].ItemTypeID == cPart.PartType)
                        {
                            Price = pub.cPart.CalcPFTTotal(pkp[i].part.stat[0], pkp[i].Qty, PriceLevel, 0);
                        }
                        if (pkp[i].ItemTypeID == cSublet.SubletType)
                        {
                            Price = pkp[i].sublet.stat[0].Retail;
                        }
                        if (pkp[i].ItemTypeID == cFluid.FluidType)
                        {
                            Price = pub.cPart.CalcPFTTotal(pkp[i].fluid.stat[0], pkp[i].Qty, PriceLevel, 0);
                        }
                        if (pkp[i].ItemTypeID == cMiscPart.MiscPartType)
                        {
                            Price = pkp[i].mp.Retail;
                        }
                        if (pkp[i].ItemTypeID == cTire.TireType)
                        {
                            Price = pub.cPart.CalcPFTTotal(pkp[i].tire.stat[0], pkp[i].Qty, PriceLevel, 0);
                        }
                    }
                    Total += Price;
                }
            }
            return Total;
        }

        #endregion

    }
}
