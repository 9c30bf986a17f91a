namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// Values are explicit, 0 to 2; FixedPositionOrRemove is the default.
    /// </summary>
    public enum LabelPosition
    {
        /// <summary>
        /// Preserve ideal positions, remove colliding labels.
        /// </summary>
        FixedPositionOrRemove = 0,

        /// <summary>
        /// Preserve ideal positions, let labels overlap.
        /// </summary>
        FixedPositionWithOverlaps = 1,

        RepositionOrRemove = 2
    }
}
