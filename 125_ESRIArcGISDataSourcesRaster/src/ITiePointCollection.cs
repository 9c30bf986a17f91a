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
    /// It has no declared members, so from .NET it only tells whether a COM object supports this
    /// GUID. It exposes no operations.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("79B83FBC-0F03-4B4F-80C4-923AD44FDF0A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITiePointCollection
    {
    }
}
