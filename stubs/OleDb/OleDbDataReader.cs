// Stand-in for System.Data.OleDb.OleDbDataReader: reads a SQLite result. Columns declared DATETIME come back as
// DateTime, BIT/boolean as bool, money/decimal as decimal (Mono.Data.Sqlite types them by the declared type); a value
// that an older write left as other text is converted here as Jet would have stored it.
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

public sealed class OleDbDataReader : DbDataReader
{
	readonly SqliteDataReader r;
	readonly SqliteCommand cmd;

	internal OleDbDataReader(SqliteDataReader reader, SqliteCommand command)
	{
		r = reader;
		cmd = command;
	}

	public override object GetValue(int i)
	{
		try
		{
			return r.GetValue(i);
		}
		catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
		{
			string s = Convert.ToString(r.GetString(i), CultureInfo.InvariantCulture).Trim();
			Type type = r.GetFieldType(i);
			if (s == "" && type != typeof(string))
				return DBNull.Value;
			if (type == typeof(DateTime))
				return DateTime.Parse(s, CultureInfo.CurrentCulture);
			if (type == typeof(bool))
			{
				bool b;
				return bool.TryParse(s, out b) ? b : Convert.ToDouble(s, CultureInfo.InvariantCulture) != 0;
			}
			if (type == typeof(decimal))
				return decimal.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
			return s;
		}
	}

	public override object this[int ordinal] { get { return GetValue(ordinal); } }
	public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

	public override int GetValues(object[] values)
	{
		int n = Math.Min(values.Length, FieldCount);
		for (int i = 0; i < n; i++)
			values[i] = GetValue(i);
		return n;
	}

	public override bool Read() { return r.Read(); }
	public override bool NextResult() { return r.NextResult(); }
	public override int FieldCount { get { return r.FieldCount; } }
	// SQLite names a column of a nested (parenthesised) join "StateID:1" where the joined tables repeat the
	// name; Jet names it "StateID".
	public override string GetName(int ordinal)
	{
		string name = r.GetName(ordinal);
		int c = name.LastIndexOf(':');
		return c > 0 && int.TryParse(name.Substring(c + 1), out int n) ? name.Substring(0, c) : name;
	}
	public override int GetOrdinal(string name)
	{
		for (int i = 0; i < r.FieldCount; i++)
			if (string.Equals(GetName(i), name, StringComparison.OrdinalIgnoreCase))
				return i;
		return r.GetOrdinal(name);
	}
	public override Type GetFieldType(int ordinal) { return r.GetFieldType(ordinal); }
	public override string GetDataTypeName(int ordinal) { return r.GetDataTypeName(ordinal); }
	public override DataTable GetSchemaTable() { return r.GetSchemaTable(); }
	public override bool IsClosed { get { return r.IsClosed; } }
	public override bool HasRows { get { return r.HasRows; } }
	public override int Depth { get { return 0; } }
	public override int RecordsAffected { get { return r.RecordsAffected; } }
	public override bool IsDBNull(int ordinal) { return GetValue(ordinal) is DBNull; }
	public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }

	public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(GetValue(ordinal)); }
	public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal)); }
	public override char GetChar(int ordinal) { return Convert.ToChar(GetValue(ordinal)); }
	public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(GetValue(ordinal)); }
	public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal)); }
	public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal)); }
	public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal)); }
	public override Guid GetGuid(int ordinal) { return r.GetGuid(ordinal); }
	public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal)); }
	public override int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal)); }
	public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal)); }
	public override string GetString(int ordinal) { return Convert.ToString(GetValue(ordinal)); }
	public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return r.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
	public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return r.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }

	public override void Close()
	{
		if (!r.IsClosed)
			r.Close();
		// Closing also disposes the SQLite command built for this reader, which the caller never
		// holds.
		cmd.Dispose();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
			Close();
		base.Dispose(disposing);
	}
}
