using Esri.ArcGISRuntime.Portal;
using System.Net.Http;

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// Abstract class representing the data source used for a map service layer.
    /// </summary>
    public abstract class DataSource
    {
        /// <summary>
        /// Returns the JSON object that is embedded as the "dataSource" value of a data layer.
        /// </summary>
        internal abstract string ToJson();

        /// <summary>
        /// Internal constructor, so only types in this assembly can derive from this class.
        /// </summary>
        internal DataSource()
        {
        }
    }
}
