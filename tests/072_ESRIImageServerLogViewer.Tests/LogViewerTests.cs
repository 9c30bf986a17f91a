using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ESRI.ImageServer.LogViewer.Tests
{
	public class LogViewerTests : IDisposable
	{
		private readonly string myFolder;

		public LogViewerTests()
		{
			myFolder = Path.Combine(Path.GetTempPath(), "logviewer-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(myFolder);
		}

		public void Dispose()
		{
			Directory.Delete(myFolder, true);
		}

		private string WriteLog(string name, string text)
		{
			string path = Path.Combine(myFolder, name);
			File.WriteAllText(path, text);
			return path;
		}

		private static string Entry(string time, int id, string source, string message, string details)
		{
			return "<Item><Time>" + time + "</Time><ID>" + id + "</ID><Source>" + source + "</Source><Message>" +
				message + "</Message><Details>" + details + "</Details></Item>\r\n";
		}

		/// <summary>
		/// The host's run: initialize the viewer, open a server log (entries without a common root),
		/// show it; the log dialog comes up with one grid row per entry.
		/// </summary>
		[Fact]
		public void ShowOpensTheLogDialogWithTheEntriesOfTheLog()
		{
			string log = WriteLog("server.log",
				Entry("12/13/2026 10:00:00 AM", 1, "ImageServer.Start", "Service started", "port 3983") +
				Entry("12/13/2026 10:00:05 AM", 7, "ImageServer.Request", "Extract failed", "no raster"));

			BasicViewer viewer = new BasicViewer();
			Assert.True(viewer.Init());
			Assert.True(viewer.OpenLogFile(log), viewer.Status.ToTextString());

			string title = null;
			int rows = -1, columns = -1;
			object firstTime = null, lastMessage = null, lastDetails = null;
			Timer timer = new Timer();
			timer.Interval = 200;
			timer.Tick += delegate
			{
				LogDialog dialog = Application.OpenForms.OfType<LogDialog>().FirstOrDefault();
				if (dialog == null || !dialog.Visible)
					return;
				timer.Stop();
				DataGrid grid = dialog.Controls.OfType<DataGrid>().Single();
				CurrencyManager rowsShown = (CurrencyManager)grid.BindingContext[grid.DataSource, grid.DataMember];
				title = dialog.Text;
				rows = rowsShown.Count;
				columns = grid.TableStyles[0].GridColumnStyles.Count;
				firstTime = grid[0, 0];
				lastMessage = grid[1, 3];
				lastDetails = grid[1, 4];
				dialog.Close();
			};
			timer.Start();
			bool shown = viewer.Show();
			timer.Dispose();

			Assert.True(shown, viewer.Status.ToTextString());
			Assert.Equal("Log Viewer", title);
			Assert.Equal(2, rows);
			Assert.Equal(5, columns);
			Assert.Equal("12/13/2026 10:00:00 AM", firstTime);
			Assert.Equal("Extract failed", lastMessage);
			Assert.Equal("no raster", lastDetails);
			Assert.True(viewer.CloseLogFile());
		}

		/// <summary>
		/// Both ways of opening refuse a missing name or file with FileNotFound and a text from the
		/// viewer's status resources; a log that is no XML fragment fails with FailedOpenLog.
		/// </summary>
		[Fact]
		public void OpenLogFileRefusesMissingAndUnreadableLogs()
		{
			BasicViewer viewer = new BasicViewer();
			Assert.True(viewer.Init());

			Assert.False(viewer.OpenLogFile(null));
			Assert.True(viewer.Status.Exists((long)BasicViewer.StatusID.FileNotFound));
			Assert.Contains("Log Viewer: no log file was given.", viewer.Status.ToTextString());

			string missing = Path.Combine(myFolder, "missing.log");
			Assert.False(viewer.OpenLogFile(missing));
			Assert.Contains("The log file was not found.", viewer.Status.ToTextString());
			Assert.False(viewer.OpenLogFile(missing, "ExportLog"));
			Assert.True(viewer.Status.Exists((long)BasicViewer.StatusID.FileNotFound));

			string broken = WriteLog("broken.log", "<Item><Time>10:00</Time>");
			Assert.False(viewer.OpenLogFile(broken));
			Assert.True(viewer.Status.Exists((long)BasicViewer.StatusID.FailedOpenLog));
			Assert.Contains("Failed to open the log file.", viewer.Status.ToTextString());
		}

		/// <summary>
		/// After the log is closed there is nothing to show: Show reports FailedtoShow instead of
		/// opening an empty dialog.
		/// </summary>
		[Fact]
		public void ShowAfterCloseLogFileFails()
		{
			string log = WriteLog("one.log", Entry("12/13/2026 11:00:00 AM", 2, "ImageServer", "Stopped", ""));
			BasicViewer viewer = new BasicViewer();
			Assert.True(viewer.Init());
			Assert.True(viewer.OpenLogFile(log, "ExportLog"));
			Assert.True(viewer.CloseLogFile());

			Assert.False(viewer.Show());
			Assert.True(viewer.Status.Exists((long)BasicViewer.StatusID.FailedtoShow));
			Assert.Contains("Failed to show the log file.", viewer.Status.ToTextString());
		}
	}
}
