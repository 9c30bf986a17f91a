/*
 * Turns the JSON dictionary of a relationship-query response into read-only .NET objects. Each
 * public parse path first reads the response's spatial reference and field schema, then uses them
 * to rebuild every related record as a feature. The records are grouped in a dictionary keyed by
 * the source object ID. One overload fills a RelationshipResult of Graphic features. The other
 * returns GeodatabaseFeature groups bound to a TableSchema built from the given table name. Empty
 * gives a result whose properties are both null.
 */
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Layers;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;

namespace Esri.ArcGISRuntime.Tasks.Query
{
    /// <summary>Holds the results from executing a <see cref="RelationshipParameters"/>.</summary>
    public sealed class RelationshipResult
    {
        /// <summary>
        /// Internal so that instances come only from the factory methods below, which set the
        /// private setters.
        /// </summary>
        internal RelationshipResult()
        {
        }

        /// <summary>
        /// Stays null when the response has no "fields" key, including results made by Empty.
        /// </summary>
        public IReadOnlyList<FieldInfo> Fields { get; private set; }

        /// <summary>
        /// Keyed by the source feature's object ID; stays null when the response has no
        /// "relatedRecordGroups" key.
        /// </summary>
        public IReadOnlyDictionary<long, IReadOnlyList<Feature>> RelatedRecordGroups { get; private set; }

        /// <summary>
        /// Returns null when the dictionary is null, has no "spatialReference" key, or that entry
        /// holds neither a non-empty "wkt" nor a positive "wkid".
        /// </summary>
        private static SpatialReference GetSpatialReferenceFromJsonDictionary(JsonDictionary jsonDictionary)
        {
            if (jsonDictionary == null)
            {
                return null;
            }

            // Look for a spatial references
            if (jsonDictionary.ContainsKey("spatialReference"))
            {
                IDictionary<string, object> srDictionary = jsonDictionary["spatialReference"] as IDictionary<string, object>;
                // The -1 marks a missing WKID, so the wkid > 0 test below skips it.
                int wkid = -1;
                string wkt = null;

                if (srDictionary.ContainsKey("wkid"))
                {
                    wkid = Convert.ToInt32(srDictionary["wkid"], CultureInfo.InvariantCulture);
                }
                if (srDictionary.ContainsKey("wkt"))
                {
                    wkt = srDictionary["wkt"] as string;
                }

                // Look for a WKT first as it's more comprehensive
                if (!string.IsNullOrEmpty(wkt))
                {
                    // When both keys are present, the WKT wins and the WKID is ignored.
                    return SpatialReference.Create(wkt);
                }
                // Look for a WKID otherwise
                else if (wkid > 0)
                {
                    // For example, {"wkid": 3857} with no "wkt" reaches this branch and creates
                    // the reference from 3857.
                    return SpatialReference.Create(wkid);
                }
            }

            return null;
        }

