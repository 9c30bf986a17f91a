// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Location
{
    /// <summary>
    /// No methods or properties are declared, so this interface serves as a QueryInterface target
    /// for its GUID and nothing more from C#.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8710F668-DEBE-4770-BACB-665EB2784C98"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRouteMeasureLineLocation
    {
    }
}
