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
    /// Typed only as IGeoDataset. `new LasDatasetLayer()` creates a LasDatasetLayerClass object
    /// through CoClass, and its layer interfaces must be reached by casting.
    /// </summary>
    [ComImport, Guid("1EF50020-1A69-4939-B493-6945D528F766"), CoClass(typeof(LasDatasetLayerClass))]
    public interface LasDatasetLayer : IGeoDataset
    {
    }
}
