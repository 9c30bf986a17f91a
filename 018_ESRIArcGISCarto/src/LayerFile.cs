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
    /// Inherits ILayerFile. The CoClass attribute makes `new LayerFile()` create a LayerFileClass
    /// instance, and the empty body adds nothing.
    /// </summary>
    [ComImport, Guid("6947ACCE-8C5B-4709-A6DC-D7E8AB5CA007"), CoClass(typeof(LayerFileClass))]
    public interface LayerFile : ILayerFile
    {
    }
}
