namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// Indicates how tiles will be rendered when zoomed in to higher resolution than base tiles.
    /// </summary>
    public enum TiledLayerResamplingMode
    {
        /// <summary>
        /// Bi-linear interpolation resampling will be used in the area where the next level is not cached. 
        /// </summary>
        Resample = 0,

        /// <summary>
        /// No resampling will be performed.
        /// </summary>
        None = 1,
    }
}
