/*
 * Loads and saves one set of display colors per CID and CompanyID in an OleDb table, with each
 * color stored as a "R|G|B" text column. On read, GetColorDataSet copies a row's columns into an
 * RWColor, and SetColors then parses each text into integer channels and a Color. On save, an
 * adapter fills a DataSet with the matching rows, PopColorDataSet writes the struct into those
 * rows or into one new row, and the adapter pushes the changes back. Each public method opens and
 * closes the connection through sdr_sql using a local CnnLocal flag, and passes any exception to
 * sr.TrapError along with the caller's err string.
 */
using System;
using System.Reflection;
using System.Data;
using System.Data.OleDb;
using System.Drawing;



namespace rw.dll
{
	using static pub;
    public class cColors
    {

        /// <summary>
        /// Used both in the SQL text and as the DataSet table name, so Fill in SaveColors and the
        /// lookups in PopColorDataSet must use this same name.
        /// </summary>
        private const string DB_TABLE = "tbl_Colors";

        /// <summary>
        /// Mirrors one table row; the queries select rows by CID and CompanyID.
        /// </summary>
        public struct RWColor
        {

            public int CID;
            public int CompanyID;

            /// <summary>
            /// After GetColorDataSet only the RGB text of each entry is set; R, G, B and color stay
            /// at their defaults until SetColors runs.
            /// </summary>
            public Colors Part;
            public Colors Labor;
            public Colors Sublet;
            public Colors Fluid;
            public Colors MiscPart;
            public Colors Tire;
            public Colors PartKit;
            public Colors LaborKit;

            public Colors Group;
            public Colors Customer;
            public Colors Vehicle;
            public Colors Supplier;
            public Colors ControlFocus;

            public bool UseGrpItmColor;

            /// <summary>
            /// Read from the row, but SaveColors ignores this field and stores its own Web argument
            /// instead.
            /// </summary>
            public bool Web;
            public string Updated;

        }

        /// <summary>
        /// RGB is the stored form, such as "255|128|0", and the other four fields are derived from
        /// it by SetColors.
        /// </summary>
        public struct Colors
        {

            public Color color;
            public string RGB;

            public int R;
            public int G;
            public int B;

        }

        #region "Private Functions"

        /// <summary>
        /// A DBNull in CID, CompanyID, UseGrpItmColor or Web makes Convert throw
        /// InvalidCastException, while a DBNull text column becomes an empty string through
        /// ToString.
        /// </summary>
        private void GetColorDataSet(ref RWColor color, OleDbDataReader dr)
        {
            color.CID = Convert.ToInt32(dr["CID"]);
            color.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            color.Part.RGB = dr["PartRGB"].ToString();
            color.Labor.RGB = dr["LaborRGB"].ToString();
            color.Sublet.RGB = dr["SubletRGB"].ToString();
            color.Fluid.RGB = dr["FluidRGB"].ToString();
            color.MiscPart.RGB = dr["MiscPartRGB"].ToString();
            color.Tire.RGB = dr["TireRGB"].ToString();
            color.PartKit.RGB = dr["PartKitRGB"].ToString();
            color.LaborKit.RGB = dr["LaborKitRGB"].ToString();
            color.Group.RGB = dr["GroupRGB"].ToString();
            color.Customer.RGB = dr["CustomerRGB"].ToString();
            color.Vehicle.RGB = dr["VehicleRGB"].ToString();
            color.Supplier.RGB = dr["SupplierRGB"].ToString();
            color.ControlFocus.RGB = dr["ControlFocusRGB"].ToString();
            color.UseGrpItmColor = Convert.ToBoolean(dr["UseGrpItmColor"]);
            color.Web = Convert.ToBoolean(dr["Web"]);
            color.Updated = dr["Updated"].ToString();
        }

        /// <summary>
        /// When the adapter found no rows, one row is added and keyed from the struct's CID and
        /// CompanyID; existing rows keep their own keys. In both cases the loop then writes the
        /// same colors into every row, so a multi-row fill gets identical settings.
        /// </summary>
        private void PopColorDataSet(ref DataSet ds, RWColor color, bool Web)
        {
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow dr;
                dr = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(dr);

                ds.Tables[DB_TABLE].Rows[0]["CID"] = color.CID;
                ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = color.CompanyID;
            }

