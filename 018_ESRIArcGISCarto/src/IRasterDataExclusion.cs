// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Declares an IUnknown-based COM interface with no members, flagged for OLE Automation; a cast
    /// to it only probes whether the object supports this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1CE1CEA6-D8CB-4730-99CA-9EF7110B9F61"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterDataExclusion
    {
    }
}