        /// <summary>
        /// Builds one FieldInfo per entry of the "fields" array, in array order. Returns null when
        /// the input is null or the key is absent, so callers can tell "no schema" apart from an
        /// empty list.
        /// </summary>
        private static IList<FieldInfo> GetFieldsFromJsonDictionary(JsonDictionary jsonDictionary)
        {
            if (jsonDictionary == null)
            {
                return null;
            }

            // Create the fields from the response if present
            if (jsonDictionary.ContainsKey("fields"))
            {
                List<FieldInfo> fields = new List<FieldInfo>();

                // Each array element is cast to JsonDictionary. Any key missing from an element
                // leaves that value null.
                foreach (JsonDictionary jsonField in jsonDictionary["fields"] as IEnumerable)
                {
                    // These are all required
                    string name = null;
                    string alias = null;
                    string typeName = null;
                    int? length = null;
                    Domain domain = null;

                    #region Get name
                    if (jsonField.ContainsKey("name"))
                    {
                        name = jsonField["name"] as string;
                    }
                    #endregion

                    #region Get alias
                    if (jsonField.ContainsKey("alias"))
                    {
                        alias = jsonField["alias"] as string;
                    }
                    #endregion

                    #region Get type
                    if (jsonField.ContainsKey("type"))
                    {
                        typeName = jsonField["type"] as string;
                    }
                    #endregion

                    #region Get length
                    if (jsonField.ContainsKey("length"))
                    {
                        // Convert.ToInt32 accepts the boxed numeric JSON value whatever its
                        // numeric type.
                        length = Convert.ToInt32(jsonField["length"], CultureInfo.InvariantCulture);
                    }
                    #endregion

                    #region Get domain
                    if (jsonField.ContainsKey("domain"))
                    {
                        JsonDictionary domainDictionary = jsonField["domain"] as JsonDictionary;
                        if (domainDictionary != null)
                        {
                            // Type and name
                            string typeToken = null;
                            string nameToken = null;
                            if (domainDictionary.ContainsKey("type"))
                            {
                                typeToken = Convert.ToString(domainDictionary["type"], CultureInfo.InvariantCulture);
                            }
                            if (domainDictionary.ContainsKey("name"))
                            {
                                nameToken = Convert.ToString(domainDictionary["name"], CultureInfo.InvariantCulture);
                            }
                            if (typeToken != null)
                            {
                                // A domain is built only for the "codedValue" and "range" types.
                                // Any other type token leaves the domain null.
                                if (typeToken == "codedValue" && domainDictionary.ContainsKey("codedValues"))
                                {
                                    // Parse the coded values
                                    Dictionary<object, string> codedValues = new Dictionary<object, string>();
                                    // Entries lacking either "name" or "code" are skipped. A code
                                    // that repeats overwrites the earlier name in the dictionary.
                                    foreach (JsonDictionary codedValueDictionary in domainDictionary["codedValues"] as IEnumerable)
                                    {
                                        if (codedValueDictionary.ContainsKey("name") && codedValueDictionary.ContainsKey("code"))
                                        {
                                            // Get the coded value code
                                            object codedValueCode = codedValueDictionary["code"];

                                            // Get the coded value name as a string
                                            string codedValueName = Convert.ToString(codedValueDictionary["name"], CultureInfo.InvariantCulture);

                                            // Add the coded value name/code to our dictionary
                                            codedValues[codedValueCode] = codedValueName;
                                        }
                                    }

                                    // Add the domain
                                    if (codedValues.Count > 0)
                                    {
                                        // An empty or fully skipped list yields no domain rather
                                        // than an empty one.
                                        domain = new CodedValueDomain(nameToken, codedValues);
                                    }
                                }
                                else if (typeToken == "range" && domainDictionary.ContainsKey("range"))
                                {
                                    // The first element of "range" becomes the minimum and the
                                    // last becomes the maximum. For [0, 100] that gives minimum 0
                                    // and maximum 100. A one-element range leaves the maximum
                                    // null, so no domain is made.
                                    object minimum = null, maximum = null;
                                    foreach (var rangeValue in domainDictionary["range"] as IEnumerable)
                                    {
                                        if (minimum == null)
                                        {
                                            minimum = rangeValue;
                                        }
                                        else
                                        {
                                            maximum = rangeValue;
                                        }
                                    }

                                    // Create the domain as needed
                                    if (minimum is IComparable && maximum is IComparable)
                                    {
                                        // Both bounds are stored as IComparable, whatever their
                                        // JSON numeric type.
                                        domain = new RangeDomain<IComparable>(nameToken, minimum as IComparable, maximum as IComparable);
                                    }
                                }
                            }
                        }
                    }
                    #endregion

                    // Create the FieldInfo. Note that these are nullable.

                    // Set the type
                    FieldType fieldType = FieldInfo.FieldTypeNameToFieldType(typeName);

                    // The length does not apply to some types of fields.  
                    if (fieldType == FieldType.GlobalID ||
                        fieldType == FieldType.Guid)
                    {
                        // A length from the JSON is dropped for GlobalID and Guid fields.
                        length = null;
                    }

                    // The field keeps the order it had in the JSON array.
                    fields.Add(new FieldInfo(name, alias, fieldType, length, true, true, domain));
                }

                return new ReadOnlyCollection<FieldInfo>(fields);
            }

            return null;
        }

