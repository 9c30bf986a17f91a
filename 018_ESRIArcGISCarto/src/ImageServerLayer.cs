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
    /// Creatable view of IImageServerLayer. Writing `new ImageServerLayer()` creates the
    /// ImageServerLayerClass COM object, which also implements ILayer, per the CoClass attribute.
    /// </summary>
    [ComImport, Guid("EF1AD92A-4C22-46BA-B962-FF288668F525"), CoClass(typeof(ImageServerLayerClass))]
    public interface ImageServerLayer : IImageServerLayer
    {
    }
}
