// Stand-in for System.Data.OleDb.OleDbDataAdapter and OleDbCommandBuilder: Fill and Update come from the
// System.Data.Common base classes over the stand-in's commands; the builder writes ? placeholders.
using System;
using System.Data;
using System.Data.Common;

public sealed class OleDbDataAdapter : DbDataAdapter
{
	public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
	{
		SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
	}

	public OleDbDataAdapter(OleDbCommand selectCommand)
	{
		SelectCommand = selectCommand;
	}

	public new OleDbCommand SelectCommand
	{
		get { return (OleDbCommand)base.SelectCommand; }
		set { base.SelectCommand = value; }
	}

	public event EventHandler<RowUpdatingEventArgs> RowUpdating;

	protected override void OnRowUpdating(RowUpdatingEventArgs value)
	{
		RowUpdating?.Invoke(this, value);
	}
}

public sealed class OleDbCommandBuilder : DbCommandBuilder
{
	public OleDbCommandBuilder(OleDbDataAdapter adapter)
	{
		QuotePrefix = "[";
		QuoteSuffix = "]";
		// Rows are found by their key: money and dates stored by SQLite don't compare back exactly to the values read.
		ConflictOption = ConflictOption.OverwriteChanges;
		DataAdapter = adapter;
	}

	protected override void ApplyParameterInfo(DbParameter parameter, DataRow row, StatementType statementType, bool whereClause) { }
	protected override string GetParameterName(int parameterOrdinal) { return "p" + parameterOrdinal; }
	protected override string GetParameterName(string parameterName) { return "@" + parameterName; }
	protected override string GetParameterPlaceholder(int parameterOrdinal) { return "?"; }

	protected override void SetRowUpdatingHandler(DbDataAdapter adapter)
	{
		if (adapter == DataAdapter)
			((OleDbDataAdapter)adapter).RowUpdating -= Updating;
		else
			((OleDbDataAdapter)adapter).RowUpdating += Updating;
	}

	void Updating(object sender, RowUpdatingEventArgs e)
	{
		RowUpdatingHandler(e);
	}
}
