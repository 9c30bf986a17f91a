// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// An empty IUnknown-based declaration. is and as checks on it go to the COM object's
    /// QueryInterface, so the result depends on that object, not on managed type metadata.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E8E291C0-8F3B-41E8-8421-5A26C9CA46FC"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPArcInfoItemType
    {
    }
}
