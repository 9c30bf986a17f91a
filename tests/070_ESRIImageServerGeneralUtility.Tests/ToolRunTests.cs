/*
 * Runs the utilities in a command-line tool's order. The parser yields the log path and the link
 * file, LinkFile lists the variables and files it names, and files not on disk become status
 * items. StatusSummarizer replaces each item's message with a text from a resources file.
 * BasicReporter then writes the summary to the log and raises ReporterLogging for each line.
 */
using System;
using System.Collections;
using System.IO;
using System.Resources;
using Xunit;

namespace ESRI.ImageServer.GeneralUtility.Tests
{
	public class ToolRunTests
	{
		/// <summary>
		/// A command-line tool's run: parse its command line, read the link file it names,
		/// collect a status, summarize it from the status texts and report it to the log file.
		/// </summary>
		[Fact]
		public void CommandLineLinkFileStatusSummaryAndReport()
		{
			using (TempFolder temp = new TempFolder())
			{
				temp.File("images/a.tif", "x");
				// The link file holds a comment line, a "name = value" variable and two file
				// lines, one naming a file that isn't created.
				string link = temp.File("scene.lnk", "# scene\nSensor = IKONOS\nimages/a.tif\nimages/missing.tif\n");
				string log = Path.Combine(temp.Path, "logs", "run.log");
				string resources = Path.Combine(temp.Path, "Texts.resources");
				// The resources file's base name, "Texts", and its folder are what Init takes
				// later. The key is the default source, ".", and the ID, matching the item
				// appended below.
				using (ResourceWriter writer = new ResourceWriter(resources))
				{
					writer.AddResource("LinkFile.404", "A linked file is missing.");
					writer.Generate();
				}

				CommandLineParser parser = new CommandLineParser();
				parser.RemoveEnclosingQuotes = true;
				Assert.True(parser.Init("-v -log:\"" + log + "\" \"" + link + "\""));
				Assert.True(parser.IsFlagSet("v"));
				Assert.Equal(link, parser.GetArgumentValue(0, ""));

				LinkFile linkFile = new LinkFile();
				Assert.True(linkFile.Open(parser.GetArgumentValue(0, "")));
				Assert.Equal(new DictionaryEntry("Sensor", "IKONOS"), linkFile.Variables[0]);
				IStatus status = new Status();
				status.DefaultSource = "LinkFile";
				foreach (string file in linkFile.Files)
				{
					if (!File.Exists(file))
						status.Append(404, "missing", "", file);
				}

				StatusSummarizer summarizer = new StatusSummarizer();
				Assert.True(summarizer.Init("Texts", temp.Path));
				// Summarizing the same status twice still yields a single item. The resource text
				// becomes the message and the original message moves to Details.
				Assert.True(summarizer.Summarize(status));
				Assert.True(summarizer.Summarize(status));
				IStatus summary = summarizer.GetSummary();
				Assert.Single(summary.Items);
				IStatusItem item = (IStatusItem)summary.Items[0];
				Assert.Equal("A linked file is missing.", item.Message);
				Assert.Equal("missing", item.Details);

				BasicReporter reporter = new BasicReporter();
				// The "logs" folder doesn't exist before this call, yet the log is read from it
				// afterwards.
				Assert.True(reporter.Init(parser.GetOptionValue("log", "")));
				reporter.Sinks = IReporter.ReportSinks.LogFile;
				ArrayList seen = new ArrayList();
				reporter.ReporterLogging += (sender, e) => seen.Add(e.Message);
				Assert.True(reporter.Log(summary));
				reporter.Close();

				string[] lines = File.ReadAllLines(log);
				// The single line and the event's message carry the same full text.
				Assert.Equal(new[] { "LinkFile: A linked file is missing. [404] (missing)" }, lines);
				Assert.Equal(lines, seen.ToArray(typeof(string)));
			}
		}
	}
}
