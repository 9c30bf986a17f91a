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
    /// Declares a memberless COM interface with the IUnknown layout; a cast to it succeeds only
    /// when the underlying object answers QueryInterface for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5C28BFA0-35F9-4418-9ED4-03B7A4BBEA52"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterFormatInfo
    {
    }
}
