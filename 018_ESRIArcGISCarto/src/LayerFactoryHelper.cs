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
    /// Lets callers write `new LayerFactoryHelper()` to obtain a LayerFactoryHelperClass COM
    /// object, typed as ILayerFactoryHelper, via the CoClass attribute.
    /// </summary>
    [ComImport, Guid("68CACB34-6ABE-411D-BC2E-22B7DDEB9894"), CoClass(typeof(LayerFactoryHelperClass))]
    public interface LayerFactoryHelper : ILayerFactoryHelper
    {
    }
}
