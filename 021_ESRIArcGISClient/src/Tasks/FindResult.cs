using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;
using ESRI.ArcGIS.Client.Utils;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>Represents the results of a "find" request on a map service. </summary>
    public sealed class FindResult
    {
        /// <summary>Gets or sets the ID of the layer for this found result.</summary>
        public int LayerId { get; set; }
        /// <summary>Gets or sets the name of the layer for this found result.</summary>
        public string LayerName { get; set; }
        /// <summary>Gets or sets the name of the attribute containing the value that made this result match the find criteria.</summary>
        public string DisplayFieldName { get; set; }
        /// <summary>Gets or sets the value of FoundFieldName that corresponds to the find criteria value that made this result match the find criteria.</summary>
        public string FoundFieldName { get; set; }
        /// <summary>Gets or sets the value of the attribute stored in the DisplayFieldName attribute.</summary>
        public object Value { get; set; }
        /// <summary>Gets or sets the graphic associated with this find result.</summary>
        public Graphic Feature { get; set; }

        /// <summary>
        /// Convenience overload for callers that do not need the transfer-limit flag, which is
        /// discarded.
        /// </summary>
        internal static List<FindResult> fromFindResults(string json)
        {
            bool temp;
            return fromFindResults(json, out temp);
        }
        /// <summary>
        /// Parses a find response into results, and reports whether the server set
        /// exceededTransferLimit. Any parse failure returns null rather than an empty list.
        /// </summary>
        internal static List<FindResult> fromFindResults(string json, out bool exceededTransferLimit)
        {
            // Assigned before the try so the out value is defined even when parsing throws and
            // null is returned.
            exceededTransferLimit = false;
            try
            {
                var findResults = new List<FindResult>();

                FindResult findResult = null;
                // Declared outside the loop, so an entry without geometryType reuses the type from
                // the last entry that had one.
                GeometryType? geometryType = null;

                var serializer = new JavaScriptSerializer();
                // If the text is not a JSON object, findResponse is null, and the next line throws
                // into the catch, which returns null.
                var findResponse = serializer.DeserializeObject(json) as IDictionary<string, object>;

                // The flag is optional in the response, and when it is absent the value stays
                // false.
                if (findResponse.ContainsKey("exceededTransferLimit"))
                    exceededTransferLimit = Convert.ToBoolean(findResponse["exceededTransferLimit"]);

                // A response without a "results" key throws a KeyNotFoundException here, which
                // also ends in a null return.
                var results = findResponse["results"] as System.Collections.IEnumerable;
                foreach (IDictionary<string, object> entry in results)
                {
                    findResult = new FindResult();

                    // The direct cast requires the deserializer to yield a boxed int, and any
                    // other numeric type throws and fails the whole parse.
                    findResult.LayerId = (int)entry["layerId"];
                    findResult.LayerName = entry["layerName"] as string;
                    findResult.FoundFieldName = entry["foundFieldName"] as string;
                    findResult.Value = entry["value"];
                    findResult.DisplayFieldName = entry["displayFieldName"] as string;
                    if (entry.ContainsKey("geometryType"))
                        geometryType = ArcGISJsonReader.ToGeometryType(entry["geometryType"] as string);
                    findResult.Feature = ArcGISJsonReader.JsonToGraphic(entry, geometryType, null);

                    // When the attributes only hold an upper-case version of the display field
                    // name, the name is switched to that key so it can be used to look up
                    // Feature.Attributes. A null DisplayFieldName throws here, which fails the
                    // whole parse.
                    if (findResult.Feature.Attributes != null &&
                        !findResult.Feature.Attributes.ContainsKey(findResult.DisplayFieldName) &&
                        findResult.Feature.Attributes.ContainsKey(findResult.DisplayFieldName.ToUpper()))
                        findResult.DisplayFieldName = findResult.DisplayFieldName.ToUpper();

                    findResults.Add(findResult);
                }

                return findResults;
            }
            catch
            {
                return null;
            }
        }
    }

    /// <summary>Represents the FindResult for a FindTask. Provides access to the FindResults collection and whether or not the ExceededTransferLimit flag was set on the server.
    /// </summary>
    public sealed class FindTaskResult
    {
        /// <summary>
        /// Only created internally from the parsed results, and results may be null when parsing
        /// failed.
        /// </summary>
        internal FindTaskResult(List<FindResult> results, bool exceededTransferLimit)
        {
            FindResults = results;
            ExceededTransferLimit = exceededTransferLimit;
        }

        /// <summary>The list of results returned from the find operation that match the input criteria.</summary>
        public List<FindResult> FindResults { get; private set; }

         /// <summary>
         /// Boolean flag indicating whether the original FindResponse from the server included an "exceededTransferLimit" value set to True.
         /// This also means the user input a maxRecordCount that was larger than the configured max record count on the server.
         /// </summary>
        public bool ExceededTransferLimit { get; private set; }
    }
}
