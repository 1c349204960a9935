namespace sdr_sql.dll
{
	using System;
	using System.Windows.Forms;

public partial class fMenu : Form
{
	public fMenu()
	{
		InitializeComponent();
		btArch.Text = sdr_sql.dll.Properties.Resources.sArchAmp;
		btArch.Image = sdr_sql.dll.Properties.Resources.arrow32;
		btShrink.Text = sdr_sql.dll.Properties.Resources.sShrinkAmp;
		btShrink.Image = sdr_sql.dll.Properties.Resources.shrink32;
	}
	#region Event Handlers
	private void btAttach_Click(object sender, EventArgs e)
	{
		// ShowMenu creates the attach form; it is re-created here after it was closed.
		if (GlobalState.fAttachDB == null)
		{
			GlobalState.fAttachDB = new fAttachDB();
		}
		GlobalState.fAttachDB.Show();
		GlobalState.fAttachDB.Activate();
	}
	private void btArch_Click(object sender, EventArgs e)
	{
		ShowShrinkArch(false);
	}
	private void btShrink_Click(object sender, EventArgs e)
	{
		ShowShrinkArch(true);
	}
	private void btExit_Click(object sender, EventArgs e)
	{
		Close();
	}
	private void fMenu_FormClosing(object sender, FormClosingEventArgs e)
	{
		GlobalState.fMenu = null;
	}
	#endregion Event Handlers
	private void ShowShrinkArch(bool ShrinkOnly)
	{
		// fShrinkArchDB disposes itself and clears GlobalState.fShrinkArchDB when it closes.
		if (GlobalState.fShrinkArchDB != null)
		{
			GlobalState.fShrinkArchDB.Close();
		}
		GlobalState.fShrinkArchDB = new fShrinkArchDB(ShrinkOnly);
		GlobalState.fShrinkArchDB.Show();
	}
}
}
