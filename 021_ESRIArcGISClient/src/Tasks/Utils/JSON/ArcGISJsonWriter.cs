using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Media;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Symbols;
using PointCollection = ESRI.ArcGIS.Client.Geometry.PointCollection;

namespace ESRI.ArcGIS.Client.Tasks.Utils.JSON
{
    /// <summary>
    /// Writes the REST JSON shapes: geometries, geometry arrays, spatial references, colors and
    /// features. The instance form is a <see cref="JsonWriter"/> that can also write a spatial
    /// reference property.
    /// </summary>
    internal class ArcGISJsonWriter : JsonWriter
    {
        public ArcGISJsonWriter(TextWriter writer) : base(writer) { }

        /// <summary>
        /// Writes "name": {spatial reference}; nothing for a null spatial reference.
        /// </summary>
        public void WriteSpatialReferenceProperty(string name, SpatialReference spatialReference)
        {
            if (spatialReference == null) return;
            StartProperty(name);
            WriteJsonValue(spatialReference.ToJson());
        }

        #region Numbers and colors
        private static string N(double value)
        {
            return value.ToString("R", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Screen pixels (96 per inch) to points (72 per inch).
        /// </summary>
        public static double FromPixelsToPoints(double pixels)
        {
            return pixels * 72.0 / 96.0;
        }

        /// <summary>
        /// A color as the REST [r, g, b, a] array.
        /// </summary>
        public static object[] ColorToJsonColor(Color color)
        {
            return new object[] { (int)color.R, (int)color.G, (int)color.B, (int)color.A };
        }

        /// <summary>
        /// A solid brush as the REST [r, g, b, a] array (its opacity folded into alpha); null for
        /// other brushes.
        /// </summary>
        public static object[] BrushToJsonColor(Brush brush)
        {
            var solid = brush as SolidColorBrush;
            if (solid == null) return null;
            var c = solid.Color;
            return new object[] { (int)c.R, (int)c.G, (int)c.B, (int)Math.Round(c.A * solid.Opacity) };
        }

        /// <summary>
        /// A line style as its REST style name.
        /// </summary>
        public static string StyleToJsonEsriStyle(SimpleLineSymbol.LineStyle style)
        {
            return "esriSLS" + style;
        }
        #endregion

        #region Geometry types
        /// <summary>
        /// The GeometryType of a geometry instance.
        /// </summary>
        public static GeometryType ToGeometryType(Geometry.Geometry geometry)
        {
            return ToGeometryType(geometry == null ? null : geometry.GetType());
        }

        /// <summary>
        /// The GeometryType of a geometry class; Point for anything unknown.
        /// </summary>
        public static GeometryType ToGeometryType(Type type)
        {
            if (type == typeof(Polygon)) return GeometryType.Polygon;
            if (type == typeof(Polyline)) return GeometryType.Polyline;
            if (type == typeof(Envelope)) return GeometryType.Envelope;
            if (type == typeof(MultiPoint)) return GeometryType.MultiPoint;
            return GeometryType.Point;
        }

        /// <summary>
        /// The REST name of a geometry type.
        /// </summary>
        public static string ToEsriGeometryType(GeometryType type)
        {
            switch (type)
            {
                case GeometryType.Envelope: return "esriGeometryEnvelope";
                case GeometryType.MultiPoint: return "esriGeometryMultipoint";
                case GeometryType.Polygon: return "esriGeometryPolygon";
                case GeometryType.Polyline: return "esriGeometryPolyline";
                default: return "esriGeometryPoint";
            }
        }

        /// <summary>
        /// The REST name of a geometry's type.
        /// </summary>
        public static string ToEsriGeometryType(Geometry.Geometry geometry)
        {
            return ToEsriGeometryType(ToGeometryType(geometry));
        }
        #endregion

        #region Spatial reference
        private static string SpatialReferenceParameter(SpatialReference sr)
        {
            if (sr == null) return null;
            if (sr.WKID > 0 && sr.VcsWKID <= 0) return sr.WKID.ToString(CultureInfo.InvariantCulture);
            return sr.ToJson();
        }

        /// <summary>
        /// The spatial reference of the first graphic with one, as a request parameter (the WKID,
        /// or the JSON object); null when none has one.
        /// </summary>
        public static string GetSpatialReference(IEnumerable<Graphic> graphics)
        {
            if (graphics == null) return null;
            return GetSpatialReference(graphics.Where(g => g != null).Select(g => g.Geometry));
        }

        /// <summary>
        /// The spatial reference of the first geometry with one, as a request parameter.
        /// </summary>
        public static string GetSpatialReference(IEnumerable<Geometry.Geometry> geometries)
        {
            if (geometries == null) return null;
            var g = geometries.FirstOrDefault(x => x != null && x.SpatialReference != null);
            return g == null ? null : SpatialReferenceParameter(g.SpatialReference);
        }

        /// <summary>
        /// The spatial reference of the geometry, as a request parameter.
        /// </summary>
        public static string GetSpatialReference(Geometry.Geometry geometry)
        {
            return geometry == null ? null : SpatialReferenceParameter(geometry.SpatialReference);
        }
        #endregion

        #region Geometry
        private static void AppendSpatialReference(StringBuilder sb, SpatialReference sr)
        {
            if (sr != null) sb.Append(",\"spatialReference\":").Append(sr.ToJson());
        }

        /// <summary>
        /// "hasZ":true, and "hasM":true, for points of which any has a Z or an M.
        /// </summary>
        private static string HasZM(IEnumerable<IEnumerable<MapPoint>> parts, out bool hasZ, out bool hasM)
        {
            var points = (parts ?? new IEnumerable<MapPoint>[0]).Where(pc => pc != null).SelectMany(pc => pc).Where(p => p != null).ToList();
            hasZ = points.Any(p => !double.IsNaN(p.Z));
            hasM = points.Any(p => !double.IsNaN(p.M));
            return (hasZ ? "\"hasZ\":true," : "") + (hasM ? "\"hasM\":true," : "");
        }

        private static string ZM(double value)
        {
            return double.IsNaN(value) ? "null" : N(value);
        }

        private static void AppendPoints(StringBuilder sb, IEnumerable<MapPoint> points, bool hasZ, bool hasM)
        {
            sb.Append('[');
            bool first = true;
            foreach (var p in points)
            {
                if (p == null) continue;
                if (!first) sb.Append(',');
                first = false;
                sb.Append('[').Append(N(p.X)).Append(',').Append(N(p.Y));
                if (hasZ) sb.Append(',').Append(ZM(p.Z));
                if (hasM) sb.Append(',').Append(ZM(p.M));
                sb.Append(']');
            }
            sb.Append(']');
        }

        private static string Parts(IEnumerable<PointCollection> parts, bool hasZ, bool hasM)
        {
            var sb = new StringBuilder("[");
            bool first = true;
            if (parts != null)
                foreach (var pc in parts)
                {
                    if (pc == null) continue;
                    if (!first) sb.Append(',');
                    first = false;
                    AppendPoints(sb, pc, hasZ, hasM);
                }
            return sb.Append(']').ToString();
        }

        /// <summary>
        /// A point as {"x":..,"y":..[,"spatialReference":..]}.
        /// </summary>
        public static string PointToJson(MapPoint point, bool includeSpatialReference = true)
        {
            if (point == null) return null;
            var sb = new StringBuilder("{\"x\":");
            sb.Append(double.IsNaN(point.X) ? "\"NaN\"" : N(point.X)).Append(",\"y\":").Append(double.IsNaN(point.Y) ? "\"NaN\"" : N(point.Y));
            if (!double.IsNaN(point.Z)) sb.Append(",\"z\":").Append(N(point.Z));
            if (!double.IsNaN(point.M)) sb.Append(",\"m\":").Append(N(point.M));
            if (includeSpatialReference) AppendSpatialReference(sb, point.SpatialReference);
            return sb.Append('}').ToString();
        }

        /// <summary>
        /// An envelope as {"xmin":..,"ymin":..,"xmax":..,"ymax":..,"spatialReference":..}.
        /// </summary>
        public static string EnvelopeToJson(Envelope envelope, bool includeSpatialReference = true)
        {
            if (envelope == null) return null;
            var sb = new StringBuilder();
            sb.Append("{\"xmin\":").Append(N(envelope.XMin)).Append(",\"ymin\":").Append(N(envelope.YMin))
              .Append(",\"xmax\":").Append(N(envelope.XMax)).Append(",\"ymax\":").Append(N(envelope.YMax));
            if (includeSpatialReference) AppendSpatialReference(sb, envelope.SpatialReference);
            return sb.Append('}').ToString();
        }

        /// <summary>
        /// A polyline as {"paths":[..],"spatialReference":..}.
        /// </summary>
        public static string PolylineToJson(Polyline polyline, bool includeSpatialReference = true)
        {
            if (polyline == null) return null;
            bool hasZ, hasM;
            var sb = new StringBuilder("{").Append(HasZM(polyline.Paths, out hasZ, out hasM)).Append("\"paths\":").Append(Parts(polyline.Paths, hasZ, hasM));
            if (includeSpatialReference) AppendSpatialReference(sb, polyline.SpatialReference);
            return sb.Append('}').ToString();
        }

        /// <summary>
        /// A polygon as {"rings":[..],"spatialReference":..}.
        /// </summary>
        public static string PolygonToJson(Polygon polygon, bool includeSpatialReference = true)
        {
            if (polygon == null) return null;
            bool hasZ, hasM;
            var sb = new StringBuilder("{").Append(HasZM(polygon.Rings, out hasZ, out hasM)).Append("\"rings\":").Append(Parts(polygon.Rings, hasZ, hasM));
            if (includeSpatialReference) AppendSpatialReference(sb, polygon.SpatialReference);
            return sb.Append('}').ToString();
        }

        /// <summary>
        /// A multipoint as {"points":[..],"spatialReference":..}.
        /// </summary>
        public static string MultiPointToJson(MultiPoint multiPoint, bool includeSpatialReference = true)
        {
            if (multiPoint == null) return null;
            bool hasZ, hasM;
            var points = multiPoint.Points ?? new PointCollection();
            var sb = new StringBuilder("{").Append(HasZM(new[] { points }, out hasZ, out hasM)).Append("\"points\":");
            AppendPoints(sb, points, hasZ, hasM);
            if (includeSpatialReference) AppendSpatialReference(sb, multiPoint.SpatialReference);
            return sb.Append('}').ToString();
        }

        /// <summary>
        /// Any geometry as its REST JSON object, with its spatial reference.
        /// </summary>
        public static string GeometryToJson(Geometry.Geometry geometry)
        {
            return GeometryToJson(geometry, true);
        }

        /// <summary>
        /// A geometry as its REST JSON object, normalized about the central meridian first when
        /// normalize is set.
        /// </summary>
        public static string GeometryToJson(Geometry.Geometry geometry, bool includeSpatialReference, bool normalize)
        {
            return GeometryToJson(Prepare(geometry, normalize), includeSpatialReference);
        }

        /// <summary>
        /// A geometry as its REST JSON object, with or without its spatial reference.
        /// </summary>
        public static string GeometryToJson(Geometry.Geometry geometry, bool includeSpatialReference)
        {
            if (geometry is MapPoint) return PointToJson((MapPoint)geometry, includeSpatialReference);
            if (geometry is Polyline) return PolylineToJson((Polyline)geometry, includeSpatialReference);
            if (geometry is Polygon) return PolygonToJson((Polygon)geometry, includeSpatialReference);
            if (geometry is Envelope) return EnvelopeToJson((Envelope)geometry, includeSpatialReference);
            if (geometry is MultiPoint) return MultiPointToJson((MultiPoint)geometry, includeSpatialReference);
            return null;
        }

        private static Geometry.Geometry Prepare(Geometry.Geometry geometry, bool normalize)
        {
            return normalize && geometry != null ? Geometry.Geometry.NormalizeCentralMeridian(geometry) : geometry;
        }

        /// <summary>
        /// The geometries of the graphics as {"geometryType":..,"geometries":[..]}; geometryType
        /// gets the type of the first geometry.
        /// </summary>
        public static string GraphicsToJson(IEnumerable<Graphic> graphics, bool normalize, out GeometryType geometryType)
        {
            return GeometriesToJson(graphics == null ? null : graphics.Select(g => g == null ? null : g.Geometry), normalize, out geometryType);
        }

        /// <summary>
        /// The geometries as {"geometryType":..,"geometries":[..]}.
        /// </summary>
        public static string GeometriesToJson(IEnumerable<Geometry.Geometry> geometries, bool normalize, out GeometryType geometryType)
        {
            var list = geometries == null ? new List<Geometry.Geometry>() : geometries.Where(g => g != null).ToList();
            geometryType = list.Count > 0 ? ToGeometryType(list[0]) : GeometryType.Point;
            var sb = new StringBuilder("{\"geometryType\":\"").Append(ToEsriGeometryType(geometryType)).Append("\",\"geometries\":[");
            sb.Append(string.Join(",", list.Select(g => GeometryToJson(Prepare(g, normalize), false))));
            return sb.Append("]}").ToString();
        }

        /// <summary>
        /// The polylines of the graphics as a JSON array of polyline objects.
        /// </summary>
        public static string PolylinesToPathArrayJson(IEnumerable<Graphic> graphics, bool normalize, out GeometryType geometryType)
        {
            geometryType = GeometryType.Polyline;
            return PolylinesToPathArrayJson(graphics == null ? null : graphics.Select(g => g == null ? null : g.Geometry), normalize);
        }

        public static string PolylinesToPathArrayJson(IEnumerable<Graphic> graphics, bool normalize)
        {
            GeometryType t;
            return PolylinesToPathArrayJson(graphics, normalize, out t);
        }

        public static string PolylinesToPathArrayJson(IEnumerable<Geometry.Geometry> geometries, bool normalize, out GeometryType geometryType)
        {
            geometryType = GeometryType.Polyline;
            return PolylinesToPathArrayJson(geometries, normalize);
        }

        public static string PolylinesToPathArrayJson(IEnumerable<Geometry.Geometry> geometries, bool normalize)
        {
            if (geometries == null) return "[]";
            return "[" + string.Join(",", geometries.Select(g => Prepare(g, normalize)).OfType<Polyline>().Select(p => PolylineToJson(p, false))) + "]";
        }

        /// <summary>
        /// The polygons of the graphics as a JSON array of polygon objects.
        /// </summary>
        public static string PolygonsToRingArrayJson(IEnumerable<Graphic> graphics, bool normalize, out GeometryType geometryType)
        {
            geometryType = GeometryType.Polygon;
            return PolygonsToRingArrayJson(graphics == null ? null : graphics.Select(g => g == null ? null : g.Geometry), normalize);
        }

        public static string PolygonsToRingArrayJson(IEnumerable<Graphic> graphics, bool normalize)
        {
            GeometryType t;
            return PolygonsToRingArrayJson(graphics, normalize, out t);
        }

        public static string PolygonsToRingArrayJson(IEnumerable<Geometry.Geometry> geometries, bool normalize, out GeometryType geometryType)
        {
            geometryType = GeometryType.Polygon;
            return PolygonsToRingArrayJson(geometries, normalize);
        }

        public static string PolygonsToRingArrayJson(IEnumerable<Geometry.Geometry> geometries, bool normalize)
        {
            if (geometries == null) return "[]";
            return "[" + string.Join(",", geometries.Select(g => Prepare(g, normalize)).OfType<Polygon>().Select(p => PolygonToJson(p, false))) + "]";
        }
        #endregion

        #region Features
        /// <summary>
        /// The graphics as a JSON array of features {"geometry":..,"attributes":{..}[,"symbol":..]}.
        /// Attributes are limited to fieldNames when given. Z and M values are written only when the
        /// flags say the layer has them.
        /// </summary>
        public static string GraphicsToFeatureServiceJson(IEnumerable<Graphic> graphics, bool normalize, bool includeSpatialReference, bool includeSymbol, bool hasZ, bool hasM, IList<string> fieldNames)
        {
            var sb = new StringBuilder("[");
            bool first = true;
            if (graphics != null)
                foreach (var g in graphics)
                {
                    if (g == null) continue;
                    if (!first) sb.Append(',');
                    first = false;
                    sb.Append('{');
                    bool needComma = false;
                    var geometry = Prepare(g.Geometry, normalize);
                    if (geometry != null)
                    {
                        sb.Append("\"geometry\":").Append(GeometryToJson(geometry, includeSpatialReference));
                        needComma = true;
                    }
                    var attributes = g.Attributes.Where(a => fieldNames == null || fieldNames.Contains(a.Key)).ToDictionary(a => a.Key, a => a.Value);
                    if (needComma) sb.Append(',');
                    sb.Append("\"attributes\":");
                    using (var sw = new StringWriter(CultureInfo.InvariantCulture))
                    {
                        var w = new JsonWriter(sw);
                        w.WriteValue(attributes);
                        sw.Flush();
                        sb.Append(sw.ToString());
                    }
                    if (includeSymbol && g.Symbol is IJsonSerializable)
                        sb.Append(",\"symbol\":").Append(((IJsonSerializable)g.Symbol).ToJson());
                    sb.Append('}');
                }
            return sb.Append(']').ToString();
        }
        #endregion
    }
}
