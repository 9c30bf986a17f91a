namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Specifies the kind of credentials required by a connection.
    /// </summary>
    public enum CredentialsType
    {
        /// <summary>
        /// Web (username and password) credentials.
        /// </summary>
        WebCredentials,
        /// <summary>
        /// Token credentials.
        /// </summary>
        TokenCredentials
    }
}
