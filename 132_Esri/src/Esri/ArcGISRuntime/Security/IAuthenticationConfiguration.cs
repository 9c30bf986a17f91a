namespace Esri.ArcGISRuntime.Security
{
    /// <summary>
    /// The authentication part of the configuration handed to
    /// <see cref="AuthenticationExtensions.ConfigureAuthentication(IArcGISConfiguration, System.Action{IAuthenticationConfiguration})"/>;
    /// its settings are applied through extension methods.
    /// </summary>
    /// <remarks>Written from its callers (AuthenticationExtensions, AuthenticationConfiguration), in the form of IArcGISConfiguration.</remarks>
    public interface IAuthenticationConfiguration
    {
    }
}
