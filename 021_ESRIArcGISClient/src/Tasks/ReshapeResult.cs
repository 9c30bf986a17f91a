namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Contains a single <see cref="ESRI.ArcGIS.Client.Geometry.Geometry">geometry</see> of the result of the <see cref="Task.ReshapeAsync"/> call.
    /// </summary>
    public sealed class ReshapeResult
    {
        /// <summary>
        /// Gets the geometry of the result of the reshape call.
        /// </summary>
        public ESRI.ArcGIS.Client.Geometry.Geometry Result { get; private set; }

        /// <summary>
        /// Internal constructor; the geometry is stored as given, with no null check and no copy,
        /// so later edits to it show through Result.
        /// </summary>
        internal ReshapeResult(ESRI.ArcGIS.Client.Geometry.Geometry geometry) 
        {
            this.Result = geometry;
        }
    }
}
