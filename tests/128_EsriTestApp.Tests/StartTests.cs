using System;
using Esri.ArcGISRuntime.Geometry;
using Xunit;

namespace EsriTestApp.Tests
{
    public class StartTests
    {
        [Fact]
        public void PointAndMilesComeFromTheCore()
        {
            // What Program.Main does: a point at (1, 1) with no spatial reference, and the miles unit.
            var point = new MapPoint(1, 1);
            LinearUnit miles = LinearUnits.Miles;

            Assert.Equal(1, point.X);
            Assert.Equal(1, point.Y);
            Assert.Null(point.SpatialReference);

            Assert.IsType<LinearUnit>(miles);
            Assert.Equal(9093, miles.Wkid);
            Assert.Equal("Miles", miles.Name);
            Assert.Equal(1609.344, miles.ToMeters(1), 9);
        }

        [Fact]
        public void UnknownWkidIsRefusedByTheCore()
        {
            // The core reports an invalid argument; Unit.FromWkid turns any core failure into
            // InvalidOperationException and keeps the core's error inside.
            var ex = Assert.Throws<InvalidOperationException>(() => Unit.FromWkid(12345));
            Assert.IsType<ArgumentException>(ex.InnerException);
        }
    }
}