            for (int i = 0; i <= ds.Tables[DB_TABLE].Rows.Count - 1; i++)
            {
                ds.Tables[DB_TABLE].Rows[i]["PartRGB"] = color.Part.RGB;
                ds.Tables[DB_TABLE].Rows[i]["LaborRGB"] = color.Labor.RGB;
                ds.Tables[DB_TABLE].Rows[i]["SubletRGB"] = color.Sublet.RGB;
                ds.Tables[DB_TABLE].Rows[i]["FluidRGB"] = color.Fluid.RGB;
                ds.Tables[DB_TABLE].Rows[i]["MiscPartRGB"] = color.MiscPart.RGB;
                ds.Tables[DB_TABLE].Rows[i]["TireRGB"] = color.Tire.RGB;
                ds.Tables[DB_TABLE].Rows[i]["PartKitRGB"] = color.PartKit.RGB;
                ds.Tables[DB_TABLE].Rows[i]["LaborKitRGB"] = color.LaborKit.RGB;
                ds.Tables[DB_TABLE].Rows[i]["GroupRGB"] = color.Group.RGB;
                ds.Tables[DB_TABLE].Rows[i]["CustomerRGB"] = color.Customer.RGB;
                ds.Tables[DB_TABLE].Rows[i]["VehicleRGB"] = color.Vehicle.RGB;
                ds.Tables[DB_TABLE].Rows[i]["SupplierRGB"] = color.Supplier.RGB;
                ds.Tables[DB_TABLE].Rows[i]["ControlFocusRGB"] = color.ControlFocus.RGB;
                ds.Tables[DB_TABLE].Rows[i]["UseGrpItmColor"] = color.UseGrpItmColor;
                // Takes the method's Web argument rather than color.Web.
                ds.Tables[DB_TABLE].Rows[i]["Web"] = Web;
                ds.Tables[DB_TABLE].Rows[i]["Updated"] = sr.EmptyToDBNull(color.Updated);

            }
        }

        #endregion

        #region "Functions"

        /// <summary>
        /// Returns a default RWColor, with null RGB texts and zero ids, when no row matches or when
        /// an error is trapped.
        /// </summary>
        public RWColor GetColors(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            RWColor color = new RWColor();
            bool CnnLocal = false;

            // The ids are integers concatenated straight into the SQL text.
            var SqlStr = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID;

            try
            {
                //Open Cnn
                sdr_sql.OpenCnn(cnn, ref CnnLocal, Web);

                //Create the Cmd
                OleDbCommand SqlCmd = new OleDbCommand(SqlStr, cnn) { CommandTimeout = pub.COMMAND_TIMEOUT };
                OleDbDataReader dr = SqlCmd.ExecuteReader();

                // Only the first matching row is used; the break stops after it even if more rows
                // match.
                while (dr.Read())
                {

                    GetColorDataSet(ref color, dr);
                    // If a stored RGB text has fewer than three parts or a non-numeric part,
                    // SetColors throws; the catch traps the error, and the partly filled color is
                    // returned from the final return.
                    SetColors(ref color);

                    break;
                }

                //Close
                sdr_sql.CloseRead(SqlCmd, dr);

                return color;
            }
            catch (System.Exception ex) { sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, SqlStr, Web, ref err); }
            finally { sdr_sql.CloseCnn(cnn, ref CnnLocal, Web); }

