namespace Esri.ArcGISRuntime
{
    /// <summary>
    /// The configuration handed to <see cref="ArcGISRuntimeEnvironment.Initialize(System.Action{IArcGISConfiguration})"/>;
    /// its settings are applied through extension methods.
    /// </summary>
    public interface IArcGISConfiguration
    {
    }
}
