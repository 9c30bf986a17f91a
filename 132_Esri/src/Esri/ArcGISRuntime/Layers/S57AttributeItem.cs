namespace Esri.ArcGISRuntime.Layers
{
    using Esri.ArcGISRuntime.Portal;

    /// <summary>
    /// Represents an item of S57 feature object attribute
    /// </summary>
    public sealed class S57AttributeItem
    {
        /// <summary>
        /// Instances are only created inside this assembly; every property has an internal setter,
        /// so callers see attribute items as read-only values filled in by the layer.
        /// </summary>
        internal S57AttributeItem()
        { }

        /// <summary>
        /// Gets the item code
        /// </summary>
        public int Code { get; internal set; }

        /// <summary>
        /// Gets the item name label
        /// </summary>
        public string Label { get; internal set; }

        /// <summary>
        /// Gets the item value label
        /// </summary>
        public string MappedValue { get; internal set; }

        /// <summary>
        /// Gets the raw attribute value
        /// </summary>
        public string RawValue { get; internal set; }
    }
}
