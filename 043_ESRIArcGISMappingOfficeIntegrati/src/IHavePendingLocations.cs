namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Represents an object that have status of pending location lookups.
    /// </summary>
    public interface IHavePendingLocations
    {
        /// <summary>
        /// Indicates whether this object has pending location lookups.
        /// </summary>
        /// <returns></returns>
        bool HasPendingLookups();

        /// <summary>
        /// Indicates whether the Continue Finding Locations Command is visible.
        /// </summary>
        bool IsContinueFindingLocationsVisible { get; }

        /// <summary>
        /// Indicates whether the progress bar is visible.
        /// </summary>
        bool IsVisibleProgressBar { get; }
    }
}
