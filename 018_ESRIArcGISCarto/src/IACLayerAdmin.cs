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
    /// There are no members to call here. Casting a COM object to this type only tests whether the
    /// object supports this interface's GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A0495F1A-178B-4AAC-99B6-A943C6790FF0"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IACLayerAdmin
    {
    }
}
