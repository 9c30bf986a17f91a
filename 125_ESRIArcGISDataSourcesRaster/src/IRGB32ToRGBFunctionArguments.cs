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
    /// The runtime maps this type to the GUID given here, and a failed QueryInterface for that GUID
    /// shows up as InvalidCastException when a caller casts to it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0AD9B48B-9BAC-49A9-B32A-A1868F52E35D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRGB32ToRGBFunctionArguments
    {
    }
}
