/*
 * Checks that CreateMilitaryUpdateMessage writes its control points as "x,y" pairs joined by ";"
 * with "." decimals under de-DE, where the decimal separator is a comma. The thread's culture is
 * restored in finally so that later tests keep their own.
 */
using System.Globalization;
using System.Threading;
using ESRI.ArcGIS.Client.AdvancedSymbology;
using ESRI.ArcGIS.Client.Geometry;
using Xunit;

namespace ESRI.ArcGIS.Client.Tests
{
    public class MilitaryMessageTests
    {
        [Fact]
        public void ControlPointsKeepTheirDecimalPointsUnderACommaCulture()
        {
            CultureInfo saved = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Message m = MessageHelper.CreateMilitaryUpdateMessage("7", "position_report",
                    new[] { new MapPoint(1.5, -2.25), new MapPoint(3, 4) });

                Assert.Equal("1.5,-2.25;3,4", m[MessageHelper.MessageControlPointsPropertyName]);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = saved;
            }
        }
    }
}
