// sdr_sql's database helpers as the data classes call them, over the OleDb stand-in and a blank rw5.mdb (the shipped
// schema) in a temp folder.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using sdr_sql.dll;
using Xunit;

namespace Tests
{
	public class SdrSqlTests : IDisposable
	{
		/// <summary>
		/// One cSDRSql serves every test; err is the ref target its helpers write their error text
		/// into.
		/// </summary>
		readonly cSDRSql sql = new cSDRSql(false);
		string err;
		// An error the helpers trap shows a message box: it is closed, so that the test fails instead of waiting.
		readonly Timer closer = new Timer { Interval = 3000 };

		public SdrSqlTests()
		{
			// Every tick closes the forms whose class is nested in MessageBox; the list is copied
			// first because closing a form changes Application.OpenForms.
			closer.Tick += (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().DeclaringType == typeof(MessageBox)).ToList())
					f.Close();
			};
			closer.Start();
		}

		public void Dispose()
		{
			closer.Dispose();
		}

		static string NewFolder()
		{
			// Each call makes a fresh folder named by a GUID, ending in a slash so callers append
			// file names straight on.
			string dir = Path.Combine(Path.GetTempPath(), "rw5test-" + Guid.NewGuid().ToString("N")) + "/";
			Directory.CreateDirectory(dir);
			return dir;
		}

		// A blank rw5.mdb whose tbl_Holiday holds just the given rows.
		static OleDbConnection Holidays(params string[] rows)
		{
			OleDbConnection cnn = new OleDbConnection(TestData.JetCnn(TestData.NewDataFolder() + "rw5.mdb"));
			cnn.Open();
			// The DELETE and the INSERTs go as one command text joined by semicolons; with no rows
			// the table is just emptied.
			new OleDbCommand("DELETE FROM tbl_Holiday;" + string.Concat(Array.ConvertAll(rows, r => "INSERT INTO tbl_Holiday (CID, HolidayID, Holiday, ShortName, HolidayDate, Closed) VALUES (" + r + ");")), cnn).ExecuteNonQuery();
			// The connection is returned closed, so each test starts from a closed connection.
			cnn.Close();
			return cnn;
		}

		bool CatalogHoldsTheShop()
		{
			// True only when the rw catalog on DBSERVER holds a tbl_Company row named 'my shop';
			// the tests use it to tell whether the catalog is attached.
			OleDbConnection cnn = new OleDbConnection("Provider=SQLOLEDB;Data Source=DBSERVER;Integrated Security=SSPI;Initial Catalog=rw");
			return sql.CheckSQLTrue("SELECT CID FROM tbl_Company WHERE CoName = 'my shop'", cnn, true, ref err);
		}

		// cHoliday.SaveHoliday: GetMaxID for a new id, then Fill / change the row / Update through a command builder.
		void Save(OleDbConnection cnn, int id, string name, string date, bool closed)
		{
			// cnnClose goes by ref from OpenCnn to CloseCnn, so the two calls are made as a pair
			// over the same flag.
			bool cnnClose = false;
			sql.OpenCnn(cnn, ref cnnClose, false);
			if (id == 0)
				id = sql.GetMaxID(1000, true, "tbl_Holiday", "HolidayID", 0, 100, cnn, false, ref err) + 1;
			DataSet ds = new DataSet();
			OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM tbl_Holiday WHERE CID = 1000 AND HolidayID = " + id, cnn);
			OleDbCommandBuilder builder = new OleDbCommandBuilder(da);
			da.Fill(ds, "tbl_Holiday");
			DataTable t = ds.Tables["tbl_Holiday"];
			// Fill found no row for this id, so one is added with its keys before the other
			// columns are set.
			if (t.Rows.Count == 0)
			{
				t.Rows.Add(t.NewRow());
				t.Rows[0]["CID"] = 1000;
				t.Rows[0]["HolidayID"] = id;
			}
			t.Rows[0]["Holiday"] = name;
			t.Rows[0]["HolidayDate"] = date;
			t.Rows[0]["Closed"] = closed;
			// Updated is written as text, as HolidayDate is; the reads below show a date given as
			// text comes back as a DateTime.
			t.Rows[0]["Updated"] = DateTime.Now.ToString();
			da.Update(ds, "tbl_Holiday");
			// CloseSave gets the adapter, builder and set only after Update has written the row.
			sql.CloseSave(da, builder, ds);
			sql.CloseCnn(cnn, ref cnnClose, false);
		}

		[Fact]
		public void SavedRowLoadsBackWithItsTypes()
		{
			OleDbConnection cnn = Holidays();
			Save(cnn, 0, "Christmas", "12/25/2025", true);
			Save(cnn, 101, "Christmas Day", "12/25/2025", false);
			Save(cnn, 0, "New Year", "1/1/2026", true);

			// cHoliday.GetHolidayArray: count pass, then the same command again to read.
			bool cnnClose = false;
			sql.OpenCnn(cnn, ref cnnClose);
			// Save never sets ShortName, so the order falls to HolidayID: 101, then 102.
			OleDbCommand cmd = new OleDbCommand("SELECT * FROM tbl_Holiday WHERE CID = 1000 ORDER BY ShortName, HolidayID", cnn);
			OleDbDataReader dr = cmd.ExecuteReader();
			// Counting reads the reader through, so the same command is executed again to read the
			// rows; only two remain because the second save renamed 101 instead of adding one.
			Assert.Equal(2, sql.GetDataReaderCount(dr));
			dr = cmd.ExecuteReader();
			Assert.True(dr.Read());
			Assert.Equal(101, Convert.ToInt32(dr["HolidayID"]));
			Assert.Equal("Christmas Day", dr["holiday"].ToString());
			Assert.Equal(new DateTime(2025, 12, 25), dr["HolidayDate"]);
			Assert.Equal(new DateTime(2025, 12, 25), dr.GetDateTime(dr.GetOrdinal("HolidayDate")));
			Assert.False((bool)dr["Closed"]);
			Assert.True(dr.Read());
			Assert.Equal(102, Convert.ToInt32(dr["HolidayID"]));
			Assert.True(Convert.ToBoolean(dr["Closed"]));
			sql.CloseRead(cmd, dr);
			sql.CloseCnn(cnn, ref cnnClose);
			Assert.Equal(ConnectionState.Closed, cnn.State);
			// GetMaxID works with the connection closed and now gives 102, the highest id saved.
			Assert.Equal(102, sql.GetMaxID("tbl_Holiday", "HolidayID", 0, 100, cnn, false, ref err));
		}

		[Fact]
		public void JetDateRangeQueriesCompareAsDates()
		{
			OleDbConnection cnn = Holidays("1000, 1, 'Christmas', 'XMAS', '2025-12-25 00:00:00', 1", "1000, 2, 'Eve', 'NYE', '2025-12-31 18:00:00', 0",
				"1000, 3, 'New Year', 'NY', '2026-01-01 00:00:00', 1", "1000, 4, 'Fourth', 'JUL4', '2025-07-04 00:00:00', 1");
			// The bounds are DateTime.ToString inside Jet's # delimiters: December 1 to December
			// 31 23:59:59 takes Christmas and the 18:00 Eve, not New Year or the Fourth.
			string range = " AND HolidayDate >= #" + new DateTime(2025, 12, 1) + "# AND HolidayDate <= #" + new DateTime(2025, 12, 31, 23, 59, 59) + "#";
			Assert.Equal(2, sql.GetCount(1000, "SELECT COUNT(HolidayID) AS Total FROM tbl_Holiday WHERE CID = 1000" + range, cnn, false, ref err));
			// New Year is at midnight on January 1, 2026, which is not greater than that bound, so
			// no row is found.
			Assert.False(sql.CheckSQLTrue(1000, "SELECT HolidayID FROM tbl_Holiday WHERE HolidayDate > #" + new DateTime(2026, 1, 1).ToShortDateString() + "#", cnn, false, ref err));

			// cServRem / cAcctExport: CDate(?) with the dates as text; cRO.7: OleDbType.Date parameters.
			bool cnnClose = false;
			sql.OpenCnn(cnn, ref cnnClose, false);
			OleDbCommand cmd = new OleDbCommand("SELECT HolidayID FROM tbl_Holiday WHERE Closed <> 0 AND HolidayDate >= CDate(?) AND HolidayDate <= CDate(?)", cnn);
			cmd.Parameters.AddWithValue("?", new DateTime(2025, 7, 1).ToShortDateString());
			cmd.Parameters.AddWithValue("?", new DateTime(2026, 1, 1).ToString());
			// Closed rows from July 1, 2025 through midnight on January 1, 2026: Christmas, New
			// Year (equal to the bound) and the Fourth; the Eve is open.
			Assert.Equal(3, sql.GetDataReaderCount(cmd.ExecuteReader()));
			cmd = new OleDbCommand("SELECT HolidayID FROM tbl_Holiday WHERE HolidayDate >= ? AND HolidayDate < ?", cnn);
			cmd.Parameters.Add("@Start", OleDbType.Date).Value = new DateTime(2025, 12, 31);
			cmd.Parameters.Add("@End", OleDbType.Date).Value = new DateTime(2026, 1, 1);
			OleDbDataReader dr = cmd.ExecuteReader();
			// Only the Eve, at 18:00 on December 31, is at or after the start and before midnight
			// of January 1.
			Assert.True(dr.Read());
			Assert.Equal(2, Convert.ToInt32(dr["HolidayID"]));
			Assert.False(dr.Read());
			sql.CloseRead(cmd, dr);

			// cTire: a date handed over as text is stored as a date.
			cmd = new OleDbCommand("UPDATE tbl_Holiday SET HolidayDate = ?, Updated = #" + DateTime.Now + "# WHERE HolidayID = 4", cnn);
			// The Fourth moves to December 2, 2025 from a short date string, which brings the
			// December range above to 3.
			cmd.Parameters.AddWithValue("@LastSold", new DateTime(2025, 12, 2).ToShortDateString());
			Assert.Equal(1, cmd.ExecuteNonQuery());
			sql.CloseCnn(cnn, ref cnnClose, false);
			Assert.Equal(3, sql.GetCount("SELECT COUNT(HolidayID) AS Total FROM tbl_Holiday WHERE CID = 1000" + range, cnn, false, ref err));
		}

		[Fact]
		public void SecondCommandRunsWhileAReaderIsOpen()
		{
			OleDbConnection cnn = Holidays("1000, 1, 'Christmas', 'XMAS', '2025-12-25 00:00:00', 1", "1000, 2, 'Eve', 'NYE', '2025-12-31 00:00:00', 0",
				"1000, 3, 'New Year', 'NY', '2026-01-01 00:00:00', 1");
			bool cnnClose = false;
			sql.OpenCnn(cnn, ref cnnClose, false);
			OleDbCommand cmd = new OleDbCommand("SELECT HolidayID FROM tbl_Holiday ORDER BY HolidayID", cnn);
			OleDbDataReader dr = cmd.ExecuteReader();
			int seen = 0;
			while (dr.Read())
			{
				int id = Convert.ToInt32(dr["HolidayID"]);
				// The update and count run on the same connection while the reader is open; ids
				// come 1, 2, 3 in order, so after locking id n the locked count is n.
				Assert.True(sql.ExecuteQuery(1000, "UPDATE tbl_Holiday SET Locked = 1 WHERE HolidayID = " + id, cnn, false, false, ref err));
				Assert.Equal(id, sql.GetCount(1000, 1, "SELECT COUNT(HolidayID) AS Total FROM tbl_Holiday WHERE Locked <> 0", cnn, false, ref err));
				seen++;
			}
			sql.CloseRead(cmd, dr);
			// CloseRead leaves the connection open; only CloseCnn closes it.
			Assert.Equal(ConnectionState.Open, cnn.State);
			sql.CloseCnn(cnn, ref cnnClose, false);
			Assert.Equal(3, seen);
			Assert.Equal(3, sql.GetCount("SELECT COUNT(HolidayID) AS Total FROM tbl_Holiday WHERE Locked = 1", cnn, false, ref err));
		}

		[Fact]
		public void ExecuteQueryIsFalseWhenNothingChangesOrTheSqlFails()
		{
			OleDbConnection cnn = Holidays("1000, 1, 'Christmas', 'XMAS', '2025-12-25 00:00:00', 1");
			// The first delete removes one row and gives true; the second finds none and gives
			// false, as does the unknown table, and err is still null after all three.
			Assert.True(sql.ExecuteQuery("DELETE FROM tbl_Holiday WHERE HolidayID = 1", cnn, false, false, ref err));
			Assert.False(sql.ExecuteQuery("DELETE FROM tbl_Holiday WHERE HolidayID = 1", cnn, false, false, ref err));
			Assert.False(sql.ExecuteQuery("DELETE FROM tbl_Nothing", cnn, true, false, ref err));
			Assert.Null(err);
			// A failing GetCount gives 0 and leaves its message in err, prefixed with its name;
			// the connection is closed after all of these.
			Assert.Equal(0, sql.GetCount("SELECT COUNT(X) AS Total FROM tbl_Nothing", cnn, true, ref err));
			Assert.StartsWith("GetCount: ", err);
			Assert.Equal(ConnectionState.Closed, cnn.State);
		}

		[Fact]
		public void PopDGVReadsTheJetAndSqlServerForms()
		{
			OleDbConnection cnn = Holidays("1000, 1, 'Christmas', 'XMAS', '2025-12-25 00:00:00', 1", "1000, 2, 'Eve', NULL, '2025-12-31 00:00:00', 0");
			DataSet ds = null;
			DataView dv = null;
			// cOrder / cRO.5 (Jet branch), cTimeClock, cServRem
			Assert.True(sql.PopDGV("SELECT HolidayID, [Holiday]+' ('+ShortName+')' AS Title, Left(Holiday, 3) AS Abbr, IsNull(ShortName) AS NoShort, " +
				"SWITCH(ShortName IS NULL, Holiday, ShortName IS NOT NULL, [Holiday]+' '+[ShortName]) AS Description FROM tbl_Holiday ORDER BY HolidayID", ref ds, ref dv, cnn));
			Assert.Equal("Christmas (XMAS)", dv[0]["Title"]);
			Assert.Equal(DBNull.Value, dv[1]["Title"]);
			Assert.Equal("Chr", dv[0]["Abbr"]);
			Assert.True(Convert.ToBoolean(dv[1]["NoShort"]));
			Assert.Equal("Christmas XMAS", dv[0]["Description"]);
			Assert.Equal("Eve", dv[1]["Description"]);
			// cOrder / cRO.5 / almevan (SQL Server branch)
			Assert.True(sql.PopDGV(1000, 1, "SELECT TOP 1 HolidayID, Kind = CASE Closed WHEN 1 THEN 'closed' ELSE ISNULL(ShortName, 'open') END FROM tbl_Holiday " +
				"WHERE HolidayDate < CONVERT(DATETIME, '" + new DateTime(2026, 1, 1) + "') ORDER BY HolidayID DESC", ref ds, ref dv, cnn));
			Assert.Equal(1, dv.Count);
			Assert.Equal("open", dv[0]["Kind"]);
		}

		[Fact]
		public void SqlServerCatalogBacksUpDetachesAndRestores()
		{
			OleDbConnection.SqlServerDataFolder = NewFolder();
			File.Copy(TestData.NewDataFolder() + "rw5.mdb", OleDbConnection.CatalogFile("rw"));
			Assert.True(CatalogHoldsTheShop());

			string backup = NewFolder() + "rw.bak";
			ProgressBar pb = new ProgressBar();
			// The progress bar ends at 100 when the backup is done.
			Assert.True(sql.BackupData("DBSERVER", false, "", "", "rw", backup, pb));
			Assert.Equal(100, pb.Value);
			Assert.True(sql.ShrinkData(null, "DBSERVER", true, "sa", "pw", "rw"));
			Assert.True(sql.DetachDatabase("DBSERVER", false, "", "", "rw", true, ref err));
			// Detaching removes the catalog file, so the catalog no longer answers until
			// RestoreSQL brings it back from the backup.
			Assert.False(File.Exists(OleDbConnection.CatalogFile("rw")));
			Assert.False(CatalogHoldsTheShop());
			Assert.True(sql.RestoreSQL(null, "DBSERVER", false, "", "", backup, "/data/", "rw", pb));
			Assert.True(CatalogHoldsTheShop());
		}

		[Fact]
		public void DetachedCatalogAttachesAgainFromItsDataFile()
		{
			string data = OleDbConnection.SqlServerDataFolder = NewFolder();
			File.Copy(TestData.NewDataFolder() + "rw5.mdb", OleDbConnection.CatalogFile("rw"));
			Assert.True(sql.DetachDatabase("DBSERVER", false, "", "", "rw", true, ref err));
			Assert.False(CatalogHoldsTheShop());
			// Attaching names the catalog, the folder and the data and log files in it, after
			// which the catalog answers again.
			Assert.True(sql.AttachDatabases(null, "DBSERVER", false, "", "", "rw", data, data + "rw.mdf", data + "rw_log.ldf"));
			Assert.True(CatalogHoldsTheShop());
		}

		[Fact]
		public void MenuAttachesADataFileAsACatalog()
		{
			OleDbConnection.SqlServerDataFolder = NewFolder();
			string path = NewFolder();
			File.Copy(TestData.NewDataFolder() + "rw5.mdb", path + "rw.mdf");
			sql.ShowMenu();
			Invoke(GlobalState.fMenu, "btShrink_Click");
			Assert.Equal("Shrink Database", GlobalState.fShrinkArchDB.Text);
			GlobalState.fShrinkArchDB.Close();
			// Closing the shrink form clears GlobalState.fShrinkArchDB.
			Assert.Null(GlobalState.fShrinkArchDB);

			Invoke(GlobalState.fMenu, "btAttach_Click");
			fAttachDB f = GlobalState.fAttachDB;
			Control<ComboBox>(f, "cbDB").Text = "rw";
			Control<TextBox>(f, "tbPath").Text = path;
			// Setting the path fills tbDBFile with the path plus the catalog name and .mdf.
			Assert.Equal(path + "rw.mdf", Control<TextBox>(f, "tbDBFile").Text);
			Invoke(f, "btAttach_Click");
			// A successful attach closes the form, which clears its GlobalState reference.
			Assert.Null(GlobalState.fAttachDB);
			Assert.True(CatalogHoldsTheShop());
			GlobalState.fMenu.Close();
		}

		[Fact]
		public void ArchiveToALinuxTempFolderWritesTheZip()
		{
			OleDbConnection.SqlServerDataFolder = NewFolder();
			File.Copy(TestData.NewDataFolder() + "rw5.mdb", OleDbConnection.CatalogFile("rw"));
			string dest = NewFolder();
			sql.ShowMenu();
			Control<Button>(GlobalState.fMenu, "btArch").PerformClick();
			fShrinkArchDB f = GlobalState.fShrinkArchDB;
			Control<ComboBox>(f, "cbDB").Text = "rw";
			Control<TextBox>(f, "tbTemp").Text = NewFolder();
			Control<TextBox>(f, "tbDest").Text = dest;
			Control<Button>(f, "btShrinkArch").PerformClick();
			// The zip written to the destination is named after the catalog.
			Assert.True(File.Exists(dest + "rw.zip"));
			GlobalState.fMenu.Close();
		}

		[Fact]
		public void CompactKeepsTheData()
		{
			string file = TestData.NewDataFolder() + "rw5.mdb";
			Assert.True(sql.CRDB(file, "sdr", true, ref err));
			// No ~rw5.mdb is left beside the file after CRDB, and a row of the blank file's
			// tbl_Holiday is still found.
			Assert.False(File.Exists(Path.GetDirectoryName(file) + "/~rw5.mdb"));
			OleDbConnection cnn = new OleDbConnection(TestData.JetCnn(file));
			Assert.True(sql.CheckSQLTrue("SELECT HolidayID FROM tbl_Holiday WHERE Holiday = 'CHRISTMAS DAY'", cnn, true, ref err));
		}

		static T Control<T>(Form f, string name)
		{
			// Reads a form's private instance field by name and casts it to T.
			return (T)f.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
		}

		static void Invoke(Form f, string handler)
		{
			// Calls a form's private event handler by name with a null sender and EventArgs.Empty,
			// as a click would without the control.
			f.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, EventArgs.Empty });
		}
	}
}
