namespace Esri.ArcGISRuntime
{
    /// <summary>
    /// The licence a process of the 10.2 line runs at (<see cref="ArcGISRuntimeEnvironment.License"/>).
    /// Written from its callers: the local server reads its level.
    /// </summary>
    public sealed class License
    {
        internal License(LicenseLevel level)
        {
            Level = level;
        }

        /// <summary>
        /// Gets the licence level.
        /// </summary>
        public LicenseLevel Level { get; private set; }
    }
}
