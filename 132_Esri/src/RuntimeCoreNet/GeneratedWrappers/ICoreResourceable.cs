namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Utility class as a C# interface placeholder for the core API.
    /// </summary>
    internal interface ICoreResourceable
    {
        /// <summary>
        /// Sets the resourcable provider.
        /// </summary>
        /// <param name="resourceProvider">The resource provider.</param>
        void SetResourceProvider(CoreResourceProvider resourceProvider);
    }
}
