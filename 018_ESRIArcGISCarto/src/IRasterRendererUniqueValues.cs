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
    /// An IUnknown-based COM interface that declares nothing, flagged for OLE Automation; a cast to
    /// it is a pure support check for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E0B0AB0A-586D-4A65-91D7-BE734F8CE41A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterRendererUniqueValues
    {
    }
}
