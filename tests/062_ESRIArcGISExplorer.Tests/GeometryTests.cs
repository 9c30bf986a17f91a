/*
 * Runs envelope and coordinate-system checks, each inside OnStaThread, which starts a
 * single-threaded-apartment thread, waits for it and rethrows its failure on the test thread.
 * MapDocumentTests reuses the same helper, so every object-model call in these tests happens off
 * the xUnit worker thread.
 */
using System;
using System.Threading;
using ESRI.ArcGISExplorer.Geometry;
using Xunit;

namespace ExplorerObjectModelTests
{
    // The object model is used on the application's single-threaded (STA) UI thread; each test runs
    // its body on such a thread. Envelopes, points and catalog coordinate systems not attached to a
    // native object are plain managed values.
    public class GeometryTests
    {
        internal static void OnStaThread(Action body)
        {
            // The worker thread writes this and the caller reads it only after Join, so an
            // assertion failing inside the body fails the test instead of being lost on the other
            // thread.
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                try { body(); }
                catch (Exception ex) { failure = ex; }
            });
            // The apartment has to be set before Start; once the thread is running it can no
            // longer be changed.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null)
                throw new Exception("Failed on the STA thread", failure);
        }

        [Fact]
        public void AnEnvelopeKeepsItsBoundsAndGivesItsAreaCentreAndUnion()
        {
            OnStaThread(() =>
            {
                CoordinateSystem wgs84 = CoordinateSystem.GeographicCoordinateSystems.World.WGS1984;
                Envelope envelope = new Envelope(wgs84);
                Assert.True(envelope.IsEmpty);
                // An envelope made from a coordinate system alone has no bounds yet, so it reports
                // an area of zero.
                Assert.Equal(0.0, envelope.Area);

                envelope.SetCoordinates(-10.0, 20.0, 30.0, 40.0);
                double xMin, yMin, xMax, yMax;
                envelope.GetCoordinates(out xMin, out yMin, out xMax, out yMax);
                Assert.False(envelope.IsEmpty);
                Assert.Equal(new[] { -10.0, 20.0, 30.0, 40.0 }, new[] { xMin, yMin, xMax, yMax });
                // The area is (30 − (−10)) × (40 − 20) = 40 × 20 = 800, and the centre is the
                // midpoint of each axis, giving (10, 30).
                Assert.Equal(800.0, envelope.Area);
                Point centre = envelope.GetCenter();
                Assert.Equal(10.0, centre.X);
                Assert.Equal(30.0, centre.Y);

                Envelope union = GeometryOperations.Union(envelope, new Envelope(50.0, -5.0, 60.0, 0.0, wgs84));
                // The union takes the smaller minimum and the larger maximum on each axis: x from
                // −10 to 60, y from min(20, −5) = −5 to 40.
                Assert.Equal(new[] { -10.0, -5.0, 60.0, 40.0 }, new[] { union.XMin, union.YMin, union.XMax, union.YMax });
            });
        }

        [Fact]
        public void AMinimumAboveItsMaximumIsRefused()
        {
            OnStaThread(() =>
            {
                Envelope envelope = new Envelope(CoordinateSystem.GeographicCoordinateSystems.World.WGS1984);
                // Here xMin is 5 and xMax is 1; the refused call must leave no partial bounds, so
                // the envelope is still empty afterwards.
                Assert.Throws<ArgumentException>(() => envelope.SetCoordinates(5.0, 0.0, 1.0, 1.0));
                Assert.True(envelope.IsEmpty);
            });
        }

        [Fact]
        public void CatalogEntriesCarryTheirIdAndKind()
        {
            OnStaThread(() =>
            {
                CoordinateSystem wgs84 = CoordinateSystem.GeographicCoordinateSystems.World.WGS1984;
                CoordinateSystem utm = CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.WGS1972UTMZone10N;

                Assert.Equal(4326, wgs84.Id);
                Assert.Equal(CoordinateSystemType.Geographic, wgs84.Type);
                Assert.Equal(32210, utm.Id);
                Assert.Equal(CoordinateSystemType.Projected, utm.Type);
                // A coordinate system built from the id 4326 equals the catalog's WGS 1984 entry,
                // so equality is decided by the system itself and not by where the object came
                // from.
                Assert.Equal(new CoordinateSystem(4326), wgs84);
                Assert.NotEqual(wgs84, utm);
            });
        }
    }
}
