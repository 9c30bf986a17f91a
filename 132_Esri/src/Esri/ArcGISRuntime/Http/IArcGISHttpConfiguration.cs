namespace Esri.ArcGISRuntime.Http
{
    /// <summary>
    /// The HTTP part of the configuration handed to the runtime's start-up; its settings are applied through
    /// extension methods (HttpConfigurationExtensions).
    /// </summary>
    /// <remarks>Written from its callers (HttpConfigurationExtensions, ArcGISHttpConfiguration), in the form of IArcGISConfiguration.</remarks>
    public interface IArcGISHttpConfiguration
    {
    }
}
