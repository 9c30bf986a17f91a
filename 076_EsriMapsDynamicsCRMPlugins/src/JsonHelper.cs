/*
 * Extension methods that convert between JSON, the XML form produced by the framework's JSON
 * reader, and typed objects, and that build and unpack enrich requests. An enrich response is
 * turned into XML and walked through results, first item, value, FeatureSet, first item; its field
 * list becomes lookup fields, and each feature's attributes are written back out as JSON paired
 * with an id. The geometry helpers compute a center from the bounding box of paths or rings, or
 * pass a point through, and test whether a geometry has usable shape or coordinates.
 * ToEnrichDictionary packs geometries as indexed study areas, together with stored options, into
 * request parameters.
 */
namespace Esri.Maps.DynamicsCRM.Plugins
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization.Json;
    using System.Text;
    using System.Xml;
    using System.Xml.Linq;

    using ESRI.ArcGIS.Mapping.ArcGISOnline;

    using Esri.Maps.DynamicsCRM.Plugins.Jazz;

    public static class JsonHelper
    {
        public static string ConvertToXML(this string json)
        {
            var encoding = Encoding.UTF8;
            string content = json;
            string outerXml;
            // Null characters at either end are trimmed because the JSON reader would reject them
            // as content outside the value.
            using (var stream = new MemoryStream(encoding.GetBytes(content.Trim(new char[] { '\0' }))))
            using (var reader = JsonReaderWriterFactory.CreateJsonReader(stream, XmlDictionaryReaderQuotas.Max))
            {
                // The first Read moves onto the root element, so that ReadOuterXml returns the
                // whole converted document, including the type attributes that the JSON mapping
                // adds.
                reader.Read();
                outerXml = reader.ReadOuterXml();
            }

            return outerXml;
        }

        /// <summary>
        /// Works in place: the caller's element is renamed to "root", and its null-typed
        /// descendants are changed before the element is written.
        /// </summary>
        public static string ConvertToJSON(this XElement root)
        {
            string jsonString;
            using (var stream = new MemoryStream())
            {
                using (var writer = JsonReaderWriterFactory.CreateJsonWriter(stream))
                {
                    // Transform elements of type "null" to "null"
                    var nullElements = root.Descendants()
                                                  .Where(
                                                      e =>
                                                      e.Attribute("type") != null && e.Attribute("type").Value == "null");

                    // Add a string value for nulls as it is not possible to assign a null
                    //  value with a json writer
                    foreach (var nullElement in nullElements)
                    {
                        // Each null element becomes a string that holds a marker, and the marker
                        // is swapped back for a literal null after writing. Any real string equal
                        // to the marker would also come out as null.
                        nullElement.SetAttributeValue("type", "string");
                        nullElement.SetValue(
                            "$$$$2F960CA5-21F0-49F3-A4E9-FF74B1A1048E$$$$");
                    }

                    // The root element needs to have a name
                    root.Name = "root";
                    // The JSON writer expects the XML mapping form: the root is named "root" and
                    // the type attributes describe the JSON kinds.
                    root.WriteTo(writer);
                    
                    // Flush the writer so we can extract bytes written to it.
                    writer.Flush();
                    
                    // Replace nulls value place holders
                    jsonString =
                        Encoding.UTF8.GetString(stream.GetBuffer(), 0, (int)stream.Length)
                               .Replace("\"$$$$2F960CA5-21F0-49F3-A4E9-FF74B1A1048E$$$$\"", "null");
                }
            }

            // GetBuffer can be longer than the data written, so only the first stream.Length bytes
            // are decoded.
            return jsonString;
        }

        public static string ConvertToJSON(this string xml)
        {
            var root = XElement.Parse(xml);
            return ConvertToJSON(root);
        }

        public static T Clone<T>(this T source) where T : class
        {
            // Copies the object by writing it to JSON and reading it back as T, so the copy keeps
            // only what that round trip carries.
            var json = ToJson(source);
            return WebUtil.ReadObject<T>(json);
        }

        public static string ToJson<T>(this T source) where T : class
        {
            string json = WebUtil.SaveObject(source);
            return json;
        }

        public static T FromJson<T>(this string json) where T : class
        {
            return WebUtil.ReadObject<T>(json);
        }

        public static IEnumerable<LookupField> GetLookupFields(this string json)
        {
            // Null or empty input gives an empty sequence, and so does input without a
            // lookupFields member.
            if (string.IsNullOrEmpty(json))
            {
                return Enumerable.Empty<LookupField>();
            }

            var globalizationXml = JsonHelper.ConvertToXML(json);
            var root = XElement.Parse(globalizationXml);

            var lookupFields = root.Element("lookupFields");

            if (lookupFields == null)
            {
                return Enumerable.Empty<LookupField>();
            }

            var fieldElements = lookupFields.Elements("item");
            // This query is deferred, so elements are read only during enumeration. Each item
            // needs name, mappedTo and type, while displayName is optional and becomes null when
            // absent.
            return from field in fieldElements
                   select
                       new LookupField
                       {
                           Name = field.Element("name").Value,
                           MappedTo = field.Element("mappedTo").Value,
                           Type = field.Element("type").Value,
                           DisplayName = field.Element("displayName") != null ? field.Element("displayName").Value : null
                       };
        }

        /// <summary>
        /// Only points with at least two values count, with [0] taken as x (longitude) and [1] as y
        /// (latitude). If no point qualifies, the bounds keep their starting extremes.
        /// </summary>
        private static void GetEnvelope(
           this double[][][] pointCollections,
           out double xMin,
           out double yMin,
           out double xMax,
           out double yMax)
        {
            xMin = double.MaxValue;
            yMin = double.MaxValue;
            xMax = double.MinValue;
            yMax = double.MinValue;
            foreach (double[][] ring in pointCollections)
            {
                foreach (double[] point in ring)
                {
                    if (point.Length > 1)
                    {
                        double longitude = point[0];
                        double latitude = point[1];
                        xMin = Math.Min(longitude, xMin);
                        xMax = Math.Max(longitude, xMax);
                        yMin = Math.Min(latitude, yMin);
                        yMax = Math.Max(latitude, yMax);
                    }
                }
            }
        }

        /// <summary>
        /// The center is the middle of the bounding box, not an average of the points. For example,
        /// points (10,20) and (30,40) give x 10..30 and y 20..40, so the center is longitude 20,
        /// latitude 30. With no usable points the result is 0,0, because double.MinValue equals
        /// -double.MaxValue.
        /// </summary>
        private static GenerateFeatureResults.Geometry GetCenter(this double[][][] pointCollections)
        {
            double xmin, ymin, xmax, ymax;
            pointCollections.GetEnvelope(out xmin, out ymin, out xmax, out ymax);
            return new GenerateFeatureResults.Geometry
                {
                    Latitude = 0.5 * (ymin + ymax),
                    Longitude = 0.5 * (xmin + xmax),
                    SpatialReference = new SpatialReference { WKID = 4326 }
                };
        }

        /// <summary>
        /// Paths take precedence over rings. The center of either is always labelled WKID 4326,
        /// whatever spatial reference the input carries, while a plain point keeps its own.
        /// </summary>
        public static GenerateFeatureResults.Geometry GetCenter(this GenerateFeatureResults.Geometry location)
        {
            if (location.Paths != null && location.Paths.Length > 0)
            {
                return location.Paths.GetCenter();
            }

            if (location.Rings != null && location.Rings.Length > 0)
            {
                return location.Rings.GetCenter();
            }

            return new GenerateFeatureResults.Geometry
            {
                Latitude = location.Latitude,
                Longitude = location.Longitude,
                SpatialReference = location.SpatialReference
            };
        }

        public static bool IsInvalid(this GenerateFeatureResults.Geometry geometry)
        {
            // A geometry is valid if every path has at least two points, or else if every ring has
            // at least three. Only when neither shape qualifies are the point coordinates checked,
            // so a point at latitude 95 or with a NaN longitude is invalid.
            if (geometry.Paths == null || !geometry.Paths.Any() || geometry.Paths.Any(p => p.Length < 2))
            {
                if (geometry.Rings == null || !geometry.Rings.Any() || geometry.Rings.Any(r => r.Length < 3))
                {
                    return double.IsNaN(geometry.Latitude) || double.IsNaN(geometry.Longitude) || geometry.Latitude < -90 ||
                           geometry.Latitude > 90 || geometry.Longitude < -180 || geometry.Longitude > 180;
                }
            }

            return false;
        }
        /// <summary>
        /// As an iterator, this does nothing until it is enumerated, so conversion and parse errors
        /// appear then. Fields without a fullname are skipped, and the rest must have type, name
        /// and alias.
        /// </summary>
        public static IEnumerable<LookupField> GetVariablesFromEnrichResponse(this string json)
        {
            string responseXml = JsonHelper.ConvertToXML(json);
            XElement xFeatureSetItem = responseXml.GetFeatureSetItemFromEnrichResponse();

            if (xFeatureSetItem == null)
            {
                yield break;
            }

            XElement fields = xFeatureSetItem.Element("fields");

            IEnumerable<XElement> fieldElements = fields.Elements("item").Where(f => f.Element("fullname") != null);

            foreach (XElement fieldItem in fieldElements)
            {
                string fieldType = fieldItem.Element("type").Value;
                string name = fieldItem.Element("name").Value;
                string fullname = fieldItem.Element("fullname").Value;
                string alias = fieldItem.Element("alias").Value;

                yield return new LookupField
                                 {
                                     Name = name, MappedTo = fullname, Type = fieldType, DisplayName = alias
                                 };
            }
        }

        public static IEnumerable<KeyValuePair<int, string>> GetFeatureJsonsFromEnrichResponse(this string json)
        {
            var responseXml = JsonHelper.ConvertToXML(json);
            var xFeatureSetItem = responseXml.GetFeatureSetItemFromEnrichResponse();

            if (xFeatureSetItem == null)
            {
                yield break;
            }

            foreach (XElement element in xFeatureSetItem.GetFeatureElementsFromEnrichResponse())
            {
                int objectId = -1;
                var id = element.Element("IN_ID");
                if (id != null && !string.IsNullOrEmpty(id.Value))
                {
                    // The id stays -1 only when IN_ID is missing or empty. If it is present but
                    // does not parse under NumberStyles.None (for example "-3", " 7" or "1.5"),
                    // TryParse sets it to 0.
                    int.TryParse(id.Value, NumberStyles.None, CultureInfo.InvariantCulture, out objectId);
                }

                // ConvertToJSON renames each attributes element to "root", which is harmless here
                // because the XML was parsed locally.
                yield return new KeyValuePair<int, string>(objectId, ConvertToJSON(element));
            }
        }

        private static XElement GetFeatureSetItemFromEnrichResponse(this string responseXml)
        {
            // The expected shape is results → first item → value → FeatureSet → first item. A
            // missing step returns null instead of throwing.
            XElement results = XElement.Parse(responseXml);

            if (results == null)
            {
                return null;
            }

            var value = results.Element("results");
            if (value == null)
            {
                return null;
            }

            var featureSetElement = value.Elements("item").FirstOrDefault();
            if (featureSetElement == null)
            {
                return null;
            }

            var featureSetItemElement = featureSetElement.Element("value");
            if (featureSetItemElement == null)
            {
                return null;
            }

            var xFeatureSet = featureSetItemElement.Element("FeatureSet");
            if (xFeatureSet == null)
            {
                return null;
            }

            return xFeatureSet.Elements("item").FirstOrDefault();
        }

        private static IEnumerable<XElement> GetFeatureElementsFromEnrichResponse(this string responseXml)
        {
            var xFeatureSetItem = GetFeatureSetItemFromEnrichResponse(responseXml);
            return GetFeatureElementsFromEnrichResponse(xFeatureSetItem);
        }

        /// <summary>
        /// Yields the attributes child of each item under features, one per feature in document
        /// order.
        /// </summary>
        private static IEnumerable<XElement> GetFeatureElementsFromEnrichResponse(
            this XElement xFeatureSetItem)
        {
            if (xFeatureSetItem == null)
            {
                yield break;
            }

            var xFeatures = xFeatureSetItem.Element("features");
            foreach (var feature in xFeatures.Elements("item"))
            {
                yield return feature.Element("attributes");
            }
        }

        public static EnrichParameters.StudyArea[] ToStudyAreas(
            this IEnumerable<GenerateFeatureResults.Geometry> geometries)
        {
            var studyAreas = new List<EnrichParameters.StudyArea>();
            // Each study area's ObjectID is its zero-based position in the sequence, so results
            // can be matched back to the input geometries by index.
            for (int i = 0; i < geometries.Count(); i++)
            {
                studyAreas.Add(
                    new EnrichParameters.StudyArea
                    {
                        Geometry = geometries.ElementAt(i),
                        Attributes = new EnrichParameters.StudyArea.StudyAreaAttributes
                        {
                            ObjectID = i
                        }
                    });
            }

            return studyAreas.ToArray();
        }

        public static Dictionary<string, string> ToEnrichDictionary(
            this string json,
            GenerateFeatureResults.Geometry[] geometries)
        {
            // The json holds saved EnrichParameters, which supply the options, variables and
            // useData values. The geometries become study areas.
            var studyAreas = geometries.ToStudyAreas();

            var parameters = WebUtil.ReadObject<EnrichParameters>(json);

            // Every value is JSON-serialized, because the request takes each parameter as a JSON
            // string, and the input spatial reference is fixed to WKID 4326.
            return new Dictionary<string, string>
                       {
                           { "insr", new SpatialReference { WKID = 4326 }.ToJson() },
                           { "studyareas", studyAreas.ToArray().ToJson() },
                           { "studyareasoptions", parameters.Options.ToJson() },
                           { "analysisvariables", parameters.Variables.ToJson() },
                           { "useData", parameters.UseData.ToJson() }
                       };
        }
    }
}
