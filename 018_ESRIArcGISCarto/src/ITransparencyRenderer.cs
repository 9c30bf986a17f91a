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
    /// This memberless interface is only a type to cast to. A failed cast throws
    /// InvalidCastException, while "as" returns null.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0121A6FF-747E-4D41-BFEE-D1CB0B7FC823"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITransparencyRenderer
    {
    }
}
