/*
 * Stores oil change sticker layout settings in tbl_OilSticker, one row per CID and CompanyID:
 * margins, size, template, message, printer and preview. It also packages them with a next service
 * date for printing. Reads copy rows into OilSticker through GetOilStickerDataSet. Saves fill a
 * DataSet and write every returned row through PopOilStickerDataSet. Every database method opens
 * the passed connection, traps exceptions into err, and closes the connection in finally.
 * PopTemplate lists the template choices for desktop or web forms.
 */
using System;
using System.Linq;

namespace rw.dll {
 public class cOilSticker {
  private const string DB_TABLE = "tbl_OilSticker";

  /// <summary>
  /// Bundles one sticker's layout settings with the computed next service date and mileage for
  /// printing.
  /// </summary>
  public struct OilChangeStickerReport {
   public int OilID;
   public OilSticker oil;
   public string Date;
   public int OilMiles;
   public string TemplatePath;
  }//OilChangeStickerReport

  public struct OilSticker {
   public int CID;
   public int CompanyID;
   public float OilLM;
   public float OilRM;
   public float OilTM;
   public float OilBM;
   public float OilHeight;
   public float OilWidth;
   public int TemplateID;
   public string Message;
   public string OilPrinter;
   public bool Preview;
   public bool Web;
   public string Updated;
  }//OilSticker

  //--------------------
  //     DATA SET
  //--------------------
  private void GetOilStickerDataSet(ref OilSticker oil, OleDbDataReader dr) {
   oil.CID = Convert.ToInt32(dr["CID"]);
   oil.CompanyID = Convert.ToInt32(dr["CompanyID"]);
   oil.OilLM = (float)Convert.ToDecimal(dr["OilLM"]);
   oil.OilRM = (float)Convert.ToDecimal(dr["OilRM"]);
   oil.OilTM = (float)Convert.ToDecimal(dr["OilTM"]);
   oil.OilBM = (float)Convert.ToDecimal(dr["OilBM"]);
   oil.OilHeight = (float)Convert.ToDecimal(dr["OilHeight"]);
   oil.OilWidth = (float)Convert.ToDecimal(dr["OilWidth"]);
   oil.TemplateID = Convert.ToInt32(dr["TemplateID"]);
   oil.Message = dr["Message"].ToString();
   oil.OilPrinter = dr["OilPrinter"].ToString();
   oil.Web = Convert.ToBoolean(dr["Web"]);
   oil.Preview = Convert.ToBoolean(dr["Preview"]);
   oil.Updated = dr["Updated"].ToString();
  }//GetOilStickerDataSet

  /// <summary>
  /// CID and CompanyID are written only on a newly added row, taken from oil, not from the
  /// arguments to SaveOilSticker.
  /// </summary>
  private void PopOilStickerDataSet(ref System.Data.DataSet ds, OilSticker oil, bool Web) {
   if (ds.Tables[DB_TABLE].Rows.Count == 0) {
    System.Data.DataRow dr = ds.Tables[DB_TABLE].NewRow();
    ds.Tables[DB_TABLE].Rows.Add(dr);
    ds.Tables[DB_TABLE].Rows[0]["CID"] = oil.CID;
    ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = oil.CompanyID;
   }
   // Every returned row is written. When SaveOilSticker runs with All, the query can return several
   // companies' rows, and each one is changed.
   for (int r = 0; r < ds.Tables[DB_TABLE].Rows.Count; r++) {
    ds.Tables[DB_TABLE].Rows[r]["OilLM"] = oil.OilLM;
    ds.Tables[DB_TABLE].Rows[r]["OilRM"] = oil.OilRM;
    ds.Tables[DB_TABLE].Rows[r]["OilTM"] = oil.OilTM;
    ds.Tables[DB_TABLE].Rows[r]["OilBM"] = oil.OilBM;
    ds.Tables[DB_TABLE].Rows[r]["OilHeight"] = oil.OilHeight;
    ds.Tables[DB_TABLE].Rows[r]["OilWidth"] = oil.OilWidth;
    ds.Tables[DB_TABLE].Rows[r]["TemplateID"] = oil.TemplateID;
    ds.Tables[DB_TABLE].Rows[r]["Message"] = pub.sr.EmptyToDBNull(oil.Message);
    ds.Tables[DB_TABLE].Rows[r]["OilPrinter"] = pub.sr.EmptyToDBNull(oil.OilPrinter);
    ds.Tables[DB_TABLE].Rows[r]["Preview"] = oil.Preview;
    ds.Tables[DB_TABLE].Rows[r]["Web"] = Web;
    ds.Tables[DB_TABLE].Rows[r]["Updated"] = pub.sr.EmptyToDBNull(oil.Updated);
   }
  }//PopOilStickerDataSet

