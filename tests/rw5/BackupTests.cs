// The data folder's safety jobs as fMain runs them: a backup chosen in fBackup and made by cBackup, restored into another
// folder chosen in fRestore by cRestore (which points the ini at it); and a copy of the data into another database
// chosen in fCopyData, made by cCopyData. The finished repair order is read back from the restored and the copied data.
// A second backup through File > Database > Backup into the same folder replaces the first.
using System;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Tests.Rw;
using Xunit;
using pub = rw5.pub;
using static Tests.Rw5.Rw5Shop;

namespace Tests.Rw5
{
	public class BackupTests
	{
		/// <summary>The order as the history database at cnnStr holds it.</summary>
		static Order ReadOrder(Order o, string cnnStr)
		{
			var read = new Order();
			string err = null;
			using (var cnn = new OleDbConnection(cnnStr))
				pub.cRO.GetRO(Shop.CID, o.list.CompanyID, o.list.ROListID, ref read.list, ref read.det, false, false, null, cnn, false, ref err);
			return read;
		}

		[Fact]
		public void BackupRestoredIntoAnotherFolderHoldsTheRepairOrders()
		{
			using (var s = new Rw5Shop())
			{
				Order o = s.shop.NewRO(s.shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m);
				s.shop.Finish(o);
				string backupDir = Path.Combine(Path.GetTempPath(), "rw5test-" + Guid.NewGuid().ToString("N"));
				string restoreDir = Path.Combine(Path.GetTempPath(), "rw5test-" + Guid.NewGuid().ToString("N"));

				s.OnDialog<rw5.fBackup>(f =>
				{
					Get<TextBox>(f, "tbBackup").Text = backupDir;
					Get<Button>(f, "btBackup").PerformClick();
				});
				using (var f = new rw5.fBackup())
					Assert.Equal(DialogResult.OK, f.ShowDialog(s.owner));
				Assert.True(pub.cBackup.BackupFiles());
				string zip = Path.Combine(backupDir, pub.cBackup.backup.BackupFile);
				Assert.True(File.Exists(zip));

				s.OnDialog<rw5.fRestore>(f =>
				{
					Get<TextBox>(f, "tbBackupPath").Text = zip;
					Get<TextBox>(f, "tbDataFolder").Text = restoreDir;
					Get<Button>(f, "btRestore").PerformClick();
				});
				using (var f = new rw5.fRestore())
					Assert.Equal(DialogResult.OK, f.ShowDialog(s.owner));
				Assert.True(pub.cRestore.RestoreFiles(pub.cRestore.restore.BackupPath, pub.cRestore.restore.BackupFile, pub.cRestore.restore.DataPath, pub.cRestore.restore.Instance));
				pub.cRestore.SetRestoreIniInfo();

				// the next start reads the restored folder from the ini
				pub.cMain.GetConnectionIniSettings();
				pub.cMain.GetConnectionStrings();
				Assert.StartsWith(restoreDir, pub.app.DataPath);
				Order read = ReadOrder(o, pub.rwCnnHx.cnnStr);
				Assert.Equal(o.list.ROID, read.list.ROID);
				Assert.Equal(230m, read.list.Total);
				Assert.Equal("", s.Errors());
			}
		}

		[Fact]
		public void SecondBackupIntoTheSameFolderHoldsTheDataFiles()
		{
			using (var s = new Rw5Shop(true))
			{
				string backupDir = Path.Combine(Path.GetTempPath(), "rw5test-" + Guid.NewGuid().ToString("N"));
				s.OnDialog<rw5.fBackup>(f =>
				{
					Get<TextBox>(f, "tbBackup").Text = backupDir;
					Get<Button>(f, "btBackup").PerformClick();
				});
				s.Answer(rw.dll.Properties.Resources.sSuccess, "OK");
				s.Answer(rw.dll.Properties.Resources.dbBackupOverCap, "Yes");	// the day's backup is replaced
				// File > Database > Backup twice: the zips are made again under the same names
				s.main.tsmiBackup_Click(null, null);
				s.main.tsmiBackup_Click(null, null);
				using (var zip = System.IO.Compression.ZipFile.OpenRead(Path.Combine(backupDir, pub.cBackup.backup.BackupFile)))
					Assert.Subset(zip.Entries.Select(e => e.FullName).ToHashSet(),
						new[] { "rw5.mdb", "rw5_hx.mdb", "rw5_img.mdb", "rw5_msg.mdb", "rw5.ini", "pdf.zip" }.ToHashSet());
				Assert.Equal("", s.Errors());
			}
		}

		[Fact]
		public void CopyOfTheDataHoldsTheRepairOrders()
		{
			using (var s = new Rw5Shop())
			{
				Order o = s.shop.NewRO(s.shop.NewCust("Ada", "Lovelace"), 1.5f, 100m, 2, 40m);
				s.shop.Finish(o);
				string dest = TestData.NewDataFolder();

				s.OnDialog<rw5.fCopyData>(f =>
				{
					Get<RadioButton>(f, "rbAccess").Checked = true;
					Get<TextBox>(f, "tbDataFolder").Text = dest;
					Get<Button>(f, "btCopy").PerformClick();
				});
				s.Answer(rw.dll.Properties.Resources.copyDelDBDataCap, "Yes");	// the destination's data is replaced
				using (var f = new rw5.fCopyData())
					Assert.Equal(DialogResult.OK, f.ShowDialog(s.owner));
				Assert.True(pub.cCopyData.CopyData(pub.CID, 0));

				Order read = ReadOrder(o, TestData.JetCnn(dest + "rw5_hx.mdb"));
				Assert.Equal(o.list.ROID, read.list.ROID);
				Assert.Equal(230m, read.list.Total);
				// the settings are copied to their end, the employees (the destination's own were deleted first)
				string err = null;
				using (var cnn = new OleDbConnection(TestData.JetCnn(dest + "rw5.mdb")))
					Assert.Equal("MGR", pub.cEmp.GetEmpArray(Shop.CID, 1, true, true, false, cnn, false, ref err).Single().EmpCode);
				Assert.Equal("", s.Errors());
			}
		}
	}
}
