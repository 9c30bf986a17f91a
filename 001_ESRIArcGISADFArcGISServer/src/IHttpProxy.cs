// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    /// <summary>
    /// A SOAP proxy whose calls can be routed through an HttpProxy (token, namespace substitution, proxy server).
    /// </summary>
    internal interface IHttpProxy
    {
        HttpProxy HttpProxy { get; set; }
    }
}
