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
    /// Typed as IGeoDataset only, so layer members require a cast. new CadAnnotationLayer() creates
    /// a CadAnnotationLayerClass object.
    /// </summary>
    [ComImport, Guid("2E7ED629-0121-4AFC-9CAF-E351B29C5AD6"), CoClass(typeof(CadAnnotationLayerClass))]
    public interface CadAnnotationLayer : IGeoDataset
    {
    }
}
