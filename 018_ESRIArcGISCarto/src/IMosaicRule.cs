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
    /// Import that carries only an interface identity. A null result from an as cast means the COM
    /// object does not implement this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("26E0123A-8619-4FF8-A78E-6C5CF9624C0D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMosaicRule
    {
    }
}
