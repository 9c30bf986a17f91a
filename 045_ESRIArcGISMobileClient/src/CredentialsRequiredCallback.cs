namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Callback used when a connection requires credentials to authenticate.
    /// </summary>
    /// <param name="type">The credentials type that must be provided.</param>
    /// <param name="connection">
    /// The connection object that is attempting to authenticate.
    /// </param>
    /// <returns>
    /// The credentials with the appropriate username, password, or token for authentication,
    /// or null if none are provided.
    /// </returns>
    /// <remarks>
    /// The connection object that will use the returned credentials is passed to this callback method to assist the
    /// prompting of users for appropriate credentials.
    /// </remarks>
    /// <seealso cref="global::ESRI.ArcGIS.Mobile.Client.CredentialsType"/>
    public delegate object CredentialsRequiredCallback(CredentialsType type, object connection);
}
