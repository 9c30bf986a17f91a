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
    /// A memberless COM interface with the IUnknown layout; casting a COM object to it succeeds
    /// only if the object returns this GUID from QueryInterface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6E5EB364-5817-4D71-9D3C-417EB357CDC4"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterDRAShader
    {
    }
}
