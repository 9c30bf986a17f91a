namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// Class defining the service layer's filter definition, used in <see cref="DynamicMapServiceLayer.LayerDefinitionFilter" />.
    /// </summary>
    public sealed class LayerDefinition
    {
        /// <summary>
        /// Gets or sets the running layer's ID.
        /// </summary>
        public int LayerID { get; set; }

        /// <summary>
        /// Gets or sets the filter's definition.
        /// </summary>
        public string Definition { get; set; }
    }
}