        /// <summary>
        /// Order matters here: result.Fields must be assigned before the related records are
        /// parsed, because each Graphic is built against it. Returns null only for null input.
        /// </summary>
        internal static RelationshipResult FromJsonDictionary(JsonDictionary jsonDictionary)
        {
            if (jsonDictionary == null)
            {
                return null;
            }

            var result = new RelationshipResult();

            // Spatial reference
            SpatialReference sr = GetSpatialReferenceFromJsonDictionary(jsonDictionary);

            // Geometry type
            if (jsonDictionary.ContainsKey("geometryType"))
            {
                string geomTypeString = jsonDictionary["geometryType"] as string;
                if (!string.IsNullOrEmpty(geomTypeString))
                {
                    GeometryType? geomType = (GeometryType)Enum.Parse(typeof(GeometryType), geomTypeString.Replace("esriGeometry", string.Empty));
                }
            }

            // Has Z?
            if (jsonDictionary.ContainsKey("hasZ"))
            {
                Convert.ToBoolean(jsonDictionary["hasZ"], CultureInfo.InvariantCulture);
            }

            // Has M?
            if (jsonDictionary.ContainsKey("hasM"))
            {
                Convert.ToBoolean(jsonDictionary["hasM"], CultureInfo.InvariantCulture);
            }

            // Create the fields from the response if present
            IList<FieldInfo> fields = GetFieldsFromJsonDictionary(jsonDictionary);
            if (fields != null)
            {
                // The list from the helper is wrapped again, so Fields is read-only even though
                // the helper returns IList.
                result.Fields = new ReadOnlyCollection<FieldInfo>(fields);
            }

            // If there were related records, populate them
            if (jsonDictionary.ContainsKey("relatedRecordGroups"))
            {
                var relatedRecords = new Dictionary<long, IReadOnlyList<Feature>>();
                // Each group becomes one dictionary entry. Groups with no "relatedRecords" key
                // still get an entry with an empty list.
                foreach (JsonDictionary group in jsonDictionary["relatedRecordGroups"] as IEnumerable)
                {
                    // A group without "objectId" is stored under key -1. Several such groups share
                    // that key, and the last one wins.
                    long objectId = -1;
                    List<Feature> features = new List<Feature>();
                    
                    // Get the object ID
                    if (group.ContainsKey("objectId"))
                    {
                        objectId = Convert.ToInt64(group["objectId"], CultureInfo.InvariantCulture);
                    }

                    // Add the related records
                    if (group.ContainsKey("relatedRecords"))
                    {
                        #region Parse the related records
                        foreach (JsonDictionary graphicDictionary in group["relatedRecords"] as IEnumerable)
                        {
                            string jsonString = graphicDictionary.Stringify();
                            // Each record is turned back into a JSON string so that
                            // Graphic.FromJson can parse it with the shared fields and spatial
                            // reference. Both may be null.
                            Graphic graphic = Graphic.FromJson(jsonString, result.Fields, sr);
                            features.Add(graphic);
                        }
                        #endregion
                    }

                    // A repeated object ID replaces the features stored for that ID earlier.
                    relatedRecords[objectId] = new ReadOnlyCollection<Feature>(features);
                }

                // Set only when the key exists. Otherwise the property stays null rather than
                // empty.
                result.RelatedRecordGroups = new ReadOnlyDictionary<long, IReadOnlyList<Feature>>(relatedRecords);
            }

            return result;
        }

        /// <summary>
        /// Parses the same response shape as the overload above, but returns GeodatabaseFeature
        /// groups directly instead of a RelationshipResult. Returns null when the input is null or
        /// has no "relatedRecordGroups".
        /// </summary>
        internal static IReadOnlyDictionary<long, IReadOnlyList<GeodatabaseFeature>> FromJsonDictionary(JsonDictionary jsonDictionary, string tableName)
        {
            if (jsonDictionary == null)
            {
                return null;
            }

            // Spatial reference
            SpatialReference sr = GetSpatialReferenceFromJsonDictionary(jsonDictionary);

            // Get the fields
            IList<FieldInfo> fields = GetFieldsFromJsonDictionary(jsonDictionary);

            // See if there were related records present
            if (jsonDictionary.ContainsKey("relatedRecordGroups"))
            {
                // Group by object id
                var relatedRecords = new Dictionary<long, IReadOnlyList<GeodatabaseFeature>>();
                foreach (JsonDictionary group in jsonDictionary["relatedRecordGroups"] as IEnumerable)
                {
                    long objectId = -1;
                    List<GeodatabaseFeature> features = new List<GeodatabaseFeature>();

                    // Get the object ID
                    if (group.ContainsKey("objectId"))
                    {
                        objectId = Convert.ToInt64(group["objectId"], CultureInfo.InvariantCulture);
                    }

                    // Add the related records
                    if (group.ContainsKey("relatedRecords"))
                    {
                        // Get the primary key if available
                        string primaryKey = null;
                        if (fields != null)
                        {
                            // The primary key is the name of the first field of type Oid. It stays
                            // null when the schema is missing or has no Oid field.
                            FieldInfo fi = fields.FirstOrDefault(i => i.Type == FieldType.Oid);
                            if (fi != null)
                            {
                                primaryKey = fi.Name;
                            }
                        }
                        // A new schema is built for every group that has records, each time from
                        // the same tableName, fields and primary key.
                        var tableSchema = new TableSchema(tableName, fields, primaryKey, false);

                        #region Parse the related records
                        foreach (JsonDictionary graphicDictionary in group["relatedRecords"] as IEnumerable)
                        {
                            string jsonString = graphicDictionary.Stringify();
                            // The table schema is passed along with the fields and spatial
                            // reference, so each feature is tied to the named table.
                            GeodatabaseFeature graphic = GeodatabaseFeature.FromJson(jsonString, fields, sr, tableSchema);
                            features.Add(graphic);
                        }
                        #endregion
                    }

                    // The same keying rules apply as in the overload above: a missing ID becomes
                    // -1, and a repeated ID overwrites the earlier entry.
                    relatedRecords[objectId] = new ReadOnlyCollection<GeodatabaseFeature>(features);
                }

                return new ReadOnlyDictionary<long, IReadOnlyList<GeodatabaseFeature>>(relatedRecords);
            }

            return null;
        }

        /// <summary>
        /// Both Fields and RelatedRecordGroups are null on the returned instance, so callers must
        /// check them before use.
        /// </summary>
        internal static RelationshipResult Empty()
        {
            return new RelationshipResult();
        }
  }
}
