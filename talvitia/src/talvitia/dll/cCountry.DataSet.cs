/*
 * Copies country data between tblCountry and the Countries struct in both directions.
 * GetCountryDataSet reads the CountryID, Country and CountryCode columns of the reader's current
 * row into the struct, and PopCountryDataSet writes the struct into row 0 of the DataSet's
 * tblCountry table.
 */
using System;
using System.Windows.Forms;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.OleDb;

namespace talvitia.dll
{
    public partial class cCountry
    {
        public struct Countries
        {
            public int CountryID;
            public string Country;
            public string Code;
        }

        private const string DB_TABLE = "tblCountry";
        public Countries country;
        
        private void GetCountryDataSet(ref Countries country, OleDbDataReader dr)
        {
            country.CountryID = Convert.ToInt32(dr["CountryID"]);
            country.Country = dr["Country"].ToString();
            country.Code = dr["CountryCode"].ToString();
        }

        private void PopCountryDataSet(ref System.Data.DataSet ds, Countries country)
        {
            // An empty table means no row had this ID, so a new row is added carrying the ID; an
            // existing row keeps its ID.
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                System.Data.DataRow dr;
                dr = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(dr);
                ds.Tables[DB_TABLE].Rows[0]["CountryID"] = country.CountryID;
            }
            ds.Tables[DB_TABLE].Rows[0]["Country"] = country.Country;
            ds.Tables[DB_TABLE].Rows[0]["CountryCode"] = country.Code;
        }
    }
}
