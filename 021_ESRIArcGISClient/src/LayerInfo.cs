namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Specifies information regarding a layer that has been published as part of a map service.
    /// </summary>
    public class LayerInfo
    {
        /// <summary>
        /// Gets or sets the id of the layer.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Gets or sets the name of the layer.
        /// </summary>
        /// <remarks>If the the layer source is specified as a Table (via DynamicLayerInfo), this property
        /// is expected to hold the reference name to the table.</remarks>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the layer is visible by default.
        /// </summary>
        public bool DefaultVisibility { get; set; }

        /// <summary>
        /// Gets or sets an array of sublayer ids.
        /// </summary>
        public int[] SubLayerIds { get; set; }

        /// <summary>
        /// Gets or sets the minimum scale at which the layer is visible on.
        /// </summary>
        public double MinScale { get; set; }

        /// <summary>
        /// Gets or sets the maximum scale at which the layer is visible on.
        /// </summary>
        public double MaxScale { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="LayerInfo" /> class.
        /// </summary>
        public LayerInfo()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LayerInfo" /> class.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="name">The name.</param>
        /// <param name="defaultVisibility">The default visibility.</param>
        /// <param name="subLayerIds">The sub layer ids.</param>
        /// <param name="minScale">The minimum scale.</param>
        /// <param name="maxScale">The maximum scale.</param>
        internal LayerInfo(int id, string name, bool defaultVisibility, int[] subLayerIds, double minScale, double maxScale)
        {
            // The array is stored by reference, so a DynamicLayerInfo built from another LayerInfo
            // shares the same SubLayerIds array with it.
            ID = id;
            Name = name;
            DefaultVisibility = defaultVisibility;
            SubLayerIds = subLayerIds;
            // MinScale and MaxScale are copied as given; no ordering between them is checked here,
            // and the parameterless DynamicLayerInfo passes double.MaxValue and 0.
            MinScale = minScale;
            MaxScale = maxScale;
        }
    }
}
