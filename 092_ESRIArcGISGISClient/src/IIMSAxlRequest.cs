// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GISClient
{
    /// <summary>
    /// An IUnknown-based OLE Automation interface with no declared members; managed code can only
    /// cast to it by this IID and pass it along.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6B30B61D-F317-473A-8737-8919DD25F54F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IIMSAxlRequest
    {
    }
}
