namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Contains a single <see cref="ESRI.ArcGIS.Client.Geometry.Geometry">geometry</see> of the result of the <see cref="Task.ConvexHullAsync"/> call.
    /// </summary>
    public sealed class ConvexHullResult
    {
        /// <summary>
        /// Gets the geometry of the result of the convex hull call.
        /// </summary>
        public ESRI.ArcGIS.Client.Geometry.Geometry Result { get; private set; }

        /// <summary>
        /// Internal, so only the service makes it; the single geometry is stored as given, with no
        /// null check, and is not copied.
        /// </summary>
        internal ConvexHullResult(ESRI.ArcGIS.Client.Geometry.Geometry geometry) 
        {
            this.Result = geometry;
        }
    }
}
