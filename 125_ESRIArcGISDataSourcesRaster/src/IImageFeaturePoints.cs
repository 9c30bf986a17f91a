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
    /// Declares nothing to call, so a reference of this type can only be held, compared or passed
    /// on.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3044C8A7-3838-4608-8711-84C7EE3E2D3D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IImageFeaturePoints
    {
    }
}
