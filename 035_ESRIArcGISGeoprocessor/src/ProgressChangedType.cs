namespace ESRI.ArcGIS.Geoprocessor
{
    /// <summary>
    /// A enum to indentify each different type of progress changed events
    /// </summary>
    public enum ProgressChangedType
    {
        /// <summary>
        /// Values start at 0 and follow declaration order, so Percentage is 1 and Show is 2.
        /// </summary>
        Message = 0, 
        Percentage,
        Show
    }
}
