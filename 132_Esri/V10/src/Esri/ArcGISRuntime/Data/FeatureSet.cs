/*
 * Holds a read-only list of features with optional field descriptions and a spatial reference, and
 * converts it to and from the REST feature set JSON. FromJson reads the spatial reference and
 * fields before the features, because each feature is built from its dictionary with them. The
 * constructor then infers the spatial reference and geometry type from the features, and an
 * explicit "geometryType" overrides that. ToJson writes each feature through a new Graphic, so
 * flags can shift geometries into the central world copy or drop symbols without touching the
 * stored features.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Layers;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// A set of features with their field descriptions, in the REST feature set form
    /// {"displayFieldName", "geometryType", "spatialReference", "fields", "features",
    /// "exceededTransferLimit"}. Written from its callers (query, identify, geoprocessing and print
    /// requests and their results).
    /// </summary>
    public sealed class FeatureSet
    {
        public FeatureSet(IEnumerable<Feature> features)
            : this(features, null, null)
        {
        }

        public FeatureSet(IEnumerable<Feature> features, IEnumerable<FieldInfo> fields, SpatialReference spatialReference)
        {
            // A null sequence gives an empty list; the sequence is copied, so later changes to the
            // caller's collection do not reach the set.
            Features = (features ?? Enumerable.Empty<Feature>()).ToList().AsReadOnly();
            // Fields stays null when none are given, so ToJson leaves out "fields" instead of
            // writing an empty array.
            Fields = fields == null ? null : fields.ToList().AsReadOnly();
            // Without an explicit spatial reference, the first feature geometry that has one
            // supplies it; it stays null if none does.
            SpatialReference = spatialReference ?? Features.Where(f => f.Geometry != null).Select(f => f.Geometry.SpatialReference).FirstOrDefault(sr => sr != null);
            var first = Features.Select(f => f.Geometry).FirstOrDefault(g => g != null);
            // Only the first non-null geometry decides the type; the other features are not
            // checked against it.
            GeometryType = first == null ? GeometryType.Unknown : first.GeometryType;
        }

        public IReadOnlyList<Feature> Features { get; private set; }

        public IReadOnlyList<FieldInfo> Fields { get; private set; }

        public SpatialReference SpatialReference { get; private set; }

        public GeometryType GeometryType { get; private set; }

        public string DisplayFieldName { get; set; }

        public string ObjectIdFieldName { get; set; }

        public bool ExceededTransferLimit { get; private set; }

        public static FeatureSet FromJson(string json)
        {
            // Null or empty text gives null, not an empty set.
            if (string.IsNullOrEmpty(json))
            {
                return null;
            }
            var d = new JsonDictionary(json);
            object value;
            SpatialReference sr = d.TryGetValue("spatialReference", out value) ? SpatialReference.FromDictionary(value as IDictionary<string, object>) : null;
            List<FieldInfo> fields = null;
            // A missing or non-list "fields" leaves fields null, which differs from an empty list
            // both here and in ToJson.
            if (d.TryGetValue("fields", out value) && value is System.Collections.IEnumerable)
            {
                fields = new List<FieldInfo>();
                foreach (var item in (System.Collections.IEnumerable)value)
                {
                    var f = item as IDictionary<string, object>;
                    // Entries that are not JSON objects are skipped without error.
                    if (f == null)
                    {
                        continue;
                    }
                    object name, alias, type, length;
                    f.TryGetValue("name", out name);
                    f.TryGetValue("alias", out alias);
                    f.TryGetValue("type", out type);
                    f.TryGetValue("length", out length);
                    // The alias falls back to the name, and a missing length gives null. Every
                    // field read here counts as editable and nullable and has no domain.
                    fields.Add(new FieldInfo(name as string, (alias as string) ?? (name as string), FieldInfo.FieldTypeNameToFieldType(type as string),
                                             length == null ? (int?)null : Convert.ToInt32(length, CultureInfo.InvariantCulture), true, true, null));
                }
            }
            var features = new List<Feature>();
            if (d.TryGetValue("features", out value) && value is System.Collections.IEnumerable)
            {
                foreach (var item in (System.Collections.IEnumerable)value)
                {
                    var g = item as IDictionary<string, object>;
                    if (g != null)
                    {
                        // Each feature receives the parsed fields and spatial reference; entries
                        // that are not objects are skipped.
                        features.Add(Graphic.FromDictionary(g, fields, sr));
                    }
                }
            }
            var result = new FeatureSet(features, fields, sr)
            {
                DisplayFieldName = d.GetValue<string>("displayFieldName"),
                ObjectIdFieldName = d.GetValue<string>("objectIdFieldName")
            };
            // An explicit type replaces the inferred one: "esriGeometryPolygon" loses its prefix
            // and parses, ignoring case, to Polygon. A name that does not parse keeps the inferred
            // type.
            if (d.TryGetValue("geometryType", out value) && value is string)
            {
                GeometryType type;
                if (Enum.TryParse(((string)value).Replace("esriGeometry", string.Empty), true, out type))
                {
                    result.GeometryType = type;
                }
            }
            // Only a JSON boolean true sets the flag; a string such as "true" leaves it false.
            result.ExceededTransferLimit = d.TryGetValue("exceededTransferLimit", out value) && value is bool && (bool)value;
            return result;
        }

        public string ToJson()
        {
            // With no flags, geometries are written unshifted and graphic symbols are kept.
            return ToJson(CoreJsonFlags.None);
        }

        /// <summary>
        /// Writes the feature set. <see cref="CoreJsonFlags.Geonormalize"/> moves each geometry
        /// that lies in another world copy back between the datelines;
        /// <see cref="CoreJsonFlags.NoSymbolWithGraphic"/> leaves the symbols out.
        /// </summary>
        internal string ToJson(CoreJsonFlags flags)
        {
            var writer = new JsonWriter();
            writer.StartObject();
            // Null or unknown members are left out of the output.
            if (DisplayFieldName != null)
            {
                writer.WriteProperty("displayFieldName", DisplayFieldName);
            }
            if (GeometryType != GeometryType.Unknown)
            {
                // Mirrors FromJson: Polygon is written as "esriGeometryPolygon".
                writer.WriteProperty("geometryType", "esriGeometry" + GeometryType);
            }
            if (SpatialReference != null)
            {
                writer.StartProperty("spatialReference");
                writer.WriteJsonValue(SpatialReference.ToJson());
            }
            if (Fields != null)
            {
                writer.StartProperty("fields");
                writer.WriteJsonArrayValue(Fields.Select(f => f.ToJson()));
            }
            // "features" is always written, as [] when the set is empty.
            writer.StartProperty("features");
            writer.WriteJsonArrayValue(Features.Select(f => FeatureToJson(f, flags)));
            if (ExceededTransferLimit)
            {
                writer.WriteProperty("exceededTransferLimit", true);
            }
            writer.EndObject();
            return writer.ToString();
        }

        private static string FeatureToJson(Feature feature, CoreJsonFlags flags)
        {
            var graphic = feature as Graphic;
            var geometry = feature.Geometry;
            if ((flags & CoreJsonFlags.Geonormalize) != 0 && geometry != null)
            {
                geometry = Normalize(geometry);
            }
            // Building a copy keeps the stored feature unchanged; a feature that is not a Graphic
            // is written with no symbol.
            var copy = new Graphic(geometry, feature.Attributes, graphic != null && (flags & CoreJsonFlags.NoSymbolWithGraphic) == 0 ? graphic.Symbol : null);
            return copy.ToJson();
        }

        private static Geometry.Geometry Normalize(Geometry.Geometry geometry)
        {
            // An empty geometry or one without a spatial reference cannot be placed in a world
            // copy, and a NaN dateline means the spatial reference does not wrap.
            if (geometry.SpatialReference == null || geometry.IsEmpty)
            {
                return geometry;
            }
            double dateline = geometry.SpatialReference.GetDateline();
            if (double.IsNaN(dateline))
            {
                return geometry;
            }
            var extent = geometry.Extent;
            // The world copy is judged from the extent's center x; frame 0 means the geometry
            // already lies between the datelines.
            int frame = Envelope.GetFrame((extent.XMin + extent.XMax) / 2, dateline);
            if (frame == 0)
            {
                return geometry;
            }
            // For example, with a dateline of 180 and frame 1, the shift is 360, so a point at x
            // 200 moves to -160.
            double shift = frame * 2 * dateline;
            var point = geometry as MapPoint;
            if (point != null)
            {
                return new MapPoint(point.X - shift, point.Y, point.Z, point.M, point.SpatialReference);
            }
            var envelope = geometry as Envelope;
            if (envelope != null)
            {
                // Envelopes are fixed by FixWrap with the dateline rather than by the computed
                // shift.
                return envelope.FixWrap(dateline);
            }
            var multipart = geometry as Multipart;
            if (multipart != null)
            {
                // Every vertex moves by the same shift; part structure, Y, Z and M are kept.
                var parts = multipart.GetPartPoints().Select(part => part.Select(p => new MapPoint(p.X - shift, p.Y, p.Z, p.M, p.SpatialReference)).ToList());
                // Any multipart geometry that is not a Polygon is rebuilt as a Polyline.
                return multipart is Polygon ? (Geometry.Geometry)new Polygon(parts, multipart.SpatialReference) : new Polyline(parts, multipart.SpatialReference);
            }
            // Any other geometry type is returned unshifted.
            return geometry;
        }
    }
}
