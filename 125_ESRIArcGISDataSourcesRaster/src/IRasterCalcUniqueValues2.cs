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
    /// Declared with an IUnknown layout and an empty body; changing the GUID would make every cast
    /// to this type query a different interface on the object.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D72C6F86-F3FB-48DD-9D84-D969E76BEC0F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterCalcUniqueValues2
    {
    }
}
