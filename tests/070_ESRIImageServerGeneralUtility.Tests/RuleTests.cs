/*
 * Unit tests pin down the general utility classes one at a time. They cover how the command-line
 * parser splits a line into options, flags and arguments, how a status list round-trips through
 * XML and is copied, XML loading and node editing, string conversions with defaults, file globbing
 * with progress events, the reporter's log file, and default XML built from a schema definition.
 * Each test builds its own inputs in memory or in a TempFolder, so the tests share no state.
 * Failures are checked through the status IDs each class appends.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;
using Xunit;

namespace ESRI.ImageServer.GeneralUtility.Tests
{
	public class CommandLineParserTests
	{
		[Fact]
		public void OptionsFlagsArgumentsAndQuotes()
		{
			CommandLineParser parser = new CommandLineParser();
			// Both option prefixes are mixed here: "/out=" carries a value and "-vq" packs two
			// single-letter flags. The asserts show that "/tmp/x.tif", "-5" and the quoted phrase
			// all end up as plain arguments, with their quotes kept by default.
			Assert.True(parser.Init("/out=\"C:\\a b\\c.xml\" -vq /tmp/x.tif -5 \"two words\""));
			// Option names match without regard to case, so "OUT" finds "/out". The value keeps
			// its quotes because RemoveEnclosingQuotes is still false.
			Assert.Equal("\"C:\\a b\\c.xml\"", parser.GetOptionValue("OUT", "none"));
			Assert.True(parser.IsFlagSet("q"));
			Assert.False(parser.IsFlagSet("x"));
			Assert.Equal(new object[] { "/tmp/x.tif", "-5", "\"two words\"" }, parser.Arguments.ToArray());
			// With three arguments, index 3 is past the end and gives the default instead of
			// throwing.
			Assert.Equal("fallback", parser.GetArgumentValue(3, "fallback"));
			Assert.Equal("none", parser.GetOptionValue("in", "none"));

			// A second Init replaces the earlier results: the "v" flag from the first line is gone
			// afterwards. Init also accepts already split tokens, and ":" works as the option
			// separator. With RemoveEnclosingQuotes set, quotes are stripped from both option
			// values and arguments.
			parser.RemoveEnclosingQuotes = true;
			Assert.True(parser.Init(new ArrayList { "-in:\"a b\"", "\"c\"" }));
			Assert.Equal("a b", parser.GetOptionValue("in", ""));
			Assert.Equal("c", parser.GetArgumentValue(0, ""));
			Assert.False(parser.IsFlagSet("v"));
		}
	}

	public class StatusTests
	{
		[Fact]
		public void XmlRoundTripKeepsOrderAndDefaultSource()
		{
			Status status = new Status();
			// Clear sets "Source.A" as the default source. The item appended with an empty source
			// takes it, as the expected text below shows.
			status.Clear("Source.A");
			status.Append(2, "second <b>", "", "d2");
			// Prepend puts ID 1 ahead of ID 2, so the text lists "first" before "second".
			status.Prepend(1, "first", "Other", "");
			Status copy = new Status();
			// ToString gives the XML form and Append(string) parses it back. The "<b>" inside a
			// message survives the round trip.
			Assert.True(copy.Append(status.ToString()));
			Assert.Equal(status.ToTextString(), copy.ToTextString());
			// Each item is written as "source: message [id]", followed by " (details)" only when
			// details aren't empty. Items are joined with Environment.NewLine.
			Assert.Equal("Other: first [1]" + Environment.NewLine + "Source.A: second <b> [2] (d2)", copy.ToTextString());
			Assert.True(copy.Remove(1));
			Assert.False(copy.Exists(1));
			Assert.True(copy.Exists(2));
		}

		[Fact]
		public void AppendRejectsTextThatIsNoStatus()
		{
			Status status = new Status();
			// XML whose root isn't a status and text that isn't XML are both refused. Empty text
			// is accepted and adds nothing.
			Assert.False(status.Append("<Other/>"));
			Assert.False(status.Append("not xml"));
			Assert.True(status.Append(""));
			Assert.Empty(status.Items);
		}

		[Fact]
		public void AppendedStatusIsCopiedNotShared()
		{
			Status first = new Status();
			first.Append(7, "m", "s", "");
			Status second = new Status();
			// Append(IStatus) copies the items, so changing first's message afterwards leaves
			// second's copy at "m".
			second.Append(first);
			((IStatusItem)first.Items[0]).Message = "changed";
			Assert.Equal("m", ((IStatusItem)second.Items[0]).Message);
		}
	}

	public class XmlUtilityTests
	{
		[Fact]
		public void LoadsTextOrFileAndReportsFailures()
		{
			using (TempFolder temp = new TempFolder())
			{
				string path = temp.File("d.xml", "<R><A>1</A></R>");
				XmlDocument doc = new XmlDocument();
				// LoadXml takes either a file path or XML text, and a null status is allowed. Text
				// with leading spaces before "<" is still loaded as XML.
				Assert.True(XmlUtility.LoadXml(path, doc, null));
				Assert.Equal("1", XmlUtility.GetNodeText(doc, "//A", "x"));
				Assert.True(XmlUtility.LoadXml(" <R/>", doc));

				Status status = new Status();
				// Each of the three failures appends one item in call order: a missing file gives
				// XmlLoad, whitespace-only text gives EmptyXml, and a null document gives
				// NoXmlDocument. The assert reads the three items by position.
				Assert.False(XmlUtility.LoadXml(Path.Combine(temp.Path, "none.xml"), doc, status));
				Assert.False(XmlUtility.LoadXml("  ", doc, status));
				Assert.False(XmlUtility.LoadXml("<R/>", null, status));
				Assert.Equal(new long[] { (long)IXmlUtility.StatusID.XmlLoad, (long)IXmlUtility.StatusID.EmptyXml, (long)IXmlUtility.StatusID.NoXmlDocument },
					new long[] { ((IStatusItem)status.Items[0]).ID, ((IStatusItem)status.Items[1]).ID, ((IStatusItem)status.Items[2]).ID });
			}
		}

		[Fact]
		public void SetNodeTextCreatesMissingPathOnlyWhenAsked()
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml("<Cmd><ProcessParameters/></Cmd>");
			Status status = new Status();
			// Without the create flag, a path whose last element is absent fails with NoNode and
			// adds nothing. The final OuterXml holds only the nodes added later.
			Assert.False(XmlUtility.SetNodeText(doc, "//ProcessParameters/DefaultSrs", "4326", status));
			Assert.Equal((long)IXmlUtility.StatusID.NoNode, ((IStatusItem)status.Items[0]).ID);
			// With create set, missing elements along the path are added under the existing
			// ProcessParameters. SetInnerXml does the same relative to the element it is given,
			// then parses the markup into the last element.
			Assert.True(XmlUtility.SetNodeText(doc, "//ProcessParameters/DefaultSrs", "4326", true, status));
			Assert.True(XmlUtility.SetInnerXml(doc.DocumentElement, "Footprint/Geometry", "<P>1 2</P>", true, status));
			Assert.Equal("<Cmd><ProcessParameters><DefaultSrs>4326</DefaultSrs></ProcessParameters><Footprint><Geometry><P>1 2</P></Geometry></Footprint></Cmd>", doc.OuterXml);
		}

		[Fact]
		public void NodeValuesAsCaseInsensitiveTable()
		{
			// The table maps each child element of the node matched by the XPath to its inner XML,
			// with keys that ignore case. "files" finds "Files", and a child that holds elements
			// yields markup such as "<Y>1</Y>".
			Hashtable table = XmlUtility.GetNodeValuesAsTable("<X><P><Files>a;b</Files><Sub><Y>1</Y></Sub></P></X>", "//P", null);
			Assert.Equal("a;b", table["files"]);
			Assert.Equal("<Y>1</Y>", table["Sub"]);
			Status status = new Status();
			// When the XPath matches nothing, GetNodeValuesAsTable returns null and appends
			// NoTable, and GetOuterXml returns "".
			Assert.Null(XmlUtility.GetNodeValuesAsTable("<X/>", "//P", status));
			Assert.True(status.Exists((long)IXmlUtility.StatusID.NoTable));
			Assert.Equal("", XmlUtility.GetOuterXml("<X/>", "//P", status));
		}
	}

	public class StringUtilityTests
	{
		[Fact]
		public void ConversionsFallBackToDefaults()
		{
			// Each conversion returns its default when the input can't be converted: " abc " gives
			// -2.0, and "7.5" as a long gives 3. Surrounding spaces are allowed (" 7 " gives 7),
			// and a non-string such as the int 3 is converted. ToBoolean reads "Yes" as true and
			// "0" as false, and falls back on unknown text such as "maybe".
			Assert.Equal(1.5, StringUtility.ToDouble("1.5", 0));
			Assert.Equal(-2.0, StringUtility.ToDouble(" abc ", -2.0));
			Assert.Equal(3.0, StringUtility.ToDouble(3, 0));
			Assert.Equal(1e-3, StringUtility.ToDoubleFromEnglishLocale("1E-3", 0));
			Assert.Equal(7L, StringUtility.ToLong(" 7 ", 0));
			Assert.Equal(3L, StringUtility.ToLong("7.5", 3));
			Assert.True(StringUtility.ToBoolean("Yes", false));
			Assert.False(StringUtility.ToBoolean("0", true));
			Assert.True(StringUtility.ToBoolean("maybe", true));
			Assert.Equal("d", StringUtility.ToString(null, "d"));
			// The double is written with a dot, and null gives the default.
			Assert.Equal("0.25", StringUtility.ToStringInEnglishLocale(0.25, "x"));
			Assert.Equal("x", StringUtility.ToStringInEnglishLocale(null, "x"));
		}

		[Fact]
		public void PathsAndDisplayText()
		{
			string baseFolder = Path.GetTempPath();
			// A relative path is joined to the base folder and made full. A rooted path comes back
			// unchanged and the base folder is ignored.
			Assert.Equal(Path.GetFullPath(Path.Combine(baseFolder, "a", "b.tif")), StringUtility.GetAbsolutePath(Path.Combine("a", "b.tif"), baseFolder));
			string rooted = Path.GetFullPath(Path.Combine(baseFolder, "c.tif"));
			Assert.Equal(rooted, StringUtility.GetAbsolutePath(rooted, "/elsewhere"));
			// Start and end are kept around the filler to fill the limit: 9 = 3 + "..." + 3, so
			// "abc" and "xyz" are kept. Text within the limit is returned as is.
			Assert.Equal("abc...xyz", StringUtility.ShrinkForDisplay("abcdefghijklmnopqrstuvwxyz", "...", 9));
			Assert.Equal("short", StringUtility.ShrinkForDisplay("short", "...", 9));
		}

		[Fact]
		public void HashtableIgnoresCase()
		{
			// Keys of the returned table match without regard to case.
			Hashtable table = StringUtility.CreateHashtable();
			table["Key"] = 1;
			Assert.True(table.Contains("KEY"));
		}
	}

	public class FileGlobberTests
	{
		[Fact]
		public void FindsPatternsRecursivelyAndRaisesProgress()
		{
			using (TempFolder temp = new TempFolder())
			{
				// The tree holds a.tif at the root, plus sub/b.img and sub/c.txt. The
				// ";"-separated patterns match only the first two.
				string a = temp.File("a.tif", "");
				string b = temp.File(Path.Combine("sub", "b.img"), "");
				temp.File(Path.Combine("sub", "c.txt"), "");
				FileGlobber globber = new FileGlobber();
				globber.SearchFolder = temp.Path;
				globber.SearchPattern = "*.tif;*.img";
				double lastProgress = 0;
				long folders = 0;
				globber.FilesProgressing += (s, e) => lastProgress = e.Progress;
				globber.FoldersProgressing += (s, e) => folders = e.Count;

				// Without Recurse only the search folder is scanned. With Recurse, b.img from the
				// subfolder follows a.tif, file progress ends at 100, and the folder event's last
				// count is 2.
				Assert.True(globber.Parse());
				Assert.Equal(new object[] { a }, globber.Files.ToArray());
				globber.Recurse = true;
				Assert.True(globber.Parse());
				Assert.Equal(new object[] { a, b }, globber.Files.ToArray());
				Assert.Equal(100.0, lastProgress);
				Assert.Equal(2, folders);
			}
		}

		[Fact]
		public void MissingFolderIsReported()
		{
			// With no SearchFolder, Parse fails with NoSearchFolder. A randomly named folder that
			// doesn't exist fails with DirectoryNotFound.
			FileGlobber globber = new FileGlobber();
			Assert.False(globber.Parse());
			Assert.True(globber.Status.Exists((long)IFileGlobber.StatusID.NoSearchFolder));
			globber.SearchFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			Assert.False(globber.Parse());
			Assert.True(globber.Status.Exists((long)IFileGlobber.StatusID.DirectoryNotFound));
		}
	}

	public class ReporterTests
	{
		[Fact]
		public void LogFileThatCannotBeCreatedIsReported()
		{
			using (TempFolder temp = new TempFolder())
			{
				// A plain file is used as a folder in the log path, so the log can't be created.
				// Init fails with CreateLogFile and leaves Sinks at Console only.
				string blocker = temp.File("blocker", "");
				BasicReporter reporter = new BasicReporter();
				Assert.False(reporter.Init(Path.Combine(blocker, "x.log")));
				Assert.True(reporter.Status.Exists((long)IReporter.StatusID.CreateLogFile));
				Assert.Equal(IReporter.ReportSinks.Console, reporter.Sinks);
			}
		}

		[Fact]
		public void HeaderAndTimeStampedLinesAreAppended()
		{
			using (TempFolder temp = new TempFolder())
			{
				// The log already holds "old", and the reporter's lines follow it instead of
				// replacing it.
				string log = temp.File("r.log", "old\n");
				BasicReporter reporter = new BasicReporter();
				Assert.True(reporter.Init(log));
				reporter.Sinks = IReporter.ReportSinks.LogFile;
				reporter.Log("Tool", new Version(1, 2), "Does things", "2009");
				// With LogTimeStamp on, "source: message" gets a bracketed "yyyy-MM-dd HH:mm:ss"
				// prefix.
				reporter.LogTimeStamp = true;
				reporter.Log("src", "msg");
				reporter.Close();
				string[] lines = File.ReadAllLines(log);
				Assert.Equal(new[] { "old", "Tool 1.2", "Does things", "Copyright (C) 2009" }, new[] { lines[0], lines[1], lines[2], lines[3] });
				Assert.Matches(@"^\[\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\] src: msg$", lines[4]);
			}
		}
	}

	public class MmlUtilityTests
	{
		[Fact]
		public void DefaultXmlFromDefinition()
		{
			string xad = "<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema'>" +
				"<xs:element name='GeoTransDef'><xs:complexType><xs:sequence>" +
				"<xs:element name='Name' type='xs:string' default='RPC'/>" +
				"<xs:element name='Z' type='xs:double' minOccurs='0' default='0'/>" +
				"<xs:choice><xs:element name='Dem' type='xs:string'/><xs:element name='Flat' type='xs:string'/></xs:choice>" +
				"</xs:sequence><xs:attribute name='version' type='xs:string' default='1'/></xs:complexType></xs:element></xs:schema>";
			// Every element takes its default, including the optional Z. The choice yields only
			// its first element, empty (Dem). The attribute default gives version="1".
			Assert.Equal("<GeoTransDef version=\"1\"><Name>RPC</Name><Z>0</Z><Dem></Dem></GeoTransDef>", MmlUtility.CreateDefaultXml(xad, null));

			Status status = new Status();
			// Both calls return "": a path to no file gives XadNotFound, and XML that isn't a
			// schema gives XadToXmlFailed.
			Assert.Equal("", MmlUtility.CreateDefaultXml("/no/such/file.XADef", status));
			Assert.Equal("", MmlUtility.CreateDefaultXml("<notaschema/>", status));
			Assert.True(status.Exists((long)IMmlUtility.StatusID.XadNotFound));
			Assert.True(status.Exists((long)IMmlUtility.StatusID.XadToXmlFailed));
		}
	}
}
