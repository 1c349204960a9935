// Stand-in for System.Data.OleDb.OleDbCommand, OleDbParameter, OleDbParameterCollection and OleDbType: the command
// runs on the SQLite connection behind OleDbConnection, its SQL rewritten by JetSql; ? parameters bind in order,
// dates as 'yyyy-MM-dd HH:mm:ss' text, booleans as 0/1.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

public sealed class OleDbCommand : DbCommand
{
	OleDbConnection connection;
	readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

	public OleDbCommand(string cmdText, OleDbConnection connection)
	{
		CommandText = cmdText;
		this.connection = connection;
	}

	public override string CommandText { get; set; }
	/// <summary>
	/// The timeout set here is kept but never passed on: Build always gives the SQLite command 10
	/// seconds.
	/// </summary>
	public override int CommandTimeout { get; set; } = 30;
	/// <summary>
	/// CommandType is stored but never read, so every command runs its text as SQL.
	/// </summary>
	public override CommandType CommandType { get; set; } = CommandType.Text;
	public override bool DesignTimeVisible { get; set; }
	public override UpdateRowSource UpdatedRowSource { get; set; }
	public new OleDbConnection Connection { get { return connection; } set { connection = value; } }
	public new OleDbParameterCollection Parameters { get { return parameters; } }
	protected override DbConnection DbConnection { get { return connection; } set { connection = (OleDbConnection)value; } }
	protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
	/// <summary>
	/// No transaction is kept here: the getter always gives null and a set value is dropped, unlike
	/// the real OleDbCommand, which keeps the transaction it is given.
	/// </summary>
	protected override DbTransaction DbTransaction { get { return null; } set { } }

	/// <summary>
	/// Both do nothing in this stub; the real Prepare prepares the command at the provider, and the
	/// real Cancel tries to stop a running one.
	/// </summary>
	public override void Cancel() { }
	public override void Prepare() { }

	protected override DbParameter CreateDbParameter()
	{
		return new OleDbParameter();
	}

	public override int ExecuteNonQuery()
	{
		using (SqliteCommand cmd = Build())
			return cmd.ExecuteNonQuery();
	}

	public override object ExecuteScalar()
	{
		using (DbDataReader dr = ExecuteDbDataReader(CommandBehavior.Default))
			return dr.Read() ? dr.GetValue(0) : null;
	}

	public new OleDbDataReader ExecuteReader()
	{
		return (OleDbDataReader)ExecuteDbDataReader(CommandBehavior.Default);
	}

	public new OleDbDataReader ExecuteReader(CommandBehavior behavior)
	{
		return (OleDbDataReader)ExecuteDbDataReader(behavior);
	}

	protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
	{
		SqliteCommand cmd = Build();
		return new OleDbDataReader(cmd.ExecuteReader(behavior), cmd);
	}

	// A new SQLite command each time, so that the same command may run again while its last reader is open.
	SqliteCommand Build()
	{
		if (connection == null || connection.Inner == null || connection.State != ConnectionState.Open)
			throw new InvalidOperationException("ExecuteReader requires an open and available Connection. The connection's current state is closed.");
		List<int> dateParams = new List<int>();
		SqliteCommand cmd = new SqliteCommand(JetSql.Translate(CommandText, dateParams), connection.Inner);
		// A lock held elsewhere is waited for briefly, as Jet does, not for the code's long CommandTimeout.
		cmd.CommandTimeout = 10;
		for (int i = 0; i < parameters.Count; i++)
		{
			OleDbParameter p = parameters[i];
			// Only the value and the date flag reach SQLite; the parameter's name, Direction and
			// Size are ignored, so an output parameter is never filled.
			cmd.Parameters.Add(new SqliteParameter { Value = ToSqlite(p.Value, dateParams.Contains(i) || p.DbType == DbType.DateTime) });
		}
		return cmd;
	}

