/*
 * Reads, filters, saves and deletes make records in the tblMake table through OleDb, mapping each
 * row to the Makes struct and its forty-year MakeYear block, and also builds and parses the XML
 * used to fetch a make list from a remote service. The database methods share one pattern: open
 * the passed connection with an opened flag, run a query, copy rows into Makes values through
 * GetMakeDataSet or GetMakeDataSetNoP, and close the connection in finally. Errors go to the
 * shared trap call along with the SQL text, and the caller gets whatever was built before the
 * failure. The lookup methods then scan those arrays in memory, and the combo and drop-down
 * methods list the names. The year column list is repeated in the struct, the three row-mapping
 * methods and the year-filtered SELECT, so all of them must change together.
 */
using System;
// Needed for XML messaging
using System.Xml;
using System.Xml.Linq;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Reflection;
using System.Web.UI;
using System.Windows.Forms;

namespace jalrivo.dll
{
    /// <summary>
    /// Apart from the public make field, instances hold no state, so one instance can serve any
    /// number of calls. Every method works only on the connection, arrays or controls it is passed,
    /// plus the shared pub settings.
    /// </summary>
    public class cMake
	{
		// Make table name
		const string DB_TABLE = "tblMake";
        /// <summary>
        /// Makes is a struct, so reading this field yields a copy. Changes to a member must be made
        /// through the field itself, or through a ref to it, to persist.
        /// </summary>
        public Makes make = new Makes();

		/*
		 * Year-to-Year coverage for a Make
		 */
		public struct MakeYear
		{
			/// <summary>
			/// Each year from 1985 to 2024 has a pair of fields, an int and a float with a p
			/// suffix, giving 80 fields in all. Every field name equals a tblMake column name.
			/// Adding a year means touching this struct, GetMakeDataSet, GetMakeDataSetNoP,
			/// PopMakeDataSet and the SELECT list in the year-filtered GetMakeArray.
			/// </summary>
			public int yr1985;
			public float yr1985p;
			public int yr1986;
			public float yr1986p;
			public int yr1987;
			public float yr1987p;
			public int yr1988;
			public float yr1988p;
			public int yr1989;
			public float yr1989p;
			public int yr1990;
			public float yr1990p;
			public int yr1991;
			public float yr1991p;
			public int yr1992;
			public float yr1992p;
			public int yr1993;
			public float yr1993p;
			public int yr1994;
			public float yr1994p;
			public int yr1995;
			public float yr1995p;
			public int yr1996;
			public float yr1996p;
			public int yr1997;
			public float yr1997p;
			public int yr1998;
			public float yr1998p;
			public int yr1999;
			public float yr1999p;
			public int yr2000;
			public float yr2000p;
			public int yr2001;
			public float yr2001p;
			public int yr2002;
			public float yr2002p;
			public int yr2003;
			public float yr2003p;
			public int yr2004;
			public float yr2004p;
			public int yr2005;
			public float yr2005p;
			public int yr2006;
			public float yr2006p;
			public int yr2007;
			public float yr2007p;
			public int yr2008;
			public float yr2008p;
			public int yr2009;
			public float yr2009p;
			public int yr2010;
			public float yr2010p;
			public int yr2011;
			public float yr2011p;
			public int yr2012;
			public float yr2012p;
			public int yr2013;
			public float yr2013p;
			public int yr2014;
			public float yr2014p;
			public int yr2015;
			public float yr2015p;
			public int yr2016;
			public float yr2016p;
			public int yr2017;
			public float yr2017p;
			public int yr2018;
			public float yr2018p;
			public int yr2019;
			public float yr2019p;
			public int yr2020;
			public float yr2020p;
			public int yr2021;
			public float yr2021p;
			public int yr2022;
			public float yr2022p;
			public int yr2023;
			public float yr2023p;
			public int yr2024;
			public float yr2024p;
		}

		/*
		 * Make record
		 */
		public struct Makes
		{
			/// <summary>
			/// A MakeID of 0 is the default value. GetMakeID returns it for "not found",
			/// GetMakeFromID and the name lookups return a Makes carrying it, and VerifyMake treats
			/// it as "look this make up by name".
			/// </summary>
			public int MakeID;
			public string Make;
			public bool Auto;
			public bool Moto;
			public bool Boat;
			public bool VINDecode;
			public MakeYear makeYear;
		}

