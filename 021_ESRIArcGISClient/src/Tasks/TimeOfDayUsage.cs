namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Describes usage for TimeOfDay value.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1028:EnumStorageShouldBeInt32", Justification = "Compatibility with 3rd part specification.")]
    public enum TimeOfDayUsage
    {
        /// <summary>
        /// TimeOfDay is valid for start time only.
        /// </summary>
        UseAsStartTime,
        
        /// <summary>
        /// TimeOfDay is valid for end time only.
        /// </summary>
        UseAsEndTime
    }
}
