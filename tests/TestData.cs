// Test data helper: fresh copies of the databases the program installs (blank.zip, built by rw5/data/data.targets
// beside the test output), of the content files and of the SQL Server catalogs, each in its own temp folder, and the
// Jet connection string cMain.GetConnectionStrings builds for a file.
using System;
using System.IO;
using System.IO.Compression;

namespace Tests
{
	public static class TestData
	{
		static string OutDir => Path.GetDirectoryName(typeof(TestData).Assembly.Location);

		static string NewTempFolder()
		{
			string dir = Path.Combine(Path.GetTempPath(), "rw5test-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			return dir + Path.DirectorySeparatorChar;
		}

		/// <summary>A new folder holding rw5.mdb, rw5_hx.mdb, rw5_img.mdb and rw5_msg.mdb from blank.zip. It ends
		/// with a separator, as DataPath does, so folder + "rw5.mdb" is the main database.</summary>
		public static string NewDataFolder()
		{
			string dir = NewTempFolder();
			ZipFile.ExtractToDirectory(Path.Combine(OutDir, "blank.zip"), dir);
			return dir;
		}

		/// <summary>A fresh copy of talvitiaicle.dat or valvorio.dat.</summary>
		public static string ContentFile(string name)
		{
			string file = NewTempFolder() + name;
			File.Copy(Path.Combine(OutDir, name), file);
			return file;
		}

		/// <summary>A new folder holding copies of the SQL Server catalogs the build ships (sqlserver/*.db): the OleDb
		/// stand-in's catalog folder (OleDbConnection.SqlServerDataFolder).</summary>
		public static string CatalogFolder()
		{
			string dir = NewTempFolder();
			foreach (string f in Directory.GetFiles(Path.Combine(OutDir, "sqlserver")))
				File.Copy(f, dir + Path.GetFileName(f));
			return dir;
		}

		/// <summary>The connection string cMain builds: DB_PASSWORD for the databases, CONTENT_DB_PASSWORD for the
		/// .dat content files.</summary>
		public static string JetCnn(string file)
		{
			string pwd = file.EndsWith(".dat", StringComparison.OrdinalIgnoreCase) ? "CONTENT_DB_PASSWORD" : "DB_PASSWORD";
			return "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + file + ";MS Access;pwd=" + pwd;
		}
	}
}