        /*
		 * Private Procedures **********************************************************
		 *
		 */
		private void GetMakeDataSet(ref Makes make, OleDbDataReader dr)
		{
			// Populate dataset with Make record

			make.MakeID = Convert.ToInt32(dr["MakeID"]);
			// A null Make column becomes an empty string, because DBNull.ToString returns empty. A
			// null in any column read through Convert below throws InvalidCastException, which
			// ends the whole read in the caller's catch.
			make.Make = dr["Make"].ToString();
			make.VINDecode = Convert.ToBoolean(dr["VINDecode"]);
			make.Auto = Convert.ToBoolean(dr["Auto"]);
			make.Moto = Convert.ToBoolean(dr["Moto"]);
			make.Boat = Convert.ToBoolean(dr["Boat"]);

			// Populate Year-to-Year
            make.makeYear.yr1985 = Convert.ToInt32(dr["yr1985"]);
            // The p columns are read as decimal and then narrowed to float, which keeps about
            // seven significant digits; for example, 12.345678901 becomes roughly 12.34568.
            make.makeYear.yr1985p = (float)Convert.ToDecimal(dr["yr1985p"]);
            make.makeYear.yr1986 = Convert.ToInt32(dr["yr1986"]);
            make.makeYear.yr1986p = (float)Convert.ToDecimal(dr["yr1986p"]);
            make.makeYear.yr1987 = Convert.ToInt32(dr["yr1987"]);
            make.makeYear.yr1987p = (float)Convert.ToDecimal(dr["yr1987p"]);
            make.makeYear.yr1988 = Convert.ToInt32(dr["yr1988"]);
            make.makeYear.yr1988p = (float)Convert.ToDecimal(dr["yr1988p"]);
            make.makeYear.yr1989 = Convert.ToInt32(dr["yr1989"]);
            make.makeYear.yr1989p = (float)Convert.ToDecimal(dr["yr1989p"]);
            make.makeYear.yr1990 = Convert.ToInt32(dr["yr1990"]);
            make.makeYear.yr1990p = (float)Convert.ToDecimal(dr["yr1990p"]);
            make.makeYear.yr1991 = Convert.ToInt32(dr["yr1991"]);
            make.makeYear.yr1991p = (float)Convert.ToDecimal(dr["yr1991p"]);
            make.makeYear.yr1992 = Convert.ToInt32(dr["yr1992"]);
            make.makeYear.yr1992p = (float)Convert.ToDecimal(dr["yr1992p"]);
            make.makeYear.yr1993 = Convert.ToInt32(dr["yr1993"]);
            make.makeYear.yr1993p = (float)Convert.ToDecimal(dr["yr1993p"]);
            make.makeYear.yr1994 = Convert.ToInt32(dr["yr1994"]);
            make.makeYear.yr1994p = (float)Convert.ToDecimal(dr["yr1994p"]);
            make.makeYear.yr1995 = Convert.ToInt32(dr["yr1995"]);
            make.makeYear.yr1995p = (float)Convert.ToDecimal(dr["yr1995p"]);
            make.makeYear.yr1996 = Convert.ToInt32(dr["yr1996"]);
            make.makeYear.yr1996p = (float)Convert.ToDecimal(dr["yr1996p"]);
            make.makeYear.yr1997 = Convert.ToInt32(dr["yr1997"]);
            make.makeYear.yr1997p = (float)Convert.ToDecimal(dr["yr1997p"]);
            make.makeYear.yr1998 = Convert.ToInt32(dr["yr1998"]);
            make.makeYear.yr1998p = (float)Convert.ToDecimal(dr["yr1998p"]);
            make.makeYear.yr1999 = Convert.ToInt32(dr["yr1999"]);
            make.makeYear.yr1999p = (float)Convert.ToDecimal(dr["yr1999p"]);
            make.makeYear.yr2000 = Convert.ToInt32(dr["yr2000"]);
            make.makeYear.yr2000p = (float)Convert.ToDecimal(dr["yr2000p"]);
            make.makeYear.yr2001 = Convert.ToInt32(dr["yr2001"]);
            make.makeYear.yr2001p = (float)Convert.ToDecimal(dr["yr2001p"]);
            make.makeYear.yr2002 = Convert.ToInt32(dr["yr2002"]);
            make.makeYear.yr2002p = (float)Convert.ToDecimal(dr["yr2002p"]);
            make.makeYear.yr2003 = Convert.ToInt32(dr["yr2003"]);
            make.makeYear.yr2003p = (float)Convert.ToDecimal(dr["yr2003p"]);
            make.makeYear.yr2004 = Convert.ToInt32(dr["yr2004"]);
            make.makeYear.yr2004p = (float)Convert.ToDecimal(dr["yr2004p"]);
            make.makeYear.yr2005 = Convert.ToInt32(dr["yr2005"]);
            make.makeYear.yr2005p = (float)Convert.ToDecimal(dr["yr2005p"]);
            make.makeYear.yr2006 = Convert.ToInt32(dr["yr2006"]);
            make.makeYear.yr2006p = (float)Convert.ToDecimal(dr["yr2006p"]);
            make.makeYear.yr2007 = Convert.ToInt32(dr["yr2007"]);
            make.makeYear.yr2007p = (float)Convert.ToDecimal(dr["yr2007p"]);
            make.makeYear.yr2008 = Convert.ToInt32(dr["yr2008"]);
            make.makeYear.yr2008p = (float)Convert.ToDecimal(dr["yr2008p"]);
            make.makeYear.yr2009 = Convert.ToInt32(dr["yr2009"]);
            make.makeYear.yr2009p = (float)Convert.ToDecimal(dr["yr2009p"]);
            make.makeYear.yr2010 = Convert.ToInt32(dr["yr2010"]);
            make.makeYear.yr2010p = (float)Convert.ToDecimal(dr["yr2010p"]);
            make.makeYear.yr2011 = Convert.ToInt32(dr["yr2011"]);
            make.makeYear.yr2011p = (float)Convert.ToDecimal(dr["yr2011p"]);
            make.makeYear.yr2012 = Convert.ToInt32(dr["yr2012"]);
            make.makeYear.yr2012p = (float)Convert.ToDecimal(dr["yr2012p"]);
            make.makeYear.yr2013 = Convert.ToInt32(dr["yr2013"]);
            make.makeYear.yr2013p = (float)Convert.ToDecimal(dr["yr2013p"]);
            make.makeYear.yr2014 = Convert.ToInt32(dr["yr2014"]);
            make.makeYear.yr2014p = (float)Convert.ToDecimal(dr["yr2014p"]);
            make.makeYear.yr2015 = Convert.ToInt32(dr["yr2015"]);
            make.makeYear.yr2015p = (float)Convert.ToDecimal(dr["yr2015p"]);
            make.makeYear.yr2016 = Convert.ToInt32(dr["yr2016"]);
            make.makeYear.yr2016p = (float)Convert.ToDecimal(dr["yr2016p"]);
            make.makeYear.yr2017 = Convert.ToInt32(dr["yr2017"]);
            make.makeYear.yr2017p = (float)Convert.ToDecimal(dr["yr2017p"]);
            make.makeYear.yr2018 = Convert.ToInt32(dr["yr2018"]);
            make.makeYear.yr2018p = (float)Convert.ToDecimal(dr["yr2018p"]);
            make.makeYear.yr2019 = Convert.ToInt32(dr["yr2019"]);
            make.makeYear.yr2019p = (float)Convert.ToDecimal(dr["yr2019p"]);
            make.makeYear.yr2020 = Convert.ToInt32(dr["yr2020"]);
            make.makeYear.yr2020p = (float)Convert.ToDecimal(dr["yr2020p"]);
            make.makeYear.yr2021 = Convert.ToInt32(dr["yr2021"]);
            make.makeYear.yr2021p = (float)Convert.ToDecimal(dr["yr2021p"]);
            make.makeYear.yr2022 = Convert.ToInt32(dr["yr2022"]);
            make.makeYear.yr2022p = (float)Convert.ToDecimal(dr["yr2022p"]);
            make.makeYear.yr2023 = Convert.ToInt32(dr["yr2023"]);
            make.makeYear.yr2023p = (float)Convert.ToDecimal(dr["yr2023p"]);
            make.makeYear.yr2024 = Convert.ToInt32(dr["yr2024"]);
            make.makeYear.yr2024p = (float)Convert.ToDecimal(dr["yr2024p"]);
		}

