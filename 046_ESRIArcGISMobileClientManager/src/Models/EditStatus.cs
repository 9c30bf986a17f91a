namespace ESRI.ArcGIS.Mobile.ClientManager.Models
{
    /// <summary>
    /// Mark  a project, mobile map, query and so on as new, modified, deleted,non
    /// </summary>
    public enum EditStatus
    {
        /// <summary>
        /// None marks an unchanged item.
        /// </summary>
        New,
        Modified,
        Deleted,
        None
    }
}
