using System;
using System.Data;
using Mono.Data.Sqlite;
using Xunit;

namespace Tests
{
	public class BlankDatabaseTests
	{
		static readonly string[] SettingsTables = { "tbl_Account", "tbl_AudioVisual", "tbl_Colors", "tbl_CRM", "tbl_Defaults",
			"tbl_Links", "tbl_Misc", "tbl_OilSticker", "tbl_Options", "tbl_OptionsRO", "tbl_OptionsSI", "tbl_Markup",
			"tbl_PartMatrix", "tbl_TireMatrix", "tbl_Pricing", "tbl_Tax", "tbl_Printing", "tbl_TireEstSet", "tbl_Var", "tbl_WebSet" };

		static DataRow Row(SqliteConnection cnn, string sql)
		{
			var dt = new DataTable();
			new SqliteDataAdapter(sql, cnn).Fill(dt);
			Assert.Equal(1, dt.Rows.Count);
			return dt.Rows[0];
		}

		[Fact]
		public void BlankDatabaseHoldsTheRowsTheStartReads()
		{
			string data = TestData.NewDataFolder();
			using (var cnn = new SqliteConnection("Data Source=" + data + "rw5.mdb"))
			{
				cnn.Open();
				DataRow corp = Row(cnn, "SELECT * FROM tbl_Corp WHERE CID = 1000");
				Assert.Equal("", corp["ProdKey"].ToString());
				Assert.False(Convert.ToBoolean(corp["UseCorp"]));
				DataRow co = Row(cnn, "SELECT * FROM tbl_Company WHERE CID = 1000 AND CompanyID = 1");
				Assert.False(Convert.ToBoolean(co["UsePasswords"]));
				Assert.Equal(0, Convert.ToByte(co["LogoAlign"]));
				foreach (string t in SettingsTables)
					Row(cnn, "SELECT * FROM " + t + " WHERE CID = 1000 AND CompanyID = 1");
				Assert.Equal("255|255|192", Row(cnn, "SELECT * FROM tbl_Colors WHERE CID = 1000")["ControlFocusRGB"]);
				Assert.True(Convert.ToBoolean(Row(cnn, "SELECT * FROM tbl_Emp WHERE CID = 1000 AND NOT Active = 0")["Tech"]));
			}
		}
	}
}
