// Updating the program (Help/Updates): fUpdates reads the update site's version page, downloads rw5_update.zip and
// rw5_content_update.zip, unpacks the first into Update\ beside the exe and the second over the content files; rw5
// then starts rw_updater, which copies Update\'s files over the program. The site is a stand-in on this machine (an
// HttpListener on 127.0.0.1) that the rw5.ini key UpdateServer points at; the program folder is the test's temp folder,
// with a copy of rw_updater.exe.
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using rw5;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Tests.Rw5
{
	public class UpdateTests
	{
		/// <summary>The update site's stand-in: serves the given files by path and keeps the paths asked for.</summary>
		sealed class UpdateSite : IDisposable
		{
			readonly HttpListener listener = new HttpListener();
			public readonly string Url;
			public readonly List<string> asked = new List<string>();

			public UpdateSite(Dictionary<string, byte[]> files)
			{
				var free = new TcpListener(IPAddress.Loopback, 0);
				free.Start();
				Url = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
				free.Stop();
				listener.Prefixes.Add(Url);
				listener.Start();
				new Thread(() =>
				{
					try
					{
						while (true)
						{
							HttpListenerContext c = listener.GetContext();
							lock (asked) asked.Add(c.Request.Url.AbsolutePath);
							if (files.TryGetValue(c.Request.Url.AbsolutePath, out byte[] body))
							{
								c.Response.ContentLength64 = body.Length;
								c.Response.OutputStream.Write(body, 0, body.Length);
							}
							else c.Response.StatusCode = 404;
							c.Response.Close();
						}
					}
					catch (Exception) { } // stopped
				}) { IsBackground = true }.Start();
			}

			public void Dispose() { listener.Close(); }
		}

		static byte[] Zip(params (string name, byte[] data)[] entries)
		{
			var ms = new MemoryStream();
			using (var zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
				foreach (var e in entries)
					using (Stream s = zip.CreateEntry(e.name).Open()) s.Write(e.data, 0, e.data.Length);
			return ms.ToArray();
		}

		/// <summary>Runs the message loop until done, or until a handler threw.</summary>
		static void PumpUntil(Rw5Shop s, Func<bool> done)
		{
			var sw = Stopwatch.StartNew();
			while (!done() && !s.Errors().Contains("Exception") && sw.Elapsed < TimeSpan.FromSeconds(60))
			{
				Application.DoEvents();
				Thread.Sleep(20);
			}
			Assert.True(done(), s.Errors());
		}

		[Fact]
		public void UpdatesDownloadsTheNewVersionIntoUpdateAndTheUpdaterCopiesItOverTheProgram()
		{
			using (var s = new Rw5Shop())
			{
				string prog = pub.app.ExePath, outDir = Path.GetDirectoryName(typeof(UpdateTests).Assembly.Location);
				File.Copy(Path.Combine(outDir, "rw_updater.exe"), prog + "rw_updater.exe");

				// The new content: the vehicle file with a newer version.
				string dat = TestData.ContentFile("talvitiaicle.dat");
				using (var cnn = new OleDbConnection(TestData.JetCnn(dat)))
				{
					cnn.Open();
					new OleDbCommand("UPDATE tblVer SET Ver = '1.0.0.100'", cnn).ExecuteNonQuery();
				}
				byte[] newExe = Encoding.ASCII.GetBytes("rw5 5.0.0.11"), notes = Encoding.ASCII.GetBytes("what's new");
				var files = new Dictionary<string, byte[]>
				{
					["/downloads.aspx"] = Encoding.ASCII.GetBytes("<html><body><table>\n" +
						"<tr><td>RW5UpdateVer&nbsp;5.0.0.11</td></tr>\n<tr><td>RW5WebUpdateVer&nbsp;5.0.0.11</td></tr>\n" +
						"<tr><td>RW5ContentUpdateVer&nbsp;1.0.0.100</td></tr>\n</table></body></html>"),
					["/downloads/rw5/rw5_update.zip"] = Zip(("rw5.exe", newExe), ("whatsnew.txt", notes)),
					["/downloads/rw5/rw5_content_update.zip"] = Zip(("talvitiaicle.dat", File.ReadAllBytes(dat))),
				};
				using (var site = new UpdateSite(files))
				using (var f = new fUpdates())
				{
					pub.sr.SetIniSetting(pub.app.IniFileName, "UpdateServer", site.Url);
					f.Show(s.owner);
					var tmrMain = Rw5Shop.Get<Timer>(f, "tmrMain");
					tmrMain.Interval = 10;
					PumpUntil(s, () => !tmrMain.Enabled); // the page is read on the timer's 50th tick
					Assert.Equal("1.0.0.0", Rw5Shop.Get<TextBox>(f, "tbCurrentProg").Text);
					Assert.Equal("5.0.0.11", Rw5Shop.Get<TextBox>(f, "tbUpdateProg").Text);
					Assert.Equal("1.0.0.100", Rw5Shop.Get<TextBox>(f, "tbUpdateContent").Text);
					Assert.True(Rw5Shop.Get<CheckBox>(f, "chkUpdateProg").Checked);
					Assert.True(Rw5Shop.Get<CheckBox>(f, "chkUpdateContent").Checked);

					Rw5Shop.Call(f, "btDownload_Click");
					PumpUntil(s, () => f.IsDisposed); // program, then content, then the form closes with OK
					Assert.Equal(DialogResult.OK, f.DialogResult);
					Assert.Equal(new[] { "/downloads.aspx", "/downloads/rw5/rw5_update.zip", "/downloads/rw5/rw5_content_update.zip" }, site.asked);
				}
				Assert.Equal(newExe, File.ReadAllBytes(Path.Combine(prog, "Update", "rw5.exe")));
				Assert.Equal(notes, File.ReadAllBytes(Path.Combine(prog, "Update", "whatsnew.txt")));
				Assert.Equal("1.0.0.100", pub.cSDRVehicle.GetVersion(pub.vehCnn.cnn, false, ref pub.err));
				Assert.Equal("message box: " + rw.dll.Properties.Resources.mdiContentUpdateCompleteCap + "\n", s.Errors());

				// rw_updater, as rw5 starts it from the program folder: it finds Update\ beside itself and copies its
				// files over the program (its timer, which then restarts rw5, is not let run).
				Assembly updater = Assembly.LoadFrom(prog + "rw_updater.exe");
				using (var u = (Form)Activator.CreateInstance(updater.GetType("rw_updater.fUpdater")))
				{
					Rw5Shop.Call(u, "fUpdater_Load");
					Rw5Shop.Get<Timer>(u, "tmrMain").Enabled = false;
					Rw5Shop.Call(u, "UpdateFiles");
				}
				Assert.Equal(newExe, File.ReadAllBytes(prog + "rw5.exe"));
				Assert.Equal(notes, File.ReadAllBytes(prog + "whatsnew.txt"));
			}
		}

		[Fact]
		public void ADownloadThatFailsIsReportedAndTheStartGoesOn()
		{
			// The site names a newer version but has no rw5_update.zip (404).
			var files = new Dictionary<string, byte[]> { ["/downloads.aspx"] = Encoding.ASCII.GetBytes("<td>RW5UpdateVer&nbsp;5.0.0.11</td>") };
			string failed = "message box: " + rw.dll.Properties.Resources.sUpdateFailed + "\n";
			using (var s = new Rw5Shop())
			using (var site = new UpdateSite(files))
			{
				pub.sr.SetIniSetting(pub.app.IniFileName, "UpdateServer", site.Url);
				pub.CurrentProgVer = pub.cMain.GetVersionInfo(true); // as fMain's constructor sets it
				// The start's splash: the update is offered and accepted, the download fails.
				using (var f = new fSplash(true))
				{
					s.Answer(rw.dll.Properties.Resources.sUpdateAvailableCap, "Yes");
					f.Show(s.owner);
					PumpUntil(s, () => !f.Visible || s.Errors() != "");
					Assert.Equal(failed, s.Errors());
					Assert.False(f.Visible);
					Assert.False(pub.ForceExit); // no updater started: the start goes on
				}
				// Help/Updates: reported, and the form stays open.
				using (var f = new fUpdates())
				{
					f.Show(s.owner);
					var tmrMain = Rw5Shop.Get<Timer>(f, "tmrMain");
					tmrMain.Interval = 10;
					PumpUntil(s, () => !tmrMain.Enabled);
					Rw5Shop.Call(f, "btDownload_Click");
					PumpUntil(s, () => s.Errors() != failed);
					Assert.Equal(failed + failed, s.Errors());
					Assert.True(f.Visible);
				}
				Assert.False(Directory.Exists(pub.app.ExePath + "Update"));
			}
		}

		// A content file that another program holds open can't be replaced: the error is shown and the content update is
		// not reported as complete; the form stays open.
		[Fact]
		public void ContentThatCannotBeReplacedIsReportedAsFailed()
		{
			var files = new Dictionary<string, byte[]>
			{
				["/downloads.aspx"] = Encoding.ASCII.GetBytes("<td>RW5UpdateVer&nbsp;5.0.0.11</td><td>RW5ContentUpdateVer&nbsp;1.0.0.100</td>"),
				["/downloads/rw5/rw5_content_update.zip"] = Zip(("talvitiaicle.dat", Encoding.ASCII.GetBytes("new content"))),
			};
			using (var s = new Rw5Shop())
			using (var site = new UpdateSite(files))
			using (var f = new fUpdates())
			{
				pub.sr.SetIniSetting(pub.app.IniFileName, "UpdateServer", site.Url);
				f.Show(s.owner);
				var tmrMain = Rw5Shop.Get<Timer>(f, "tmrMain");
				tmrMain.Interval = 10;
				PumpUntil(s, () => !tmrMain.Enabled);
				Assert.True(Rw5Shop.Get<CheckBox>(f, "chkUpdateContent").Checked);
				Rw5Shop.Get<CheckBox>(f, "chkUpdateProg").Checked = false;
				string dat = pub.app.ExePath + "talvitiaicle.dat";
				using (new FileStream(dat, FileMode.Open, FileAccess.Read, FileShare.None))
				{
					Rw5Shop.Call(f, "btDownload_Click");
					PumpUntil(s, () => s.Errors() != "");
				}
				Assert.Contains("Sharing violation", s.Errors());
				Assert.DoesNotContain(rw.dll.Properties.Resources.mdiContentUpdateCompleteCap, s.Errors());
				Assert.True(f.Visible);
			}
		}
	}
}
