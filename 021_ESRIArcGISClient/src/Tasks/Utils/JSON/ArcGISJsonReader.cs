/*
 * Turns the dictionaries and lists made by the JSON deserializer into client objects: spatial
 * references, geometries, graphics, geometry service answers, symbols and renderers. A feature
 * goes from JsonToGraphic through deserializeGeometry and deserializeAttributes into a
 * GraphicThreadSafe, and then ToGraphic builds the Graphic. GetGeometry does the geometry work for
 * each entry point, with ReadPoints turning coordinate arrays into MapPoints. The methods taking a
 * string parse it themselves with JavaScriptSerializer; the others expect an already parsed
 * dictionary. Symbol reading converts REST point sizes to pixels and [r,g,b(,a)] arrays to colors,
 * and the renderer reader calls it for each nested symbol.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Media;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Symbols;
using ESRI.ArcGIS.Client.Utils;
using PointCollection = ESRI.ArcGIS.Client.Geometry.PointCollection;
using FSSymbols = ESRI.ArcGIS.Client.FeatureService.Symbols;

namespace ESRI.ArcGIS.Client.Tasks.Utils.JSON
{
    /// <summary>
    /// Reads the REST JSON shapes (geometries, spatial references, features, geometry service
    /// answers, symbols and renderers) from the dictionaries the JSON deserializer produces.
    /// </summary>
    public static class ArcGISJsonReader
    {
        /// <summary>
        /// A feature read on a worker thread: geometry and attributes only, turned into a
        /// <see cref="Graphic"/> (a dependency object) on the UI thread.
        /// </summary>
        internal struct GraphicThreadSafe
        {
            public Geometry.Geometry Geometry { get; set; }
            public IDictionary<string, object> Attributes { get; set; }

            /// <summary>
            /// Builds a new Graphic and copies each attribute into it by key, so later additions or
            /// removals in the source dictionary do not reach the graphic; a null Attributes adds
            /// nothing.
            /// </summary>
            public Graphic ToGraphic()
            {
                var g = new Graphic { Geometry = Geometry };
                if (Attributes != null)
                    foreach (var a in Attributes) g.Attributes[a.Key] = a.Value;
                return g;
            }
        }

        #region Values
        private static double ToDouble(object value)
        {
            if (value == null) return double.NaN;
            return Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// True only when the dictionary exists, has the key and the value is non-null, so a JSON
        /// null counts as a missing key; on false, value is always null.
        /// </summary>
        private static bool TryGet(IDictionary<string, object> d, string key, out object value)
        {
            value = null;
            return d != null && d.TryGetValue(key, out value) && value != null;
        }
        #endregion

        #region Spatial reference and geometry type
        /// <summary>
        /// Reads {"wkid":n[,"latestWkid":m][,"vcsWkid":v]} or {"wkt":"..."}; null for null input.
        /// </summary>
        public static SpatialReference GetJsonSpatialReference(object json)
        {
            // Takes any object so raw parsed values can be passed straight in; anything that is
            // not a dictionary gives null.
            var dictionary = json as IDictionary<string, object>;
            if (dictionary == null) return null;
            var sr = new SpatialReference();
            object value;
            if (TryGet(dictionary, "wkid", out value)) sr.WKID = Convert.ToInt32(value, CultureInfo.InvariantCulture);
            if (TryGet(dictionary, "vcsWkid", out value)) sr.VcsWKID = Convert.ToInt32(value, CultureInfo.InvariantCulture);
            if (TryGet(dictionary, "wkt", out value)) sr.WKT = value as string;
            // latestWkid is a fallback only, used when WKID is still 0 and WKT is null after the
            // reads above; e.g. {"latestWkid":3857} gives WKID 3857, while
            // {"wkid":102100,"latestWkid":3857} keeps 102100.
            if (sr.WKID == 0 && sr.WKT == null && TryGet(dictionary, "latestWkid", out value)) sr.WKID = Convert.ToInt32(value, CultureInfo.InvariantCulture);
            return sr;
        }

        /// <summary>
        /// Maps the REST geometry type name to GeometryType; anything else counts as a point.
        /// </summary>
        public static GeometryType ToGeometryType(string esriGeometryType)
        {
            // Null and unknown names both fall to Point, so a missing or misspelled type is not
            // reported.
            switch (esriGeometryType)
            {
                case "esriGeometryPoint": return GeometryType.Point;
                case "esriGeometryMultipoint": return GeometryType.MultiPoint;
                case "esriGeometryPolyline": return GeometryType.Polyline;
                case "esriGeometryPolygon": return GeometryType.Polygon;
                case "esriGeometryEnvelope": return GeometryType.Envelope;
                default: return GeometryType.Point;
            }
        }

        /// <summary>
        /// Maps the REST job message type name (or the bare name) to GPMessageType.
        /// </summary>
        public static GPMessageType GPMessageTypeFromString(string type)
        {
            if (type == null) return GPMessageType.Informative;
            // Removing the prefix makes the prefixed and bare forms of a name parse to the same
            // member; parsing ignores case, and a name with no matching member gives Informative.
            string name = type.StartsWith("esriJobMessageType", StringComparison.Ordinal) ? type.Substring("esriJobMessageType".Length) : type;
            GPMessageType result;
            return Enum.TryParse(name, true, out result) ? result : GPMessageType.Informative;
        }
        #endregion

        #region Geometry
        /// <summary>
        /// Reads a geometry dictionary. The type is taken from the argument, else guessed from the
        /// keys (x, points, paths, rings, xmin). The spatial reference is the one in the JSON, else
        /// the given one.
        /// </summary>
        public static Geometry.Geometry GetGeometry(IDictionary<string, object> dictionary, GeometryType? geometryType, SpatialReference spatialReference = null)
        {
            if (dictionary == null) return null;
            object value;
            var type = geometryType;
            // The order of the checks decides the guess: a dictionary with both "x" and "xmin"
            // reads as a point, and one with none of the five keys gives null.
            if (!type.HasValue)
            {
                if (dictionary.ContainsKey("x")) type = GeometryType.Point;
                else if (dictionary.ContainsKey("points")) type = GeometryType.MultiPoint;
                else if (dictionary.ContainsKey("paths")) type = GeometryType.Polyline;
                else if (dictionary.ContainsKey("rings")) type = GeometryType.Polygon;
                else if (dictionary.ContainsKey("xmin")) type = GeometryType.Envelope;
                else return null;
            }
            // A spatialReference in the JSON wins over the argument; if that value is not a
            // dictionary, sr becomes null rather than the argument.
            var sr = TryGet(dictionary, "spatialReference", out value) ? GetJsonSpatialReference(value as IDictionary<string, object>) : spatialReference;
            // With "hasM" and no "hasZ" a coordinate is [x, y, m]; else [x, y, z, m].
            bool mOnly = TryGet(dictionary, "hasM", out value) && true.Equals(value) && !(TryGet(dictionary, "hasZ", out value) && true.Equals(value));
            Geometry.Geometry geometry = null;
            switch (type.Value)
            {
                case GeometryType.Point:
                    if (!TryGet(dictionary, "x", out value)) return null;
                    // x is read through the indexer because TryGet has just checked it; a missing
                    // y gives NaN, and z and m are set only when present.
                    var p = new MapPoint(ToDouble(dictionary["x"]), TryGet(dictionary, "y", out value) ? ToDouble(value) : double.NaN);
                    if (TryGet(dictionary, "z", out value)) p.Z = ToDouble(value);
                    if (TryGet(dictionary, "m", out value)) p.M = ToDouble(value);
                    geometry = p;
                    break;
                case GeometryType.MultiPoint:
                    var mp = new MultiPoint();
                    if (TryGet(dictionary, "points", out value))
                        foreach (var pt in ReadPoints(value as IEnumerable, sr, mOnly)) mp.Points.Add(pt);
                    geometry = mp;
                    break;
                case GeometryType.Polyline:
                    var line = new Polyline();
                    // Each path becomes its own PointCollection; an empty "paths" array gives a
                    // polyline with no paths, not null.
                    if (TryGet(dictionary, "paths", out value))
                        foreach (IEnumerable path in (IEnumerable)value) line.Paths.Add(new PointCollection(ReadPoints(path, sr, mOnly)));
                    geometry = line;
                    break;
                case GeometryType.Polygon:
                    var polygon = new Polygon();
                    if (TryGet(dictionary, "rings", out value))
                        foreach (IEnumerable ring in (IEnumerable)value) polygon.Rings.Add(new PointCollection(ReadPoints(ring, sr, mOnly)));
                    geometry = polygon;
                    break;
                case GeometryType.Envelope:
                    if (!TryGet(dictionary, "xmin", out value)) return null;
                    geometry = new Envelope(ToDouble(dictionary["xmin"]), ToDouble(dictionary["ymin"]), ToDouble(dictionary["xmax"]), ToDouble(dictionary["ymax"]));
                    break;
            }
            // The chosen reference goes on the geometry itself as well as on each point ReadPoints
            // built.
            if (geometry != null) geometry.SpatialReference = sr;
            return geometry;
        }

        /// <summary>
        /// Reads each coordinate array into one point and skips arrays shorter than two. With
        /// mOnly, [x,y,m] takes M from index 2 and sets no Z; otherwise [x,y,z,m] takes Z from 2
        /// and M from 3. E.g. [1,2,5] gives M 5 with mOnly and Z 5 without. A null entry leaves
        /// that Z or M unset.
        /// </summary>
        private static IEnumerable<MapPoint> ReadPoints(IEnumerable coordinates, SpatialReference sr, bool mOnly)
        {
            var points = new List<MapPoint>();
            if (coordinates == null) return points;
            // Each element is cast to IEnumerable, so the input must be an array of arrays; a
            // plain number in the list throws InvalidCastException.
            foreach (IEnumerable xy in coordinates)
            {
                var c = xy.Cast<object>().ToList();
                if (c.Count < 2) continue;
                var p = new MapPoint(ToDouble(c[0]), ToDouble(c[1]), sr);
                int m = mOnly ? 2 : 3;
                if (!mOnly && c.Count > 2 && c[2] != null) p.Z = ToDouble(c[2]);
                if (c.Count > m && c[m] != null) p.M = ToDouble(c[m]);
                points.Add(p);
            }
            return points;
        }

        /// <summary>
        /// Reads a geometry dictionary in the given spatial reference (the type is guessed).
        /// </summary>
        public static Geometry.Geometry JsonToGeometry(IDictionary<string, object> dictionary, SpatialReference spatialReference)
        {
            // Passing null for the type makes GetGeometry guess it from the keys.
            return GetGeometry(dictionary, null, spatialReference);
        }

        /// <summary>
        /// Reads the "geometry" of a feature dictionary.
        /// </summary>
        public static Geometry.Geometry deserializeGeometry(IDictionary<string, object> feature, GeometryType? geometryType, SpatialReference spatialReference)
        {
            object value;
            // A missing or null "geometry" gives null, so a feature without shape still becomes a
            // graphic, with no geometry.
            if (!TryGet(feature, "geometry", out value)) return null;
            return GetGeometry(value as IDictionary<string, object>, geometryType, spatialReference);
        }

        /// <summary>
        /// Reads the "attributes" of a feature dictionary into a new dictionary.
        /// </summary>
        public static IDictionary<string, object> deserializeAttributes(IDictionary<string, object> feature)
        {
            // Returns a new dictionary each call, empty when "attributes" is missing or not a
            // dictionary; the values stay the deserializer's objects, unconverted.
            var attributes = new Dictionary<string, object>();
            object value;
            if (TryGet(feature, "attributes", out value) && value is IDictionary<string, object>)
                foreach (var a in (IDictionary<string, object>)value) attributes[a.Key] = a.Value;
            return attributes;
        }

        /// <summary>
        /// Reads a feature ({"geometry":...,"attributes":...}) into a graphic.
        /// </summary>
        public static Graphic JsonToGraphic(IDictionary<string, object> feature, GeometryType? geometryType, SpatialReference spatialReference = null)
        {
            if (feature == null) return null;
            // Geometry and attributes are read into the struct first; ToGraphic then copies the
            // attributes once more into the graphic.
            var g = new GraphicThreadSafe { Geometry = deserializeGeometry(feature, geometryType, spatialReference), Attributes = deserializeAttributes(feature) };
            return g.ToGraphic();
        }
        #endregion

        #region Geometry service answers
        /// <summary>
        /// Reads a geometry service answer: {"geometries":[...]} (or a bare array, or
        /// {"geometry":...}) into graphics in the given spatial reference.
        /// </summary>
        public static IList<Graphic> GeometryServiceJsonToGraphics(string json, GeometryType? geometryType, SpatialReference spatialReference)
        {
            int[] indexes;
            // Runs the full overload and drops the cut indexes.
            return GeometryServiceJsonToGraphics(json, geometryType, spatialReference, out indexes);
        }

        /// <summary>
        /// As above; cutIndexes gets the "cutIndexes" array of a cut answer (null when absent).
        /// </summary>
        public static IList<Graphic> GeometryServiceJsonToGraphics(string json, GeometryType? geometryType, SpatialReference spatialReference, out int[] cutIndexes)
        {
            // Set before any parsing so cutIndexes is null on every early return.
            cutIndexes = null;
            var graphics = new List<Graphic>();
            if (string.IsNullOrEmpty(json)) return graphics;
            object parsed = new JavaScriptSerializer().DeserializeObject(json);
            // A top-level array is used as the geometry list directly; if the answer is an object,
            // its keys decide instead.
            IEnumerable geometries = parsed as IList;
            var dict = parsed as IDictionary<string, object>;
            object value;
            if (dict != null)
            {
                // "geometries" is preferred; only when it is absent is a single "geometry" wrapped
                // into a one-element array.
                if (TryGet(dict, "geometries", out value)) geometries = value as IEnumerable;
                else if (TryGet(dict, "geometry", out value)) geometries = new object[] { value };
                if (TryGet(dict, "cutIndexes", out value) && value is IEnumerable)
                    cutIndexes = ((IEnumerable)value).Cast<object>().Select(o => Convert.ToInt32(o, CultureInfo.InvariantCulture)).ToArray();
            }
            if (geometries == null) return graphics;
            foreach (var item in geometries)
            {
                // An item that is not a dictionary, or whose shape cannot be read, still adds a
                // graphic with a null geometry, so graphic i stays aligned with input geometry i
                // and with cutIndexes.
                var geometry = GetGeometry(item as IDictionary<string, object>, geometryType, spatialReference);
                graphics.Add(new Graphic { Geometry = geometry });
            }
            return graphics;
        }

        /// <summary>
        /// Reads a relation answer {"relations":[{"geometry1Index":i,"geometry2Index":j},...]}.
        /// </summary>
        public static List<GeometryRelationPair> GeometryServiceJsonToRelations(string json)
        {
            var result = new List<GeometryRelationPair>();
            var dict = new JavaScriptSerializer().DeserializeObject(json) as IDictionary<string, object>;
            object value;
            // Input that is not a JSON object, or has no "relations", gives an empty list; each
            // relation needs both index keys or the indexer throws.
            if (!TryGet(dict, "relations", out value)) return result;
            foreach (IDictionary<string, object> r in (IEnumerable)value)
                result.Add(new GeometryRelationPair(Convert.ToInt32(r["geometry1Index"], CultureInfo.InvariantCulture), Convert.ToInt32(r["geometry2Index"], CultureInfo.InvariantCulture)));
            return result;
        }
        #endregion

        #region Symbols and renderers
        /// <summary>
        /// Takes [r,g,b] or [r,g,b,a] with alpha defaulting to 255; a non-array or fewer than three
        /// numbers gives Transparent. E.g. [255,0,0] is opaque red and [0,0,255,128] is
        /// half-transparent blue. The byte casts keep only the low 8 bits of each number.
        /// </summary>
        private static Color ToColor(object value)
        {
            var c = (value as IEnumerable) == null ? null : ((IEnumerable)value).Cast<object>().Select(o => Convert.ToInt32(o, CultureInfo.InvariantCulture)).ToList();
            if (c == null || c.Count < 3) return Colors.Transparent;
            return Color.FromArgb((byte)(c.Count > 3 ? c[3] : 255), (byte)c[0], (byte)c[1], (byte)c[2]);
        }

        private static double PointsToPixels(object value)
        {
            // REST sizes are in points; multiplying by 96/72 gives pixels at 96 DPI, so 12 pt
            // becomes 16 px and 6 pt becomes 8 px; null gives NaN.
            return ToDouble(value) * 96.0 / 72.0;
        }

        private static TEnum ParseStyle<TEnum>(object style, string prefix, TEnum fallback) where TEnum : struct
        {
            // Drops the prefix and parses the rest ignoring case; a non-string value, a string
            // without the prefix or an unknown name returns the fallback.
            var s = style as string;
            TEnum result;
            if (s != null && s.StartsWith(prefix, StringComparison.Ordinal) && Enum.TryParse(s.Substring(prefix.Length), true, out result))
                return result;
            return fallback;
        }

        /// <summary>
        /// Reads a simple marker, line or fill symbol or a text symbol; null for other
        /// types. selectionColor, when given, is the selection color of the feature-service symbols.
        /// </summary>
        public static Symbol JsonDictionaryToSymbol(IDictionary<string, object> dictionary, Brush selectionColor, string baseUrl)
        {
            object value;
            if (!TryGet(dictionary, "type", out value)) return null;
            // The type must be a string; the cast throws for any other value.
            switch ((string)value)
            {
                case "esriSMS":
                {
                    var s = new FSSymbols.SimpleMarkerSymbol();
                    // Size, both offsets and the outline width are points converted to pixels, and
                    // the style falls back to Circle.
                    if (TryGet(dictionary, "style", out value)) s.Style = ParseStyle(value, "esriSMS", FSSymbols.SimpleMarkerSymbol.SimpleMarkerStyle.Circle);
                    if (TryGet(dictionary, "color", out value)) s.Color = new SolidColorBrush(ToColor(value));
                    if (TryGet(dictionary, "size", out value)) s.Size = PointsToPixels(value);
                    if (TryGet(dictionary, "xoffset", out value)) s.XOffsetFromCenter = PointsToPixels(value);
                    if (TryGet(dictionary, "yoffset", out value)) s.YOffsetFromCenter = PointsToPixels(value);
                    if (TryGet(dictionary, "outline", out value))
                    {
                        var o = (IDictionary<string, object>)value;
                        object ov;
                        if (TryGet(o, "color", out ov)) s.OutlineColor = new SolidColorBrush(ToColor(ov));
                        if (TryGet(o, "width", out ov)) s.OutlineThickness = PointsToPixels(ov);
                    }
                    // The selection color is set only when given, so the symbol keeps its own
                    // default otherwise.
                    if (selectionColor != null) s.SelectionColor = selectionColor;
                    return s;
                }
                case "esriSLS":
                {
                    var s = new FSSymbols.SimpleLineSymbol();
                    // The style enum is the one from Symbols.SimpleLineSymbol, and it falls back
                    // to Solid.
                    if (TryGet(dictionary, "style", out value)) s.Style = ParseStyle(value, "esriSLS", Symbols.SimpleLineSymbol.LineStyle.Solid);
                    if (TryGet(dictionary, "color", out value)) s.Color = new SolidColorBrush(ToColor(value));
                    if (TryGet(dictionary, "width", out value)) s.Width = PointsToPixels(value);
                    if (selectionColor != null) s.SelectionColor = selectionColor;
                    return s;
                }
                case "esriSFS":
                {
                    var s = new FSSymbols.SimpleFillSymbol();
                    if (TryGet(dictionary, "style", out value)) s.Style = ParseStyle(value, "esriSFS", FSSymbols.SimpleFillSymbol.SimpleFillStyle.Solid);
                    // The fill takes a Color directly, unlike the brush-typed colors of the other
                    // symbols.
                    if (TryGet(dictionary, "color", out value)) s.Color = ToColor(value);
                    if (TryGet(dictionary, "outline", out value))
                    {
                        var o = (IDictionary<string, object>)value;
                        object ov;
                        if (TryGet(o, "color", out ov)) s.BorderBrush = new SolidColorBrush(ToColor(ov));
                        if (TryGet(o, "width", out ov)) s.BorderThickness = PointsToPixels(ov);
                        // The outline style carries the esriSLS prefix because the outline is
                        // written as a line symbol.
                        if (TryGet(o, "style", out ov)) s.BorderStyle = ParseStyle(ov, "esriSLS", Symbols.SimpleLineSymbol.LineStyle.Solid);
                    }
                    if (selectionColor != null) s.SelectionColor = selectionColor;
                    return s;
                }
                case "esriTS":
                {
                    // Text symbols take no selection color; only the text, color and font size and
                    // family are read.
                    var s = new TextSymbol();
                    if (TryGet(dictionary, "text", out value)) s.Text = value as string;
                    if (TryGet(dictionary, "color", out value)) s.Foreground = new SolidColorBrush(ToColor(value));
                    if (TryGet(dictionary, "font", out value))
                    {
                        object fv;
                        var f = (IDictionary<string, object>)value;
                        if (TryGet(f, "size", out fv)) s.FontSize = PointsToPixels(fv);
                        // The family value must be a string; the cast throws for any other value.
                        if (TryGet(f, "family", out fv)) s.FontFamily = new FontFamily((string)fv);
                    }
                    return s;
                }
                default:
                    return null;
            }
        }

        /// <summary>
        /// Reads a renderer (simple, uniqueValue, classBreaks); null for other types.
        /// </summary>
        public static IRenderer JsonDictionaryToRenderer(IDictionary<string, object> dictionary)
        {
            // Delegates with no selection color, fields or base url, so symbols keep their default
            // selection color.
            return JsonDictionaryToRenderer(dictionary, null, null, null);
        }

        public static IRenderer JsonDictionaryToRenderer(IDictionary<string, object> dictionary, Brush selectionColor, IEnumerable<Field> fields, string baseUrl)
        {
            object value;
            if (!TryGet(dictionary, "type", out value)) return null;
            // Dispatches on "type"; each nested symbol goes through JsonDictionaryToSymbol with
            // the same selectionColor and baseUrl.
            switch ((string)value)
            {
                case "simple":
                {
                    var r = new SimpleRenderer();
                    if (TryGet(dictionary, "symbol", out value)) r.Symbol = JsonDictionaryToSymbol(value as IDictionary<string, object>, selectionColor, baseUrl);
                    if (TryGet(dictionary, "label", out value)) r.Label = value as string;
                    if (TryGet(dictionary, "description", out value)) r.Description = value as string;
                    return r;
                }
                case "uniqueValue":
                {
                    var r = new UniqueValueRenderer();
                    // The unique value renderer reads "field1" only.
                    if (TryGet(dictionary, "field1", out value)) r.Field = value as string;
                    if (TryGet(dictionary, "defaultSymbol", out value)) r.DefaultSymbol = JsonDictionaryToSymbol(value as IDictionary<string, object>, selectionColor, baseUrl);
                    if (TryGet(dictionary, "defaultLabel", out value)) r.DefaultLabel = value as string;
                    if (TryGet(dictionary, "uniqueValueInfos", out value))
                        foreach (IDictionary<string, object> info in (IEnumerable)value)
                        {
                            object iv;
                            // Value keeps the raw parsed object, such as a string or a number, not
                            // converted to a field type.
                            r.Infos.Add(new UniqueValueInfo
                            {
                                Value = TryGet(info, "value", out iv) ? iv : null,
                                Label = TryGet(info, "label", out iv) ? iv as string : null,
                                Description = TryGet(info, "description", out iv) ? iv as string : null,
                                Symbol = TryGet(info, "symbol", out iv) ? JsonDictionaryToSymbol(iv as IDictionary<string, object>, selectionColor, baseUrl) : null
                            });
                        }
                    return r;
                }
                case "classBreaks":
                {
                    var r = new ClassBreaksRenderer();
                    if (TryGet(dictionary, "field", out value)) r.Field = value as string;
                    if (TryGet(dictionary, "defaultSymbol", out value)) r.DefaultSymbol = JsonDictionaryToSymbol(value as IDictionary<string, object>, selectionColor, baseUrl);
                    // min starts at minValue, or double.MinValue when absent, and carries forward
                    // so each class's lower bound defaults to the previous class's upper bound.
                    // E.g. minValue 0 with class maxima 10 and 20 gives classes [0,10] and
                    // [10,20].
                    double min = TryGet(dictionary, "minValue", out value) ? ToDouble(value) : double.MinValue;
                    if (TryGet(dictionary, "classBreakInfos", out value))
                        foreach (IDictionary<string, object> info in (IEnumerable)value)
                        {
                            object iv;
                            // A missing classMaxValue leaves the class open at double.MaxValue.
                            double max = TryGet(info, "classMaxValue", out iv) ? ToDouble(iv) : double.MaxValue;
                            r.Classes.Add(new ClassBreakInfo
                            {
                                MinimumValue = TryGet(info, "classMinValue", out iv) ? ToDouble(iv) : min,
                                MaximumValue = max,
                                Label = TryGet(info, "label", out iv) ? iv as string : null,
                                Description = TryGet(info, "description", out iv) ? iv as string : null,
                                Symbol = TryGet(info, "symbol", out iv) ? JsonDictionaryToSymbol(iv as IDictionary<string, object>, selectionColor, baseUrl) : null
                            });
                            // Advancing min here is what chains the breaks; an explicit
                            // classMinValue overrides the lower bound for its own class only, and
                            // min still moves to this class's max.
                            min = max;
                        }
                    return r;
                }
                default:
                    return null;
            }
        }
        #endregion
    }
}
