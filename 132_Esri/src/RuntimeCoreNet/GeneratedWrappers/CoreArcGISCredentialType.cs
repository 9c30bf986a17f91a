namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Written from its callers: only the members they use; values in the order written here.
    /// </summary>
    internal enum CoreArcGISCredentialType
    {
        IAPCredential = 0,
        OAuthApplicationCredential = 1,
        OAuthUserCredential = 2,
        PregeneratedTokenCredential = 3,
        TokenCredential = 4
    }
}
