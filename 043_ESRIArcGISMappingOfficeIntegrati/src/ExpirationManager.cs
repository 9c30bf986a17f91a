/*
 * Lazily creates and caches one ExpirationInfo that both properties read. GetExpirationInfo always
 * returns a record that is not expired and has empty texts, so IsExpired is always false.
 */
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    public class ExpirationInfo
    {
        public bool IsExpired { get; set; }
        public string Message { get; set; }
        public string LinkUrl { get; set; }
        public string LinkText { get; set; }
    }

    public static class ExpirationManager
    {
        public static bool IsExpired 
        {
            get
            {
                if (expInfo == null)
                    expInfo = GetExpirationInfo();
                return expInfo != null && expInfo.IsExpired;
            }
        }

        public static ExpirationInfo ExpireInfo
        {
            get
            {
                if (expInfo == null)
                    expInfo = GetExpirationInfo();
                return expInfo;
            }
        }

        private static ExpirationInfo GetExpirationInfo()
        {
            return new ExpirationInfo()
            {
                IsExpired = false,
                LinkText = "",
                LinkUrl = "",
                Message = ""
            };
        }

        /// <summary>
        /// Shared cache, filled by the first read of either property and never reset.
        /// </summary>
        private static ExpirationInfo expInfo;}
}
