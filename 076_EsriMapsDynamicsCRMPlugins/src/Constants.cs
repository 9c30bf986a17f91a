namespace Esri.Maps.DynamicsCRM.Plugins
{
    /// <summary>
    /// Encompasses various constants used by the plugins.
    /// </summary>
    static class Constants
    {
        /// <summary>
        /// The template string used to generate a token.
        /// Substitute in the Portal URL, Portal username, Portal password,
        /// expiration (in minutes), and the referer used to generate to token.
        /// It should be noted that if one application generates the token,
        /// then another application uses it, the other application will receive an
        /// invalid token response.
        /// </summary>
        public const string GENERATE_TOKEN_URL = "{0}generateToken?username={1}&password={2}&f=json&expiration={3}&client=referer&referer={4}";

        /// <summary>
        /// The referer used to generate the token.
        /// </summary>
        public const string ESRI_MAPS_FOR_OFFICE_REFERER = "http://links.mapsoffice.example/office";

        /// <summary>
        /// We'll use a token that's generated for 2 weeks.
        /// </summary>
        public const int GENERATED_TOKEN_EXPIRATION_PERIOD = 1440 * 14;

        /// <summary>
        /// The self service portal identify URL
        /// </summary>
        public const string ACCOUNTS_SELF_URL = "{0}accounts/self?f=json&token={1}";

        /// <summary>
        /// The field used to identify the OBJECTID field
        /// </summary>
        public const string FIELD_OBJECTID = "FID";

        /// <summary>
        /// Application id string for this add-on.
        /// </summary>
        public const string ESRIMAPS_APPID = "EsriMapsForDynamicsCRM";

    }
}
