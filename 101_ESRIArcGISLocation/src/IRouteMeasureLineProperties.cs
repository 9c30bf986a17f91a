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
    /// Memberless COM import: it confirms the object supports this GUID when cast to, but exposes
    /// no callable members to managed code.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D1530691-1532-4D1C-8F16-224D9AB2290A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRouteMeasureLineProperties
    {
    }
}
