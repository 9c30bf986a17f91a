using ESRI.ArcGIS.ADF.Web.DataSources;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Extends a data source definer with conversions between resource items and data source information.
    /// </summary>
    public interface IExtendResourceItem : IDataSourceDefiner
    {
        /// <summary>
        /// Creates a data source instance from the data source information.
        /// </summary>
        IGISDataSource CreateDataSourceInstance(DataSourceInfo dataSourceInfo);

        /// <summary>
        /// Creates a resource item from data source and resource information.
        /// </summary>
        GISResourceItem ToResourceItem(DataSourceInfo dataSourceInfo, ResourceInfo resourceInfo, string resourceItemName);

        /// <summary>
        /// Gets the tag for a resource item.
        /// </summary>
        string ToResourceItemTag(GISResourceItem resourceItem, ref string tagPrefix, out string customTagAssembly, out string customTagNamespace);

        /// <summary>
        /// Creates a resource item from its tag.
        /// </summary>
        GISResourceItem FromResourceItemTag(string resourceItemTag);

        /// <summary>
        /// Gets data source and resource information from a resource item.
        /// </summary>
        void FromResourceItem(GISResourceItem resourceItem, out DataSourceInfo dataSourceInfo, out ResourceInfo resourceInfo);
    }
}
