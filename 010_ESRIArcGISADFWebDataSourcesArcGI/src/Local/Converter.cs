using System;

using ESRI.ArcGIS.ADF.Web.SpatialReference;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Server;

namespace ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.Local
{
    /// <summary>
    /// Converts web geometries and spatial references to the GIS engine's geometry objects, created
    /// in a server context so that the server objects of that context can use them.
    /// </summary>
    public class Converter
    {
        /// <summary>
        /// Converts a web point to a point object in the server context
        /// </summary>
        public static IPoint ToIPoint(ESRI.ArcGIS.ADF.Web.Geometry.Point point, IServerContext serverContext)
        {
            if (point == null)
                return null;
            IPoint pt = CreatePoint(point.X, point.Y, serverContext);
            SetSpatialReference(pt, point.SpatialReference, serverContext);
            return pt;
        }

        /// <summary>
        /// Converts a web envelope to an envelope object in the server context
        /// </summary>
        public static IEnvelope ToIEnvelope(ESRI.ArcGIS.ADF.Web.Geometry.Envelope envelope, IServerContext serverContext)
        {
            if (envelope == null)
                return null;
            IEnvelope env = (IEnvelope)serverContext.CreateObject("esriGeometry.Envelope");
            env.PutCoords(envelope.XMin, envelope.YMin, envelope.XMax, envelope.YMax);
            SetSpatialReference(env, envelope.SpatialReference, serverContext);
            return env;
        }

        /// <summary>
        /// Converts a web polyline to a polyline object in the server context, one path per web path
        /// </summary>
        public static IPolyline ToIPolyline(ESRI.ArcGIS.ADF.Web.Geometry.Polyline polyline, IServerContext serverContext)
        {
            if (polyline == null)
                return null;
            IPolyline line = (IPolyline)serverContext.CreateObject("esriGeometry.Polyline");
            IGeometryCollection parts = (IGeometryCollection)line;
            object missing = Type.Missing;
            foreach (ESRI.ArcGIS.ADF.Web.Geometry.Path path in polyline.Paths)
            {
                IGeometry part = (IGeometry)serverContext.CreateObject("esriGeometry.Path");
                AddPoints((IPointCollection)part, path.Points, serverContext);
                parts.AddGeometry(part, ref missing, ref missing);
            }
            SetSpatialReference(line, polyline.SpatialReference, serverContext);
            return line;
        }

        /// <summary>
        /// Converts a web polygon to a polygon object in the server context: each ring and each of
        /// its holes becomes a ring of the polygon.
        /// </summary>
        public static IPolygon ToIPolygon(ESRI.ArcGIS.ADF.Web.Geometry.Polygon polygon, IServerContext serverContext)
        {
            if (polygon == null)
                return null;
            IPolygon poly = (IPolygon)serverContext.CreateObject("esriGeometry.Polygon");
            IGeometryCollection parts = (IGeometryCollection)poly;
            object missing = Type.Missing;
            foreach (ESRI.ArcGIS.ADF.Web.Geometry.Ring ring in polygon.Rings)
            {
                IGeometry part = (IGeometry)serverContext.CreateObject("esriGeometry.Ring");
                AddPoints((IPointCollection)part, ring.Points, serverContext);
                parts.AddGeometry(part, ref missing, ref missing);
                if (ring.Holes == null)
                    continue;
                foreach (ESRI.ArcGIS.ADF.Web.Geometry.Hole hole in ring.Holes)
                {
                    IGeometry holePart = (IGeometry)serverContext.CreateObject("esriGeometry.Ring");
                    AddPoints((IPointCollection)holePart, hole.Points, serverContext);
                    parts.AddGeometry(holePart, ref missing, ref missing);
                }
            }
            SetSpatialReference(poly, polygon.SpatialReference, serverContext);
            return poly;
        }

        /// <summary>
        /// Converts a web multipoint to a multipoint object in the server context
        /// </summary>
        public static IMultipoint ToIMultipoint(ESRI.ArcGIS.ADF.Web.Geometry.Multipoint multipoint, IServerContext serverContext)
        {
            if (multipoint == null)
                return null;
            IMultipoint mp = (IMultipoint)serverContext.CreateObject("esriGeometry.Multipoint");
            AddPoints((IPointCollection)mp, multipoint.Points, serverContext);
            SetSpatialReference(mp, multipoint.SpatialReference, serverContext);
            return mp;
        }

