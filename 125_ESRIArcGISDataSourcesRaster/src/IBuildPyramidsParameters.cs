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
    /// Names a COM interface by GUID only; with no members, its sole use is testing whether a COM
    /// object answers QueryInterface for that GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9D186D4E-B4D5-4066-AF11-DDDFC8F576B8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBuildPyramidsParameters
    {
    }
}
