using System;
using System.Web;
using System.Web.UI;
using ESRI.ArcGIS.ADF.Web.DataSources;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Entry point of data source discovery: finds, through the data sources config, how a data source type is
    /// defined (its definer info) and creates the discovery object that lists and describes its resources.
    /// </summary>
    public class DataSourceDiscovery
    {
        private DataSourceDiscovery()
        {
        }

        private static Page currentPage()
        {
            return HttpContext.Current == null ? null : HttpContext.Current.Handler as Page;
        }

        /// <summary>
        /// Returns the definer info configured for a data source type and target, or null.
        /// </summary>
        public static DataSourceDefinerInfo GetDataSourceDefinerInfo(string dataSourceType, string target)
        {
            if (string.IsNullOrEmpty(dataSourceType))
                return null;
            DataSourcesConfig config = Utility.GetDataSourcesConfig(currentPage());
            if (config == null)
                return null;
            DataSourceDiscoveryConfig discovery;
            if (!config.DiscoveryConfigs.TryGetValue(dataSourceType, out discovery) || discovery == null)
                return null;
            DataSourceDefinerInfo info;
            if (target != null && discovery.DefinerInfos.TryGetValue(target, out info))
                return info;
            return null;
        }

        /// <summary>
        /// Creates the discovery object of a data source: an instance of the data source type's implementation,
        /// given the data source's definition and identity. Null when the type is not configured or does not
        /// support discovery.
        /// </summary>
        public static IDataSourceDiscovery CreateDataSourceDiscovery(DataSourceInfo dataSourceInfo, string target)
        {
            if (dataSourceInfo == null || string.IsNullOrEmpty(dataSourceInfo.DataSourceType))
                return null;
            DataSourcesConfig config = Utility.GetDataSourcesConfig(currentPage());
            if (config == null || !config.DataSources.ContainsKey(dataSourceInfo.DataSourceType))
                return null;
            DataSourceConfig dataSourceConfig = config.DataSources[dataSourceInfo.DataSourceType];
            object instance = Utility.GetInstanceOfType(dataSourceConfig.Implementation.AssemblyName, dataSourceConfig.Implementation.ClassName);
            IGISDataSource dataSource = instance as IGISDataSource;
            if (dataSource != null)
            {
                dataSource.DataSourceDefinition = dataSourceInfo.DataSourceDefinition;
                dataSource.Identity = dataSourceInfo.Identity == null ? string.Empty : dataSourceInfo.Identity.ToString();
                dataSource.Page = currentPage();
            }
            return instance as IDataSourceDiscovery;
        }
    }
}
