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
    /// Declares no methods; code can use it only to test for, or hold, a COM object's support for
    /// this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F4250543-8492-44F6-9B02-6576D66531C4"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IHotlinkMacro
    {
    }
}
