/*
 * Collects a server instance, an optional SQL login, a database name and a folder, and hands them
 * to GlobalState.cSDRSql.AttachDatabases, closing only when that call returns true. The file paths
 * are rebuilt from the folder and the name whenever either one is edited. Closing disposes the
 * shared GlobalState.fAttachDB and sets it to null, so the next use needs a new form, and then
 * activates GlobalState.fMenu.
 */
namespace sdr_sql.dll
{
	using System;
	using System.Windows.Forms;

public partial class fAttachDB : Form
{
	private const string SQL_INSTANCE = "DBSERVER.EXAMPLE";
	public fAttachDB()
	{
		InitializeComponent();
		tbInstance.Text = SQL_INSTANCE;
		GlobalState.cSDRSql.PopDBCombo(cbDB);
	}
	#region Event Handlers
	private void btAttach_Click(object sender, EventArgs e)
	{
		Cursor.Current = Cursors.WaitCursor;
		if (GlobalState.cSDRSql.AttachDatabases(this, tbInstance.Text, chkSQLAuth.Checked, tbUser.Text, tbPass.Text, cbDB.Text, tbPath.Text, tbDBFile.Text, tbLogFile.Text))
		{
			Close();
		}
		Cursor.Current = Cursors.Default;
	}
	private void btClose_Click(object sender, EventArgs e)
	{
		Close();
	}
	private void cbDB_TextChanged(object sender, EventArgs e)
	{
		SetFiles();
	}
	private void chkSQLAuth_CheckedChanged(object sender, EventArgs e)
	{
		// The login fields can be edited only while SQL authentication is ticked, but any text
		// already typed stays and is still passed to AttachDatabases.
		tbUser.ReadOnly = !chkSQLAuth.Checked;
		tbPass.ReadOnly = !chkSQLAuth.Checked;
	}
	private void fAttachDB_FormClosing(object sender, FormClosingEventArgs e)
	{
		// "re-create" form object
		GlobalState.fAttachDB.Dispose();
		GlobalState.fAttachDB = null;
		if (GlobalState.fMenu != null)
		{
			GlobalState.fMenu.Activate();
		}
	}
	private void llPath_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		SelectFolder();
	}
	private void tbPath_TextChanged(object sender, EventArgs e)
	{
		SetFiles();
	}
	#endregion Event Handlers
	private void SelectFolder()
	{
		FolderBrowserDialog fd = new FolderBrowserDialog();
		if (fd.ShowDialog(this) == DialogResult.OK)
		{
			tbPath.Text = fd.SelectedPath;
			// Ensures a trailing separator so path + name forms a file path.
			if (tbPath.Text.Substring(tbPath.Text.Length - 1, 1) != "\\" &&
				tbPath.Text.Substring(tbPath.Text.Length - 1, 1) != "/")
			{
				tbPath.Text = tbPath.Text + "\\";
			}
		}
		fd = null;
	}
	/// <summary>
	/// The data and log files take the database's name in the chosen folder, as RestoreSQL names them.
	/// </summary>
	private void SetFiles()
	{
		// Folder C:\Data\ and database Sales give C:\Data\Sales.mdf and C:\Data\Sales_log.ldf; a
		// folder typed without a trailing separator is joined as it stands.
		tbDBFile.Text = tbPath.Text + cbDB.Text + ".mdf";
		tbLogFile.Text = tbPath.Text + cbDB.Text + "_log.ldf";
		btAttach.Enabled = tbPath.Text.Length > 0 && cbDB.Text.Length > 0;
	}
}
}
