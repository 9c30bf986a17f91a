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
    /// `new GroupLayer()` creates a GroupLayerClass object. Inheriting ILayerEvents_Event lets
    /// managed code attach handlers to the layer's events.
    /// </summary>
    [ComImport, Guid("6C390B5E-C532-466E-BE10-DC11ADA59A10"), CoClass(typeof(GroupLayerClass))]
    public interface GroupLayer : IGroupLayer, ILayerEvents_Event
    {
    }
}
