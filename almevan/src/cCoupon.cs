/*
 * Reads and writes coupon rows through OleDb, relying on pub.sdr_sql helpers to open and close the
 * connection, count rows and fetch the highest ID. Each read goes through GetCouponDataSet, which
 * fills a Coupon struct from the current reader row. SaveCoupon loads zero or one matching row
 * into a DataSet, PopCouponDataSet fills it, and the adapter writes it back as an insert or an
 * update. Exceptions are caught and turned into text in err, prefixed with the method name. The
 * two lookup helpers at the end search an array already in memory and do not touch the database.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Web.UI.WebControls;

namespace almevan.dll
{
    /// <summary>
    /// Coupons in tblCoupon, grouped by CID and CompanyID.
    /// </summary>
    public class cCoupon
    {
        private const string DB_TABLE = "tblCoupon";

        #region "structs"
        /// <summary>
        /// Each field maps to one tblCoupon column of the same name, read by GetCouponDataSet and
        /// written back by PopCouponDataSet.
        /// </summary>
        public struct Coupon
        {
            public Int32 CID;
            public Int32 CompanyID;
            public Int32 CouponID;
            public string Filename;
            public bool Show;
        }
        #endregion

        /// <summary>
        /// A DBNull in any numeric column or in Show makes the Convert call throw, so the calling
        /// method reports it through err.
        /// </summary>
        private void GetCouponDataSet (ref Coupon coup, OleDbDataReader dr)
        {
            coup.CouponID = Convert.ToInt32(dr["CouponID"]);
            coup.CID = Convert.ToInt32(dr["CID"]);
            coup.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            coup.Filename = dr["Filename"].ToString();
            coup.Show = Convert.ToBoolean(dr["Show"]);
        }
        /// <summary>
        /// New rows get CouponID; on existing rows CID and CompanyID are overwritten too, which can
        /// move a coupon to another owner.
        /// </summary>
        private void PopCouponDataSet (ref DataSet ds, Coupon coup)
        {
            // No row from Fill means no coupon with this key yet; adding a row marks it Added, so
            // the command builder issues an INSERT for it.
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow dr = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(dr);
                ds.Tables[DB_TABLE].Rows[0]["CouponID"] = coup.CouponID;
            }
            ds.Tables[DB_TABLE].Rows[0]["CID"] = coup.CID;
            ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = coup.CompanyID;
            ds.Tables[DB_TABLE].Rows[0]["Filename"] = coup.Filename;
            ds.Tables[DB_TABLE].Rows[0]["Show"] = coup.Show;
        }

        /// <summary>
        /// Reports success only while err is still null, so the caller must pass in err as null.
        /// </summary>
        public bool DeleteCoupon (int CID, int CouponID, OleDbConnection cnn, ref string err)
        {
            string SQL = "DELETE FROM tblCoupon WHERE CID = " + CID + " AND CouponID = " + CouponID;
            pub.sdr_sql.ExecuteQuery(SQL, cnn, false, true, ref err);
            if (err != null)
            {
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Returns default, with CouponID 0, when nothing matches.
        /// </summary>
        public Coupon GetCoupon (int CID, int CouponID, OleDbConnection cnn, ref string err)
        {
            // A miss leaves this default: CouponID 0, Filename null and Show false.
            Coupon coup = default;
            bool blnOpenHere = false;
            string SQL = "SELECT * FROM tblCoupon WHERE CID = " + CID + " AND CouponID = " + CouponID;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref blnOpenHere, true);

                OleDbCommand cmd = new OleDbCommand(SQL, cnn);
                cmd.CommandTimeout = cAlmeVan.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                // The break stops after the first row, so at most one row is copied even if
                // several match.
                while (dr.Read())
                {
                    GetCouponDataSet(ref coup, dr);
                    break;
                }
                pub.sdr_sql.CloseRead(cmd, dr);

            }
            catch (Exception e)
            {
                // If a conversion fails partway through the row, the returned struct keeps
                // whichever fields were filled before the throw.
                err = MethodBase.GetCurrentMethod().Name + ": " + e.Message;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref blnOpenHere, true);
            }

            return coup;
        }

        /// <summary>
        /// Ordered by CouponID. Returns null when there are no coupons or an error occurs.
        /// </summary>
        public Coupon[] GetCouponArray (int CID, int CompanyID, OleDbConnection cnn, ref string err)
        {
            Coupon[] arrCoupon = null;
            bool blnOpenHere = false;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref blnOpenHere, true);
                string SQL = "SELECT COUNT(CouponID) AS Total FROM tblCoupon WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
                // The count sizes the array before any rows are read; three matching coupons give
                // an array of three, filled at indexes 0, 1 and 2.
                int intTotal = pub.sdr_sql.GetCount(SQL, cnn, true, ref err);
                if (intTotal != 0)
                {
                    arrCoupon = new Coupon[intTotal];
                    intTotal = 0;
                    SQL = "SELECT * FROM tblCoupon WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " ORDER BY CouponID";
                    OleDbCommand cmd = new OleDbCommand(SQL, cnn);
                    cmd.CommandTimeout = cAlmeVan.COMMAND_TIMEOUT;
                    OleDbDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // Passing the slot by ref fills the array element itself rather than a
                        // copy.
                        GetCouponDataSet(ref arrCoupon[intTotal], dr);
                        intTotal += 1;
                    }
                    pub.sdr_sql.CloseRead(cmd, dr);
                }

            }
            catch (Exception e)
            {
                // An exception thrown after the array was allocated still returns that array, with
                // unfilled slots left at their default values.
                err = MethodBase.GetCurrentMethod().Name + ": " + e.Message;
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref blnOpenHere, true);
            }
            return arrCoupon;
        }
        /// <summary>
        /// A CouponID of 0 means new: the next ID is the maximum for this CID plus 1.
        /// </summary>
        public bool SaveCoupon (int CID, ref Coupon coup, OleDbConnection cnn, ref string err)
        {
            bool blnOpenHere = false;
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref blnOpenHere, true);
                if (coup.CouponID == 0)
                {
                    // If the highest CouponID under this CID is 7, the new coupon gets 8; because
                    // coup is passed by ref, the caller sees the assigned ID.
                    coup.CouponID = pub.sdr_sql.GetMaxID(CID, true, DB_TABLE, "CouponID", 0, 0, cnn, true, ref err) + 1;
                }
                // Looks the row up by CID and CouponID, since IDs repeat under different CIDs.
                string SQL = "SELECT * FROM tblCoupon WHERE CID = " + coup.CID + " AND CouponID = " + coup.CouponID;
                OleDbDataAdapter adp = new OleDbDataAdapter(SQL, cnn);
                OleDbCommandBuilder bld = new OleDbCommandBuilder(adp);
                DataSet ds = new DataSet();
                // Fill loads either the one matching row or nothing, and PopCouponDataSet then
                // fills in or adds that single row.
                adp.Fill(ds, DB_TABLE);
                PopCouponDataSet(ref ds, coup);
                // The command builder derives the INSERT or UPDATE from the SELECT above; it needs
                // the table's key columns in that result to build the UPDATE.
                adp.Update(ds, DB_TABLE);
                pub.sdr_sql.CloseSave(adp, bld, ds);
                // True is reached only after Update succeeds; any throw skips it and falls through
                // to return false with err set.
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

        /// <summary>
        /// Matches on Filename despite the method name; first exact match, or default.
        /// </summary>
        public Coupon GetCouponFromTitle(Coupon[] coup, string Filename)
        {
            // String equality here is ordinal and case-sensitive; a null Filename matches the
            // first entry whose Filename is null.
            Coupon Coupon_rtn = default;

            if (coup != null)
            {
                for (int i = 0, loopTo = coup.Length - 1; i <= loopTo; i++)
                {
                    if (Filename == coup[i].Filename)
                    {
                        Coupon_rtn = coup[i];
                        break;
                    }
                }
            }

            return Coupon_rtn;
        }
        /// <summary>
        /// Returns the first entry with this CouponID, or a default struct whose CouponID is 0, so
        /// a search for 0 cannot tell a hit from a miss.
        /// </summary>
        public Coupon GetCouponFromID(Coupon[] coup, int CouponID)
        {
            Coupon Coupon_rtn = default;
            if (coup != null)
            {
                for (int i = 0, loopTo = coup.Length - 1; i <= loopTo; i++)
                {
                    if (CouponID == coup[i].CouponID)
                    {
                        Coupon_rtn = coup[i];
                        break;
                    }
                }
            }

            return Coupon_rtn;
        }

    }
}