            // Reached only after an exception has been trapped.
            return color;
        }

        /// <summary>
        /// A CID of 0 reads the whole table, and a CompanyID of 0 reads every company for that CID.
        /// The result is null when no rows match or when an error occurs before the array is
        /// created.
        /// </summary>
        public RWColor[] GetColorArray(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            RWColor[] arr = null;
            bool CnnLocal = false;
            int count;
            string sqlstr = null;

            if (CID != 0)
            {
                if (CompanyID != 0)
                    sqlstr = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
                else
                    sqlstr = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID;
            }
            else
                sqlstr = "SELECT * FROM " + DB_TABLE;

            try
            {
                //Open Cnn
                sdr_sql.OpenCnn(cnn, ref CnnLocal, Web);

                //Create the Cmd
                OleDbCommand SqlCmd = new OleDbCommand(sqlstr, cnn) { CommandTimeout = pub.COMMAND_TIMEOUT };
                OleDbDataReader dr = SqlCmd.ExecuteReader();

                // The rows are counted first so the array can be sized exactly; this count must
                // equal the rows read below, or arr[count] runs past the end.
                count = sdr_sql.GetDataReaderCount(dr);
                if (count != 0)
                {
                    arr = new RWColor[count];
                    count = 0;

                    // The command is executed again so the loop reads the rows from a fresh
                    // reader.
                    dr = SqlCmd.ExecuteReader();

                    while (dr.Read())
                    {

                        // SetColors is not called here, so each element carries only RGB texts;
                        // callers need to run SetColors on an element before using its Color
                        // values.
                        GetColorDataSet(ref arr[count], dr);
                        count++;

                    }
                    dr.Close();
                }

                //Close
                sdr_sql.CloseRead(SqlCmd, dr);

                return arr;
            }
            catch (Exception ex) { sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, sqlstr, Web, ref err); }
            finally { sdr_sql.CloseCnn(cnn, ref CnnLocal, Web); }

            return arr;
        }

        /// <summary>
        /// With All true, the SELECT filters on CID alone, so every company's row for that CID gets
        /// the same colors. A row added when none exist is keyed by color.CID and color.CompanyID,
        /// not by the parameters. Returns true after a successful update and false after a trapped
        /// error.
        /// </summary>
        public bool SaveColors(int CID, int CompanyID, ref RWColor color, bool All, OleDbConnection cnn, bool Web, ref string err)
        {
            bool CnnLocal = false;

            string sqlstr = null;

            if (All == true)
                sqlstr = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID;
            else
                sqlstr = "SELECT * FROM " + DB_TABLE + " WHERE CID = " + CID + " AND CompanyID = " + CompanyID;

            try
            {
                //Open Cnn
                sdr_sql.OpenCnn(cnn, ref CnnLocal, Web);

                //Create the DataSet
                DataSet ds = new DataSet();

                //Create the Adapter
                OleDbDataAdapter da = new OleDbDataAdapter(sqlstr, cnn);
                // The builder derives the insert and update commands from the SELECT, which relies
                // on the table exposing a primary key or unique column.
                OleDbCommandBuilder builder = new OleDbCommandBuilder(da);

                // Fill must run before PopColorDataSet, because that method decides whether to add
                // a row from the filled row count.
                da.Fill(ds, DB_TABLE);
                PopColorDataSet(ref ds, color, Web);

                //Save the changes
                da.Update(ds, DB_TABLE);

                sdr_sql.CloseSave(da, builder, ds);

                return true;
            }
            catch (Exception ex) { sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, sqlstr, Web, ref err); }
            finally { sdr_sql.CloseCnn(cnn, ref CnnLocal, Web); }

            return false;
        }

        #endregion

        /// <summary>
        /// Each of the thirteen RGB texts is split on '|', and parts 0, 1 and 2 become R, G and B;
        /// for example "10|20|30" gives R=10, G=20, B=30 and an opaque Color. Parts after the third
        /// are ignored. Fewer than three parts throws IndexOutOfRangeException, a non-numeric part
        /// throws FormatException, and a channel outside 0–255 makes Color.FromArgb throw
        /// ArgumentException. A null RGB text throws NullReferenceException on Split.
        /// </summary>
        public void SetColors(ref RWColor color)
        {
            System.Char[] charSeparators = new System.Char[] { Convert.ToChar("|") };
            string[] result;

            result = color.Part.RGB.Split(charSeparators);
            color.Part.R = Convert.ToInt32(result[0]);
            color.Part.G = Convert.ToInt32(result[1]);
            color.Part.B = Convert.ToInt32(result[2]);
            color.Part.color = Color.FromArgb(color.Part.R, color.Part.G, color.Part.B);

            result = color.Labor.RGB.Split(charSeparators);
            color.Labor.R = Convert.ToInt32(result[0]);
            color.Labor.G = Convert.ToInt32(result[1]);
            color.Labor.B = Convert.ToInt32(result[2]);
            color.Labor.color = Color.FromArgb(color.Labor.R, color.Labor.G, color.Labor.B);

            result = color.Fluid.RGB.Split(charSeparators);
            color.Fluid.R = Convert.ToInt32(result[0]);
            color.Fluid.G = Convert.ToInt32(result[1]);
            color.Fluid.B = Convert.ToInt32(result[2]);
            color.Fluid.color = Color.FromArgb(color.Fluid.R, color.Fluid.G, color.Fluid.B);

            result = color.Sublet.RGB.Split(charSeparators);
            color.Sublet.R = Convert.ToInt32(result[0]);
            color.Sublet.G = Convert.ToInt32(result[1]);
            color.Sublet.B = Convert.ToInt32(result[2]);
            color.Sublet.color = Color.FromArgb(color.Sublet.R, color.Sublet.G, color.Sublet.B);

            result = color.Tire.RGB.Split(charSeparators);
            color.Tire.R = Convert.ToInt32(result[0]);
            color.Tire.G = Convert.ToInt32(result[1]);
            color.Tire.B = Convert.ToInt32(result[2]);
            color.Tire.color = Color.FromArgb(color.Tire.R, color.Tire.G, color.Tire.B);

            result = color.MiscPart.RGB.Split(charSeparators);
            color.MiscPart.R = Convert.ToInt32(result[0]);
            color.MiscPart.G = Convert.ToInt32(result[1]);
            color.MiscPart.B = Convert.ToInt32(result[2]);
            color.MiscPart.color = Color.FromArgb(color.MiscPart.R, color.MiscPart.G, color.MiscPart.B);

            result = color.PartKit.RGB.Split(charSeparators);
            color.PartKit.R = Convert.ToInt32(result[0]);
            color.PartKit.G = Convert.ToInt32(result[1]);
            color.PartKit.B = Convert.ToInt32(result[2]);
            color.PartKit.color = Color.FromArgb(color.PartKit.R, color.PartKit.G, color.PartKit.B);

            result = color.LaborKit.RGB.Split(charSeparators);
            color.LaborKit.R = Convert.ToInt32(result[0]);
            color.LaborKit.G = Convert.ToInt32(result[1]);
            color.LaborKit.B = Convert.ToInt32(result[2]);
            color.LaborKit.color = Color.FromArgb(color.LaborKit.R, color.LaborKit.G, color.LaborKit.B);

            result = color.Group.RGB.Split(charSeparators);
            color.Group.R = Convert.ToInt32(result[0]);
            color.Group.G = Convert.ToInt32(result[1]);
            color.Group.B = Convert.ToInt32(result[2]);
            color.Group.color = Color.FromArgb(color.Group.R, color.Group.G, color.Group.B);

            result = color.Customer.RGB.Split(charSeparators);
            color.Customer.R = Convert.ToInt32(result[0]);
            color.Customer.G = Convert.ToInt32(result[1]);
            color.Customer.B = Convert.ToInt32(result[2]);
            color.Customer.color = Color.FromArgb(color.Customer.R, color.Customer.G, color.Customer.B);

            result = color.Vehicle.RGB.Split(charSeparators);
            color.Vehicle.R = Convert.ToInt32(result[0]);
            color.Vehicle.G = Convert.ToInt32(result[1]);
            color.Vehicle.B = Convert.ToInt32(result[2]);
            color.Vehicle.color = Color.FromArgb(color.Vehicle.R, color.Vehicle.G, color.Vehicle.B);

            result = color.Supplier.RGB.Split(charSeparators);
            color.Supplier.R = Convert.ToInt32(result[0]);
            color.Supplier.G = Convert.ToInt32(result[1]);
            color.Supplier.B = Convert.ToInt32(result[2]);
            color.Supplier.color = Color.FromArgb(color.Supplier.R, color.Supplier.G, color.Supplier.B);

            result = color.ControlFocus.RGB.Split(charSeparators);
            color.ControlFocus.R = Convert.ToInt32(result[0]);
            color.ControlFocus.G = Convert.ToInt32(result[1]);
            color.ControlFocus.B = Convert.ToInt32(result[2]);
            color.ControlFocus.color = Color.FromArgb(color.ControlFocus.R, color.ControlFocus.G, color.ControlFocus.B);
        }
    }
}
