/*
 * Empties the destination databases ahead of an import by running a fixed sequence of DELETE
 * statements over four OLE DB connections: cnn, cnnHx, cnnImg and cnnMsg. Each statement goes
 * through pub.sdr_sql.ExecuteQuery with the same two false flags and the shared pub.err passed by
 * ref, so every call reports into one error variable that this method never reads. Nothing here
 * opens, closes or checks the connections, and no transaction wraps the run. Whether some tables
 * are emptied fully or only partly depends on a provider test against the connection string. Rows
 * with CID = 1000 are kept in several tables.
 */
using System.Data.OleDb;
using System.Windows.Forms;

namespace rw5
{
   public partial class cImportRW45Data
   {
      /// <summary>
      /// Deletes run strictly in the written order, and several tables are cleared on two
      /// connections. Detail tables are listed ahead of the table named like their parent:
      /// tblPartStat before tblPart, tblROLine before tblROList, tblSuppStat before tblSupplier.
      /// Keep that pattern when adding a table, in case the schema enforces references between
      /// them.
      /// </summary>
      private void DeleteAllImport(OleDbConnection cnn, OleDbConnection cnnHx, OleDbConnection cnnImg, OleDbConnection cnnMsg)
      {
         // The status label is set once for the whole run and is not advanced per table.
         pub.fImportRW45DataStat.lblStat.Text = "Deleting Data from Destination Database";
         // The deletes below block the UI thread. DoEvents lets the form repaint so the label text
         // appears before the first query runs, not after the method returns.
         Application.DoEvents();

         //  main
         string query = "DELETE FROM tbl_Account";
         // tbl_Account is cleared on the main connection only.
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         // This is a case-sensitive substring test on the provider name. A string containing
         // "SQLOLEDB" empties the whole table. Any other string, for example "sqloledb" in lower
         // case or an Access provider, takes the else branch and keeps rows with CompanyID 1 or
         // lower. With rows whose CompanyID is 1 and 2, only the CompanyID 2 row is removed.
         if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
         {
            // sql server
            query = "DELETE FROM tbl_AudioVisual";
         }
         else
         {
            // access only
            query = "DELETE FROM tbl_AudioVisual WHERE CompanyID > 1";
         }
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tbl_Colors";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tbl_CRM";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tbl_DailyReports";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tbl_Defaults";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         // NOT CID = 1000 keeps the row whose CID is exactly 1000. Under SQL three-valued logic,
         // rows with a NULL CID also survive, because NOT (NULL = 1000) is unknown rather than
         // true. The same filter applies to tbl_ItemCat, tbl_Reports, tbl_Security, tbl_SMS and
         // tbl_Corp.
         query = "DELETE FROM tbl_Epicor WHERE NOT CID = 1000";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tbl_Goals";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tbl_Holiday";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tbl_InspectQst";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tbl_InspectCat";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tbl_ItemCat WHERE NOT CID = 1000";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tbl_LaborMatrix";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tbl_License";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         // The provider test is repeated for each company-filtered table. Since cnn is not changed
         // in between, every repetition takes the same branch as the first.
         if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
         {
            // sql server
            query = "DELETE FROM tbl_Links";
         }
         else
         {
            // access only
            query = "DELETE FROM tbl_Links WHERE CompanyID > 1";
         }
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tbl_Marketing";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tbl_Markup";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tbl_Misc";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
         {
            // sql server
            query = "DELETE FROM tbl_OilSticker";
         }
         else
         {
            // access only
            query = "DELETE FROM tbl_OilSticker WHERE CompanyID > 1";
         }
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tbl_Options";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tbl_OptionsRO";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tbl_OptionsSI";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tbl_PartMatrix";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tbl_Paymethod";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tbl_Pricing";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tbl_Printing";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tbl_Reports WHERE NOT CID = 1000";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tbl_Security WHERE NOT CID = 1000";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tbl_ServRemTemp";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tbl_SMS WHERE NOT CID = 1000";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tbl_StatsStore";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tbl_StatsSW";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tbl_StoreSalesHx";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tbl_Tax";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tbl_TireEstSet";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tbl_TireMatrix";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
         {
            // sql server
            query = "DELETE FROM tbl_Var";
         }
         else
         {
            // access only
            query = "DELETE FROM tbl_Var WHERE CompanyID > 1";
         }
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1)
         {
            // sql server
            query = "DELETE FROM tbl_WebSet";
         }
         else
         {
            // access only
            query = "DELETE FROM tbl_WebSet WHERE CompanyID > 1";
         }
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         // tbl_TimeClock is cleared on cnnHx only, just before tbl_Emp is cleared there.
         query = "DELETE FROM tbl_TimeClock";
         pub.sdr_sql.ExecuteQuery(query, cnnHx, false, false, ref pub.err);
         query = "DELETE FROM tbl_Emp";
         // The same query string is sent to both cnn and cnnHx, so tbl_Emp is emptied in both
         // databases. This pattern of one string followed by two calls repeats for every table
         // cleared on both connections.
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         pub.sdr_sql.ExecuteQuery(query, cnnHx, false, false, ref pub.err);
         query = "DELETE FROM tblGroups";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         // Kit link tables (tblPartKitLabor, tblLaborKitLabor, tblPartKitPart) are emptied before
         // tblPartKit and tblLaborKit, and those before tblLabor and tblPart.
         query = "DELETE FROM tblPartKitLabor";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tblLaborKitLabor";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tblPartKitPart";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tblPartKit";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tblLaborKit";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tblLabor";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         // Each tbl*Stat table is cleared right before its matching table: part, sublet, fluid,
         // tire, and later supplier.
         query = "DELETE FROM tblPartStat";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tblPartInterchange";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tblPart";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tblSubletStat";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tblSublet";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tblMiscPart";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tblFluidStat";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tblFluid";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tblTireStat";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tblTire";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tblSchedule";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         // The RO tables are cleared in the order tblROListDet, tblROLine, tblRORevise, and only
         // then tblROList. Each goes to both connections. tblHistoryList sits between them on
         // cnnHx only.
         query = "DELETE FROM tblROListDet";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         pub.sdr_sql.ExecuteQuery(query, cnnHx, false, false, ref pub.err);
         query = "DELETE FROM tblROLine";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         pub.sdr_sql.ExecuteQuery(query, cnnHx, false, false, ref pub.err);
         query = "DELETE FROM tblRORevise";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         pub.sdr_sql.ExecuteQuery(query, cnnHx, false, false, ref pub.err);
         query = "DELETE FROM tblHistoryList";
         pub.sdr_sql.ExecuteQuery(query, cnnHx, false, false, ref pub.err);
         query = "DELETE FROM tblROList";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         pub.sdr_sql.ExecuteQuery(query, cnnHx, false, false, ref pub.err);
         // tblServRemLabor and tblVehPhoto exist here only on cnnHx. They are emptied before
         // tblVehicle, which is cleared on both connections.
         query = "DELETE FROM tblServRemLabor";
         pub.sdr_sql.ExecuteQuery(query, cnnHx, false, false, ref pub.err);
         query = "DELETE FROM tblVehPhoto";
         pub.sdr_sql.ExecuteQuery(query, cnnHx, false, false, ref pub.err);
         query = "DELETE FROM tblVehDet";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tblVehicle";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         pub.sdr_sql.ExecuteQuery(query, cnnHx, false, false, ref pub.err);
         // tblCashTrans and tblPayment are cleared on cnnHx only, ahead of tblCustomer.
         query = "DELETE FROM tblCashTrans";
         pub.sdr_sql.ExecuteQuery(query, cnnHx, false, false, ref pub.err);
         query = "DELETE FROM tblPayment";
         pub.sdr_sql.ExecuteQuery(query, cnnHx, false, false, ref pub.err);
         query = "DELETE FROM tblCustomer";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         pub.sdr_sql.ExecuteQuery(query, cnnHx, false, false, ref pub.err);
         query = "DELETE FROM tblOrders";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         pub.sdr_sql.ExecuteQuery(query, cnnHx, false, false, ref pub.err);
         // tblPO is cleared on cnn only, while tblInvoice and tblCreditMemo that follow go to
         // cnnHx only.
         query = "DELETE FROM tblPO";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         query = "DELETE FROM tblInvoice";
         pub.sdr_sql.ExecuteQuery(query, cnnHx, false, false, ref pub.err);
         query = "DELETE FROM tblCreditMemo";
         pub.sdr_sql.ExecuteQuery(query, cnnHx, false, false, ref pub.err);
         // tblPartCore is cleared on both connections, separately from the earlier part tables.
         query = "DELETE FROM tblPartCore";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         pub.sdr_sql.ExecuteQuery(query, cnnHx, false, false, ref pub.err);
         // Supplier tables follow the same detail-before-parent order: tblSuppHistoryList and
         // tblSuppPay on cnnHx, then tblSuppStat and tblSupplier on both.
         query = "DELETE FROM tblSuppHistoryList";
         pub.sdr_sql.ExecuteQuery(query, cnnHx, false, false, ref pub.err);
         query = "DELETE FROM tblSuppPay";
         pub.sdr_sql.ExecuteQuery(query, cnnHx, false, false, ref pub.err);
         query = "DELETE FROM tblSuppStat";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         pub.sdr_sql.ExecuteQuery(query, cnnHx, false, false, ref pub.err);
         query = "DELETE FROM tblSupplier";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         pub.sdr_sql.ExecuteQuery(query, cnnHx, false, false, ref pub.err);

