namespace ESRI.ArcGIS.Mobile.ClientManager
{
    /// <summary>
    /// A token service's answer (JSON): the token and when it expires (milliseconds since 1970).
    /// </summary>
    public class TokenInfo
    {
        public string Token { get; set; }

        public long Expires { get; set; }
    }
}
