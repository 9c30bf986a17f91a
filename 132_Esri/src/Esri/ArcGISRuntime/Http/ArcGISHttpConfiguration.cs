namespace Esri.ArcGISRuntime.Http
{
    /// <summary>
    /// Empty marker type whose only role is to let the extension methods recognise configuration
    /// objects built by ConfigureHttp.
    /// </summary>
    internal sealed class ArcGISHttpConfiguration : IArcGISHttpConfiguration
    {
                /// <summary>
                /// Creates a new <see cref="ArcGISHttpConfiguration"/>.
                /// </summary>
                public ArcGISHttpConfiguration()
                {
                }
        }
}
