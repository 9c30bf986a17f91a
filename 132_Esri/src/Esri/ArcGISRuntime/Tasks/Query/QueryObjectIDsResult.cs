using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;

namespace Esri.ArcGISRuntime.Tasks.Query
{
    /// <summary>
    /// Defines object that provides access to results from object ID query
    /// </summary>
    public sealed class QueryObjectIDsResult
    {
        /// <summary>
        /// This constructor is used in response to the transform code converting from
        /// Json to QueryObjectIDsResult class.
        /// </summary>
        internal QueryObjectIDsResult()
        {
        }

        /// <summary>
        /// Gets the name of The ID field.
        /// </summary>
        public string ObjectIdFieldName { get; private set; }

        /// <summary>
        /// Gets the collection of Object Ids.
        /// </summary>
        public IReadOnlyList<long> ObjectIDs { get; private set; }
        #region Internal/private methods

        /// <summary>
        /// Creates a QueryObjectIDsResult from the given JSON dictionary.
        /// </summary>
        /// <param name="jsonDictionary"> </param>
        /// <returns></returns>
        internal static QueryObjectIDsResult FromJsonDictionary(IDictionary<string, object> jsonDictionary)
        {
            // A missing dictionary gives null, not an empty result.
            if (jsonDictionary == null)
            {
                return null;
            }
            QueryObjectIDsResult result = new QueryObjectIDsResult();
            if (jsonDictionary.ContainsKey("objectIdFieldName"))
                result.ObjectIdFieldName = jsonDictionary["objectIdFieldName"] as string;
            // ObjectIDs stays null when the key is missing, but becomes an empty list when the key
            // is present and its value is not a list.
            if (jsonDictionary.ContainsKey("objectIds"))
            {
                List<long> ids = new List<long>();
                var jsonIds = jsonDictionary["objectIds"] as System.Collections.IEnumerable;
                if (jsonIds != null)
                    foreach (var id in jsonIds)
                    {
                        // Convert.ToInt64 accepts the number types a JSON parser produces; a value
                        // that cannot be converted throws and stops the whole parse.
                        ids.Add(Convert.ToInt64(id, CultureInfo.InvariantCulture));
                    }

                result.ObjectIDs = new ReadOnlyCollection<long>(ids);
            }
            return result;
        }
        #endregion
    }
}
