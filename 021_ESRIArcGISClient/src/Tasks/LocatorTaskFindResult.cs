namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Represents the result of a locator find operation.
    /// </summary>
    public sealed class LocatorTaskFindResult
    {
        /// <summary>
        /// Gets the <see cref="LocatorFindResult"/>.
        /// </summary>
        /// <value>A <see cref="LocatorFindResult"/>.</value>
        public LocatorFindResult Result { get; private set; }

        /// <summary>
        /// The find result is stored as given, with no null check.
        /// </summary>
        internal LocatorTaskFindResult(LocatorFindResult result) 
        {
            Result = result;
        }
    }
}
