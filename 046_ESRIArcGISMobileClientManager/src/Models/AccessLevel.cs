namespace ESRI.ArcGIS.Mobile.ClientManager.Models
{
    /// <summary>
    /// online project access level
    /// </summary>
    public enum AccessLevel
    {
        /// <summary>
        /// Who can see an online project.
        /// </summary>
        Private,
        Public,
        Shared
    }
}
