using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Esri.ArcGISRuntime.Portal.DataContracts
{
    /// <summary>
    /// The paging part of a portal search response.
    /// </summary>
    /// <remarks>Written from its callers (PortalGroup.FindItemsAsync, the metadata generated for PortalDataSerializationContext).</remarks>
    [DataContract]
    internal class SearchResultInfo
    {
        [DataMember(Name = "query")]
        [JsonPropertyName("query")]
        [JsonInclude]
        public string Query { get; set; }

        [DataMember(Name = "total")]
        [JsonPropertyName("total")]
        [JsonInclude]
        public int TotalCount { get; set; }

        [DataMember(Name = "start")]
        [JsonPropertyName("start")]
        [JsonInclude]
        public int StartIndex { get; set; }

        [DataMember(Name = "num")]
        [JsonPropertyName("num")]
        [JsonInclude]
        public int Limit { get; set; }

        /// <summary>
        /// The start of the next page; -1 on the last page.
        /// </summary>
        [DataMember(Name = "nextStart")]
        [JsonPropertyName("nextStart")]
        [JsonInclude]
        public int NextStart { get; set; }
    }

    /// <summary>
    /// A portal search response whose "results" are read as <typeparamref name="TModel"/> and handed out as
    /// <typeparamref name="T"/>: through <see cref="ObjectInit"/> where set, else as they were read.
    /// </summary>
    [DataContract]
    internal class SearchResultInfo<T, TModel> : SearchResultInfo
    {
        [DataMember(Name = "results")]
        [JsonPropertyName("results")]
        [JsonInclude]
        public TModel[] ResultsInternal { get; set; }

        /// <summary>
        /// Builds each result from its model (for instance an item of the portal from its JSON model).
        /// </summary>
        [JsonIgnore]
        internal Func<TModel, T> ObjectInit { get; set; }

        [JsonIgnore]
        public IEnumerable<T> Results
        {
            get
            {
                if (ResultsInternal == null)
                    return null;
                if (ObjectInit != null)
                    return ResultsInternal.Select(ObjectInit);
                return ResultsInternal.OfType<T>();
            }
        }
    }
}
