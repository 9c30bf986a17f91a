// Written from its callers.
using System;
using System.Web.Services.Protocols;

namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    /// <summary>
    /// Creates the SOAP proxy of a service: for an http data source (the server's catalog url) an http proxy at the
    /// service's url, carrying the token and namespace handling it needs; for a host name a proxy that talks to the
    /// server object over DCOM.
    /// </summary>
    public class ProxyFactory
    {
        /// <summary>
        /// Returns null when serviceType matches none of the cases. A null dataSource throws
        /// NullReferenceException at the prefix check, so callers must pass a string.
        /// </summary>
        public static SoapHttpClientProtocol Create(string dataSource, string service, Identity identity, string token, string userInfo, string xmlNamespaceSubstitute, string serviceType)
        {
            if (!dataSource.StartsWith("http", StringComparison.OrdinalIgnoreCase))
            {
                return DcomProxyFactory.CreateDcomProxy(dataSource, service, identity, token, userInfo, xmlNamespaceSubstitute, serviceType);
            }

            // GetResourceUrl returns the service's url and, through urlToken, a token it found in
            // that url. Both are passed on to the HttpProxy setup below.
            string urlToken;
            string resourceUrl = Converter.GetResourceUrl(dataSource, service, serviceType, out urlToken);

            SoapHttpClientProtocol proxy = null;
            // String cases compare exactly and with case, unlike the prefix test above. Every case
            // sets Identity on its new proxy, and the proxy must implement IHttpProxy for the cast
            // after the switch.
            switch (serviceType)
            {
                case Constants.MapServer:
                    proxy = new MapServerProxy(resourceUrl) { Identity = identity };
                    break;
                case Constants.GeocodeServer:
                    proxy = new GeocodeServerProxy(resourceUrl) { Identity = identity };
                    break;
                case Constants.NAServer:
                    proxy = new NAServerProxy(resourceUrl) { Identity = identity };
                    break;
                case Constants.GPServer:
                    proxy = new GPServerProxy(resourceUrl) { Identity = identity };
                    break;
                case Constants.GeoDataServer:
                    proxy = new GeoDataServerProxy(resourceUrl) { Identity = identity };
                    break;
                case Constants.GeometryServer:
                    proxy = new GeometryServerProxy(resourceUrl) { Identity = identity };
                    break;
                case Constants.ImageServer:
                    proxy = new ImageServerProxy(resourceUrl) { Identity = identity };
                    break;
                case Constants.GlobeServer:
                    proxy = new GlobeServerProxy(resourceUrl) { Identity = identity };
                    break;
                case Constants.FeatureServer:
                    proxy = new FeatureServerProxy(resourceUrl) { Identity = identity };
                    break;
                case Constants.MobileServer:
                    proxy = new MobileServerProxy(resourceUrl) { Identity = identity };
                    break;
                default:
                    // Leaves before any HttpProxy is attached, although GetResourceUrl has already
                    // run for this serviceType.
                    return null;
            }

            ((IHttpProxy)proxy).HttpProxy = TokenGenerator.GetHttpProxyWithTokenInfo(dataSource, identity, resourceUrl, xmlNamespaceSubstitute, urlToken, token);
            // Reached only after a matched case, once HttpProxy has been built from both the url
            // token and the token the caller passed in.
            return proxy;
        }
    }
}
