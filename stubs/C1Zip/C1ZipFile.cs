// Stand-in for ComponentOne's C1.C1Zip zip library: the members this suite calls, over System.IO.Compression.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace C1.C1Zip
{
	public class C1ZipFile
	{
		public C1ZipEntryCollection Entries { get; private set; }

		/// <summary>Starts an empty zip at fileName, replacing a file already there.</summary>
		public void Create(string fileName)
		{
			File.Delete(fileName);
			using (ZipFile.Open(fileName, ZipArchiveMode.Create)) { }
			Entries = new C1ZipEntryCollection(fileName);
		}

		public void Open(string fileName)
		{
			using (ZipFile.OpenRead(fileName)) { }
			Entries = new C1ZipEntryCollection(fileName);
		}
	}

	public class C1ZipEntry
	{
		public string FileName { get; internal set; }
	}

	public class C1ZipEntryCollection : IEnumerable<C1ZipEntry>
	{
		private readonly string zipFile;

		internal C1ZipEntryCollection(string zipFile)
		{
			this.zipFile = zipFile;
		}

		public int Count
		{
			get { using (var zip = ZipFile.OpenRead(zipFile)) return zip.Entries.Count; }
		}

		public void Add(string fileName, string entryName)
		{
			using (var zip = ZipFile.Open(zipFile, ZipArchiveMode.Update))
			{
				zip.GetEntry(entryName)?.Delete();
				zip.CreateEntryFromFile(fileName, entryName);
			}
		}

		public void Extract(string entryName, string destFileName)
		{
			using (var zip = ZipFile.OpenRead(zipFile))
			{
				string dir = Path.GetDirectoryName(destFileName);
				if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
				zip.GetEntry(entryName).ExtractToFile(destFileName, true);
			}
		}

		public IEnumerator<C1ZipEntry> GetEnumerator()
		{
			var list = new List<C1ZipEntry>();
			using (var zip = ZipFile.OpenRead(zipFile))
				foreach (var e in zip.Entries) list.Add(new C1ZipEntry { FileName = e.FullName });
			return list.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}
}
