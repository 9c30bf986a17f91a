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
    /// Declares no methods, so the only thing it does is make a cast issue QueryInterface for this
    /// GUID, throwing InvalidCastException on refusal.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F3BA3A48-D15D-47DB-B467-CA462AEB1C3F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFormatData
    {
    }
}
