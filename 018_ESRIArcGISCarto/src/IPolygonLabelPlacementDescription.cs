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
    /// Declared with no members, so the runtime needs only its GUID and IUnknown layout to bind it
    /// to a native object.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A7533602-6CEB-4E2C-AA86-1C26F972DBEA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPolygonLabelPlacementDescription
    {
    }
}
