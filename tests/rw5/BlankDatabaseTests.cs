using System;
using sdr_sql.dll;
using Xunit;

namespace Tests
{
	public class BlankDatabaseTests
	{
		// The settings tables cMain.GetSettings reads one row from for the store.
		static readonly string[] SettingsTables = { "tbl_Account", "tbl_AudioVisual", "tbl_Colors", "tbl_CRM", "tbl_Defaults",
			"tbl_Links", "tbl_Misc", "tbl_OilSticker", "tbl_Options", "tbl_OptionsRO", "tbl_OptionsSI", "tbl_Markup",
			"tbl_PartMatrix", "tbl_TireMatrix", "tbl_Pricing", "tbl_Tax", "tbl_Printing", "tbl_TireEstSet", "tbl_Var", "tbl_WebSet" };

		static readonly cSDRSql sdrSql = new cSDRSql(false);

		// One row read as the data classes read it: OpenCnn, a command and a reader, the first row, CloseRead, CloseCnn.
		static T ReadRow<T>(OleDbConnection cnn, string sql, Func<OleDbDataReader, T> read)
		{
			bool opened = false;
			sdrSql.OpenCnn(cnn, ref opened, true);
			var cmd = new OleDbCommand(sql, cnn);
			cmd.CommandTimeout = 120;
			OleDbDataReader dr = cmd.ExecuteReader();
			Assert.True(dr.Read(), sql);
			T value = read(dr);
			sdrSql.CloseRead(cmd, dr);
			sdrSql.CloseCnn(cnn, ref opened, true);
			return value;
		}

		[Fact]
		public void BlankDatabaseHoldsTheRowsTheStartReads()
		{
			var cnn = new OleDbConnection(TestData.JetCnn(TestData.NewDataFolder() + "rw5.mdb"));
			string err = null;
			// cMain.TestConnection, then cCorp.GetCorporate: no product key, so the licence and key dialogs come up.
			Assert.True(sdrSql.CheckSQLTrue("SELECT CompanyID FROM tbl_Company WHERE CompanyID = 1", cnn, true, ref err));
			Assert.Equal("", ReadRow(cnn, "SELECT * FROM tbl_Corp WHERE CID = 1000", dr => dr["ProdKey"].ToString()));
			Assert.False(ReadRow(cnn, "SELECT * FROM tbl_Corp WHERE CID = 1000", dr => Convert.ToBoolean(dr["UseCorp"])));
			// cCompany.GetCompanyDataSet: store 1, no passwords, logo alignment as a byte.
			var co = ReadRow(cnn, "SELECT * FROM tbl_Company WHERE CID = 1000 AND CompanyID = 1", dr => new {
				UsePasswords = Convert.ToBoolean(dr["UsePasswords"]), LogoAlign = Convert.ToByte(dr["LogoAlign"]), CoName = dr["CoName"].ToString() });
			Assert.False(co.UsePasswords);
			Assert.Equal(0, co.LogoAlign);
			Assert.Equal("My Shop", co.CoName);
			foreach (string t in SettingsTables)
				Assert.Equal(1, sdrSql.GetCount(1000, 1, "SELECT COUNT(CID) AS Total FROM " + t + " WHERE CID = 1000 AND CompanyID = 1", cnn, true, ref err));
			Assert.Null(err);
			// cColors.SetColors splits each colour as R|G|B; cMisc reads the date mask as text.
			Assert.Equal(new[] { "255", "255", "192" }, ReadRow(cnn, "SELECT * FROM tbl_Colors WHERE CID = 1000",
				dr => dr["ControlFocusRGB"].ToString().Split('|')));
			Assert.Equal("00/00/0000", ReadRow(cnn, "SELECT * FROM tbl_Misc WHERE CID = 1000", dr => dr["DateFormat"].ToString()));
			// cEmp.GetEmpArray: one active employee to log in as.
			Assert.Equal("MGR", ReadRow(cnn, "SELECT * FROM tbl_Emp WHERE CID = 1000 AND NOT Active = 0", dr => dr["EmpCode"].ToString()));
		}
	}
}
