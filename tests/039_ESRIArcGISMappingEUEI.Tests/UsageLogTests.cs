/*
 * Exercises the process-wide usage log and the text encoder that sits beside it. UsageLogTests
 * gives each test instance its own new temp folder and ends logging in Dispose, so a test that
 * fails midway cannot leave a session running into the next test. Begin starts a session that
 * writes one fixed file name in that folder. The tests check the header and event lines, when the
 * buffer is flushed, CSV quoting, that a second start is ignored, that commas in header fields are
 * refused, and that a new user id is made when no log exists. HuffmanEncoderTests round-trips text
 * through a MemoryStream, with helpers that assert each step succeeded.
 */
using System;
using System.IO;
using ESRI.ArcGIS.Mapping.EUEI;
using Xunit;

namespace ESRI.ArcGIS.Mapping.EUEI.Tests
{
    // The usage log is one process-wide object: its tests run one after another in this class.
    public class UsageLogTests : IDisposable
    {
        private readonly string dir;

        public UsageLogTests()
        {
            // Formatting the GUID with "N" gives 32 hex digits, so every test instance gets a
            // folder of its own and no two tests share a log file.
            dir = Path.Combine(Path.GetTempPath(), "euei-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // Logging is ended before the folder is deleted, so the next test's Begin is not
            // ignored as a second start. Dispose runs after every test, including tests that
            // already ended logging themselves.
            UserExperienceLog.EndEueiLogging();
            Directory.Delete(dir, true);
        }

        // Size and age limits far above what a test writes, so no log is ever handed to the uploader.
        private string Begin(string userId, int entries)
        {
            string path = Path.Combine(dir, "M4O_1.0_Usage.txt");
            // Only the user id and the entry count vary between tests. The entry count is the
            // buffer size that the flushing test depends on.
            UserExperienceLog.BeginEueiLogging("M4O", "1.0", path, userId, entries, 1 << 20, 30, new AmazonInfo(), "sp1");
            return path;
        }

        [Fact]
        public void AddInSessionWritesHeaderAndEventLinesAndKeepsTheUserId()
        {
            string path = Begin("user42", 10);
            UserExperienceLog.LogEueiEvent(esriUserExperienceEvent.OfficeIntgCommand, "AddMap", "Sheet1");
            UserExperienceLog.LogEueiEvent(esriUserExperienceEvent.esriUEET_ItemClicked, "Legend");
            UserExperienceLog.EndEueiLogging();

            // Five lines are expected: the header, Startup, the two events, and Shutdown. An event
            // logged with one value still ends with an empty field, as lines[3] shows.
            string[] lines = File.ReadAllLines(path);
            Assert.Equal("M4O,1.0,user42,FileVersion=4", lines[0]);
            Assert.Equal(5, lines.Length);
            string[] startup = lines[1].Split(',');
            // RoundtripKind keeps the kind that the time text carries, so a UTC stamp parses with
            // Kind Utc.
            Assert.Equal(DateTimeKind.Utc, DateTime.Parse(startup[0], null, System.Globalization.DateTimeStyles.RoundtripKind).Kind);
            Assert.Equal(new[] { "Startup", "AppInstantiated", "sp1" }, new[] { startup[1], startup[2], startup[3] });
            Assert.EndsWith(",OfficeIntgCommand,AddMap,Sheet1", lines[2]);
            Assert.EndsWith(",esriUEET_ItemClicked,Legend,", lines[3]);
            Assert.EndsWith(",Shutdown,,", lines[4]);

            // The id is read back from the header line the session wrote.
            Assert.Equal("user42", EueiUtils.GetUserIdFromLogfile(path));
        }

        [Fact]
        public void EventsStayBufferedUntilTheBufferIsFullAndValuesAreCsvQuoted()
        {
            // The buffer holds 3 entries. Startup and the first event fill two of them, so no file
            // exists yet. The next event fills the third slot, and the file appears with the
            // header plus three lines, 4 in all.
            string path = Begin("u", 3);
            UserExperienceLog.LogEueiEvent(esriUserExperienceEvent.Click, "a,b", "say \"hi\"");
            Assert.False(File.Exists(path));

            UserExperienceLog.LogEueiEvent(esriUserExperienceEvent.Click, "plain");
            string[] lines = File.ReadAllLines(path);
            Assert.Equal(4, lines.Length);
            // A value containing a comma is wrapped in quotes, and inner quotes are doubled, so
            // say "hi" is written as "say ""hi""".
            Assert.EndsWith(",Click,\"a,b\",\"say \"\"hi\"\"\"", lines[2]);

            // A second start while logging is on is ignored: the first settings stay.
            UserExperienceLog.BeginEueiLogging("Other", "2", Path.Combine(dir, "other.txt"), "x", 1, 1, 1, null, "");
            // The third event is buffered again, so the line count stays at 4 and other.txt is
            // never created.
            UserExperienceLog.LogEueiEvent(esriUserExperienceEvent.Click, "third");
            Assert.False(File.Exists(Path.Combine(dir, "other.txt")));
            Assert.Equal(4, File.ReadAllLines(path).Length);
        }

        [Fact]
        public void CommasInTheHeaderFieldsAreRefused()
        {
            // The comma in the user id makes Begin throw, and logging is off afterwards.
            Assert.Throws<ArgumentException>(() => Begin("a,b", 10));
            Assert.False(UserExperienceLog.IsLoggingEnbled);
        }

        [Fact]
        public void WithoutALogAUserGetsANewId()
        {
            string id = EueiUtils.GetUserIdFromLogfile(Path.Combine(dir, "none.txt"));
            // The pattern is a GUID in "N" form: 32 lowercase hex digits.
            Assert.Matches("^[0-9a-f]{32}$", id);
        }
    }

