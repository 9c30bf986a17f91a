// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// IUnknown-derived COM interface without members. Its GUID is what matters: casts and type
    /// tests query the object for it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9BC57D60-6495-4DC5-B3EA-4C81117918E2"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxObjectSort
    {
    }
}