        /// <summary>
        /// Converts a web geometry of any supported kind (point, multipoint, envelope, polyline,
        /// polygon) to the matching geometry object in the server context
        /// </summary>
        public static IGeometry ToIGeometry(ESRI.ArcGIS.ADF.Web.Geometry.Geometry geometry, IServerContext serverContext)
        {
            if (geometry == null)
                return null;
            if (geometry is ESRI.ArcGIS.ADF.Web.Geometry.Point)
                return ToIPoint((ESRI.ArcGIS.ADF.Web.Geometry.Point)geometry, serverContext);
            if (geometry is ESRI.ArcGIS.ADF.Web.Geometry.Envelope)
                return ToIEnvelope((ESRI.ArcGIS.ADF.Web.Geometry.Envelope)geometry, serverContext);
            if (geometry is ESRI.ArcGIS.ADF.Web.Geometry.Polyline)
                return ToIPolyline((ESRI.ArcGIS.ADF.Web.Geometry.Polyline)geometry, serverContext);
            if (geometry is ESRI.ArcGIS.ADF.Web.Geometry.Polygon)
                return ToIPolygon((ESRI.ArcGIS.ADF.Web.Geometry.Polygon)geometry, serverContext);
            if (geometry is ESRI.ArcGIS.ADF.Web.Geometry.Multipoint)
                return ToIMultipoint((ESRI.ArcGIS.ADF.Web.Geometry.Multipoint)geometry, serverContext);
            throw new NotSupportedException(geometry.GetType().FullName);
        }

        /// <summary>
        /// Converts a web spatial reference to a spatial reference object in the server context: by
        /// its well-known ID where it has one, else by its definition string; without either an
        /// unknown coordinate system is returned.
        /// </summary>
        public static ISpatialReference ToISpatialReference(ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference spatialReference, IServerContext serverContext)
        {
            if (spatialReference == null)
                return null;

            int wkid = -1;
            string wkt = null;
            if (spatialReference.CoordinateSystem is IDSpatialReferenceInfo)
                wkid = ((IDSpatialReferenceInfo)spatialReference.CoordinateSystem).ID;
            if (spatialReference.CoordinateSystem is IDDefinitionSpatialReferenceInfo)
                wkt = ((IDDefinitionSpatialReferenceInfo)spatialReference.CoordinateSystem).Definition;
            else if (spatialReference.CoordinateSystem is DefinitionSpatialReferenceInfo)
                wkt = ((DefinitionSpatialReferenceInfo)spatialReference.CoordinateSystem).Definition;

            if (wkid > 0 && (ProjectionEngineCodeRanges.IsGeographic(wkid) || ProjectionEngineCodeRanges.IsProjected(wkid)))
            {
                ISpatialReferenceFactory factory = (ISpatialReferenceFactory)serverContext.CreateObject("esriGeometry.SpatialReferenceEnvironment");
                if (ProjectionEngineCodeRanges.IsGeographic(wkid))
                    return (ISpatialReference)factory.CreateGeographicCoordinateSystem(wkid);
                return (ISpatialReference)factory.CreateProjectedCoordinateSystem(wkid);
            }

            if (!String.IsNullOrEmpty(wkt))
            {
                string trimmed = wkt.TrimStart();
                string progID;
                if (trimmed.StartsWith("GEOGCS", StringComparison.OrdinalIgnoreCase))
                    progID = "esriGeometry.GeographicCoordinateSystem";
                else if (trimmed.StartsWith("PROJCS", StringComparison.OrdinalIgnoreCase))
                    progID = "esriGeometry.ProjectedCoordinateSystem";
                else
                    progID = "esriGeometry.UnknownCoordinateSystem";
                IESRISpatialReference sr = (IESRISpatialReference)serverContext.CreateObject(progID);
                int bytesRead;
                sr.ImportFromESRISpatialReference(wkt, out bytesRead);
                return (ISpatialReference)sr;
            }

            return (ISpatialReference)serverContext.CreateObject("esriGeometry.UnknownCoordinateSystem");
        }

        private static IPoint CreatePoint(double x, double y, IServerContext serverContext)
        {
            IPoint pt = (IPoint)serverContext.CreateObject("esriGeometry.Point");
            pt.PutCoords(x, y);
            return pt;
        }

        private static void AddPoints(IPointCollection target, ESRI.ArcGIS.ADF.Web.Geometry.PointCollection points, IServerContext serverContext)
        {
            if (points == null)
                return;
            object missing = Type.Missing;
            foreach (ESRI.ArcGIS.ADF.Web.Geometry.Point point in points)
                target.AddPoint(CreatePoint(point.X, point.Y, serverContext), ref missing, ref missing);
        }

        private static void SetSpatialReference(IGeometry geometry, ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference spatialReference, IServerContext serverContext)
        {
            if (spatialReference != null)
                geometry.SpatialReference = ToISpatialReference(spatialReference, serverContext);
        }
    }
}
