namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Utility class as a C# interface placeholder for the core API.
    /// </summary>
    internal interface ICoreRefreshable
    {
        /// <summary>
        /// Gets or sets the duration expressed in milliseconds.
        /// </summary>
        long RefreshInterval { get; set; }

    }
}
