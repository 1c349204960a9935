/*
 * Reads, lists, checks, deletes and saves item categories in tbl_ItemCat, one row per CID and
 * ItemCatID, and fills desktop and web list controls from them. Each database method opens the
 * passed connection through OpenCnn, runs SQL built from its arguments, sends exceptions to
 * TrapError with the err reference, and closes the connection in finally. Reads copy each row into
 * an ItemCategory through GetItemCatDataSet. Saves fill a DataSet with the matching row and write
 * fields through PopItemCatDataSet, which adds a row when none exists. The array returned by
 * GetItemCatArray is then searched by ID or title, or bound to a ComboBox or DropDownList.
 */
using System;

namespace rw.dll {
 public class cItemCat {
  private const string DB_TABLE = "tbl_ItemCat";

  public struct ItemCategory {
   public int CID;
   public int ItemCatID;
   public string Title;
   public bool Locked;
   public bool Web;
   public string Updated;
  }//ItemCategory

  public int Record = 0;

  //-----------------------------
  //     DATA SET
  //-----------------------------
  private void GetItemCatDataSet(ref ItemCategory itemCat, OleDbDataReader dr) {
   itemCat.CID = Convert.ToInt32(dr["CID"]);
   itemCat.ItemCatID = Convert.ToInt32(dr["ItemCatID"]);
   itemCat.Title = dr["Title"].ToString();
   itemCat.Locked = Convert.ToBoolean(dr["Locked"]);
   itemCat.Web = Convert.ToBoolean(dr["Web"]);
   itemCat.Updated = dr["Updated"].ToString();
  }//GetItemCatDataSet

  /// <summary>
  /// CID and ItemCatID are written only when a new row is added, so an existing row keeps its keys.
  /// The Web argument is stored, not itemCat.Web. Title is trimmed before it is stored, so " Oil "
  /// is saved as "Oil".
  /// </summary>
  private void PopItemCatDataSet(ref System.Data.DataSet ds, ItemCategory itemCat, bool Web) {
   if (ds.Tables[DB_TABLE].Rows.Count == 0) {
    System.Data.DataRow dr = ds.Tables[DB_TABLE].NewRow();
    ds.Tables[DB_TABLE].Rows.Add(dr);
    ds.Tables[DB_TABLE].Rows[0]["CID"] = itemCat.CID;
    ds.Tables[DB_TABLE].Rows[0]["ItemCatID"] = itemCat.ItemCatID;
   }
   ds.Tables[DB_TABLE].Rows[0]["Title"] = itemCat.Title.Trim();
   ds.Tables[DB_TABLE].Rows[0]["Locked"] = itemCat.Locked;
   ds.Tables[DB_TABLE].Rows[0]["Web"] = Web;
   ds.Tables[DB_TABLE].Rows[0]["Updated"] = pub.sr.EmptyToDBNull(itemCat.Updated);
  }//PopItemCatDataSet

  //-----------------------------
  //      DOES EXIST
  //-----------------------------
  public bool CheckDupItemCat(int CID, int ItemCatID, string Title, OleDbConnection cnn, bool Web, ref string err) {
   // Excluding the category's own ItemCatID lets a category be saved again under its current title
   // without matching itself. Quotes are doubled, so Bob's becomes 'Bob''s', and a null Title is
   // compared as an empty string.
   string strSQL = "SELECT * FROM tbl_ItemCat WHERE CID = " + CID + " AND Title = '" + (Title ?? "").Replace("'", "''") + "' AND NOT ItemCatID = " + ItemCatID;
   return pub.sdr_sql.CheckSQLTrue(CID, strSQL, cnn, Web, ref err);
  }//CheckDupItemCat

  //------------------------------------------
  //               DELETE
  //------------------------------------------
  public bool DeleteItemCat(int CID, int ItemCatID, OleDbConnection cnn, bool Web, ref string err) {
   string strSQL = "DELETE FROM tbl_ItemCat WHERE CID = " + CID + " AND ItemCatID = " + ItemCatID;
   // The result of ExecuteQuery is not checked; the method returns true whatever it does.
   pub.sdr_sql.ExecuteQuery(CID, strSQL, cnn, false, Web, ref err);
   return true;
  }//DeleteItemCat

