// Stands in for the route and place finder client library: the kinds of service it talks to.
namespace WebServices
{
    public enum ServiceProvider
    {
        ArcWebServices,
        ArcGISOnline,
        ArcGISServer,
        PortalREST
    }
}
