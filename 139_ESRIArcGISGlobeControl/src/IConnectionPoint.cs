// Written from its callers; GUID as in the OLE declaration of the same name in parts 099/154.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TOCControl
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B196B286-BAB4-101A-B69C-00AA00341D07")]
    public interface IConnectionPoint
    {
    }
}
