// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Location
{
    [ComImport, Guid("C6326A9C-8636-4A57-A59D-7FD29B2FF23F"), CoClass(typeof(RouteLayerExtensionClass))]
    public interface RouteLayerExtension : IRouteLayerExtension
    {
    }
}
