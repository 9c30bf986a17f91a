/*
 * Builds in-process ArcGIS Server clients for a data source. CreateCatalogDcom wraps a new server
 * connection in a CatalogDcom. CreateDcomProxy first constructs a DcomProxy, which opens its own
 * connection and server context, then picks the service-type wrapper that drives it and hands that
 * wrapper the same context. Every wrapper is created with releaseContextOnDispose false, so
 * releasing the context and connection falls to the DcomProxy's Dispose, which the wrappers'
 * Dispose methods call.
 */
using System.Web.Services.Protocols;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.ADF.Connection.AGS;

namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public class DcomProxyFactory
    {
        /// <summary>
        /// releaseServerOnDispose goes both to the connection and to the catalog, and the identity
        /// is also copied onto the catalog.
        /// </summary>
        public static CatalogDcom CreateCatalogDcom(string dataSource, Identity identity, string userInfo, bool releaseServerOnDispose)
        {
            AGSServerConnection connection = new AGSServerConnection(dataSource, identity, userInfo,true,releaseServerOnDispose);


            CatalogDcom _catalog = new CatalogDcom(connection, releaseServerOnDispose);


            _catalog.Identity = identity;

            return _catalog;

        }


        /// <summary>
        /// token is not used here. The result is a wrapper derived from SoapHttpClientProtocol, or
        /// null when serviceType matches none of the listed constants; the match is ordinal and
        /// case-sensitive.
        /// </summary>
        public static SoapHttpClientProtocol CreateDcomProxy(string dataSource, string service, Identity identity, string token, string userInfo, string xmlNamespaceSubstitute, string serviceType)
        {
            DcomProxy proxy = null;
            IServerContext context = null;
           
            proxy = new DcomProxy(dataSource, identity, userInfo, service, serviceType);
            // The wrapper receives the context the DcomProxy created, so both refer to one server
            // object.
            context = proxy.ServerContext;



            // Null or empty disables the namespace rewriting that GetWebResponse applies on every
            // request.
            proxy.XmlNamespaceSubstitute = xmlNamespaceSubstitute;
            
            switch (serviceType)
            {
             

                // Every case passes false so the wrapper does not release the context itself; the
                // DcomProxy releases it on Dispose.
                case Constants.MapServer:
                    MapServerDcomProxy mapProxy = new MapServerDcomProxy(context, false, proxy);
                    if (mapProxy != null)
                        mapProxy.Identity = identity;
                    return mapProxy;

                case Constants.GeocodeServer:
                    GeocodeServerDcomProxy geocodeProxy = new GeocodeServerDcomProxy(context, false, proxy);
                    if (geocodeProxy != null)
                        geocodeProxy.Identity = identity;
                    return geocodeProxy;


                case Constants.NAServer:
                    NAServerDcomProxy naProxy = new NAServerDcomProxy(context, false, proxy);
                    if (naProxy != null)
                        naProxy.Identity = identity;
                    return naProxy;

                case Constants.GPServer:
                    GPServerDcomProxy gpProxy = new GPServerDcomProxy(context, false, proxy);
                    if (gpProxy  != null)
                        gpProxy.Identity = identity;
                    return gpProxy;

                case Constants.GeoDataServer:
                    GeoDataServerDcomProxy geodataProxy = new GeoDataServerDcomProxy(context, false, proxy);
                    if (geodataProxy != null)
                        geodataProxy.Identity = identity;
                    return geodataProxy;

                case Constants.GeometryServer:
                    GeometryServerDcomProxy geomProxy = new GeometryServerDcomProxy(context, false, proxy);
                    if (geomProxy != null)
                        geomProxy.Identity = identity;
                    return geomProxy;

                case Constants.ImageServer:
                    ImageServerDcomProxy imageProxy = new ImageServerDcomProxy(context, false, proxy);
                    if (imageProxy != null)
                        imageProxy.Identity = identity;

                    return imageProxy;

                case Constants.GlobeServer:
                    GlobeServerDcomProxy globeProxy = new GlobeServerDcomProxy(context, false, proxy);
                    if (globeProxy != null)
                        globeProxy.Identity = identity;

                    return globeProxy;

                case Constants.FeatureServer:
                    FeatureServerDcomProxy featureProxy = new FeatureServerDcomProxy(context, false, proxy);
                    if (featureProxy != null)
                        featureProxy.Identity = identity;

                    return featureProxy;

                // The mobile wrapper's constructor replaces the proxy's request handler with the
                // MobileServer extension of the MapServer object.
                case Constants.MobileServer:
                    MobileServerDcomProxy msp = new MobileServerDcomProxy(context, false, proxy);
                    if (msp != null)
                        msp.Identity = identity;

                    return msp;


            }

            // Reached for any service type that none of the cases above name.
            return null;
        }
    }
}
