namespace Esri.ArcGISRuntime.Internal
{
    /// <summary>
    /// Collection change reasons
    /// </summary>
    internal enum CollectionChange
    {
        /// <summary>
        /// The whole collection has changed.
        /// </summary>
        Reset,
        /// <summary>
        /// A single item has been inserted
        /// </summary>
        ItemInserted,
        /// <summary>
        /// A single item has been removed.
        /// </summary>
        ItemRemoved,
        /// <summary>
        /// A single item has changed.
        /// </summary>
        ItemChanged
    }
}
