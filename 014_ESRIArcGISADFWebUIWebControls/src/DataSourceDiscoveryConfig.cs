using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// The discovery section of the data sources config: per target data source type, the definer info (how its
    /// definitions are found and described) and the definer control that builds one.
    /// </summary>
    [Serializable]
    internal class DataSourceDiscoveryConfig
    {
        /// <summary>
        /// Definer info per target data source type.
        /// </summary>
        public Dictionary<string, ESRI.ArcGIS.ADF.Web.DataSources.DataSourceDefinerInfo> DefinerInfos = new Dictionary<string, ESRI.ArcGIS.ADF.Web.DataSources.DataSourceDefinerInfo>();

        /// <summary>
        /// Definer per target data source type.
        /// </summary>
        public Dictionary<string, DataSourceDefinerConfig> Definers = new Dictionary<string, DataSourceDefinerConfig>();
    }
}
