using ESRI.ArcGIS.Client.Tasks.Utils.JSON;
using ESRI.ArcGIS.Client.Utils;
using System;
using System.Collections;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Result returned from an Identify.
    /// </summary>
    public class IdentifyResult
    {
        /// <summary>
        /// Gets or sets the id of the layer the found feature is located on.
        /// </summary>
        public int LayerId { get; set; }

        /// <summary>
        /// Gets or sets the name of the layer the found feature is located on.
        /// </summary>
        public string LayerName { get; set; }

        /// <summary>
        /// Gets or sets the primary field value of the found feature.
        /// </summary>
        public object Value { get; set; }

        /// <summary>
        /// Gets or sets the name of the primary field.
        /// </summary>
        public string DisplayFieldName { get; set; }

        /// <summary>
        /// Gets or sets the found feature.
        /// </summary>
        public Graphic Feature { get; set; }

        /// <summary>
        /// Use this overload when the transfer-limit flag is not needed.
        /// </summary>
        internal static List<IdentifyResult> fromIdentifyResults(string json)
        {
            bool exceededTransferLimit = false;    
            return fromIdentifyResults(json, out exceededTransferLimit);
        }

        /// <summary>
        /// Returns null on any parse failure, including a missing "results" key. In that case
        /// exceededTransferLimit is left false.
        /// </summary>
        internal static List<IdentifyResult> fromIdentifyResults(string json, out bool exceededTransferLimit)
        {
            exceededTransferLimit = false;

            try
            {
                List<IdentifyResult> results = new List<IdentifyResult>();
                IdentifyResult identifyresult = null;
                // Declared outside the loop, so a result without "geometryType" reuses the type
                // from the result before it.
                GeometryType? geometryType = null;

                JavaScriptSerializer _serializer = new JavaScriptSerializer();
                IDictionary<string, object> jsonObj = _serializer.DeserializeObject(json) as IDictionary<string, object>;

                if (jsonObj.ContainsKey("exceededTransferLimit"))
                {
                    // Convert.ToBoolean accepts both bool and "true" or "false" strings.
                    exceededTransferLimit = Convert.ToBoolean(jsonObj["exceededTransferLimit"]);
                }

                IEnumerable enumerableResults = jsonObj["results"] as IEnumerable;
                foreach (IDictionary<string, object> geoxResult in enumerableResults)
                {
                    identifyresult = new IdentifyResult();

                    if (geoxResult.ContainsKey("layerId"))
                    {
                        // A direct cast, so a layerId that does not deserialize as an int throws,
                        // and the whole call returns null.
                        identifyresult.LayerId = (int)geoxResult["layerId"];
                    }
                    if (geoxResult.ContainsKey("layerName"))
                    {
                        identifyresult.LayerName = geoxResult["layerName"] as string;
                    }
                    if (geoxResult.ContainsKey("value"))
                    {
                        identifyresult.Value = geoxResult["value"];
                    }
                    if (geoxResult.ContainsKey("displayFieldName"))
                    {
                        identifyresult.DisplayFieldName = geoxResult["displayFieldName"] as string;
                    }

                    if (geoxResult.ContainsKey("geometryType"))
                    {
                        geometryType = ArcGISJsonReader.ToGeometryType(geoxResult["geometryType"] as string);
                    }

                    // Each feature is built from the whole result object, using the current
                    // geometry type, which may be null.
                    identifyresult.Feature = ArcGISJsonReader.JsonToGraphic(geoxResult, geometryType);

                    results.Add(identifyresult);
                }
                return results;
            }
            catch
            {
                return null;
            }
        }
    }
}
