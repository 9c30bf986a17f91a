namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Contains a single <see cref="ESRI.ArcGIS.Client.Geometry.Geometry">geometry</see> of the result of the <see cref="Task.UnionAsync"/> call.
    /// </summary>
    public sealed class UnionResult
    {
        /// <summary>
        /// Gets the geometry of the result of the union call.
        /// </summary>
        public ESRI.ArcGIS.Client.Geometry.Geometry Result { get; private set; }

        /// <summary>
        /// Only this assembly can construct it; the geometry is kept as given, with no copy and no
        /// null check, so null passes through to Result.
        /// </summary>
        internal UnionResult(ESRI.ArcGIS.Client.Geometry.Geometry geometry) 
        {
            this.Result = geometry;
        }
    }
}
