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
    /// Imports an IUnknown-based, automation-compatible COM interface that declares nothing. The
    /// GUID alone decides which native interface a cast to this type requests.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9FB090A1-99DC-41E7-8A18-2E825A03664E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILegendLayout
    {
    }
}
