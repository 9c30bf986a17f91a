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
    /// Memberless import: it can test whether a COM object supports this GUID but cannot invoke
    /// anything on it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("801C1794-5307-4CD4-A457-374C621E8F7D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMixedFontGridLabel
    {
    }
}
