// Stands in for a TLS front end before the portal stand-in: the add-on's sign-in always switches
// to https and drops an explicit port, so requests to https://127.0.0.1/ are handed to the
// GeoServicesServer's plain http listener within this process (WebRequest prefix registration).
namespace CrmGeoServices
{
    using System;
    using System.Net;

    public class HttpsToPlainHttp : IWebRequestCreate
    {
        private static readonly object Gate = new object();
        private static bool registered;
        private static GeoServicesServer target;

        /// <summary>
        /// The server that https://127.0.0.1/ requests go to; set by GeoServicesServer.Start.
        /// </summary>
        public static GeoServicesServer Target
        {
            get { return target; }
            set
            {
                lock (Gate)
                {
                    target = value;
                    if (!registered && value != null)
                    {
                        WebRequest.RegisterPrefix("https://127.0.0.1/", new HttpsToPlainHttp());
                        registered = true;
                    }
                }
            }
        }

        public WebRequest Create(Uri uri)
        {
            var server = target;
            if (server == null)
            {
                throw new WebException("No service stand-in is running for " + uri);
            }

            var plain = new Uri(new Uri(server.BaseUrl), uri.PathAndQuery);
            return WebRequest.Create(plain);
        }
    }
}
