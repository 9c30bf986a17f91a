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
    /// COM interop interface with no methods to call, so it serves only for identity checks and
    /// casts, each of which asks the object for this IID through QueryInterface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B45BB6DD-8F9F-4A27-B5BE-CC18321B6F37"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMosaicRaster
    {
    }
}
