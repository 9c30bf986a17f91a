namespace ESRI.ArcGIS.Mobile.Client.ArcGisOnlineServices
{
    /// <summary>
    /// The JSON answer of a generateToken request.
    /// </summary>
    internal class GenerateTokenResponse
    {
        public string Token { get; set; }

        public long Expires { get; set; }

        public bool Ssl { get; set; }
    }
}
