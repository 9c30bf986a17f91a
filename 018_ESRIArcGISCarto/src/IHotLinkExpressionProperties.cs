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
    /// Known to COM by its GUID alone; casting a COM object to this type succeeds only when the
    /// object answers QueryInterface for it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5D46896E-5BD0-4C23-A2F2-E676208C415C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IHotLinkExpressionProperties
    {
    }
}
