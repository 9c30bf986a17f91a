namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Specifies how the GraphicsLayer should handle the rendering of 
    /// graphical elements, such as symbols.
    /// </summary>
    public enum GraphicsLayerRenderingMode
    {
        /// <summary>
        /// Default specifies the layer should use a default rendering mode. 
        /// This is dependent on how the maps are renderer on a device.  For
        /// example, in ESRI's WPf Map implementation, the default rendering 
        /// mode uses a canvas.
        /// </summary>
        Default = 0,
        /// <summary>
        /// Dynamic only works when using ESRI's WPF Map implementation.  It
        /// specifies that during a dynamic interaction with the map, like a 
        /// map pan or zoom, the layer should use a different rendering method,
        /// drawing mechanism, of native rendering.  For example, this will 
        /// specify the layer to use native rendering during a map pan or zoom.
        /// This can boost the performance of a map during map pans and zoom.
        /// </summary>
        Dynamic = 1,
        /// <summary>
        /// Static specifies the layer should use native rendering even when
        /// the map is not pan'ing or zoom'ing.
        /// </summary>
        Static = 2,
    }
}
