// Stand-in for SQL Server Management Objects (Microsoft.SqlServer.Management.Smo / .Common) and the SQL Server host
// they drive. The host is the folder OleDbConnection.SqlServerDataFolder: a catalog is the file <catalog>.db there
// (the file a SQLOLEDB connection opens). Attach copies a data file in, Detach leaves it as <catalog>.mdf, Drop
// deletes it, Backup copies it out, Restore copies a backup back in; the server name and login are not called.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using Microsoft.SqlServer.Management.Common;

namespace Microsoft.SqlServer.Management.Common
{
	public class ServerConnection
	{
		public ServerConnection() { LoginSecure = true; }

		public ServerConnection(string serverInstance, string userName, string password)
		{
			ServerInstance = serverInstance;
			Login = userName;
			Password = password;
		}

		public string ServerInstance { get; set; }
		public bool LoginSecure { get; set; }
		public string Login { get; set; }
		public string Password { get; set; }
	}
}

namespace Microsoft.SqlServer.Management.Smo
{
	public class Server
	{
		public Server() : this(new ServerConnection()) { }

		public Server(string name) : this(new ServerConnection { ServerInstance = name }) { }

		public Server(ServerConnection connection)
		{
			ConnectionContext = connection;
			Databases = new DatabaseCollection();
		}

		public ServerConnection ConnectionContext { get; private set; }
		public DatabaseCollection Databases { get; private set; }

		/// <summary>The stand-in host runs no sessions of its own to end.</summary>
		public void KillAllProcesses(string databaseName) { }

		/// <summary>Attaches the data file (the first file) as the catalog; the log file has no part here.</summary>
		public void AttachDatabase(string name, StringCollection files)
		{
			string target = OleDbConnection.CatalogFile(name);
			if (File.Exists(target))
				throw new InvalidOperationException("Database '" + name + "' already exists.");
			Directory.CreateDirectory(OleDbConnection.SqlServerDataFolder);
			File.Copy(files[0].Replace('\\', '/'), target);
		}

		/// <summary>Takes the catalog off the host and leaves its data file in the data folder as &lt;name&gt;.mdf.</summary>
		public void DetachDatabase(string name, bool updateStatistics)
		{
			string dataFile = Path.Combine(OleDbConnection.SqlServerDataFolder, name + ".mdf");
			File.Delete(dataFile);
			File.Move(OleDbConnection.CatalogFile(name), dataFile);
		}
	}

	public class DatabaseCollection
	{
		public Database this[string name]
		{
			get { return File.Exists(OleDbConnection.CatalogFile(name)) ? new Database(name) : null; }
		}
	}

	public enum RecoveryModel { Full, Simple }

	public enum ShrinkMethod { Default, TruncateOnly }

	public class Database
	{
		internal Database(string name)
		{
			Name = name;
			LogFiles = new List<LogFile> { new LogFile() };
		}

		public string Name { get; private set; }
		public RecoveryModel RecoveryModel { get; set; }
		public List<LogFile> LogFiles { get; private set; }

		public void Drop()
		{
			File.Delete(OleDbConnection.CatalogFile(Name));
		}

		/// <summary>The recovery model has no meaning for the stand-in's files.</summary>
		public void Alter() { }
	}

	public class LogFile
	{
		/// <summary>The stand-in's catalogs keep no transaction log to shrink.</summary>
		public void Shrink(int targetSize, ShrinkMethod shrinkType) { }
	}

	public enum DeviceType { File }

	public class BackupDeviceItem
	{
		public BackupDeviceItem(string name, DeviceType deviceType)
		{
			Name = name;
		}

		public string Name { get; private set; }
	}

	public class PercentCompleteEventArgs : EventArgs
	{
		public PercentCompleteEventArgs(int percent) { Percent = percent; }
		public int Percent { get; private set; }
	}

	public delegate void PercentCompleteEventHandler(object sender, PercentCompleteEventArgs e);

	public enum BackupActionType { Database }

	public enum BackupTruncateLogType { TruncateOnly }

	public abstract class BackupRestoreBase
	{
		public string Database { get; set; }
		public List<BackupDeviceItem> Devices { get; } = new List<BackupDeviceItem>();
		public event PercentCompleteEventHandler PercentComplete;

		protected void Done()
		{
			PercentComplete?.Invoke(this, new PercentCompleteEventArgs(100));
		}
	}

	public class Backup : BackupRestoreBase
	{
		public int PercentCompleteNotification { get; set; }
		public BackupActionType Action { get; set; }
		public string BackupSetDescription { get; set; }
		public string BackupSetName { get; set; }
		public bool Incremental { get; set; }
		public bool Initialize { get; set; }
		public BackupTruncateLogType LogTruncation { get; set; }

		/// <summary>Copies the catalog's file to each backup file.</summary>
		public void SqlBackup(Server srv)
		{
			string source = OleDbConnection.CatalogFile(Database);
			if (!File.Exists(source))
				throw new InvalidOperationException("Database '" + Database + "' does not exist.");
			foreach (BackupDeviceItem device in Devices)
				File.Copy(source, device.Name.Replace('\\', '/'), Initialize);
			Done();
		}
	}

	public class RelocateFile
	{
		public RelocateFile(string logicalFileName, string physicalFileName)
		{
			LogicalFileName = logicalFileName;
			PhysicalFileName = physicalFileName;
		}

		public string LogicalFileName { get; private set; }
		public string PhysicalFileName { get; private set; }
	}

	public class Restore : BackupRestoreBase
	{
		public bool NoRecovery { get; set; }
		public List<RelocateFile> RelocateFiles { get; } = new List<RelocateFile>();

		/// <summary>The files in the backup: the data file first, then the log, each with its logical name.</summary>
		public DataTable ReadFileList(Server srv)
		{
			string name = Path.GetFileNameWithoutExtension(Devices[0].Name.Replace('\\', '/'));
			DataTable dt = new DataTable("FileList");
			dt.Columns.Add("LogicalName", typeof(string));
			dt.Columns.Add("PhysicalName", typeof(string));
			dt.Columns.Add("Type", typeof(string));
			dt.Rows.Add(name, name + ".mdf", "D");
			dt.Rows.Add(name + "_log", name + "_log.ldf", "L");
			return dt;
		}

		/// <summary>Copies the backup file back as the catalog; the host keeps its files in its own folder.</summary>
		public void SqlRestore(Server srv)
		{
			Directory.CreateDirectory(OleDbConnection.SqlServerDataFolder);
			File.Copy(Devices[0].Name.Replace('\\', '/'), OleDbConnection.CatalogFile(Database), true);
			Done();
		}
	}
}
