namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Utility class as a C# interface placeholder for the core API.
    /// </summary>
    internal interface ICoreSceneLighting
    {
        /// <summary>
        /// Gets or sets a value indicating whether direct shadows are enabled in the scene view.
        /// </summary>
        bool AreDirectShadowsEnabled { get; set; }
    }
}
