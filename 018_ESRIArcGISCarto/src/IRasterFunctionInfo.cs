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
    /// A COM interface with no members, flagged for OLE Automation; casting a COM object to it
    /// checks only that the object supports this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("28433DBB-E2EC-4757-8BE0-D4799EE69699"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterFunctionInfo
    {
    }
}
