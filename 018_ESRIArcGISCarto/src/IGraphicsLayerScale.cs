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
    /// Declares no methods, so it can only be used to check for, or hold, a COM object's support
    /// for this IID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6E7BC3BA-B099-45F5-BA85-435D8A6DD4B0"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGraphicsLayerScale
    {
    }
}
