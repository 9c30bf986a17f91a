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
    /// Memberless IUnknown-based COM interface. Casting a COM object to it succeeds only if the
    /// object answers QueryInterface for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E86406C5-BFF3-4CCD-85D3-3231A86E8225"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapTableInfo
    {
    }
}
