/*
 * Checks that importing a GPX file turns its waypoints, routes and tracks into notes in one result
 * folder. A small GPX document with two waypoints, one route and one track is written to a fresh
 * temporary folder, next to a file whose root element is not gpx. An empty map is loaded into a 2D
 * map view, and the importer is run on both files on the shared single-threaded apartment thread.
 * The test then walks the result folder by index and checks the point values, the marker symbols,
 * the polylines and the route's extent. It also checks that the zoom geometry holds only the two
 * waypoints.
 */
using System.IO;
using System.Linq;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Mapping;
using Xunit;

namespace ExplorerCore.Test
{
    public class GpsTests
    {
        /// <summary>
        /// The first waypoint has an elevation and the second has none. Each sym value is expected
        /// to become a named marker symbol, as the asserts below check.
        /// </summary>
        private const string Gpx =
            "<gpx version=\"1.0\" creator=\"test\" xmlns=\"http://www.topografix.com/GPX/1/0\">" +
            "<wpt lat=\"46.5763\" lon=\"7.9904\"><ele>3466</ele><name>Jungfraujoch</name><sym>Summit</sym></wpt>" +
            "<wpt lat=\"46.9480\" lon=\"7.4474\"><name>Aare levee</name><sym>Levee</sym></wpt>" +
            "<rte><name>Ridge</name><rtept lat=\"46.50\" lon=\"7.90\"/><rtept lat=\"46.55\" lon=\"7.95\"/><rtept lat=\"46.58\" lon=\"8.00\"/></rte>" +
            "<trk><name>Valley</name><trkseg><trkpt lat=\"46.60\" lon=\"7.80\"/><trkpt lat=\"46.62\" lon=\"7.85\"/><trkpt lat=\"46.70\" lon=\"7.82\"/></trkseg></trk>" +
            "</gpx>";

        [Fact]
        public void WaypointsRoutesAndTracksOfAGpxFileBecomeNotesInAFolder()
        {
            Host.OnStaThread(() =>
            {
                string folder = Host.NewFolder();
                string file = Path.Combine(folder, "walk.gpx");
                File.WriteAllText(file, Gpx);
                string notGpx = Path.Combine(folder, "notes.gpx");
                File.WriteAllText(notGpx, "<kml/>");
                // A 2D map: in 3D the engine gives a waypoint without an elevation the surface's.
                Host.ShowMapView().MapDisplay.DisplayMode = DisplayMode.Display2D;
                AppCore.Current.LoadMap(new NmfDocument(), null, false);

                // What the Add GPS data button runs once its dialog is answered (all kinds, points drawn).
                Folder result;
                Geometry zoomTo;
                using (ProgressHelper progress = new ProgressHelper("Explorer", "Loading"))
                {
                    // The file rooted at kml makes the import return false. Both calls write the
                    // same out variables, so only the second call's outputs are checked below.
                    Assert.False(new GPSDataImporter(notGpx, progress).ImportGPX(true, true, true, true, false, out result, out zoomTo));
                    Assert.True(new GPSDataImporter(file, progress).ImportGPX(true, true, true, true, false, out result, out zoomTo));
                }

                // The result's children are read by position: index 0 holds the waypoints, 1 the
                // routes and 2 the tracks.
                Folder waypoints = (Folder)result.ChildItems[0];
                Assert.Equal(new[] { "Jungfraujoch", "Aare levee" }, waypoints.ChildItems.Select(item => item.Name));
                Note summit = (Note)waypoints.ChildItems[0];
                Point top = (Point)summit.Graphic.Geometry;
                // X comes from lon, Y from lat and Z from ele, so the waypoint at lat 46.5763 and
                // lon 7.9904 gives X 7.9904 and Y 46.5763.
                Assert.Equal(new[] { 7.9904, 46.5763, 3466 }, new[] { top.X, top.Y, top.Z });
                Assert.Equal("MountainMarker", summit.Graphic.Symbol.XmlBaseSymbolId);
                Assert.Equal("ReservoirMarker", ((Note)waypoints.ChildItems[1]).Graphic.Symbol.XmlBaseSymbolId);

                Folder route = (Folder)((Folder)result.ChildItems[1]).ChildItems[0];
                Polyline routeLine = (Polyline)((Note)route.ChildItems[0]).Graphic.Geometry;
                Assert.Equal(3, routeLine.PointCount());
                Envelope routeExtent = route.Viewpoint.Envelope;
                // The route's viewpoint spans the route points: longitudes 7.90 to 8.00 and
                // latitudes 46.50 to 46.58.
                Assert.Equal(new[] { 7.90, 46.50, 8.00, 46.58 }, new[] { routeExtent.XMin, routeExtent.YMin, routeExtent.XMax, routeExtent.YMax });
                Folder track = (Folder)((Folder)result.ChildItems[2]).ChildItems[0];
                Assert.Equal("Valley", track.Name);
                Assert.Equal(3, ((Polyline)((Note)track.ChildItems[0]).Graphic.Geometry).PointCount());

                // Only the two waypoints are in zoomTo. Their envelope runs from 7.4474 to 7.9904
                // in X and from 46.5763 to 46.9480 in Y, and no route or track point widens it.
                Multipoint waypointPoints = (Multipoint)zoomTo;
                Assert.Equal(2, waypointPoints.PointCount);
                Envelope extent = waypointPoints.GetEnvelope();
                Assert.Equal(new[] { 7.4474, 46.5763, 7.9904, 46.9480 }, new[] { extent.XMin, extent.YMin, extent.XMax, extent.YMax });
            });
        }
    }
}
