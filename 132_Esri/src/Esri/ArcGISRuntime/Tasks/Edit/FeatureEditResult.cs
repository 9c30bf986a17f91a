using Esri.ArcGISRuntime.Internal;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Esri.ArcGISRuntime.Tasks.Edit
{
    /// <summary>
    /// The results of an apply edits request.
    /// </summary>
    public sealed class FeatureEditResult
    {
        internal FeatureEditResult() { }

        /// <summary>
        /// Gets the results for each add operation. Returns null if there were no add operations.
        /// </summary>
        public IReadOnlyList<FeatureEditResultItem> AddResults { get; private set; }

        /// <summary>
        /// Gets the results for each update operation. Returns null if there were no update operations.
        /// </summary>
        public IReadOnlyList<FeatureEditResultItem> UpdateResults { get; private set; }

        /// <summary>
        /// Gets the results for each delete operation. Returns null if there were no delete operations.
        /// </summary>
        public IReadOnlyList<FeatureEditResultItem> DeleteResults { get; private set; }

        /// <summary>
        /// Returns null for a null dictionary; a list stays null when its key is missing or not
        /// enumerable, so null means no such operations, not zero results.
        /// </summary>
        internal static FeatureEditResult FromJsonDictionary(IDictionary<string, object> jsonDictionary)
        {
            if (jsonDictionary == null)
            {
                return null;
            }

            // Create an object to hold the result
            FeatureEditResult result = new FeatureEditResult();

            // Parse the add results, if any
            if (jsonDictionary.ContainsKey("addResults")
                && jsonDictionary["addResults"] is System.Collections.IEnumerable)
            {
                List<FeatureEditResultItem> featureSetDocumentInfo = new List<FeatureEditResultItem>();
                // Each array element is cast to a dictionary; an element of any other type throws
                // InvalidCastException and aborts the whole parse.
                foreach (IDictionary<string, object> item in jsonDictionary["addResults"] as System.Collections.IEnumerable)
                {
                    featureSetDocumentInfo.Add(FeatureEditResultItem.FromJsonDictionary(item));
                }
                result.AddResults = featureSetDocumentInfo.AsReadOnly();
            }

            if (jsonDictionary.ContainsKey("updateResults")
                && jsonDictionary["updateResults"] is System.Collections.IEnumerable)
            {
                List<FeatureEditResultItem> featureSetDocumentInfo = new List<FeatureEditResultItem>();
                foreach (IDictionary<string, object> item in jsonDictionary["updateResults"] as System.Collections.IEnumerable)
                {
                    featureSetDocumentInfo.Add(FeatureEditResultItem.FromJsonDictionary(item));
                }
                result.UpdateResults = featureSetDocumentInfo.AsReadOnly();
            }

            if (jsonDictionary.ContainsKey("deleteResults")
                && jsonDictionary["deleteResults"] is System.Collections.IEnumerable)
            {
                List<FeatureEditResultItem> featureSetDocumentInfo = new List<FeatureEditResultItem>();
                foreach (IDictionary<string, object> item in jsonDictionary["deleteResults"] as System.Collections.IEnumerable)
                {
                    featureSetDocumentInfo.Add(FeatureEditResultItem.FromJsonDictionary(item));
                }
                result.DeleteResults = featureSetDocumentInfo.AsReadOnly();
            }
            return result;
        }
    }

    /// <summary>
    /// The result of a single edit operation.
    /// </summary>
    public sealed class FeatureEditResultItem
    {
        private FeatureEditResultItem() { }

        /// <summary>
        /// Gets the object id of the edited feature.
        /// </summary>
        public long ObjectID
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the global id of the edited feature.
        /// </summary>
        public Guid GlobalID
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets a value indicating whether the edit succeeded.
        /// </summary>
        public bool Success
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the error of a failed edit.
        /// </summary>
        public FeatureEditException Error
        {
            get;
            private set;
        }

        /// <summary>
        /// Missing keys leave defaults: ObjectID 0, an empty GlobalID, and Success false, which
        /// means a reply without "success" counts as a failure.
        /// </summary>
        internal static FeatureEditResultItem FromJsonDictionary(IDictionary<string, object> jsonDictionary)
        {
            if (jsonDictionary == null)
            {
                return null;
            }

            // Create an object to hold the result
            FeatureEditResultItem result = new FeatureEditResultItem();

            if (jsonDictionary.ContainsKey("objectId"))
            {
                result.ObjectID = Convert.ToInt64(jsonDictionary["objectId"], System.Globalization.CultureInfo.InvariantCulture);
            }

            if (jsonDictionary.ContainsKey("globalId"))
            {
                Guid globalId;
                string temp = Convert.ToString(jsonDictionary["globalId"], System.Globalization.CultureInfo.InvariantCulture);
                // An empty or malformed global id is ignored and GlobalID stays empty instead of
                // throwing.
                if (!String.IsNullOrEmpty(temp) && Guid.TryParse(temp, out globalId))
                {
                    result.GlobalID = globalId;
                }
            }

            if (jsonDictionary.ContainsKey("success"))
            {
                result.Success = Convert.ToBoolean(jsonDictionary["success"], System.Globalization.CultureInfo.InvariantCulture);
            }

            // The error is read only for failed edits; if "error" is not an object, the cast
            // yields null and is passed on as null.
            if (!result.Success && jsonDictionary.ContainsKey("error"))
            {
                result.Error = FeatureEditException.FromJsonDictionary(jsonDictionary["error"] as IDictionary<string, object>);
            }
            return result;
        }
    }
}
