namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// Determines the placement of graphics relative to 3D surfaces.
    /// </summary>
    public enum SurfacePlacement
    {
        /// <summary>
        /// Features will be placed exactly on the surface of the scene.
        /// </summary>
        Draped = 0,

        /// <summary>
        /// Absolute Z values from graphic geometries will be used.
        /// </summary>
        Absolute = 1,

        /// <summary>
        /// Graphic geometry Z values will be added to the surface Z.
        /// </summary>
        Relative = 2,
    }
}