         //  images
         query = "DELETE FROM tblImaging";
         // The imaging tables are cleared through cnnImg only, after all the cnn and cnnHx tables
         // above.
         pub.sdr_sql.ExecuteQuery(query, cnnImg, false, false, ref pub.err);
         query = "DELETE FROM tblPDF";
         pub.sdr_sql.ExecuteQuery(query, cnnImg, false, false, ref pub.err);
         query = "DELETE FROM tblVehPhotoPic";
         pub.sdr_sql.ExecuteQuery(query, cnnImg, false, false, ref pub.err);
         query = "DELETE FROM tblSig";
         pub.sdr_sql.ExecuteQuery(query, cnnImg, false, false, ref pub.err);

         //  messages
         query = "DELETE FROM tblMsg";
         // tblMsg is the single table cleared through cnnMsg.
         pub.sdr_sql.ExecuteQuery(query, cnnMsg, false, false, ref pub.err);

         //  globals
         query = "DELETE FROM tbl_Company";
         // tbl_Company is emptied last, on both cnn and cnnHx, after every other table on those
         // connections has been cleared. It is not filtered by CompanyID, so it is cleared fully
         // even on the Access branch.
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         pub.sdr_sql.ExecuteQuery(query, cnnHx, false, false, ref pub.err);
         // tbl_Corp keeps its CID 1000 row on both connections, just as tbl_Epicor, tbl_ItemCat,
         // tbl_Reports, tbl_Security and tbl_SMS do on cnn.
         query = "DELETE FROM tbl_Corp WHERE NOT CID = 1000";
         pub.sdr_sql.ExecuteQuery(query, cnn, false, false, ref pub.err);
         pub.sdr_sql.ExecuteQuery(query, cnnHx, false, false, ref pub.err);
      }

   }
}
