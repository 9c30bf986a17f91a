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
    /// Inherits ILayerCacheInfos and declares nothing else. `new LayerCacheInfos()` constructs a
    /// LayerCacheInfosClass COM object, as set by the CoClass attribute.
    /// </summary>
    [ComImport, Guid("BF6F8F7C-C5A0-4B89-B407-45A776B9B328"), CoClass(typeof(LayerCacheInfosClass))]
    public interface LayerCacheInfos : ILayerCacheInfos
    {
    }
}
