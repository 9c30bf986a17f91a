namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Enumeration of images to be used in DataSourceDiscovery control
	/// </summary>
	public enum DataSourceDiscoveryImage
	{
        /// <summary>
        /// Values are implicit from 0 in declared order, so inserting a member shifts every later
        /// value.
        /// </summary>
        MapResource, 
        DataFrame, 
        GeocodeResource, 
        GeoprocessingResource, 
        Folder, 
        FolderOpen, 
        DataSource, 
        ProgressBar, 
        ImageMapResource
	}
}
