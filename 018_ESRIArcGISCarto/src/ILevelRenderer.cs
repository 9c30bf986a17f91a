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
    /// Represents a native COM interface by its GUID alone. Since it has no members, code can only
    /// test for it or pass references along to other COM calls.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DBF3FAE3-D824-4809-AB77-04DF09EDE6F4"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILevelRenderer
    {
    }
}
