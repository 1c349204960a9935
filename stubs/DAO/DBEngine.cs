// Stand-in for DAO, the Jet database engine's COM library: DBEngine.CompactDatabase compacts the database file
// (a SQLite file here, see stubs/OleDb) into the destination with VACUUM INTO; the base interfaces that
// sdr_sql's _DBEngine view names are here too.
using System;
using Mono.Data.Sqlite;

namespace DAO
{
	public interface _DAO { }

	public interface Workspaces { }

	public class DBEngine
	{
		/// <summary>Writes a compacted copy of SrcName to DstName, which must not exist yet. Locale and options are
		/// Jet's: the password in SrcLocale is not needed by the stand-in's files.</summary>
		public void CompactDatabase(string SrcName, string DstName, object DstLocale, object Options, object SrcLocale)
		{
			string dst = DstName.Replace('\\', '/');
			if (System.IO.File.Exists(dst))
				throw new InvalidOperationException("Database '" + DstName + "' already exists.");
			using (SqliteConnection cnn = new SqliteConnection("Data Source=" + SrcName.Replace('\\', '/') + ";Version=3;FailIfMissing=True"))
			{
				cnn.Open();
				using (SqliteCommand cmd = new SqliteCommand("VACUUM INTO ?", cnn))
				{
					cmd.Parameters.Add(new SqliteParameter { Value = dst });
					cmd.ExecuteNonQuery();
				}
			}
		}
	}
}
