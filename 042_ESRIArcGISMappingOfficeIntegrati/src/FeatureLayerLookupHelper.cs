// Written from its callers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;
using ESRI.ArcGIS.Client.Geometry;
using FieldType = ESRI.ArcGIS.Client.Field.FieldType;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    /// <summary>
    /// Finds the geometries of rows in a feature layer of a map service: for each row, the first feature whose
    /// lookup fields equal the row's values (text compared as text, numbers as numbers).
    /// </summary>
    public class FeatureLayerLookupHelper
    {
        /// <summary>
        /// Trailing slashes are trimmed so that appending "/query" gives a single separator.
        /// </summary>
        private readonly string _layerUrl;
        /// <summary>
        /// A lookup field missing from this map is treated as text, so its value is quoted in the
        /// where clause.
        /// </summary>
        private readonly IDictionary<string, FieldType> _fieldTypes;
        private readonly string[] _lookupFields;

        public FeatureLayerLookupHelper(string layerUrl, IDictionary<string, FieldType> fieldTypes, string[] lookupFields)
        {
            _layerUrl = layerUrl.TrimEnd('/');
            _fieldTypes = fieldTypes;
            _lookupFields = lookupFields;
        }

        /// <summary>Queries the layer once per item on a worker thread; onComplete after all, onError on the first failure.</summary>
        public void DoLookup(LookupItem[] items, Action onComplete, Action<Exception> onError)
        {
            // Items are queried one after another on a thread-pool thread, so both callbacks run
            // on that worker thread. Each item's Geometry is set as its query returns, so after a
            // failure the earlier items keep their results.
            ThreadPool.QueueUserWorkItem(_ =>
            {
                try
                {
                    foreach (var item in items)
                        item.Geometry = Query(item);
                }
                catch (Exception ex)
                {
                    if (onError != null)
                        onError(ex);
                    return;
                }
                if (onComplete != null)
                    onComplete();
            });
        }

        /// <summary>The where clause matching the item's values on the lookup fields.</summary>
        internal string WhereClause(LookupItem item)
        {
            // Example: fields STATE (text) and POP (Integer) with values O'Hare and 5 give "STATE
            // = 'O''Hare' AND POP = 5".
            return string.Join(" AND ", _lookupFields.Select(field =>
            {
                object value;
                item.LookupValues.TryGetValue(field, out value);
                FieldType type;
                bool numeric = _fieldTypes.TryGetValue(field, out type) &&
                    (type == FieldType.Integer || type == FieldType.SmallInteger || type == FieldType.Double || type == FieldType.Single || type == FieldType.OID);
                // The invariant culture keeps decimal points as '.'. A missing or null value
                // becomes empty text, which is quoted even for a numeric field.
                string text = Convert.ToString(value, CultureInfo.InvariantCulture) ?? string.Empty;
                return numeric && text.Length > 0 ? field + " = " + text : field + " = '" + text.Replace("'", "''") + "'";
            }));
        }

        private Geometry Query(LookupItem item)
        {
            // The where clause is URL-escaped. The request asks for geometry in spatial reference
            // 4326.
            string query = "where=" + Uri.EscapeDataString(WhereClause(item)) + "&outFields=&returnGeometry=true&outSR=4326&f=json";
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
            {
                string json = client.DownloadString(_layerUrl + "/query?" + query);
                // MaxJsonLength is raised so that large geometries do not exceed the serializer's
                // default limit.
                var result = new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.DeserializeObject(json) as IDictionary<string, object>;
                object features;
                if (result == null || !result.TryGetValue("features", out features))
                    return null;
                // Only the first matching feature is used. If "features" is not an array, the
                // result is null.
                var first = (features as object[] ?? new object[0]).OfType<IDictionary<string, object>>().FirstOrDefault();
                object geometry;
                if (first == null || !first.TryGetValue("geometry", out geometry) || geometry == null)
                    return null;
                // The geometry dictionary is serialized back to JSON text, because
                // Geometry.FromJson parses a string.
                var parsed = Geometry.FromJson(new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.Serialize(geometry));
                // If the returned JSON had no spatial reference, 4326 is assumed, matching outSR.
                if (parsed != null && parsed.SpatialReference == null)
                    parsed.SpatialReference = new SpatialReference(4326);
                return parsed;
            }
        }
    }
}