		/// <summary>
		/// Maps only the int year columns. The year-filtered query in GetMakeArray selects no p
		/// columns, and indexing a column name the reader lacks throws IndexOutOfRangeException.
		/// The p fields are left as they were, which is 0 for fresh array elements.
		/// </summary>
		private void GetMakeDataSetNoP(ref Makes make, OleDbDataReader dr)
		{
			// Populate dataset with Make record

			make.MakeID = Convert.ToInt32(dr["MakeID"]);
			make.Make = dr["Make"].ToString();
			make.VINDecode = Convert.ToBoolean(dr["VINDecode"]);
			make.Auto = Convert.ToBoolean(dr["Auto"]);
			make.Moto = Convert.ToBoolean(dr["Moto"]);
			make.Boat = Convert.ToBoolean(dr["Boat"]);

			// Populate Year-to-Year
            make.makeYear.yr1985 = Convert.ToInt32(dr["yr1985"]);
            make.makeYear.yr1986 = Convert.ToInt32(dr["yr1986"]);
            make.makeYear.yr1987 = Convert.ToInt32(dr["yr1987"]);
            make.makeYear.yr1988 = Convert.ToInt32(dr["yr1988"]);
            make.makeYear.yr1989 = Convert.ToInt32(dr["yr1989"]);
            make.makeYear.yr1990 = Convert.ToInt32(dr["yr1990"]);
            make.makeYear.yr1991 = Convert.ToInt32(dr["yr1991"]);
            make.makeYear.yr1992 = Convert.ToInt32(dr["yr1992"]);
            make.makeYear.yr1993 = Convert.ToInt32(dr["yr1993"]);
            make.makeYear.yr1994 = Convert.ToInt32(dr["yr1994"]);
            make.makeYear.yr1995 = Convert.ToInt32(dr["yr1995"]);
            make.makeYear.yr1996 = Convert.ToInt32(dr["yr1996"]);
            make.makeYear.yr1997 = Convert.ToInt32(dr["yr1997"]);
            make.makeYear.yr1998 = Convert.ToInt32(dr["yr1998"]);
            make.makeYear.yr1999 = Convert.ToInt32(dr["yr1999"]);
            make.makeYear.yr2000 = Convert.ToInt32(dr["yr2000"]);
            make.makeYear.yr2001 = Convert.ToInt32(dr["yr2001"]);
            make.makeYear.yr2002 = Convert.ToInt32(dr["yr2002"]);
            make.makeYear.yr2003 = Convert.ToInt32(dr["yr2003"]);
            make.makeYear.yr2004 = Convert.ToInt32(dr["yr2004"]);
            make.makeYear.yr2005 = Convert.ToInt32(dr["yr2005"]);
            make.makeYear.yr2006 = Convert.ToInt32(dr["yr2006"]);
            make.makeYear.yr2007 = Convert.ToInt32(dr["yr2007"]);
            make.makeYear.yr2008 = Convert.ToInt32(dr["yr2008"]);
            make.makeYear.yr2009 = Convert.ToInt32(dr["yr2009"]);
            make.makeYear.yr2010 = Convert.ToInt32(dr["yr2010"]);
            make.makeYear.yr2011 = Convert.ToInt32(dr["yr2011"]);
            make.makeYear.yr2012 = Convert.ToInt32(dr["yr2012"]);
            make.makeYear.yr2013 = Convert.ToInt32(dr["yr2013"]);
            make.makeYear.yr2014 = Convert.ToInt32(dr["yr2014"]);
            make.makeYear.yr2015 = Convert.ToInt32(dr["yr2015"]);
            make.makeYear.yr2016 = Convert.ToInt32(dr["yr2016"]);
            make.makeYear.yr2017 = Convert.ToInt32(dr["yr2017"]);
            make.makeYear.yr2018 = Convert.ToInt32(dr["yr2018"]);
            make.makeYear.yr2019 = Convert.ToInt32(dr["yr2019"]);
            make.makeYear.yr2020 = Convert.ToInt32(dr["yr2020"]);
            make.makeYear.yr2021 = Convert.ToInt32(dr["yr2021"]);
            make.makeYear.yr2022 = Convert.ToInt32(dr["yr2022"]);
            make.makeYear.yr2023 = Convert.ToInt32(dr["yr2023"]);
            make.makeYear.yr2024 = Convert.ToInt32(dr["yr2024"]);
		}


