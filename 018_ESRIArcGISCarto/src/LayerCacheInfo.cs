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
    /// Creatable alias for ILayerCacheInfo. Through the CoClass attribute, `new LayerCacheInfo()`
    /// yields a LayerCacheInfoClass instance, and the empty body adds nothing.
    /// </summary>
    [ComImport, Guid("945F2C5F-BD72-4CB6-9BC2-2EF363301C15"), CoClass(typeof(LayerCacheInfoClass))]
    public interface LayerCacheInfo : ILayerCacheInfo
    {
    }
}