    public class HuffmanEncoderTests
    {
        private static byte[] Encode(string text)
        {
            var encoder = new HuffmanEncoder();
            var stream = new MemoryStream();
            // BeginEncode and Encode return bool, so asserting each one makes a refusal fail at
            // the step that refused.
            Assert.True(encoder.BeginEncode(stream));
            Assert.True(encoder.Encode(text));
            encoder.EndEncode();
            return stream.ToArray();
        }

        private static string Decode(byte[] bytes)
        {
            var encoder = new HuffmanEncoder();
            Assert.True(encoder.BeginDecode(new MemoryStream(bytes)));
            string text;
            Assert.True(encoder.Decode(out text));
            encoder.EndDecode();
            return text;
        }

        [Fact]
        public void TextRoundTripsUpperCasedWithCharactersOutsideTheAlphabetDropped()
        {
            byte[] bytes = Encode("Excel_Map 12,add.Layer!?");
            // The input is 24 characters long. The bytes must be fewer, and on decoding "!" and
            // "?" are gone and the letters are upper-cased.
            Assert.True(bytes.Length < "Excel_Map 12,add.Layer!?".Length);
            Assert.Equal("EXCEL_MAP 12,ADD.LAYER", Decode(bytes));
        }

        [Fact]
        public void SeveralTextsInOneStreamDecodeOneAfterAnother()
        {
            var encoder = new HuffmanEncoder();
            var stream = new MemoryStream();
            encoder.BeginEncode(stream);
            // One encoder writes three texts back to back. Each Decode call reads exactly one of
            // them, in the order they were written.
            foreach (string text in new[] { "Startup", "Click,Map", "Shutdown" })
                Assert.True(encoder.Encode(text));
            encoder.EndEncode();

            var decoder = new HuffmanEncoder();
            Assert.True(decoder.BeginDecode(new MemoryStream(stream.ToArray())));
            string first, second, third;
            Assert.True(decoder.Decode(out first));
            Assert.True(decoder.Decode(out second));
            Assert.True(decoder.Decode(out third));
            Assert.Equal(new[] { "STARTUP", "CLICK,MAP", "SHUTDOWN" }, new[] { first, second, third });
        }

        [Fact]
        public void LongTextIsCutTo256Characters()
        {
            // 300 characters go in and 256 upper-cased ones come out.
            Assert.Equal(new string('E', 256), Decode(Encode(new string('e', 300))));
        }

        [Fact]
        public void NothingIsEncodedWithoutTextOrStream()
        {
            var encoder = new HuffmanEncoder();
            // Without BeginEncode there is no stream, so Encode returns false. With a stream, an
            // empty string also returns false.
            Assert.False(encoder.Encode("A"));
            encoder.BeginEncode(new MemoryStream());
            Assert.False(encoder.Encode(""));
        }
    }
}