		/// <summary>
		/// Writes the struct into row 0 of the DB_TABLE table in ds. The table name must match the
		/// name used in SaveMake's Fill call. An empty table gets a new row stamped with MakeID,
		/// which later becomes an insert. An existing row keeps its MakeID and has every other
		/// column overwritten, which later becomes an update.
		/// </summary>
		private void PopMakeDataSet(ref DataSet ds, Makes make)
		{
			// Populate Make dataset with class information

			if (ds.Tables[DB_TABLE].Rows.Count == 0)
			{
				DataRow dr = ds.Tables[DB_TABLE].NewRow();
				ds.Tables[DB_TABLE].Rows.Add(dr);
				ds.Tables[DB_TABLE].Rows[0]["MakeID"] = make.MakeID;
			}
			// The row is known to exist at this point. Without the block above, Rows[0] on an
			// empty table would throw.
			ds.Tables[DB_TABLE].Rows[0]["VINDecode"] = make.VINDecode;
			ds.Tables[DB_TABLE].Rows[0]["Make"] = make.Make;
			ds.Tables[DB_TABLE].Rows[0]["Auto"] = make.Auto;
			ds.Tables[DB_TABLE].Rows[0]["Moto"] = make.Moto;
			ds.Tables[DB_TABLE].Rows[0]["Boat"] = make.Boat;

			// Populate Make-Years
            ds.Tables[DB_TABLE].Rows[0]["yr1985"] = make.makeYear.yr1985;
            ds.Tables[DB_TABLE].Rows[0]["yr1985p"] = make.makeYear.yr1985p;
            ds.Tables[DB_TABLE].Rows[0]["yr1986"] = make.makeYear.yr1986;
            ds.Tables[DB_TABLE].Rows[0]["yr1986p"] = make.makeYear.yr1986p;
            ds.Tables[DB_TABLE].Rows[0]["yr1987"] = make.makeYear.yr1987;
            ds.Tables[DB_TABLE].Rows[0]["yr1987p"] = make.makeYear.yr1987p;
            ds.Tables[DB_TABLE].Rows[0]["yr1988"] = make.makeYear.yr1988;
            ds.Tables[DB_TABLE].Rows[0]["yr1988p"] = make.makeYear.yr1988p;
            ds.Tables[DB_TABLE].Rows[0]["yr1989"] = make.makeYear.yr1989;
            ds.Tables[DB_TABLE].Rows[0]["yr1989p"] = make.makeYear.yr1989p;
            ds.Tables[DB_TABLE].Rows[0]["yr1990"] = make.makeYear.yr1990;
            ds.Tables[DB_TABLE].Rows[0]["yr1990p"] = make.makeYear.yr1990p;
            ds.Tables[DB_TABLE].Rows[0]["yr1991"] = make.makeYear.yr1991;
            ds.Tables[DB_TABLE].Rows[0]["yr1991p"] = make.makeYear.yr1991p;
            ds.Tables[DB_TABLE].Rows[0]["yr1992"] = make.makeYear.yr1992;
            ds.Tables[DB_TABLE].Rows[0]["yr1992p"] = make.makeYear.yr1992p;
            ds.Tables[DB_TABLE].Rows[0]["yr1993"] = make.makeYear.yr1993;
            ds.Tables[DB_TABLE].Rows[0]["yr1993p"] = make.makeYear.yr1993p;
            ds.Tables[DB_TABLE].Rows[0]["yr1994"] = make.makeYear.yr1994;
            ds.Tables[DB_TABLE].Rows[0]["yr1994p"] = make.makeYear.yr1994p;
            ds.Tables[DB_TABLE].Rows[0]["yr1995"] = make.makeYear.yr1995;
            ds.Tables[DB_TABLE].Rows[0]["yr1995p"] = make.makeYear.yr1995p;
            ds.Tables[DB_TABLE].Rows[0]["yr1996"] = make.makeYear.yr1996;
            ds.Tables[DB_TABLE].Rows[0]["yr1996p"] = make.makeYear.yr1996p;
            ds.Tables[DB_TABLE].Rows[0]["yr1997"] = make.makeYear.yr1997;
            ds.Tables[DB_TABLE].Rows[0]["yr1997p"] = make.makeYear.yr1997p;
            ds.Tables[DB_TABLE].Rows[0]["yr1998"] = make.makeYear.yr1998;
            ds.Tables[DB_TABLE].Rows[0]["yr1998p"] = make.makeYear.yr1998p;
            ds.Tables[DB_TABLE].Rows[0]["yr1999"] = make.makeYear.yr1999;
            ds.Tables[DB_TABLE].Rows[0]["yr1999p"] = make.makeYear.yr1999p;
            ds.Tables[DB_TABLE].Rows[0]["yr2000"] = make.makeYear.yr2000;
            ds.Tables[DB_TABLE].Rows[0]["yr2000p"] = make.makeYear.yr2000p;
            ds.Tables[DB_TABLE].Rows[0]["yr2001"] = make.makeYear.yr2001;
            ds.Tables[DB_TABLE].Rows[0]["yr2001p"] = make.makeYear.yr2001p;
            ds.Tables[DB_TABLE].Rows[0]["yr2002"] = make.makeYear.yr2002;
            ds.Tables[DB_TABLE].Rows[0]["yr2002p"] = make.makeYear.yr2002p;
            ds.Tables[DB_TABLE].Rows[0]["yr2003"] = make.makeYear.yr2003;
            ds.Tables[DB_TABLE].Rows[0]["yr2003p"] = make.makeYear.yr2003p;
            ds.Tables[DB_TABLE].Rows[0]["yr2004"] = make.makeYear.yr2004;
            ds.Tables[DB_TABLE].Rows[0]["yr2004p"] = make.makeYear.yr2004p;
            ds.Tables[DB_TABLE].Rows[0]["yr2005"] = make.makeYear.yr2005;
            ds.Tables[DB_TABLE].Rows[0]["yr2005p"] = make.makeYear.yr2005p;
            ds.Tables[DB_TABLE].Rows[0]["yr2006"] = make.makeYear.yr2006;
            ds.Tables[DB_TABLE].Rows[0]["yr2006p"] = make.makeYear.yr2006p;
            ds.Tables[DB_TABLE].Rows[0]["yr2007"] = make.makeYear.yr2007;
            ds.Tables[DB_TABLE].Rows[0]["yr2007p"] = make.makeYear.yr2007p;
            ds.Tables[DB_TABLE].Rows[0]["yr2008"] = make.makeYear.yr2008;
            ds.Tables[DB_TABLE].Rows[0]["yr2008p"] = make.makeYear.yr2008p;
            ds.Tables[DB_TABLE].Rows[0]["yr2009"] = make.makeYear.yr2009;
            ds.Tables[DB_TABLE].Rows[0]["yr2009p"] = make.makeYear.yr2009p;
            ds.Tables[DB_TABLE].Rows[0]["yr2010"] = make.makeYear.yr2010;
            ds.Tables[DB_TABLE].Rows[0]["yr2010p"] = make.makeYear.yr2010p;
            ds.Tables[DB_TABLE].Rows[0]["yr2011"] = make.makeYear.yr2011;
            ds.Tables[DB_TABLE].Rows[0]["yr2011p"] = make.makeYear.yr2011p;
            ds.Tables[DB_TABLE].Rows[0]["yr2012"] = make.makeYear.yr2012;
            ds.Tables[DB_TABLE].Rows[0]["yr2012p"] = make.makeYear.yr2012p;
            ds.Tables[DB_TABLE].Rows[0]["yr2013"] = make.makeYear.yr2013;
            ds.Tables[DB_TABLE].Rows[0]["yr2013p"] = make.makeYear.yr2013p;
            ds.Tables[DB_TABLE].Rows[0]["yr2014"] = make.makeYear.yr2014;
            ds.Tables[DB_TABLE].Rows[0]["yr2014p"] = make.makeYear.yr2014p;
            ds.Tables[DB_TABLE].Rows[0]["yr2015"] = make.makeYear.yr2015;
            ds.Tables[DB_TABLE].Rows[0]["yr2015p"] = make.makeYear.yr2015p;
            ds.Tables[DB_TABLE].Rows[0]["yr2016"] = make.makeYear.yr2016;
            ds.Tables[DB_TABLE].Rows[0]["yr2016p"] = make.makeYear.yr2016p;
            ds.Tables[DB_TABLE].Rows[0]["yr2017"] = make.makeYear.yr2017;
            ds.Tables[DB_TABLE].Rows[0]["yr2017p"] = make.makeYear.yr2017p;
            ds.Tables[DB_TABLE].Rows[0]["yr2018"] = make.makeYear.yr2018;
            ds.Tables[DB_TABLE].Rows[0]["yr2018p"] = make.makeYear.yr2018p;
            ds.Tables[DB_TABLE].Rows[0]["yr2019"] = make.makeYear.yr2019;
            ds.Tables[DB_TABLE].Rows[0]["yr2019p"] = make.makeYear.yr2019p;
            ds.Tables[DB_TABLE].Rows[0]["yr2020"] = make.makeYear.yr2020;
            ds.Tables[DB_TABLE].Rows[0]["yr2020p"] = make.makeYear.yr2020p;
            ds.Tables[DB_TABLE].Rows[0]["yr2021"] = make.makeYear.yr2021;
            ds.Tables[DB_TABLE].Rows[0]["yr2021p"] = make.makeYear.yr2021p;
            ds.Tables[DB_TABLE].Rows[0]["yr2022"] = make.makeYear.yr2022;
            ds.Tables[DB_TABLE].Rows[0]["yr2022p"] = make.makeYear.yr2022p;
            ds.Tables[DB_TABLE].Rows[0]["yr2023"] = make.makeYear.yr2023;
            ds.Tables[DB_TABLE].Rows[0]["yr2023p"] = make.makeYear.yr2023p;
            ds.Tables[DB_TABLE].Rows[0]["yr2024"] = make.makeYear.yr2024;
            ds.Tables[DB_TABLE].Rows[0]["yr2024p"] = make.makeYear.yr2024p;
		}


		/**
		 * 
		 * Public Procedures ***********************************************************
		 * 
		 */

		/*
		 * Check for duplicate Make
		 */
		public bool CheckDupMake(int MakeID, string Make, OleDbConnection cnn, bool Web, ref string err)
		{
			// Single quotes are doubled so the name stays one SQL literal, for example X'Y becomes
			// 'X''Y'. A null Make is searched as an empty string. Excluding the record's own
			// MakeID means an edited make that keeps its name is not reported as its own
			// duplicate.
			string sql = "SELECT * FROM tblMake " +
				"WHERE Make = '" + (Make ?? "").Replace("'", "''") + "' " +
				"AND NOT MakeID = " + MakeID;

			// The answer and any error text both come from the shared check call for this query.
			return pub.sdr_sql.CheckSQLTrue(sql, cnn, Web, ref err);
		}


