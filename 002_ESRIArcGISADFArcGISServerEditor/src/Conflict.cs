namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor
{
    /// <summary>
    /// Defines the levet at which to look for conflicts when using the posting
    /// to the default version feature.
    /// </summary>
    public enum ConflictLevel
    {
        /// <summary>
        /// Row compares whole rows when checking for conflicts; Column compares individual fields.
        /// </summary>
        Row = 0,
        Column = 1
    }

    /// <summary>
    /// Defines how to resolve conflicts in the post to the default version feature.
    /// </summary>
    public enum ConflictResolution
    {
        /// <summary>
        /// Conflicts are resolved by aborting the post, leaving conflicting edits
        /// in the edit version.
        /// </summary>
        TargetVersion = 0,
        /// <summary>
        /// Conflicts are resolved by aborting the post, leaving conflicting edits
        /// in the default version.
        /// </summary>
        EditVersion = 1
    }
}
