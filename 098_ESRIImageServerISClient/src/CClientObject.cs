// Written from its callers; GUID of its default interface.
namespace ESRI.ImageServer.ISClient
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("B2D8DDDB-E34F-4FF7-B290-FF03B8A37445"), CoClass(typeof(CClientObjectClass))]
    public interface CClientObject : IClientObject, _IClientObjectEvents_Event
    {
    }
}
