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
    /// Declares no members, so the wrapper offers nothing beyond IUnknown; a cast to it only tests
    /// whether the object answers this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("58784368-091F-4064-B2C3-E672AACD8459"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMensuration3D
    {
    }
}