		/*
		 * Check for duplicate Make ID
		 */
		public bool CheckDupMakeID(int MakeID, OleDbConnection cnn, bool Web, ref string err)
		{
			// MakeID is an int, so the concatenated query can contain only digits and a sign after
			// the equals sign.
			string sql = "SELECT * FROM tblMake WHERE MakeID = " + MakeID;

			return pub.sdr_sql.CheckSQLTrue(sql, cnn, Web, ref err);
		}


		/*
		 * Delete Make based on MakeID
		 */
		public bool DeleteMake(int MakeID, OleDbConnection cnn, bool Web, ref string err)
		{
			// Make SQL string
			string sql = "DELETE FROM tblMake WHERE MakeID = " + MakeID;

			// Execute SQL query
			pub.sdr_sql.ExecuteQuery(sql, cnn, false, Web, ref err);
			// This method reaches this line whatever the query did, since the execute call's
			// outcome is not inspected here. Callers that need to know about failure must read
			// err.
			return true;
		}

		/*
		 * Get a Make dataset by Make ID
		 */
		public Makes GetMake(int MakeID, OleDbConnection cnn, bool Web, ref string err)
		{
			// Get a Make dataset

			Makes make = new Makes();

			// Passed by ref to both OpenCnn and CloseCnn. The pair lets the helpers record whether
			// this method opened the connection, and the close call sits in finally so it runs on
			// every path.
			bool opened = false;

			string sql = "SELECT * FROM tblMake WHERE MakeID = " + MakeID;

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref opened, Web);

				OleDbCommand cmd = new OleDbCommand(sql, cnn);
                // Every command in this class uses the same shared timeout constant.
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();

				// The break limits the read to the first row. When no row matches, make stays a
				// default Makes with MakeID 0 and a null Make.
				while (dr.Read())
				{
					GetMakeDataSet(ref make, dr);
					break;
				}

				pub.sdr_sql.CloseRead(cmd, dr);
			}

