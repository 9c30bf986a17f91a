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
    /// Lets new AnnotateLayerPropertiesCollection() create the
    /// AnnotateLayerPropertiesCollectionClass COM object, which callers then use through the
    /// IAnnotateLayerPropertiesCollection members because this interface adds none of its own.
    /// </summary>
    [ComImport, Guid("4E11213C-E347-48F0-8146-9893BD5758B0"), CoClass(typeof(AnnotateLayerPropertiesCollectionClass))]
    public interface AnnotateLayerPropertiesCollection : IAnnotateLayerPropertiesCollection
    {
    }
}
