// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// An IUnknown-based COM interface with no members, so a cast to it just confirms through
    /// QueryInterface that the object supports this ID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8FD3EC6D-DB58-44F1-A131-63370C08EE84"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INAServerPropertySets
    {
    }
}
