namespace Esri.ArcGISRuntime.Security
{
    /// <summary>
    /// What proves who the caller is to a secured service: the base of the 10.2 line's credentials.
    /// Written from its callers (IdentityManager): a credential serves the services under its
    /// <see cref="ServiceUri"/> for the kind of authentication it supports.
    /// </summary>
    public abstract class Credential
    {
        /// <summary>
        /// Gets or sets the URL of the server or service the credential is for.
        /// </summary>
        public string ServiceUri { get; set; }

        /// <summary>
        /// Gets the kind of authentication the credential serves.
        /// </summary>
        public abstract AuthenticationType SupportedAuthenticationType { get; }
    }
}
