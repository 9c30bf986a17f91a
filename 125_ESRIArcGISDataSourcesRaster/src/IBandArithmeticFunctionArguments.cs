// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Defines only a COM identity: the GUID names the interface and IUnknown is its base, so a
    /// reference of this type supports nothing beyond identity checks and casts.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B270D32B-D29E-4734-AF04-0D5B0E6E0DC2"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBandArithmeticFunctionArguments
    {
    }
}
