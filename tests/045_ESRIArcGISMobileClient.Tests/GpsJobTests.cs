/*
 * Drives the mobile client's GPS code in two ways. A streaming tool is fed NMEA sentences from a
 * temporary file through a quality filter, one batch at a time. The GPS settings page is also
 * opened under a setting that forbids GPS changes. Sentence appends the checksum to each line, and
 * the second test starts from Open.SampleProject and restores the changed setting afterwards.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Controls.Groups;
using ESRI.ArcGIS.Mobile.Client.Gps;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Gps;
using ESRI.ArcGIS.Mobile.SpatialReferences;
using Xunit;

namespace ESRI.ArcGIS.Mobile.Client.Tests
{
    /// <summary>
    /// Joins the non-parallel Application collection, because MobileApplication.Current is shared
    /// by every test in it.
    /// </summary>
    [Collection("Application")]
    public class GpsJobTests
    {
        /// <summary>
        /// The NMEA checksum is the XOR of every character between "$" and "*", written as two hex
        /// digits; for the body "A" that gives 0x41, so the result is "$A*41".
        /// </summary>
        private static string Sentence(string body)
        {
            int checksum = 0;
            foreach (char c in body)
                checksum ^= c;
            return "$" + body + "*" + checksum.ToString("X2");
        }

        // Job 7: with a quality filter asking for a differential fix, GPS streaming adds a
        // vertex only for the positions that meet it.
        [Fact]
        public void StreamingKeepsOnlyPositionsPassingTheQualityFilter()
        {
            string nmea = Path.GetTempFileName();
            File.WriteAllLines(nmea, new[]
            {
                Sentence("GPGGA,120000,3400.000,N,11700.000,W,1,05,1.5,100.0,M,,,,"),
                Sentence("GPGSA,A,3,,,,,,,,,,,,,2.0,1.5,1.3"),
                Sentence("GPGGA,120001,3400.060,N,11700.060,W,2,07,0.9,101.0,M,,,,"),
            }, Encoding.ASCII);
            FileGpsConnection connection = new FileGpsConnection { FilePath = nmea, ReadInterval = 600000 };
            GpsQualityFilter filter = new GpsQualityFilter { FixStatus = GpsFixStatus.DGPS, MaximumPdop = 6 };
            Polyline line = new Polyline();
            GpsStreamingSettings settings = new GpsStreamingSettings { Mode = GpsStreamingMode.Time, TimeInterval = 0 };
            connection.Open();
            using (GpsStreamingTool tool = new GpsStreamingTool(filter, connection, line, new SpatialReference(SpatialReference.Wgs84Code), settings))
            {
                tool.Start();
                connection.ReadNextBatch();
                // After the first batch the fix on hand is not differential, so neither the
                // utility nor the tool accepts it.
                Assert.False(Utility.CheckGpsQuality(connection, filter));
                Assert.False(tool.IsGpsQualityAcceptable);
                connection.ReadNextBatch();

                Assert.True(Utility.CheckGpsQuality(connection, filter));
                Assert.True(tool.IsGpsQualityAcceptable);
                Assert.Equal(1, tool.GoodPositionsAcquired);
                // The one accepted position became the first vertex; 3400.060 in NMEA degrees and
                // minutes is 34 + 0.060/60 = 34.001, and W makes the longitude -117.001.
                Coordinate vertex = line.Parts[0][0];
                Assert.Equal(34.001, vertex.Y, 6);
                Assert.Equal(-117.001, vertex.X, 6);
            }
            connection.Close();
        }

        // GPS settings: where the settings forbid changing the GPS, its page still opens (as
        // Settings opens it) once a project is open.
        [Fact]
        public void TheGpsPageOpensWhereGpsSettingsMayNotBeChanged()
        {
            Open.SampleProject(null);
            // Restored in the finally block, since the shared application keeps this setting for
            // later tests.
            MobileApplication.Current.Settings.AllowUserModifyGpsSettings = false;
            try
            {
                MobileApplication.Current.Transition(MobileApplication.Current.GpsConnectionManager.GpsSettingsPage, true);
                // Lets the transition's pending window messages run before CurrentForm is read.
                Application.DoEvents();
                GpsSettingsPage page = Assert.IsType<GpsSettingsPage>(MobileApplication.Current.CurrentForm);
                // The connect and open-on-startup groups, with no settings group.
                Assert.Equal(2, page.Controls.OfType<GroupView>().Single().Groups.Count(g => g != null));
            }
            finally
            {
                MobileApplication.Current.Settings.AllowUserModifyGpsSettings = true;
            }
        }
    }
}
