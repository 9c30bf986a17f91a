using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.Tasks.Query
{
    /// <summary>
    /// The result of a count from a Query request.
    /// </summary>
    [DataContract]
    public sealed class QueryCountResult
    {
        /// <summary>
        /// Dummy internal constructor for JSON
        /// </summary>
        internal QueryCountResult()
        {
        }

        /// <summary>
        /// The number of records in a query.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "count")]
        public int Count { get; internal set; }
    }
}
