/*
 * Reads and writes country, version and zip-based region records through OleDb, converts country
 * lists to and from XML for an HTTP lookup, and fills WinForms or ASP.NET list controls and
 * address fields from those records. A cValvoRio constructor must run first, because it creates
 * the service objects in AppServices that every query, error trap and HTTP call goes through.
 * Database methods open the shared connection, run one query, report failures through TrapError
 * into the caller's err string and close the connection in finally. Lookup and fill methods work
 * on arrays that the database or HTTP methods have already loaded, so a typical flow is load once,
 * then search or bind many times.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Web.UI.WebControls;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Runtime.InteropServices;

namespace valvorio.dll {
  public class cCountry {
    /// <summary>
    /// One table row of tblCountry; a default instance (CountryID 0, null strings) is what the
    /// lookups return when nothing matches.
    /// </summary>
    public struct Country {
      public int CountryID;
      public string Name;
      public string Init;
      public string Init3;
      public string Code;
    }
    public Country country = new Country();
    /// <summary>
    /// Table name used as both the DataSet table key and the GetMaxID target, so Fill,
    /// PopCountryDataSet and Update all address the same DataTable.
    /// </summary>
    private const string DB_TABLE = "tblCountry";

    /// <summary>
    /// Copies the current reader row into the struct passed by ref. DBNull.ToString() yields an
    /// empty string, so a NULL CountryInit3 or Code becomes "" rather than null, which the combo
    /// fillers rely on when they test Length.
    /// </summary>
    private void GetCountryDataSet(ref Country country, OleDbDataReader dr) {
      country.CountryID = Convert.ToInt32(dr["CountryID"]);
      country.Name = dr["Country"].ToString();
      country.Init = dr["CountryInit"].ToString();
      country.Init3 = dr["CountryInit3"].ToString();
      country.Code = dr["Code"].ToString();
    }

    /// <summary>
    /// Writes a record into the first row of a DataSet that SaveCountry filled with at most one
    /// row. An empty table means the ID is new, so a row is added and its key set; for an existing
    /// row the key is left untouched and only the data columns change.
    /// </summary>
    private void PopCountryDataSet(ref System.Data.DataSet ds, Country country) {
      if(ds.Tables[DB_TABLE].Rows.Count == 0) {
        System.Data.DataRow dr = ds.Tables[DB_TABLE].NewRow();
        ds.Tables[DB_TABLE].Rows.Add(dr);

        ds.Tables[DB_TABLE].Rows[0]["CountryID"] = country.CountryID;
      }

      ds.Tables[DB_TABLE].Rows[0]["Country"] = country.Name;
      ds.Tables[DB_TABLE].Rows[0]["CountryInit"] = country.Init;
      // Init3 and Code go through EmptyToDBNull while Name and Init are stored as given.
      ds.Tables[DB_TABLE].Rows[0]["CountryInit3"] = AppServices.MelratorCore.EmptyToDBNull(country.Init3);
      ds.Tables[DB_TABLE].Rows[0]["Code"] = AppServices.MelratorCore.EmptyToDBNull(country.Code);
    }

    /// <summary>
    /// Passes a query for rows with the same name but a different ID to CheckSQLTrue and returns
    /// its result. Single quotes are doubled so a name such as Cote d'Ivoire becomes 'Cote
    /// d''Ivoire' and stays inside the literal; a null name is searched as "". Excluding the
    /// record's own ID lets an edited record keep its own name.
    /// </summary>
    public bool CheckDupCountry(int CountryID, string Country, OleDbConnection cnn, bool Web, ref string err) {
      string query = "SELECT * FROM tblCountry WHERE Country = '" + (Country ?? "").Replace("'", "''") + "' AND NOT CountryID = " + CountryID;
      return AppServices.melrator_sql.CheckSQLTrue(query, cnn, Web, ref err);
    }

    /// <summary>
    /// Same duplicate test as CheckDupCountry, applied to the CountryInit column.
    /// </summary>
    public bool CheckDupCountryInit(int CountryID, string Init, OleDbConnection cnn, bool Web, ref string err) {
      string query = "SELECT * FROM tblCountry WHERE CountryInit = '" + (Init ?? "").Replace("'", "''") + "' AND NOT CountryID = " + CountryID;
      return AppServices.melrator_sql.CheckSQLTrue(query, cnn, Web, ref err);
    }

    /// <summary>
    /// The return value is true whatever ExecuteQuery does; err is handed to ExecuteQuery by
    /// reference.
    /// </summary>
    public bool DeleteCountry(int CountryID, OleDbConnection cnn, bool Web, ref string err) {
      string query = "DELETE FROM tblCountry WHERE CountryID = " + CountryID;
      AppServices.melrator_sql.ExecuteQuery(query, cnn, false, Web, ref err);
      return true;
    }

    /// <summary>
    /// Returns the row with the given ID, or a default Country (CountryID 0) when there is no such
    /// row or the query fails.
    /// </summary>
    public Country GetCountry(int CountryID, OleDbConnection cnn, bool Web, ref string err) {
      bool cnnOpened = false;
      Country country = new Country();
      string query = "SELECT * FROM tblCountry WHERE CountryID = " + CountryID;

      try {
        AppServices.melrator_sql.OpenCnn(cnn, ref cnnOpened, Web);
        OleDbCommand oleCmd = new OleDbCommand(query, cnn);
        oleCmd.CommandTimeout = cValvoRio.COMMAND_TIMEOUT;
        OleDbDataReader oleDR = oleCmd.ExecuteReader();
        // The break keeps only the first row; CountryID is expected to match at most one.
        while(oleDR.Read()) {
          GetCountryDataSet(ref country, oleDR);
          break;
        }
        AppServices.melrator_sql.CloseRead(oleCmd, oleDR);
      }
      catch(Exception exc) {
        AppServices.MelratorCore.TrapError(exc, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, query, Web, ref err);
      }
      finally {
        AppServices.melrator_sql.CloseCnn(cnn, ref cnnOpened, Web);
      }
      return country;
    }

    /// <summary>
    /// Loads every country, sorted by CountryInit or by Country name. The reader is counted first
    /// so the array can be sized exactly, then the command is run again to fill it. Returns null
    /// when the table is empty or the query fails.
    /// </summary>
    public Country[] GetCountryArray(OleDbConnection cnn, bool OrderByInitials, bool Web, ref string err) {
      Country[] countryArr = null;
      bool cnnOpened = false;
      string query = null;

      if(OrderByInitials) {
        query = "SELECT * FROM tblCountry ORDER BY CountryInit";
      }
      else {
        query = "SELECT * FROM tblCountry ORDER BY Country";
      }

      try {
        AppServices.melrator_sql.OpenCnn(cnn, ref cnnOpened, Web);
        OleDbCommand oleCmd = new OleDbCommand(query, cnn);
        oleCmd.CommandTimeout = cValvoRio.COMMAND_TIMEOUT;
        OleDbDataReader oleDR = oleCmd.ExecuteReader();
        int count = AppServices.melrator_sql.GetDataReaderCount(oleDR);
        if(count != 0) {
          countryArr = new Country[count];
          // count is reused as the write index for the second pass.
          count = 0;
          oleDR = oleCmd.ExecuteReader();
          while(oleDR.Read()) {
            // Passing the array slot by ref fills the struct in place.
            GetCountryDataSet(ref countryArr[count], oleDR);
            count++;
          }
          oleDR.Close();
        }
        AppServices.melrator_sql.CloseRead(oleCmd, oleDR);
      }
      catch(Exception exc) {
        AppServices.MelratorCore.TrapError(exc, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, query, Web, ref err);
      }
      finally {
        AppServices.melrator_sql.CloseCnn(cnn, ref cnnOpened, Web);
      }
      return countryArr;
    }

    /// <summary>
    /// Same as the overload above with the first two parameters swapped.
    /// </summary>
    public Country[] GetCountryArray(bool OrderByInitials, OleDbConnection cnn, bool Web, ref string err) {
      Country[] countryArr = null;
      bool cnnOpened = false;
      string query = null;

      if(OrderByInitials) {
        query = "SELECT * FROM tblCountry ORDER BY CountryInit";
      }
      else {
        query = "SELECT * FROM tblCountry ORDER BY Country";
      }

      try {
        AppServices.melrator_sql.OpenCnn(cnn, ref cnnOpened, Web);
        OleDbCommand oleCmd = new OleDbCommand(query, cnn);
        oleCmd.CommandTimeout = cValvoRio.COMMAND_TIMEOUT;
        OleDbDataReader oleDR = oleCmd.ExecuteReader();
        int count = AppServices.melrator_sql.GetDataReaderCount(oleDR);
        if(count != 0) {
          countryArr = new Country[count];
          count = 0;
          oleDR = oleCmd.ExecuteReader();
          while(oleDR.Read()) {
            GetCountryDataSet(ref countryArr[count], oleDR);
            count++;
          }
          oleDR.Close();
        }
        AppServices.melrator_sql.CloseRead(oleCmd, oleDR);
      }
      catch(Exception exc) {
        AppServices.MelratorCore.TrapError(exc, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, query, Web, ref err);
      }
      finally {
        AppServices.melrator_sql.CloseCnn(cnn, ref cnnOpened, Web);
      }
      return countryArr;
    }

    /// <summary>
    /// Selects the five tblCountry columns and hands the ds/dv pair to PopDGV, which fills them for
    /// grid binding.
    /// </summary>
    public bool PopCountryDGV(ref System.Data.DataSet ds, ref System.Data.DataView dv, OleDbConnection cnn) {
      string query = "SELECT CountryID, Country, CountryInit, CountryInit3, Code FROM tblCountry";
      return AppServices.melrator_sql.PopDGV(query, ref ds, ref dv, cnn);
    }

    /// <summary>
    /// Inserts or updates one country. A CountryID of 0 marks a new record and is replaced by the
    /// table's highest ID plus one (with max 41 the record gets 42); because country is passed by
    /// ref, the caller sees the assigned ID. Returns true after Update succeeds, false after
    /// TrapError.
    /// </summary>
    public bool SaveCountry(ref Country country, OleDbConnection conn, bool Web, ref string err) {
      string query = null;
      OleDbConnection cnn = conn;
      bool cnnOpened = false;

      try {
        AppServices.melrator_sql.OpenCnn(cnn, ref cnnOpened, Web);

        if(country.CountryID == 0) {
          country.CountryID = AppServices.melrator_sql.GetMaxID(DB_TABLE, "CountryID", 0, 0, cnn, true, ref err) + 1;
        }

        query = "SELECT * FROM tblCountry WHERE CountryID = " + country.CountryID;
        // The command builder derives the INSERT and UPDATE commands from this SELECT, so Update
        // adds the row when Fill found none and changes it when Fill found one.
        OleDbDataAdapter oleDA = new OleDbDataAdapter(query, cnn);
        OleDbCommandBuilder oleCB = new OleDbCommandBuilder(oleDA);
        DataSet ds = new DataSet();
        oleDA.Fill(ds, DB_TABLE);
        PopCountryDataSet(ref ds, country);
        oleDA.Update(ds, DB_TABLE);
        AppServices.melrator_sql.CloseSave(oleDA, oleCB, ds);
        return true;
      }
      catch(Exception exc) {
        AppServices.MelratorCore.TrapError(exc, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, query, Web, ref err);
      }
      finally {
        AppServices.melrator_sql.CloseCnn(cnn, ref cnnOpened, Web);
      }
      return false;
    }

    /// <summary>
    /// Linear search returning the first record whose Code equals the argument (ordinal,
    /// case-sensitive), or a default Country when the array is null or has no match. The loop test
    /// !(count &gt; Length - 1) is the same as count &lt; Length.
    /// </summary>
    public Country GetCountryFromCode(Country[] arrCountry, string Code) {
      Country tmpCountry = new Country();
      if(arrCountry != null) {
        for(int count = 0; !(count > arrCountry.Length - 1); count++) {
          if(arrCountry[count].Code == Code) {
            tmpCountry = arrCountry[count];
            break;
          }
        }
      }
      return tmpCountry;
    }

    /// <summary>
    /// Same first-match search on CountryID; a miss returns CountryID 0, so 0 cannot be told apart
    /// from "not found".
    /// </summary>
    public Country GetCountryFromID(Country[] arrCountry, int CountryID) {
      Country tmpCountry = new Country();
      if(arrCountry != null) {
        for(int count = 0; !(count > arrCountry.Length - 1); count++) {
          if(arrCountry[count].CountryID == CountryID) {
            tmpCountry = arrCountry[count];
            break;
          }
        }
      }
      return tmpCountry;
    }

    /// <summary>
    /// Same first-match search on Init, case-sensitive.
    /// </summary>
    public Country GetCountryFromInit(Country[] arrCountry, string Init) {
      Country tmpCountry = new Country();
      if(arrCountry != null) {
        for(int count = 0; !(count > arrCountry.Length - 1); count++) {
          if(arrCountry[count].Init == Init) {
            tmpCountry = arrCountry[count];
            break;
          }
        }
      }
      return tmpCountry;
    }

    /// <summary>
    /// Same first-match search on Init3, case-sensitive.
    /// </summary>
    public Country GetCountryFromInit3(Country[] arrCountry, string Init3) {
      Country tmpCountry = new Country();
      if(arrCountry != null) {
        for(int count = 0; !(count > arrCountry.Length - 1); count++) {
          if(arrCountry[count].Init3 == Init3) {
            tmpCountry = arrCountry[count];
            break;
          }
        }
      }
      return tmpCountry;
    }

    /// <summary>
    /// Same first-match search on Name, case-sensitive.
    /// </summary>
    public Country GetCountryFromName(Country[] arrCountry, string Name) {
      Country tmpCountry = new Country();
      if(arrCountry != null) {
        for(int count = 0; !(count > arrCountry.Length - 1); count++) {
          if(arrCountry[count].Name == Name) {
            tmpCountry = arrCountry[count];
            break;
          }
        }
      }
      return tmpCountry;
    }

    /// <summary>
    /// Replaces the combo's items with one field per record: Type 0 Code, 1 Name, 2 Init, 3 Init3;
    /// any other Type leaves the combo empty. Codes and three-letter initials that are empty are
    /// skipped, so those lists can be shorter than the array; for these two types the field must
    /// not be null, since Length is read.
    /// </summary>
    public void PopCountryCombo(ComboBox combo, Country[] arrCountry, int Type) {
      combo.Items.Clear();
      if(arrCountry != null) {
        for(int count = 0; !(count > arrCountry.Length - 1); count++) {
          switch(Type) {
            case 0:
              if(arrCountry[count].Code.Length != 0) {
                combo.Items.Add(arrCountry[count].Code);
              }
              break;
            case 1:
              combo.Items.Add(arrCountry[count].Name);
              break;
            case 2:
              combo.Items.Add(arrCountry[count].Init);
              break;
            case 3:
              if(arrCountry[count].Init3.Length != 0) {
                combo.Items.Add(arrCountry[count].Init3);
              }
              break;
          }
        }
      }
    }

    /// <summary>
    /// Same mapping as PopCountryCombo for an ASP.NET list, but an empty first item is always
    /// added, so index 0 means "no selection" and the records start at index 1.
    /// </summary>
    public void PopCountryDropDown(DropDownList ddl, Country[] country, int Type) {
      ddl.Items.Clear();
      ddl.Items.Add("");
      if(country != null) {
        for(int count = 0; !(count > country.Length - 1); count++) {
          switch(Type) {
            case 0:
              if(country[count].Code.Length != 0) {
                ddl.Items.Add(country[count].Code);
              }
              break;
            case 1:
              ddl.Items.Add(country[count].Name);
              break;
            case 2:
              ddl.Items.Add(country[count].Init);
              break;
            case 3:
              if(country[count].Init3.Length != 0) {
                ddl.Items.Add(country[count].Init3);
              }
              break;
          }
        }
      }
    }

    /// <summary>
    /// Builds the request document: an XML declaration, then a root element holding one Region
    /// element with the given text, serialized into a string through an XmlTextWriter over a
    /// StringWriter.
    /// </summary>
    public string CreateCountryArrayRequest(string Region) {
      XmlDocument xmldoc = new XmlDocument();
      XmlElement xmlElem = null;

      XmlDeclaration xmlDec = xmldoc.CreateXmlDeclaration("1.0", "UTF-8", null);
      xmldoc.AppendChild(xmlDec);

      XmlElement rootElem = xmldoc.CreateElement("MELRATORCountryArrayRequest");
      xmldoc.AppendChild(rootElem);

      xmlElem = xmldoc.CreateElement("Region");
      xmlElem.InnerText = Region;
      rootElem.AppendChild(xmlElem);

      StringWriter sw = new StringWriter();
      XmlTextWriter xw = new XmlTextWriter(sw);
      xmldoc.WriteTo(xw);

      return sw.ToString();
    }

    /// <summary>
    /// Builds the response document: one Country element per record, each with CountryID,
    /// CountryInit, Country, CountryInit3 and Code children. A null array yields a root with no
    /// children, which DecodeCountryArrayResponse turns back into null.
    /// </summary>
    public string CreateCountryArrayResponse(cCountry.Country[] arr) {
      XmlDocument xmldoc = new XmlDocument();
      XmlElement xmlElem = null;

      XmlDeclaration xmlDec = xmldoc.CreateXmlDeclaration("1.0", "UTF-8", null);
      xmldoc.AppendChild(xmlDec);

      XmlElement rootElem = xmldoc.CreateElement("MELRATORCountryArrayResponse");
      xmldoc.AppendChild(rootElem);

      if(arr != null) {
        for(int count = 0; !(count > arr.Length - 1); count++) {
          XmlElement countryElem = xmldoc.CreateElement("Country");
          rootElem.AppendChild(countryElem);

          xmlElem = xmldoc.CreateElement("CountryID");
          xmlElem.InnerText = arr[count].CountryID.ToString();
          countryElem.AppendChild(xmlElem);

          xmlElem = xmldoc.CreateElement("CountryInit");
          xmlElem.InnerText = arr[count].Init;
          countryElem.AppendChild(xmlElem);

          // The name child is also called Country; the decoder tells it apart because it reads
          // only direct children of the root as records and reads names with Element from inside
          // each record.
          xmlElem = xmldoc.CreateElement("Country");
          xmlElem.InnerText = arr[count].Name;
          countryElem.AppendChild(xmlElem);

          xmlElem = xmldoc.CreateElement("CountryInit3");
          xmlElem.InnerText = arr[count].Init3;
          countryElem.AppendChild(xmlElem);

          xmlElem = xmldoc.CreateElement("Code");
          xmlElem.InnerText = arr[count].Code;
          countryElem.AppendChild(xmlElem);
        }
      }

      StringWriter sw = new StringWriter();
      XmlTextWriter xw = new XmlTextWriter(sw);
      xmldoc.WriteTo(xw);

      return sw.ToString();
    }

    /// <summary>
    /// Parses a response from CreateCountryArrayResponse back into records in document order.
    /// Returns null when the root has no Country children or the text cannot be parsed; on a parse
    /// failure err is set to the method name and the exception message.
    /// </summary>
    public Country[] DecodeCountryArrayResponse(string xml, ref string err) {
      Country[] arr = null;
      try {
        TextReader xmlReader = new StringReader(xml);
        XDocument xmldoc = XDocument.Load(xmlReader);

        if(xmldoc.Root != null) {
          // Elements("Country") looks only at direct children of the root, so the nested name
          // elements are not read as records.
          foreach(XElement xe in xmldoc.Root.Elements("Country")) {
            if(arr == null) {
              arr = new Country[1];
            }
            else {
              // The array grows by one slot per element, with Array.Resize copying the existing
              // records each time.
              System.Array.Resize(ref arr, arr.Length + 1);
            }

            // The explicit int cast throws when CountryID is missing or not an integer; the catch
            // then sets err, and the records built so far are returned, including this one with
            // only its earlier fields set.
            arr[arr.Length - 1].CountryID = (int)xe.Element("CountryID");
            // The explicit string cast returns null for a missing element, so these fields can be
            // null here, unlike records read from the database.
            arr[arr.Length - 1].Init = (string)xe.Element("CountryInit");
            arr[arr.Length - 1].Name = (string)xe.Element("Country");
            arr[arr.Length - 1].Init3 = (string)xe.Element("CountryInit3");
            // CreateCountryArrayResponse writes the code under Code; a CountryCode element is
            // still read when Code is absent.
            arr[arr.Length - 1].Code = (string)xe.Element("Code") ?? (string)xe.Element("CountryCode");
          }
        }
      }
      catch(Exception exc) {
        err = MethodBase.GetCurrentMethod().Name + ": " + exc.Message;
      }

      return arr;
    }

    /// <summary>
    /// Sends a request for Region "US" as Base64 to the country URL, Base64-decodes the reply,
    /// parses it and fills the combo through the shared AppServices.cCountry instance; err is
    /// passed to each step.
    /// </summary>
    public void PopCountryComboHTTP(ComboBox combo, int Type, ref string err) {
      string sendXML = AppServices.MelratorCore.EncodeBase64String(CreateCountryArrayRequest("US"));
      string reponseXML = AppServices.MelratorCore.DecodeBase64String(AppServices.melrator_web.HttpPost(cValvoRio.HTTP_URL_COUNTRY, sendXML, true, ref err));
      cCountry.Country[] arrCountry = DecodeCountryArrayResponse(reponseXML, ref err);
      AppServices.cCountry.PopCountryCombo(combo, arrCountry, Type);
    }

    /// <summary>
    /// Same round trip as PopCountryComboHTTP, filling an ASP.NET DropDownList instead.
    /// </summary>
    public void PopCountryDropDownHTTP(DropDownList ddl, int Type, ref string err) {
      string sendXML = AppServices.MelratorCore.EncodeBase64String(CreateCountryArrayRequest("US"));
      string reponseXML = AppServices.MelratorCore.DecodeBase64String(AppServices.melrator_web.HttpPost(cValvoRio.HTTP_URL_COUNTRY, sendXML, true, ref err));
      cCountry.Country[] arrCountry = DecodeCountryArrayResponse(reponseXML, ref err);
      AppServices.cCountry.PopCountryDropDown(ddl, arrCountry, Type);
    }
  }

  /// <summary>
  /// Static service holders shared by the whole library; the melrator services stay null until one
  /// of the cValvoRio constructors runs.
  /// </summary>
  public struct AppServices {
    public static sdr.dll.cSDR MelratorCore = null;
    public static sdr.dll.cSDR.Application app = default(sdr.dll.cSDR.Application);
    public static global::sdr_forms.dll.cSDRForms melrator_forms = null;
    public static bririlia.dll.cBririLia print = null;
    public static global::sdr_sql.dll.cSDRSql melrator_sql = null;
    public static global::sdr_sql.dll.cSDRSql.Connection regCnn = default(global::sdr_sql.dll.cSDRSql.Connection);
    public static sdr_web.dll.cSDRWeb melrator_web = null;
    /// <summary>
    /// SdrCore, sdr_forms and sdr_sql are read-only aliases that return the same instances as
    /// MelratorCore, melrator_forms and melrator_sql.
    /// </summary>
    public static sdr.dll.cSDR SdrCore => MelratorCore;
    public static global::sdr_forms.dll.cSDRForms sdr_forms => melrator_forms;
    public static global::sdr_sql.dll.cSDRSql sdr_sql => melrator_sql;

    /// <summary>
    /// Set by each cValvoRio constructor to the instance being built.
    /// </summary>
    public static cValvoRio cValvoRio = null;
    /// <summary>
    /// These record helpers are created when AppServices is first used, so they exist before any
    /// cValvoRio is constructed; only the melrator services wait for a constructor.
    /// </summary>
    public static cAreaCode cAreaCode = new cAreaCode();
    public static cCity cCity = new cCity();
    public static cCountry cCountry = new cCountry();
    public static cState cState = new cState();
    public static cZip cZip = new cZip();

    public static cImportExport cImportExport = new cImportExport();
    public static fImporter fImporter = new fImporter();
    public static fExporter fExporter = new fExporter();

    public static string err = null;
    /// <summary>
    /// Read by the third constructor, which takes no Debug argument and passes on whatever value is
    /// already stored here (false unless set earlier).
    /// </summary>
    public static bool debug = false;
  }

  /// <summary>
  /// Library entry point: its constructors create the shared services, and its methods load region
  /// data by zip and fill address fields from it.
  /// </summary>
  public class cValvoRio {
    [StructLayout(LayoutKind.Sequential), Serializable]
    public struct Region {
      public cAreaCode.AreaCode areacode;
      public cCity.City city;
      public cState.State state;
      public cZip.ZipCode zip;
      public cCountry.Country country;
    };

    public const string SQL_SERVER_INSTANCE = "dbhost.example";
    public const string RAW_DATA = @"S:\_dev5\_data\_raw_data\valvorio\USPS\CTYSTATE.WRK";
    public const string REGION_ACCESS_PATH = @"S:\_dev5\_data\";
    public const string REGION_ACCESS_DB = "valvorio.dat";
    public const string HTTP_URL_COUNTRY = "http://svc.region.example/country.reg";
    public const string HTTP_URL_STATE = "http://svc.region.example/state.reg";
    public const string HTTP_URL_ZIP = "http://svc.region.example/zip.reg";

    /// <summary>
    /// OleDbCommand.CommandTimeout is in seconds, so each query here may run for up to 1000
    /// seconds.
    /// </summary>
    public const int COMMAND_TIMEOUT = 1000;

    /// <summary>
    /// Stores the debug flag and creates all five services with it. Constructing a second instance
    /// replaces every service and the AppServices.cValvoRio reference.
    /// </summary>
    public cValvoRio(bool Debug) {
      AppServices.debug = Debug;

      AppServices.MelratorCore = new sdr.dll.cSDR(AppServices.debug);
      AppServices.melrator_forms = new sdr_forms.dll.cSDRForms(AppServices.debug);
      AppServices.print = new bririlia.dll.cBririLia(AppServices.debug);
      AppServices.melrator_sql = new sdr_sql.dll.cSDRSql(AppServices.debug);
      AppServices.melrator_web = new sdr_web.dll.cSDRWeb(AppServices.debug);

      AppServices.cValvoRio = this;
    }

    /// <summary>
    /// As the Debug-only constructor, also storing the application object in AppServices.app.
    /// </summary>
    public cValvoRio(sdr.dll.cSDR.Application App, bool Debug) {
      AppServices.app = App;
      AppServices.debug = Debug;

      AppServices.MelratorCore = new sdr.dll.cSDR(AppServices.debug);
      AppServices.melrator_forms = new sdr_forms.dll.cSDRForms(AppServices.debug);
      AppServices.print = new bririlia.dll.cBririLia(AppServices.debug);
      AppServices.melrator_sql = new sdr_sql.dll.cSDRSql(AppServices.debug);
      AppServices.melrator_web = new sdr_web.dll.cSDRWeb(AppServices.debug);

      AppServices.cValvoRio = this;
    }

    /// <summary>
    /// Stores the application object and registry connection, then creates the services with the
    /// current AppServices.debug value.
    /// </summary>
    public cValvoRio(sdr.dll.cSDR.Application App, sdr_sql.dll.cSDRSql.Connection regCnn) {
      AppServices.app = App;
      AppServices.regCnn = regCnn;

      AppServices.MelratorCore = new sdr.dll.cSDR(AppServices.debug);
      AppServices.melrator_forms = new sdr_forms.dll.cSDRForms(AppServices.debug);
      AppServices.print = new bririlia.dll.cBririLia(AppServices.debug);
      AppServices.melrator_sql = new sdr_sql.dll.cSDRSql(AppServices.debug);
      AppServices.melrator_web = new sdr_web.dll.cSDRWeb(AppServices.debug);

      AppServices.cValvoRio = this;
    }

    /// <summary>
    /// For Delete or Backspace on an editable box, sets skip to true when the box has text and
    /// false when it is empty. Other keys and read-only boxes leave skip unchanged, so the caller's
    /// value carries over.
    /// </summary>
    public void ZipKeyDown(MaskedTextBox mtb, KeyEventArgs e, ref bool skip)
    {
      if(!mtb.ReadOnly) {
        switch(e.KeyCode) {
          case System.Windows.Forms.Keys.Delete:
            if(mtb.Text.Length == 0) {
              skip = false;
            }
            else {
              skip = true;
            }
            break;
          case System.Windows.Forms.Keys.Back:
            if(mtb.Text.Length == 0) {
              skip = false;
            }
            else {
              skip = true;
            }
            break;
        }
      }
    }

    /// <summary>
    /// Same Delete/Backspace rule as ZipKeyDown, for a plain TextBox.
    /// </summary>
    public void CityKeyDown(System.Windows.Forms.TextBox tb, KeyEventArgs e, ref bool skip)
    {
      if(!tb.ReadOnly) {
        switch(e.KeyCode) {
          case System.Windows.Forms.Keys.Delete:
            if(tb.Text.Length == 0) {
              skip = false;
            }
            else {
              skip = true;
            }
            break;
          case System.Windows.Forms.Keys.Back:
            if(tb.Text.Length == 0) {
              skip = false;
            }
            else {
              skip = true;
            }
            break;
        }
      }
    }

    /// <summary>
    /// Loads one Region per tblZip row, joined to its city, state and country and ordered by ZipID.
    /// A null or empty State loads every zip; otherwise only zips whose StateInit matches, with
    /// quotes doubled as in CheckDupCountry. Returns null when nothing matches or the query fails.
    /// </summary>
    public Region[] GetRegionInfoArray(string State, OleDbConnection cnn, bool Web, ref string err) {
      Region[] InfoArr = null;
      bool cnnOpened = false;
      string query = null;

      if(State != null && State != "") {
        // The nested INNER JOINs drop any zip without a matching city, state or country row.
        query = "SELECT tblCity.CityID, City, tblState.StateID, State, StateInit, ZipID, Zip, tblCountry.CountryID, Country, CountryInit, CountryInit3, Code FROM tblCountry INNER JOIN (tblCity INNER JOIN (tblState INNER JOIN tblZip ON tblState.StateID = tblZip.StateID) ON tblCity.CityID = tblZip.CityID) ON tblCountry.CountryID = tblZip.CountryID WHERE StateInit = '" + State.Replace("'", "''") + "' ORDER BY ZipID";
      }
      else {
        query = "SELECT tblCity.CityID, City, tblState.StateID, State, StateInit, ZipID, Zip, tblCountry.CountryID, Country, CountryInit, CountryInit3, Code FROM tblCountry INNER JOIN (tblCity INNER JOIN (tblState INNER JOIN tblZip ON tblState.StateID = tblZip.StateID) ON tblCity.CityID = tblZip.CityID) ON tblCountry.CountryID = tblZip.CountryID ORDER BY ZipID";
      }

      try {
        AppServices.melrator_sql.OpenCnn(cnn, ref cnnOpened, Web);
        OleDbCommand oleCmd = new OleDbCommand(query, cnn);
        oleCmd.CommandTimeout = COMMAND_TIMEOUT;
        OleDbDataReader oleDR = oleCmd.ExecuteReader();
        // Two passes as in GetCountryArray: count the rows to size the array, then run the command
        // again to fill it.
        int count = AppServices.melrator_sql.GetDataReaderCount(oleDR);
        if(count != 0) {
          InfoArr = new Region[count];
          count = 0;
          oleDR = oleCmd.ExecuteReader();
          while(oleDR.Read()) {
            InfoArr[count].city.CityID = Convert.ToInt32(oleDR["CityID"]);
            InfoArr[count].city.Name = oleDR["City"].ToString();
            InfoArr[count].state.StateID = Convert.ToInt32(oleDR["StateID"]);
            InfoArr[count].state.Name = oleDR["State"].ToString();
            InfoArr[count].state.Init = oleDR["StateInit"].ToString();
            InfoArr[count].zip.ZipID = Convert.ToInt32(oleDR["ZipID"]);
            InfoArr[count].zip.Code = oleDR["Zip"].ToString();
            InfoArr[count].country.CountryID = Convert.ToInt32(oleDR["CountryID"]);
            InfoArr[count].country.Name = oleDR["Country"].ToString();
            InfoArr[count].country.Init = oleDR["CountryInit"].ToString();
            InfoArr[count].country.Init3 = oleDR["CountryInit3"].ToString();
            InfoArr[count].country.Code = oleDR["Code"].ToString();
            count++;
          }
          oleDR.Close();
        }
        AppServices.melrator_sql.CloseRead(oleCmd, oleDR);
      }
      catch(Exception exc) {
        AppServices.MelratorCore.TrapError(exc, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, query, Web, ref err);
      }
      finally {
        AppServices.melrator_sql.CloseCnn(cnn, ref cnnOpened, Web);
      }
      return InfoArr;
    }

    /// <summary>
    /// Fills empty address fields from the first matching Region. Type 0 matches city names
    /// case-insensitively and fills state and country; Type 1 matches state initials exactly and
    /// fills country; Type 2 matches the unmasked zip case-insensitively and fills city, state and
    /// country. Fields that already hold text are never overwritten, and other Type values change
    /// nothing.
    /// </summary>
    public void UpdateRegInfo(System.Windows.Forms.TextBox tbCity, ComboBox cbState, MaskedTextBox mtbZip, ComboBox cbCountry, Region[] reg, int Type) {
      Cursor.Current = Cursors.WaitCursor;
      if(reg != null) {
        switch(Type) {
          case 0: //City
            for(int count = 0; !(count > reg.Length - 1); count++) {
              if(reg[count].city.Name.ToUpper() == tbCity.Text.ToUpper()) {
                if(cbState.Text.Length == 0) {
                  cbState.Text = reg[count].state.Init;
                }
                if(cbCountry.Text.Length == 0) {
                  cbCountry.Text = reg[count].country.Init;
                }
                break;
              }
            }
            break;
          case 1: //State
            for(int count = 0; !(count > reg.Length - 1); count++) {
              if(reg[count].state.Init == cbState.Text) {
                if(cbCountry.Text.Length == 0) {
                  cbCountry.Text = reg[count].country.Init;
                }
                break;
              }
            }
            break;
          case 2: //Zip
            // RemoveMask strips the mask so the box text can be compared with the stored zip; a
            // null result skips the search.
            string Zip = AppServices.MelratorCore.RemoveMask(mtbZip.Text);
            if(Zip != null) {
              for(int count = 0; !(count > reg.Length - 1); count++) {
                if(reg[count].zip.Code.ToUpper() == Zip.ToUpper()) {
                  if(tbCity.Text.Length == 0) {
                    tbCity.Text = reg[count].city.Name;
                  }
                  if(cbState.Text.Length == 0) {
                    cbState.Text = reg[count].state.Init;
                  }
                  if(cbCountry.Text.Length == 0) {
                    cbCountry.Text = reg[count].country.Init;
                  }
                  break;
                }
              }
            }
            break;
        }
        Cursor.Current = Cursors.Default;
      }
    }

    /// <summary>
    /// Same matching and fill rules as the MaskedTextBox overload, comparing the zip box text as
    /// typed.
    /// </summary>
    public void UpdateRegInfo(System.Windows.Forms.TextBox tbCity, ComboBox cbState, System.Windows.Forms.TextBox tbZip, ComboBox cbCountry, Region[] reg, int Type) {
      Cursor.Current = Cursors.WaitCursor;
      if(reg != null) {
        switch(Type) {
          case 0: //City
            for(int count = 0; !(count > reg.Length - 1); count++) {
              if(reg[count].city.Name.ToUpper() == tbCity.Text.ToUpper()) {
                if(cbState.Text.Length == 0) {
                  cbState.Text = reg[count].state.Init;
                }
                if(cbCountry.Text.Length == 0) {
                  cbCountry.Text = reg[count].country.Init;
                }
                break;
              }
            }
            break;
          case 1: //State
            for(int count = 0; !(count > reg.Length - 1); count++) {
              if(reg[count].state.Init == cbState.Text) {
                if(cbCountry.Text.Length == 0) {
                  cbCountry.Text = reg[count].country.Init;
                }
                break;
              }
            }
            break;
          case 2: //Zip
            for(int count = 0; !(count > reg.Length - 1); count++) {
              if(reg[count].zip.Code.ToUpper() == tbZip.Text.ToUpper()) {
                if(tbCity.Text.Length == 0) {
                  tbCity.Text = reg[count].city.Name;
                }
                if(cbState.Text.Length == 0) {
                  cbState.Text = reg[count].state.Init;
                }
                if(cbCountry.Text.Length == 0) {
                  cbCountry.Text = reg[count].country.Init;
                }
                break;
              }
            }
            break;
        }
        Cursor.Current = Cursors.Default;
      }
    }

    /// <summary>
    /// ASP.NET variant with the same matching rules, except that matched values overwrite the
    /// state, country and (for zip) city fields even when they already hold text.
    /// </summary>
    public void UpdateRegInfo(System.Web.UI.WebControls.TextBox tbCity, DropDownList ddlState, System.Web.UI.WebControls.TextBox tbZip, DropDownList ddlCountry, Region[] reg, int Type) {
      if(reg != null) {
        switch(Type) {
          case 0: //City
            for(int count = 0; !(count > reg.Length - 1); count++) {
              if(reg[count].city.Name.ToUpper() == tbCity.Text.ToUpper()) {
                ddlState.Text = reg[count].state.Init;
                ddlCountry.Text = reg[count].country.Init;
                break;
              }
            }
            break;
          case 1: //State
            for(int count = 0; !(count > reg.Length - 1); count++) {
              if(reg[count].state.Init == ddlState.Text) {
                ddlCountry.Text = reg[count].country.Init;
                break;
              }
            }
            break;
          case 2: //Zip
            for(int count = 0; !(count > reg.Length - 1); count++) {
              if(reg[count].zip.Code.ToUpper() == tbZip.Text.ToUpper()) {
                tbCity.Text = reg[count].city.Name;
                ddlState.Text = reg[count].state.Init;
                ddlCountry.Text = reg[count].country.Init;
                break;
              }
            }
            break;
        }
      }
    }

    /// <summary>
    /// Shows the menu form modally over Owner and disposes it once the dialog closes.
    /// </summary>
    public void ShowMenu(Form Owner) {
      fMenu f = new fMenu();
      f.ShowDialog(Owner);
      f.Dispose();
      f = null;
    }

    /// <summary>
    /// Returns the Ver column of the first row of tblVer, or null when the table is empty or the
    /// query fails.
    /// </summary>
    public string GetVersion(OleDbConnection cnn, bool Web, ref string err) {
      string ver = null;
      bool cnnOpened = false;
      string query = "SELECT * FROM tblVer";

      try {
        AppServices.melrator_sql.OpenCnn(cnn, ref cnnOpened, Web);
        OleDbCommand oleCmd = new OleDbCommand(query, cnn);
        oleCmd.CommandTimeout = COMMAND_TIMEOUT;
        OleDbDataReader oleDR = oleCmd.ExecuteReader();
        while(oleDR.Read()) {
          ver = oleDR["Ver"].ToString();
          break;
        }
        AppServices.melrator_sql.CloseRead(oleCmd, oleDR);
      }
      catch(Exception exc) {
        AppServices.MelratorCore.TrapError(exc, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, query, Web, ref err);
      }
      finally {
        AppServices.melrator_sql.CloseCnn(cnn, ref cnnOpened, Web);
      }

      return ver;
    }

    /// <summary>
    /// Updates Ver in the first row of tblVer through a command-builder Update. The table must
    /// already hold a row: on an empty table Rows[0] throws, TrapError records it and the method
    /// returns false.
    /// </summary>
    public bool SaveVersion(string Ver, OleDbConnection cnn, bool Web, ref string err) {
      bool cnnOpened = false;
      string query = null;

      try {
        AppServices.melrator_sql.OpenCnn(cnn, ref cnnOpened, Web);

        query = "SELECT * FROM tblVer";
        OleDbDataAdapter oleDA = new OleDbDataAdapter(query, cnn);
        OleDbCommandBuilder oleCB = new OleDbCommandBuilder(oleDA);
        DataSet ds = new DataSet();
        oleDA.Fill(ds, "tblVer");
        ds.Tables["tblVer"].Rows[0]["Ver"] = Ver;
        oleDA.Update(ds, "tblVer");
        AppServices.melrator_sql.CloseSave(oleDA, oleCB, ds);
        return true;
      }
      catch(Exception exc) {
        AppServices.MelratorCore.TrapError(exc, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, query, Web, ref err);
      }
      finally {
        AppServices.melrator_sql.CloseCnn(cnn, ref cnnOpened, Web);
      }

      return false;
    }
  }
}
