/*
 * A WebClient whose requests take an optional timeout in milliseconds; when Timeout is null, each
 * request keeps its default.
 */
using System;
using System.Net;

namespace ESRI.ArcGIS.Client.Local.Internal
{
    internal class WebClientTimeout : WebClient 
    {
        public int? Timeout { get; set; }

        protected override WebRequest GetWebRequest(Uri address)
        {
            var webRequest = base.GetWebRequest(address);
            if (Timeout != null)
            {
                webRequest.Timeout = Timeout.Value;
            }
            return webRequest;
        }
    }
}
