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
    /// Memberless COM interface: casting a runtime callable wrapper to it issues QueryInterface for
    /// this GUID and throws InvalidCastException if the object refuses.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("183F7EE3-2798-4228-AE4A-DE01E5568FA8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFindObj
    {
    }
}
