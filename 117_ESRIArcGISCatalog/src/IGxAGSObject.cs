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
    /// Has no members and no inheritance link to IGxAGSObject2 or IGxAGSObject3, so each of those
    /// interfaces must be obtained by its own cast.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C2527BDD-5EF5-4D8D-A1D0-D1EFD34D6F7D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxAGSObject
    {
    }
}