			catch (Exception ex)
			{
				// Log/raise error
				pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			}

			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref opened, Web);
			}

			// If a conversion throws partway through the row, the fields copied before the failure
			// are still returned, and err is filled by the trap call.
			return make;
		}


		/*
		 * Get Make Array
		 * for updating XML Import array
		 */
		public Makes[] GetMakeArray(OleDbConnection cnn, bool Web, ref string err)
		{
			// Create Make array for use in VIN updates
			// Return arraylist

			Makes[] arrMake = null;

			bool opened = false;

			// Ordered by Make so that arrays passed on to the combo and drop-down methods list
			// names alphabetically.
			string sql = "SELECT * FROM tblMake ORDER BY Make";

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref opened, Web);

				OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();

				// The count sizes the array. The command is executed a second time below so the
				// fill loop starts again from the first row.
				int count = pub.sdr_sql.GetDataReaderCount(dr);

				if (count != 0)
				{
					// Elements start as default structs and are filled in place by index.
					arrMake = new Makes[count];

					count = 0;
					dr = cmd.ExecuteReader();

					while (dr.Read())
					{
						// Passing the array element by ref fills it directly. A by-value copy
						// would leave the array holding defaults.
						GetMakeDataSet(ref arrMake[count], dr);
						count++;
					}

					dr.Close();
				}

				pub.sdr_sql.CloseRead(cmd, dr);
			}

			catch (Exception ex)
			{
				// Log/raise error
				pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			}

			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref opened, Web);
			}

			// Null when the query returned no rows or failed before allocation; otherwise one
			// element per row.
			return arrMake;
		}


		/*
		 * Get Make Array by Years
		 * for Combos
		 */
		public Makes[] GetMakeArray(string Year, bool Auto, bool Moto, bool Boat, bool VIN, OleDbConnection cnn, bool Web, ref string err)
		{
			// Create Make array for use in VIN updates
			// Return arraylist

			Makes[] arrMake = null;
			bool opened = false;
			string sql = null;
			string con = null;
			int intYear = 0;

			// A year that is not numeric, or whose conversion throws (for example a value outside
			// the int range), leaves intYear at 0. That selects the flag-only query on tblMake
			// below.
			if (pub.sr.IsNumeric(Year))
			{
				try
				{
					intYear = Convert.ToInt32(Year);

				}

				catch
				{
					intYear = 0;
				}
			}

			try
			{
				// Create con string for optional parameters
				if (intYear != 0)
				{
					// In the year branch each chosen flag appends a test on
					// tblVehicleType.VehicleTypeID, and all the tests are joined with AND after
					// the YearID condition. Choosing more than one flag therefore narrows the rows
					// rather than widening them.
					if (Auto)
					{
						con += " AND tblVehicleType.VehicleTypeID <= 12";
					}

					if (Moto)
					{
						con += " AND tblVehicleType.VehicleTypeID >= 45 " +
							   "AND tblVehicleType.VehicleTypeID <= 49 " +
							   "AND NOT tblVehicleType.VehicleTypeID = 47";
					}

					if (Boat)
					{
						con += " AND tblVehicleType.VehicleTypeID = 47";
					}

					if (VIN)
					{
						// Unlike the vehicle type tests, this one checks the make's own VINDecode
						// column.
						con += " AND VINDecode <> 0";
					}

					// The joins produce one row per base vehicle, and DISTINCT collapses them so a
					// make appears once per distinct set of selected values. For example, Year
					// "2005" with only Boat set yields WHERE tblModelYear.YearID = 2005 AND
					// tblVehicleType.VehicleTypeID = 47. No p columns are listed, which is why
					// GetMakeDataSetNoP is used below.
					sql = "SELECT DISTINCT Make, tblMake.MakeID, VINDecode, Auto, Moto, Boat, " +
							"yr1985, yr1986, yr1987, yr1988, yr1989, yr1990, " +
							"yr1991, yr1992, yr1993, yr1994, yr1995, yr1996, " +
							"yr1997, yr1998, yr1999, yr2000, yr2001, yr2002, " +
							"yr2003, yr2004, yr2005, yr2006, yr2007, yr2008, " +
							"yr2009, yr2010, yr2011, yr2012, yr2013, yr2014, " +
							"yr2015, yr2016, yr2017, yr2018, yr2019, yr2020, " +
							"yr2021, yr2022, yr2023, yr2024 " +
							"FROM tblVehicleType INNER JOIN " +
							"(tblModelYear INNER JOIN (tblModel INNER JOIN " +
							"(tblMake INNER JOIN tblBaseVehicle ON tblMake.MakeID = tblBaseVehicle.MakeID) " +
							"ON tblModel.ModelID = tblBaseVehicle.ModelID) " +
							"ON tblModelYear.YearID = tblBaseVehicle.YearID) " +
							"ON tblVehicleType.VehicleTypeID = tblModel.VehicleTypeID " +
							"WHERE tblModelYear.YearID = " + intYear.ToString() + con + " " +
							"ORDER BY Make";
				}
				else
				{
					// In this branch the flags test tblMake's own Auto, Moto, Boat and VINDecode
					// columns. Whichever chosen flag comes first opens the clause with WHERE, and
					// each later one appends AND.
					if (Auto)
					{
						con += " WHERE Auto <> 0";
					}

					if (Moto)
					{
						// For example, Moto and VIN set with Auto unset gives " WHERE Moto <> 0
						// AND VINDecode <> 0".
						con += (con == null ? " WHERE" : " AND") + " Moto <> 0";
					}

					if (Boat)
					{
						con += (con == null ? " WHERE" : " AND") + " Boat <> 0";
					}

					if (VIN)
					{
						// The VIN filter starts with WHERE unless one of the flags above has
						// already added it.
						con += (con == null ? " WHERE" : " AND") + " VINDecode <> 0";
					}

					// With no flags set, con is still null, and concatenating null adds nothing,
					// so every make is returned.
					sql = "SELECT * FROM tblMake " + con + " ORDER BY Make";
				}

				pub.sdr_sql.OpenCnn(cnn, ref opened, Web);

				OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();

				int count = pub.sdr_sql.GetDataReaderCount(dr);

				if (count != 0)
				{
					arrMake = new Makes[count];

					count = 0;
					dr = cmd.ExecuteReader();

					while (dr.Read())
					{
						// The NoP mapper serves both branches. In the flag-only branch SELECT *
						// also returns the p columns, but they are not copied.
						GetMakeDataSetNoP(ref arrMake[count], dr);
						count++;
					}

					dr.Close();
				}

				pub.sdr_sql.CloseRead(cmd, dr);
			}

			catch (Exception ex)
			{
				// Log/raise error
				pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			}

			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref opened, Web);
			}

			// Returns null for no rows or an early failure; otherwise the makes in name order,
			// with their p fields at 0.
			return arrMake;
		}

		/*
		 * Get Makes for XML Export
		 */
		public Makes[] GetMakeArrayExport(OleDbConnection cnn, bool Web, ref string err)
		{
			// Get Make records for Export
			// Return collection

			Makes[] arrMake = null;

			bool opened = false;

			// Ordered by MakeID, so export output follows ID order rather than name order.
			string sql = "SELECT * FROM tblMake ORDER BY MakeID";

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref opened, Web);

				OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();

				int count = pub.sdr_sql.GetDataReaderCount(dr);

				if (count != 0)
				{
					arrMake = new Makes[count];

					// Create read status display
					pub.fAAIAReadStat = new fAAIAReadStat();
					// The shared status form is created and shown only when there are rows to
					// read.
					pub.fAAIAReadStat.Show();

					// The bar's Maximum equals the row count, so Value reaches Maximum exactly
					// when the last row is read.
					pub.fAAIAReadStat.pbCurrent.Maximum = arrMake.Length;
					count = 0;
					dr = cmd.ExecuteReader();

					while (dr.Read())
					{
						GetMakeDataSet(ref arrMake[count], dr);
						count++;
						// After the fifth of 40 rows, the bar stands at 5 and the text reads
						// "Reading Makes (5 of 40)".
						pub.fAAIAReadStat.pbCurrent.Value = count;
						pub.fAAIAReadStat.tbStatus.Text = "Reading Makes (" + count + " of " + pub.fAAIAReadStat.pbCurrent.Maximum + ")";
						// Lets the form repaint and respond while this loop holds the thread.
						Application.DoEvents();
					}

					dr.Close();
				}

				pub.sdr_sql.CloseRead(cmd, dr);
				// Closes, disposes and clears the shared form reference, so later code sees null.
				if (pub.fAAIAReadStat != null)
				{
					pub.fAAIAReadStat.Close();
					pub.fAAIAReadStat.Dispose();
					pub.fAAIAReadStat = null;
				}

			}

			catch (Exception ex)
			{
				// Log/raise error
				pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			}

			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref opened, Web);
			}

			return arrMake;
		}

		/*
		 * Get VIN Decode coverage for updates
		 */
		public bool GetVINCoverageDGV(ref DataSet ds, ref DataView dv, OleDbConnection cnn)
		{
			// Get Make DataGridView
			// Return dataset and dataview

			string sql = "SELECT * FROM tblMake WHERE VinDecode <> 0 ORDER BY Make";

			// Lists only makes whose VinDecode value is nonzero, ordered by name. ds and dv are
			// passed by ref to the shared grid call along with this query.
			return pub.sdr_sql.PopDGV(sql, ref ds, ref dv, cnn);
		}


		/*
		 * Populate Maintain Make DataGridView
		 */
		public bool PopMakeDGV(ref DataSet ds, ref DataView dv, bool NoYears, OleDbConnection cnn)
		{
			// Get Make DataGridView
			// Return dataset and dataview

			string sql = null;

			// Get all fields or not?
			if (NoYears)
			{
				// The short column list omits every year column for the maintenance grid. The
				// other branch returns all columns for import and compare.
				sql = "SELECT MakeID, Make, VinDecode, Auto, Moto, Boat FROM tblMake";
			}
			else
			{
				// Show all fields for Import/Compare
				sql = "SELECT * FROM tblMake";
			}

			return pub.sdr_sql.PopDGV(sql, ref ds, ref dv, cnn);
		}


		/*
		 * Save Make information
		 */
		public bool SaveMake(ref Makes make, OleDbConnection cnn, bool Web, ref string err)
		{
			// Save Make information

			string sql = null;
			// Same opened-flag pairing as in GetMake; the finally block closes the connection even
			// after the early return true.
			bool opened = false;

			try
			{
				pub.sdr_sql.OpenCnn(cnn, ref opened, Web);

				// This selects zero or one row, and that decides whether PopMakeDataSet adds a new
				// row or edits the existing one.
				sql = "SELECT * FROM tblMake WHERE MakeID = " + make.MakeID;
				OleDbDataAdapter da = new OleDbDataAdapter(sql, cnn);
				// The command builder derives the insert and update commands that da.Update needs
				// from this single-table SELECT.
				OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
				DataSet ds = new DataSet();

				// The table is filled under the DB_TABLE name because PopMakeDataSet looks it up
				// by that name. The SQL strings in this class spell tblMake literally and do not
				// use the constant.
				da.Fill(ds, DB_TABLE);
				PopMakeDataSet(ref ds, make);
				// An added row is written as an insert, and a modified row as an update.
				da.Update(ds, DB_TABLE);

				pub.sdr_sql.CloseSave(da, cb, ds);

				return true;
			}

			catch (Exception ex)
			{
				pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			}

			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref opened, Web);
			}

			// Reached only after the catch has trapped an error.
			return false;
		}


		/*
		 * Check that a MakeID exists in the Make array
		 */
		public bool CheckMakeIDExist(int MakeID, Makes[] arrMake)
		{
			// Validate MakeID exists in Make array

			bool valid = false;

			// A null array, or one with no match, returns false. The scan is linear and stops at
			// the first match.
			if (arrMake != null)
			{
				for (int x = 0; x <= arrMake.Length - 1; x++)
				{
					if (MakeID == arrMake[x].MakeID)
					{
						valid = true;
						break;
					}
				}
			}
			return valid;
		}


		/*
		 * Get Make structure from ID
		 * used to obtain VIN Decode status for import
		 */
		public Makes GetMakeFromID(Makes[] arrMake, int MakeID)
		{
			// When nothing matches, or arrMake is null, the caller gets a default Makes with
			// MakeID 0.
			Makes make = new Makes();

			if (arrMake != null)
			{
				for (int x = 0; x <= arrMake.Length - 1; x++)
				{
					if (arrMake[x].MakeID == MakeID)
					{
						make = arrMake[x];
						break;
					}
				}
			}
			return make;
		}


		/*
		 * Get Make structure from Name
		 * used to obtain VIN Decode status for import
		 */
		public Makes GetMakeFromName(Makes[] arrMake, string Make)
		{
			Makes retMake = new Makes();

			if (arrMake != null)
			{
				for (int x = 0; x <= arrMake.Length - 1; x++)
				{
					// The match is exact and case-sensitive; use GetMakeFromNameIgnoreCase for a
					// case-blind match.
					if (arrMake[x].Make == Make)
					{
						retMake = arrMake[x];
						break;
					}
				}
			}
			return retMake;
		}


		/*
		 * Get Make structure from Name (Ignore Case)
		 * used to obtain VIN Decode status for import
		 */
		public Makes GetMakeFromNameIgnoreCase(Makes[] arrMake, string Make)
		{
			Makes retMake = new Makes();

			if (arrMake != null)
			{
				for (int x = 0; x <= arrMake.Length - 1; x++)
				{
					// Both sides are lowered before comparing, so Make must not be null when the
					// array has elements.
					if (arrMake[x].Make.ToLower() == Make.ToLower())
					{
						retMake = arrMake[x];
						break;
					}
				}
			}
			return retMake;
		}


		/*
		 * Search makes array for matching Make name
		 * Return MakeID if found
		 */
		public int GetMakeID(Makes[] arrMake, ref string Make)
		{
			int MakeID = 0;
			// An empty name is replaced with "U/K" before matching, and the caller's variable
			// receives that replacement through ref.
			if (Make == "")
			{
				Make = "U/K";
			}

			if (arrMake != null)
			{
				for (int x = 0; x <= arrMake.Length - 1; x++)
				{
					// Matching is case-blind. On a hit, the caller's Make is rewritten to the
					// stored spelling; for example, "abc" becomes "ABC" if that is how the array
					// holds it.
					if (Make.ToUpper() == arrMake[x].Make.ToUpper())
					{
						Make = arrMake[x].Make;
						MakeID = arrMake[x].MakeID;
						break;
					}
				}
			}
			// Returns 0 when nothing matches, and Make then keeps the value it had after the "U/K"
			// substitution.
			return MakeID;
		}


		/*
		 * Populate Make combo from array
		 */
		public void PopMakeCombo(ComboBox combo, Makes[] arrMake)
		{
			// Clearing first keeps repeated calls from stacking duplicate items.
			combo.Items.Clear();

			if (arrMake != null)
			{
				// Populate Make combo from arrMake
				for (int x = 0; x <= arrMake.Length - 1; x++)
				{
					// The shared UpperCaseVehicle setting decides, per item, whether names are
					// shown upper-cased.
					if (pub.UpperCaseVehicle)
					{
						combo.Items.Add(arrMake[x].Make.ToUpper());
					}
					else
					{
						combo.Items.Add(arrMake[x].Make);
					}
				}
			}
		}


		/*
		 * Populate Make drop-down from array
		 */
		public void PopMakeDropDown(System.Web.UI.WebControls.DropDownList ddl, Makes[] arrMake)
		{
			// Clear existing combo items
			ddl.Items.Clear();

			// Add blank line at Start
			ddl.Items.Add("");

			// Because of the blank first item, the makes start at index 1, one position after
			// their place in arrMake. A null array leaves only the blank item.
			if (arrMake != null)
			{
				// Populate from arrayList
				for (int x = 0; x <= arrMake.Length - 1; x++)
				{
					if (pub.UpperCaseVehicle)
					{
						ddl.Items.Add(arrMake[x].Make.ToUpper());
					}
					else
					{
						ddl.Items.Add(arrMake[x].Make);
					}
				}
			}
		}

		/// <summary>
		/// Same as the overload above, except that ForceUpper replaces the shared UpperCaseVehicle
		/// setting.
		/// </summary>
		public void PopMakeDropDown(System.Web.UI.WebControls.DropDownList ddl, Makes[] arrMake, bool ForceUpper)
		{
			// Clear existing combo items
			ddl.Items.Clear();

			// Add blank line at Start
			ddl.Items.Add("");

			if (arrMake != null)
			{
				// Populate from arrayList
				for (int x = 0; x <= arrMake.Length - 1; x++)
				{
					if (ForceUpper)
					{
						ddl.Items.Add(arrMake[x].Make.ToUpper());
					}
					else
					{
						ddl.Items.Add(arrMake[x].Make);
					}
				}
			}
		}

		/*
		 * Verify that a Make structure exists in the Make dataset
		 * If so, return true and fill structure.
		 * If not, return false and empty structure.
		 */
		public bool VerifyMake(Makes[] arrMake, ref Makes make, bool Validate)
		{
			// A lookup is done only when MakeID is 0 and Validate is set. Any nonzero MakeID, or
			// Validate false, returns true without checking the array.
			bool valid = false;

			if (make.MakeID == 0 && Validate)
			{
				// Try matching Make
				if (arrMake != null)
				{
					for (int x = 0; x <= arrMake.Length -1; x++)
					{
						// Matching is case-blind, and on a hit the ID and stored spelling are
						// copied into the caller's make. With no hit the result is false and make
						// is left unchanged.
						if (make.Make.ToUpper() == arrMake[x].Make.ToUpper())
						{
							make.MakeID = arrMake[x].MakeID;
							make.Make = arrMake[x].Make;
							valid = true;
							break;
						}
					}
				}
			}
			else
			{
				valid = true;
			}

			return valid;
		}

		/*
		* Create XML Document to send to MELRATOR Services
		* using one parameter (Year)
		* to construct a new array of makes
		*/
		public string CreateMakeArrayRequest(string Year)
		{
			// Builds an XML declaration and a root element holding one Year element, then returns
			// the document as a string.
			XmlDocument xmldoc = new XmlDocument();
			XmlElement xmlelem;

			// Create Standard Declaration
			XmlDeclaration xmldecl = xmldoc.CreateXmlDeclaration("1.0", "UTF-8", null);

			xmldoc.AppendChild(xmldecl);

			// Header
			XmlElement root = xmldoc.CreateElement("MELRATORMakeArrayRequest");
			xmldoc.AppendChild(root);


			// Tag: Year
			xmlelem = xmldoc.CreateElement("Year");
			// InnerText escapes markup characters, so any Year string yields well-formed XML.
			xmlelem.InnerText = Year;
			root.AppendChild(xmlelem);

			// Write document to string
			StringWriter sw = new StringWriter();
			// The declaration node written here carries the UTF-8 text it was created with,
			// whatever the StringWriter's own encoding.
			XmlTextWriter xw = new XmlTextWriter(sw);
			xmldoc.WriteTo(xw);
			return sw.ToString();
		}

		/*
		* Create XML Document to send to MELRATOR Services
		* from an array of makes (MakeID, Make)
		*/
		public string CreateMakeArrayResponse(Makes[] arr)
		{
			XmlDocument xmldoc = new XmlDocument();
			XmlElement xmlelem;

			// Create Standard Declaration
			XmlDeclaration xmldecl = xmldoc.CreateXmlDeclaration("1.0", "UTF-8", null);

			xmldoc.AppendChild(xmldecl);

			// Header
			XmlElement root = xmldoc.CreateElement("MELRATORMakeArrayResponse");
			xmldoc.AppendChild(root);

			// A null array yields a document with an empty root element.
			if (arr != null)
			{
				for (int x = 0; x <= arr.Length - 1; x++)
				{
					// Each entry becomes a Make element containing MakeID and Make children.
					// DecodeMakeArrayResponse reads exactly this shape back.
					XmlElement make = xmldoc.CreateElement("Make");
					root.AppendChild(make);

					// Tag: MakeID
					xmlelem = xmldoc.CreateElement("MakeID");
					xmlelem.InnerText = arr[x].MakeID.ToString();
					make.AppendChild(xmlelem);

					// Tag: Make
					xmlelem = xmldoc.CreateElement("Make");
					xmlelem.InnerText = arr[x].Make;
					make.AppendChild(xmlelem);
				}
			}

			// Write document to string
			StringWriter sw = new StringWriter();
			XmlTextWriter xw = new XmlTextWriter(sw);
			xmldoc.WriteTo(xw);
			return sw.ToString();
		}

		/*
		 * Decode Web Services XML Response
		 * into an array of Makes.
		 */
		public Makes[] DecodeMakeArrayResponse(string xml, ref string err)
		{
			// Stays null when the root has no Make children.
			Makes[] mm = null;

			try
			{
				TextReader sr = new StringReader(xml);
				// Malformed XML makes Load throw, and the catch below reports it.
				XDocument load = XDocument.Load(sr);

				if (load.Root != null)
				{
					// Only direct children of the root named Make are read. The inner Make
					// elements are reached through v, not here.
					foreach (var v in load.Root.Elements("Make"))
					{
						if (mm == null)
						{
							// Increment from the start
							mm = new Makes[1];
						}
						else
						{
							// Resize one more than existing
							System.Array.Resize(ref mm, mm.Length + 1);
						}

						// The int cast throws when MakeID is missing or not an integer. A missing
						// Make child simply gives null.
						mm[mm.Length - 1].MakeID = (int)v.Element("MakeID");
						mm[mm.Length - 1].Make = (string)v.Element("Make");
					}
				}
			}

			catch (Exception ex)
			{
				// Unlike the database methods, this overwrites err directly, and returns the
				// entries decoded before the failure.
				err = MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
			}

			return mm;
		}

		/*
		 * Populate Make drop-down from Web Services
		 */
		public void PopMakeDropDownHTTP(string Year, System.Web.UI.WebControls.DropDownList ddl, ref string err)
		{
			// Create XML query and Encode
			string encoded = pub.sr.EncodeBase64String(CreateMakeArrayRequest(Year));

			// Post request to Web Services
			string posted = pub.sdr_web.HttpPost("http://svc.vehicle-services.example/make.veh", encoded, true, ref err);

			// Decode posted response
			string decoded = pub.sr.DecodeBase64String(posted);

			// Decode array response and populate drop-down
			Makes[] mk = DecodeMakeArrayResponse(decoded, ref err);
			// A failed post or decode leaves mk null, so the drop-down keeps only its blank item.
			// Upper-casing follows the shared UpperCaseVehicle setting.
			PopMakeDropDown(ddl, mk);
		}

		/*
		 * Get Make Array by Bool Params
		 * for Decals
		 */
		public Makes[] GetMakeArray(bool Auto, bool Moto, bool Boat, bool VIN, OleDbConnection cnn, bool Web, ref string err)
		{
			// Create Make array for use in VIN updates
			// Return arraylist

			Makes[] arrMake = null;
			// Same open, close and error handling as the other array readers.
			bool opened = false;
			string sql = null;
			string con = null;

			try
			{
				// Create con string for optional parameters

				if (Auto)
				{
					// The first chosen flag opens the clause with WHERE, and each later one
					// appends AND; all tests are on tblMake's own columns.
					con += " WHERE Auto <> 0";
				}

				if (Moto)
				{
					con += (con == null ? " WHERE" : " AND") + " Moto <> 0";
				}

				if (Boat)
				{
					con += (con == null ? " WHERE" : " AND") + " Boat <> 0";
				}

				if (VIN)
				{
					// As in the Year overload, the VIN filter starts with WHERE unless an
					// earlier flag has already added it.
					con += (con == null ? " WHERE" : " AND") + " VINDecode <> 0";
				}

				// With no flags set, con is null and the query returns every make ordered by name.
				// For example, Auto and Boat set gives " WHERE Auto <> 0 AND Boat <> 0".
				sql = "SELECT * FROM tblMake " + con + " ORDER BY Make";
				

				pub.sdr_sql.OpenCnn(cnn, ref opened, Web);

				OleDbCommand cmd = new OleDbCommand(sql, cnn);
                cmd.CommandTimeout = cJalriVo.COMMAND_TIMEOUT;
				OleDbDataReader dr = cmd.ExecuteReader();

				int count = pub.sdr_sql.GetDataReaderCount(dr);

				if (count != 0)
				{
					arrMake = new Makes[count];

					count = 0;
					dr = cmd.ExecuteReader();

					while (dr.Read())
					{
						// Only the int year columns are mapped, so the p fields of each element
						// stay at 0.
						GetMakeDataSetNoP(ref arrMake[count], dr);
						count++;
					}

					dr.Close();
				}

				pub.sdr_sql.CloseRead(cmd, dr);
			}

			catch (Exception ex)
			{
				// Log/raise error
				pub.sr.TrapError(ex, this.ToString(), MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			}

			finally
			{
				pub.sdr_sql.CloseCnn(cnn, ref opened, Web);
			}

			// Returns null for no rows or an early failure; otherwise the matching makes in name
			// order.
			return arrMake;
		}
	}
}
