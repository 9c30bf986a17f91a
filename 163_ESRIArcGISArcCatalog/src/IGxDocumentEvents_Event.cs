// Written from its callers: the event view of the catalog application's document (053 reads it; it subscribes to no event yet).
namespace ESRI.ArcGIS.ArcCatalog
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public interface IGxDocumentEvents_Event
    {
    }
}