  //-------------------------------
  // Get ItemCat
  //-------------------------------
  public ItemCategory GetItemCat(int CID, int ItemCatID, OleDbConnection cnn, bool Web, ref string err) {
    ItemCategory itemCat = new ItemCategory();
    bool FromMethod = false;
    string strSQL = "SELECT * FROM tbl_ItemCat WHERE CID = " + CID + " AND ItemCatID = " + ItemCatID;
    try {
      // FromMethod is passed by ref to OpenCnn and again to CloseCnn in finally, so both calls see
      // the same flag.
      pub.sdr_sql.OpenCnn(cnn, ref FromMethod, Web);
      OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
      cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
      OleDbDataReader dr = cmd.ExecuteReader();
      while (dr.Read()) {
       GetItemCatDataSet(ref itemCat, dr);
       break;
      }//while
      pub.sdr_sql.CloseRead(cmd, dr);
    } catch (Exception ex) {
       pub.sr.TrapError(ex, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
    } finally { //always executes
      pub.sdr_sql.CloseCnn(cnn, ref FromMethod, Web);
    } //cnn
    return itemCat;
  }//GetItemCat

  //-------------------------------
  // Get ItemCat Array
  //-------------------------------
  public ItemCategory[] GetItemCatArray(int CID, OleDbConnection cnn, bool Web, ref string err) {
    ItemCategory[] itemCat = null;
    bool FromMethod = false;
    string strSQL = null;
    if (CID != 0) {
     strSQL = "SELECT * FROM tbl_ItemCat WHERE CID = " + CID + " ORDER BY Title";
    } else {
     strSQL = "SELECT * FROM tbl_ItemCat ORDER BY PayType, Title";
    }
    try {
      pub.sdr_sql.OpenCnn(cnn, ref FromMethod, Web);
      OleDbCommand cmd = new OleDbCommand(strSQL, cnn);
      cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
      OleDbDataReader dr = cmd.ExecuteReader();
      // The command is executed a second time after counting. The array, sized from that count, is
      // filled from the new reader.
      int Count = pub.sdr_sql.GetDataReaderCount(dr);
      if (Count != 0) {
        itemCat = new ItemCategory[Count];
        Count = 0;
        dr = cmd.ExecuteReader();
        while (dr.Read()) {
          GetItemCatDataSet(ref itemCat[Count], dr);
          Count++;
        }//while
        dr.Close();
      }
      pub.sdr_sql.CloseRead(cmd, dr);
    } catch (Exception ex) {
       pub.sr.TrapError(ex, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
    } finally { //always executes
      pub.sdr_sql.CloseCnn(cnn, ref FromMethod, Web);
    } //cnn
    return itemCat;
  }//GetItemCatArray

  //DATAGRIDVIEW
  public ItemCategory[] GetItemCatArray(int CID, System.Windows.Forms.DataGridView dgv, OleDbConnection cnn) {
   ItemCategory[] itemCat = null;
   bool FromMethod = false;
   string err = null;
   try {
    pub.sdr_sql.OpenCnn(cnn, ref FromMethod, false);
    itemCat = new ItemCategory[dgv.Rows.Count];
    for (int i = 0; i <= dgv.Rows.Count - 1; i++) {
      itemCat[i] = GetItemCat(CID, Convert.ToInt32(dgv.Rows[i].Cells["ItemCatID"].Value), cnn, false, ref err);
    }//for
   } catch (Exception ex) {
    pub.sr.TrapError(ex, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, false, ref err);
   } finally { //always executes
    pub.sdr_sql.CloseCnn(cnn, ref FromMethod, false);
   } //cnn
   return itemCat;
  }//GetItemCatArray

  //GRIDVIEW
  public ItemCategory[] GetItemCatArray(int CID, System.Web.UI.WebControls.GridView gv, OleDbConnection cnn, ref string err) {
   ItemCategory[] itemCat = null;
   System.Web.UI.WebControls.LinkButton lb;
   bool FromMethod = false;
   try {
    pub.sdr_sql.OpenCnn(cnn, ref FromMethod, true);
    itemCat = new ItemCategory[gv.Rows.Count];
    for (int i = 0; i <= gv.Rows.Count - 1; i++) {
      lb = (System.Web.UI.WebControls.LinkButton)gv.Rows[i].FindControl("lbOpen");
      itemCat[i] = GetItemCat(CID, Convert.ToInt32(lb.CommandArgument), cnn, true, ref err);
    }//for
   } catch (Exception ex) {
     pub.sr.TrapError(ex, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, true, ref err);
   } finally { //always executes
    pub.sdr_sql.CloseCnn(cnn, ref FromMethod, true);
   } //cnn   
   return itemCat;
  }//GetItemCatArray

  //-------------------------------
  // Get Item Category SQL
  //-------------------------------
  private string GetItemCatSQL(int CID) {
   // Shared by both grid populators, so the DataGridView and the GridView show the same three
   // columns in title order.
   return "SELECT ItemCatID, Title, Locked FROM tbl_ItemCat WHERE CID = " + CID + " ORDER BY Title";
  }// GetItemCatSQL

  //-----------------------------------
  // Populate ItemCat DataGridView
  //-----------------------------------
  public bool PopItemCatDGV(int CID, ref System.Data.DataSet ds, ref System.Data.DataView dv, OleDbConnection cnn) {
    string strSQL = GetItemCatSQL(CID);
    return pub.sdr_sql.PopDGV(strSQL, ref ds, ref dv, cnn);
  }//PopItemCatDGV

  //-------------------------------
  // Populate ItemCat GridView
  //-------------------------------
  public void PopItemCatGV(int CID, System.Web.UI.WebControls.GridView gv, OleDbConnection cnn, ref string err) {
   string strSQL = GetItemCatSQL(CID);
   pub.sdr_sql.PopGV(CID, strSQL, gv, cnn, ref err);
  }//PopItemCatGV

  //--------------------------------------------
  //             SAVE
  //--------------------------------------------
  public bool SaveItemCat(int CID, ref ItemCategory itemCat, OleDbConnection cnn, bool Web, ref string err) {
   bool FromMethod = false;
   string strSQL = null;
   try {
    pub.sdr_sql.OpenCnn(cnn, ref FromMethod, Web);
    if (itemCat.ItemCatID == 0) {
     itemCat.CID = CID;
     itemCat.ItemCatID = pub.sdr_sql.GetMaxID(CID, true, DB_TABLE, "ItemCatID", 0, 0, cnn, Web, ref err) + 1;
    }
    strSQL = "SELECT * FROM tbl_ItemCat WHERE CID = " + CID + " AND ItemCatID = " + itemCat.ItemCatID;
    System.Data.DataSet ds = new System.Data.DataSet();
    OleDbDataAdapter da = new OleDbDataAdapter(strSQL, cnn);
    OleDbCommandBuilder cmd = new OleDbCommandBuilder(da);
    da.Fill(ds, DB_TABLE);
    PopItemCatDataSet(ref ds, itemCat, Web);
    da.Update(ds, DB_TABLE);
    pub.sdr_sql.CloseSave(da, cmd, ds);
    return true;
   } catch (Exception ex) {
    pub.sr.TrapError(ex, CID, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, strSQL, Web, ref err);
   } finally { //always executes
    pub.sdr_sql.CloseCnn(cnn, ref FromMethod, Web);
   } //cnn   
   return false;
  }//SaveItemCat

  //---------------------------------
  // Get item cat based on an array
  //---------------------------------
  public ItemCategory GetItemCatFromID(ItemCategory[] arrItemCat, int ItemCatID) {
   ItemCategory itemCat = new ItemCategory();
   if (arrItemCat != null) {
    for (int i = 0; i <= arrItemCat.Length - 1; i++) {
     if (arrItemCat[i].ItemCatID == ItemCatID) {
      itemCat = arrItemCat[i];
      break;
     }
    }//for
   }
   return itemCat;
  }//GetItemCatFromID

  /// <summary>
  /// Title is compared with string equality, which is exact and case-sensitive. Otherwise this
  /// behaves like GetItemCatFromID.
  /// </summary>
  public ItemCategory GetItemCatFromTitle(ItemCategory[] arrItemCat, string Title) {
   ItemCategory itemCat = new ItemCategory();
   if (arrItemCat != null) {
    for (int i = 0; i <= arrItemCat.Length - 1; i++) {
     if (arrItemCat[i].Title == Title) {
      itemCat = arrItemCat[i];
      break;
     }
    }//for
   }
   return itemCat;
  }//GetItemCatFromTitle

  //-----------------------
     //  COMBO  
  //-----------------------
  public void PopItemCatCombo(ItemCategory[] arrItemCat, System.Windows.Forms.ComboBox combo) {
   // Titles are added in array order, so combo index i corresponds to arrItemCat[i].
   combo.Items.Clear();
   if (arrItemCat != null) {
    for (int i = 0; i <= arrItemCat.Length - 1; i++) {
     combo.Items.Add(arrItemCat[i].Title);
    }//for
   }
  }//PopItemCatCombo

  //-----------------------
  //  DROPDOWNLIST  
  //-----------------------
  public void PopItemCatDropDown(ItemCategory[] arrItemCat, System.Web.UI.WebControls.DropDownList ddl) {
   ddl.Items.Clear();
   // The blank first item shifts positions by one, so dropdown index i+1 corresponds to
   // arrItemCat[i].
   ddl.Items.Add("");
   if (arrItemCat != null) {
    for (int i = 0; i <= arrItemCat.Length - 1; i++) {   
     ddl.Items.Add(arrItemCat[i].Title);
    }//for
   }
  }//PopItemCatDropDown
 }//cItemCat class
}
