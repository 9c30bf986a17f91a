using Esri.ArcGISRuntime.Geometry;
using Xunit;

namespace Esri.ArcGISRuntime.V10.Tests
{
    /// <summary>
    /// The 10.2 coordinate's arithmetic keeps a missing Z or M missing.
    /// </summary>
    public class CoordinateTests
    {
        [Fact]
        public void SumAndDifferenceOfCoordinatesWithoutZOrM_HaveNoZOrM()
        {
            var a = new Coordinate();
            var b = new Coordinate();

            Assert.False((a + b).HasZ);
            Assert.False((a + b).HasM);
            Assert.False((a - b).HasZ);
            Assert.False((a - b).HasM);
        }
    }
}
