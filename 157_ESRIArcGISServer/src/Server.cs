// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Server
{
    [ComImport, Guid("B8E54940-7103-45E0-B53C-9BF62406609F"), CoClass(typeof(ServerClass))]
    public interface Server : IServer2
    {
    }
}
