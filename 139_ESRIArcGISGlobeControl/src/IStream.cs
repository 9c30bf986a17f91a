// Written from its callers; GUID as in the OLE declaration of the same name in parts 099/154.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TOCControl
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0000000C-0000-0000-C000-000000000046")]
    public interface IStream
    {
    }
}
