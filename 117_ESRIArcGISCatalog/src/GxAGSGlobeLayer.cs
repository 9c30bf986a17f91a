// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// The CoClass attribute makes constructing this interface create GxAGSGlobeLayerClass, used
    /// through IGxObject.
    /// </summary>
    [ComImport, Guid("A583C629-7C74-4E0D-BA58-DBD705F29226"), CoClass(typeof(GxAGSGlobeLayerClass))]
    public interface GxAGSGlobeLayer : IGxObject
    {
    }
}