  //----------------------------
  //     Get OilSticker
  //----------------------------
  public OilSticker GetOilSticker(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err) {
   OilSticker oil = new OilSticker();
   bool FromMethod = false;
   string strSQL = "SELECT * FROM tbl_OilSticker WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
   try {
    pub.sdr_sql.OpenCnn(cnn, ref FromMethod, Web);
    OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
    cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
    OleDbDataReader dr = cmd.ExecuteReader();
    while (dr.Read()) {
      GetOilStickerDataSet(ref oil, dr);
      break;
    }//while
    pub.sdr_sql.CloseRead(cmd, dr);
   } catch (Exception ex) {
    pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
   } finally { //always executes
    pub.sdr_sql.CloseCnn(cnn, ref FromMethod, Web);
   } //cnn
   return oil;
  }//GetOilSticker

  //--------------------------------------------
  //          OilSticker Array
  //--------------------------------------------
  public OilSticker[] GetOilStickerArray(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err) {
    OilSticker[] oil = null;
    bool FromMethod = false;
    string strSQL = null;
    if (CID != 0) {
      if (CompanyID != 0) {
        strSQL = "SELECT * FROM tbl_OilSticker WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
      } else {
        strSQL = "SELECT * FROM tbl_OilSticker WHERE CID = " + CID;
      }
    } else {
      strSQL = "SELECT * FROM tbl_OilSticker";
    }
    try {
      pub.sdr_sql.OpenCnn(cnn, ref FromMethod, Web);
      OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
      cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
      OleDbDataReader dr = cmd.ExecuteReader();
      // The command is executed again after counting, and the array is filled from the second
      // reader.
      int Count = pub.sdr_sql.GetDataReaderCount(dr);
      if (Count != 0) {
        oil = new OilSticker[Count];
        Count = 0;
        dr = cmd.ExecuteReader();
        while (dr.Read()) {
          GetOilStickerDataSet(ref oil[Count], dr);
          Count++;
        }//while
        dr.Close();
      }
      pub.sdr_sql.CloseRead(cmd, dr);
    } catch (Exception ex) {
      pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
    } finally { //always executes
      pub.sdr_sql.CloseCnn(cnn, ref FromMethod, Web);
    } //cnn
    return oil;
  }//GetOilStickerArray

    //--------------------------------------------
    //                  SAVE
    //--------------------------------------------
    public bool SaveOilSticker(int CID, int CompanyID, ref OilSticker oil, bool All, OleDbConnection cnn, bool Web, ref string err) {
    bool FromMethod = false;
    string strSQL = null;
    if (All) {
     strSQL = "SELECT * FROM tbl_OilSticker WHERE CID = " + CID;
    } else {
     strSQL = "SELECT * FROM tbl_OilSticker WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
    }
    try {
     pub.sdr_sql.OpenCnn(cnn, ref FromMethod, Web);
     System.Data.DataSet ds = new System.Data.DataSet();
     OleDbDataAdapter da = new OleDbDataAdapter(strSQL, cnn);
     OleDbCommandBuilder cmd = new OleDbCommandBuilder(da);
     da.Fill(ds, DB_TABLE);
     PopOilStickerDataSet(ref ds, oil, Web);
     da.Update(ds, DB_TABLE);
     pub.sdr_sql.CloseSave(da, cmd, ds);
     return true;
    } catch (Exception ex) {
     pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
    } finally { //always executes
     pub.sdr_sql.CloseCnn(cnn, ref FromMethod, Web);
    } //cnn
    return false;
  }//SaveOilSticker

  //----------------------------------------------
  //        Get Report from OilID
  //----------------------------------------------
  public OilChangeStickerReport GetOilChangeStickerReport(int OilID, int NSMonths, int OilMiles, OilSticker oil, string TemplatePath) {
   OilChangeStickerReport oilSticker = new OilChangeStickerReport();
   oilSticker.OilID = OilID;
   DateTime NextServiceDate = DateTime.Now;
   NextServiceDate = NextServiceDate.AddMonths(NSMonths);
   oilSticker.Date = NextServiceDate.ToShortDateString();
   oilSticker.OilMiles = OilMiles;
   oilSticker.oil = oil;
   oilSticker.TemplatePath = TemplatePath;
   return oilSticker;
  }//GetOilChangeStickerReport

  //Populate stickers
  public void PopTemplate(System.Windows.Forms.ComboBox combo) {
   // Items are the resource values themselves, in a fixed order: the raw template, then the
   // brother27P template.
   combo.Items.Clear();
   combo.Items.Add(Properties.Resources.oilStickerRaw);
   combo.Items.Add(Properties.Resources.oilStickerbrother27P);
  }//PopTemplate

  public void PopTemplate(System.Web.UI.WebControls.DropDownList ddl) {
   ddl.Items.Clear();
   // The blank first entry puts each template one position later than in the ComboBox overload.
   ddl.Items.Add("");
   ddl.Items.Add(Properties.Resources.oilStickerRaw);
   ddl.Items.Add(Properties.Resources.oilStickerbrother27P);
  }//PopTemplate
 }//cOilSticker class
}
