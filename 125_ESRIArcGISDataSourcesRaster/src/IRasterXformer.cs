// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// An IUnknown-based COM interface with no members; any use amounts to a query for its GUID on
    /// an object.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("98F6D4D8-E3F9-413D-9254-0020EAB1747A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterXformer
    {
    }
}
