namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Provides a strongly typed distance result for a GeometryService Distance call.
    /// </summary>    
    public sealed class DistanceResult
    {
        /// <summary>
        /// Gets the calculated distance between the two input geometries.
        /// </summary>
        public double Distance { get; private set; }

        /// <summary>
        /// Internal, so only the service creates it; any double is accepted, including NaN or a
        /// negative value, with no range check.
        /// </summary>
        internal DistanceResult(double distance)
        {
            Distance = distance;
        }
    }
}
