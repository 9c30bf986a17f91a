/*
 * Each test points PRODUCTION_STANDIN_ROOT at a new temporary folder and sets the thread's
 * cultures itself. Dispose puts back the cultures captured when the test class was constructed,
 * clears the variable and deletes the folder. Sharing the StandInRoot collection with
 * FrameworkTests keeps xUnit from running the two classes in parallel while both change this
 * process-wide variable.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using Xunit;

namespace ESRI.Production.Engine.Tests
{
    /// <summary>
    /// The decimal-degree masks as the coordinate dialogs use them, with the settings in a stand-in root of their own.
    /// </summary>
    [Collection("StandInRoot")]
    public class CoordinateMaskTests : IDisposable
    {
        private readonly string m_strRoot = Path.Combine(Path.GetTempPath(), "133tests-" + Guid.NewGuid().ToString("N"));
        private readonly CultureInfo m_oCulture = Thread.CurrentThread.CurrentCulture;
        private readonly CultureInfo m_oUICulture = Thread.CurrentThread.CurrentUICulture;

        public CoordinateMaskTests()
        {
            Environment.SetEnvironmentVariable("PRODUCTION_STANDIN_ROOT", m_strRoot);
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = m_oCulture;
            Thread.CurrentThread.CurrentUICulture = m_oUICulture;
            Environment.SetEnvironmentVariable("PRODUCTION_STANDIN_ROOT", null);
            if (Directory.Exists(m_strRoot))
                Directory.Delete(m_strRoot, true);
        }

        [Fact]
        public void DecimalDegreesValueMask_ShowsTheFractionWithACommaSeparator()
        {
            // de-DE uses a comma as its decimal separator, so 12.5 is expected as 12,50 with two
            // decimals and N for a positive latitude.
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
            var mask = new DecimalDegreesValueMask();

            mask.SetValue(12.5, pltsCoordinateType.pltsLatitude);
            Assert.Equal("12,50°N", mask.GetMask());
        }

        [Fact]
        public void DecimalDegreesCoordinateMask_ChecksTheHemisphereAgainstTheLimits()
        {
            // The invariant culture makes the period in the test strings the decimal separator,
            // and the latitude minimum of -10 is written to the settings before the mask is
            // created.
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
            ((IPropertyManager)new PropertyManagerClass()).SetLongProperty("PLTS Foundation Settings", "Latitude Minimum", -10);
            var mask = new DecimalDegreesCoordinateMask();

            // 05.00°S is -5, inside the -10 limit, and 45.00°S is -45, below it; E is refused as a
            // latitude hemisphere, and for longitude W is accepted while N is not.
            Assert.True(mask.Validate("05.00°S", pltsCoordinateType.pltsLatitude));
            Assert.False(mask.Validate("45.00°S", pltsCoordinateType.pltsLatitude));
            Assert.False(mask.Validate("45.00°E", pltsCoordinateType.pltsLatitude));
            Assert.True(mask.Validate("120.00°W", pltsCoordinateType.pltsLongitude));
            Assert.False(mask.Validate("120.00°N", pltsCoordinateType.pltsLongitude));
        }
    }
}
