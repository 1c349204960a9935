// Stand-in for System.Data.OleDb.OleDbConnection (Jet and SQLOLEDB providers): a connection to a SQLite file
// through Mono.Data.Sqlite. A Jet string's Data Source is the file; a SQLOLEDB string's Initial Catalog is the
// file <catalog>.db in SqlServerDataFolder (the server name is not called).
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

public sealed class OleDbConnection : DbConnection
{
	/// <summary>Folder that stands for the SQL Server host: each catalog is a file &lt;catalog&gt;.db in it.</summary>
	public static string SqlServerDataFolder = Environment.GetEnvironmentVariable("RW5_SQLSERVER_DATA") is string dir && dir != ""
		? dir : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "rw5", "sqlserver");

	public static string CatalogFile(string catalog)
	{
		return Path.Combine(SqlServerDataFolder, catalog + ".db");
	}

	string connectionString = "";
	string file = "", catalog = "";
	bool excel;
	internal SqliteConnection Inner;

	public OleDbConnection() { }

	public OleDbConnection(string connectionString)
	{
		ConnectionString = connectionString;
	}

	public override string ConnectionString
	{
		get { return connectionString; }
		set
		{
			connectionString = value ?? "";
			file = catalog = "";
			excel = false;
			string source = "";
			bool sqlServer = connectionString.IndexOf("SQLOLEDB", StringComparison.OrdinalIgnoreCase) != -1;
			foreach (string part in connectionString.Split(';'))
			{
				int eq = part.IndexOf('=');
				if (eq < 0)
					continue;
				string key = part.Substring(0, eq).Trim().ToLowerInvariant();
				string val = part.Substring(eq + 1).Trim();
				if (key == "data source" || key == "datasource")
					source = val;
				else if (key == "initial catalog" || key == "database")
					catalog = val;
				else if (key == "extended properties" && val.IndexOf("Excel", StringComparison.OrdinalIgnoreCase) != -1)
					excel = true;
			}
			file = sqlServer ? (catalog == "" ? "" : CatalogFile(catalog)) : source.Replace('\\', '/');
		}
	}

	public override string Database { get { return catalog; } }
	public override string DataSource { get { return file; } }
	public override string ServerVersion { get { return Inner != null ? Inner.ServerVersion : ""; } }

	public override ConnectionState State
	{
		get { return Inner != null && Inner.State == ConnectionState.Open ? ConnectionState.Open : ConnectionState.Closed; }
	}

	public override void Open()
	{
		if (State == ConnectionState.Open)
			throw new InvalidOperationException("The connection is already open.");
		// A missing file (or a workbook, which this provider can't read) fails as Jet fails on a missing file.
		if (file == "" || excel || !File.Exists(file))
			throw new InvalidOperationException("Could not find file '" + file + "'.");
		Inner = new SqliteConnection("Data Source=" + file + ";Version=3;FailIfMissing=True");
		Inner.Open();
	}

	public override void Close()
	{
		if (Inner != null)
		{
			Inner.Close();
			Inner.Dispose();
			Inner = null;
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
			Close();
		base.Dispose(disposing);
	}

	public override void ChangeDatabase(string databaseName)
	{
		throw new NotSupportedException();
	}

	protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
	{
		throw new NotSupportedException();
	}

	protected override DbCommand CreateDbCommand()
	{
		return new OleDbCommand("", this);
	}

	/// <summary>Columns restriction { catalog, schema, table, column }: one row per column of the table.</summary>
	public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
	{
		if (schema != OleDbSchemaGuid.Columns)
			throw new NotSupportedException();
		string table = restrictions == null || restrictions.Length < 3 ? null : restrictions[2] as string;
		DataTable dt = new DataTable("Columns");
		dt.Columns.Add("TABLE_NAME", typeof(string));
		dt.Columns.Add("COLUMN_NAME", typeof(string));
		dt.Columns.Add("ORDINAL_POSITION", typeof(long));
		dt.Columns.Add("DATA_TYPE", typeof(string));
		using (SqliteCommand cmd = new SqliteCommand("PRAGMA table_info(\"" + (table ?? "").Replace("\"", "\"\"") + "\")", Inner))
		using (SqliteDataReader dr = cmd.ExecuteReader())
		{
			while (dr.Read())
				dt.Rows.Add(table, dr["name"], Convert.ToInt64(dr["cid"]) + 1, dr["type"]);
		}
		return dt;
	}
}

/// <summary>Stand-in for System.Data.OleDb.OleDbSchemaGuid: the schema rowsets the code asks for.</summary>
public sealed class OleDbSchemaGuid
{
	public static readonly Guid Columns = new Guid("6b1f0f1e-3c55-4c0e-9a55-7d1c2a0c0001");
}
