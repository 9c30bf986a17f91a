namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Represents an object that can be deleted.
    /// </summary>
    public interface IDeletable
    {
        /// <summary>
        /// Deletes this object.
        /// </summary>
        void Delete();
    }
}
