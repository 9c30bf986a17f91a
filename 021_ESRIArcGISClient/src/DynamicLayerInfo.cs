namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Specifies the collection of <see cref="DynamicLayerInfo" />
    /// </summary>
    public sealed class DynamicLayerInfoCollection : System.Collections.ObjectModel.ObservableCollection<DynamicLayerInfo>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DynamicLayerInfoCollection"/> class.
        /// </summary>
        public DynamicLayerInfoCollection() { }
    }

    /// <summary>
    /// Provides extended information for a <see cref="LayerInfo"/> instance including
    /// the data <see cref="Source"/>.
    /// </summary>
    /// <seealso cref="LayerSource"/>
    public sealed class DynamicLayerInfo : LayerInfo
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DynamicLayerInfo" /> class.
        /// </summary>
        /// <param name="layerInfo">The layer info.</param>
        public DynamicLayerInfo(LayerInfo layerInfo)
            : base(layerInfo.ID, layerInfo.Name, layerInfo.DefaultVisibility, layerInfo.SubLayerIds, layerInfo.MinScale, layerInfo.MaxScale) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="DynamicLayerInfo" /> class.
        /// </summary>
        public DynamicLayerInfo()
            : base(-1, null, true, null, double.MaxValue, 0) { }

        /// <summary>
        /// Defines an optional source for the <see cref="DynamicLayerInfo"/>.
        /// </summary>
        /// <seealso cref="LayerSource"/>
        public LayerSource Source { get; set; }
    }
}