	static readonly Regex dateText = new Regex(@"^\d{1,4}[/.-]\d{1,2}[/.-]\d{1,4}(\s+\d{1,2}:\d{2}(:\d{2})?(\s*[AaPp][Mm])?)?$");

	internal static object ToSqlite(object v, bool date)
	{
		if (v == null || v is DBNull)
			return DBNull.Value;
		if (v is DateTime)
			return ((DateTime)v).ToString(JetSql.DateFormat, CultureInfo.InvariantCulture);
		if (v is bool)
			return (bool)v ? 1L : 0L;
		if (v is decimal || v is float)
			return Convert.ToDouble(v);
		if (v is Enum)
			return Convert.ToInt64(v);
		string s = v as string;
		DateTime d;
		// A date handed over as text (the code often does) is stored as a date, as Jet converts it.
		if (s != null && (date || dateText.IsMatch(s.Trim())) && DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d))
			return d.ToString(JetSql.DateFormat, CultureInfo.InvariantCulture);
		return v;
	}
}

/// <summary>Stand-in for System.Data.OleDb.OleDbType: the types the code names.</summary>
public enum OleDbType
{
	Date = 7
}

public sealed class OleDbParameter : DbParameter
{
	public OleDbParameter() { }

	public OleDbParameter(string name, object value)
	{
		ParameterName = name;
		Value = value;
	}

	public override DbType DbType { get; set; } = DbType.Object;
	public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
	public override bool IsNullable { get; set; }
	public override string ParameterName { get; set; }
	public override int Size { get; set; }
	public override string SourceColumn { get; set; }
	public override bool SourceColumnNullMapping { get; set; }
	public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
	public override object Value { get; set; }
	public override void ResetDbType() { DbType = DbType.Object; }
}

public sealed class OleDbParameterCollection : DbParameterCollection
{
	readonly List<OleDbParameter> items = new List<OleDbParameter>();

	public new OleDbParameter this[int index] { get { return items[index]; } set { items[index] = value; } }

	public OleDbParameter AddWithValue(string parameterName, object value)
	{
		OleDbParameter p = new OleDbParameter(parameterName, value);
		items.Add(p);
		return p;
	}

	public OleDbParameter Add(string parameterName, OleDbType oleDbType)
	{
		OleDbParameter p = new OleDbParameter(parameterName, null) { DbType = oleDbType == OleDbType.Date ? DbType.DateTime : DbType.Object };
		items.Add(p);
		return p;
	}

	public override int Count { get { return items.Count; } }
	public override object SyncRoot { get { return items; } }
	public override int Add(object value) { items.Add((OleDbParameter)value); return items.Count - 1; }
	public override void AddRange(Array values) { foreach (object v in values) Add(v); }
	public override void Clear() { items.Clear(); }
	public override bool Contains(object value) { return items.Contains(value as OleDbParameter); }
	public override bool Contains(string value) { return IndexOf(value) >= 0; }
	public override void CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
	public override IEnumerator GetEnumerator() { return items.GetEnumerator(); }
	public override int IndexOf(object value) { return items.IndexOf(value as OleDbParameter); }
	public override int IndexOf(string parameterName) { return items.FindIndex(p => p.ParameterName == parameterName); }
	public override void Insert(int index, object value) { items.Insert(index, (OleDbParameter)value); }
	public override void Remove(object value) { items.Remove(value as OleDbParameter); }
	public override void RemoveAt(int index) { items.RemoveAt(index); }
	public override void RemoveAt(string parameterName) { items.RemoveAt(IndexOf(parameterName)); }
	protected override DbParameter GetParameter(int index) { return items[index]; }
	protected override DbParameter GetParameter(string parameterName) { return items[IndexOf(parameterName)]; }
	protected override void SetParameter(int index, DbParameter value) { items[index] = (OleDbParameter)value; }
	protected override void SetParameter(string parameterName, DbParameter value) { items[IndexOf(parameterName)] = (OleDbParameter)value; }
}
