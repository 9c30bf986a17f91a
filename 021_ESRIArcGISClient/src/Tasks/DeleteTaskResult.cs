namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Task result of a DeleteAsync operation
    /// </summary>
    public sealed class DeleteTaskResult
    {
        /// <summary>
        /// Indicates whether the delete was successful
        /// </summary>
        public bool Success { get; private set; }

        /// <summary>
        /// New DeleteTaskResult object
        /// </summary>
        /// <param name="success">Whether the delete was successful</param>
        internal DeleteTaskResult(bool success)
        {
            // Set only here through the internal constructor, so code outside this assembly can
            // read the delete outcome but never create or change it.
            Success = success;
        }
    }
}
