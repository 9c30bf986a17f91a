// Written from its callers.
using System;
using System.Linq;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Projection;
using ESRI.ArcGIS.Client.Tasks;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Projects an extent into the map's spatial reference: between geographic (4326) and Web Mercator
    /// on the spot, otherwise through the portal's geometry service.
    /// </summary>
    public class GeometryServiceOperationHelper
    {
        private const int Wgs84 = 4326;
        /// <summary>
        /// Any of these WKIDs counts as Web Mercator for the local conversions below.
        /// </summary>
        private static readonly int[] WebMercatorIds = { 102100, 102113, 3857, 900913 };

        public event EventHandler<ProjectExtentCompletedEventArgs> ProjectExtentCompleted;

        public event EventHandler<ExceptionEventArgs> GeometryServiceOperationFailed;

        /// <summary>
        /// The result arrives only through the events. The local cases raise ProjectExtentCompleted
        /// before this method returns, while the geometry-service case raises it later from the
        /// service callback. The extent must not be null, because its SpatialReference is read
        /// first.
        /// </summary>
        public void ProjectExtent(Envelope extent, SpatialReference outSpatialReference, object userState)
        {
            SpatialReference inSpatialReference = extent.SpatialReference;
            // When either spatial reference is missing, or the two are equal, the same extent
            // instance is passed back unprojected.
            if (inSpatialReference == null || outSpatialReference == null || SpatialReference.AreEqual(inSpatialReference, outSpatialReference, false))
            {
                OnCompleted(extent, userState);
                return;
            }

            var mercator = new WebMercator();
            // Only the pairs between geographic and Web Mercator convert locally. For example,
            // 4326 to 3857 goes through WebMercator.FromGeographic, while 4326 to any other WKID
            // goes to the geometry service.
            if (inSpatialReference.WKID == Wgs84 && WebMercatorIds.Contains(outSpatialReference.WKID))
            {
                OnCompleted(((Envelope)mercator.FromGeographic(extent)), userState);
                return;
            }
            if (WebMercatorIds.Contains(inSpatialReference.WKID) && outSpatialReference.WKID == Wgs84)
            {
                OnCompleted(((Envelope)mercator.ToGeographic(extent)), userState);
                return;
            }

            // Other pairs need the portal's geometry service. Without its URL the request fails at
            // once and nothing is sent.
            string url = ESRI.ArcGIS.Mapping.ArcGISOnline.Five20Environment.ArcGISOnline.User.GetGeometryServerUrl();
            if (string.IsNullOrEmpty(url))
            {
                OnFailed(new InvalidOperationException("No geometry service is available to project the extent."), userState);
                return;
            }

            var service = new GeometryService(url);
            // Both handlers are attached before ProjectAsync is called. Only the extent of the
            // first result graphic is used; a missing result or geometry is reported as a failure
            // rather than completed with null.
            service.ProjectCompleted += (s, e) =>
            {
                Graphic result = e.Results == null ? null : e.Results.FirstOrDefault();
                Envelope projected = result == null || result.Geometry == null ? null : result.Geometry.Extent;
                if (projected == null)
                    OnFailed(new InvalidOperationException("The geometry service returned no extent."), userState);
                else
                    OnCompleted(projected, userState);
            };
            service.Failed += (s, e) => OnFailed(e.Error, userState);
            // A new GeometryService is created for each call. The single input graphic wraps the
            // extent so the service projects it as a geometry.
            service.ProjectAsync(new[] { new Graphic { Geometry = extent } }, outSpatialReference, userState);
        }

        private void OnCompleted(Envelope extent, object userState)
        {
            var handler = ProjectExtentCompleted;
            if (handler != null)
                handler(this, new ProjectExtentCompletedEventArgs(extent, userState));
        }

        private void OnFailed(Exception error, object userState)
        {
            var handler = GeometryServiceOperationFailed;
            if (handler != null)
                handler(this, new ExceptionEventArgs(error, userState));
        }
    }
}
