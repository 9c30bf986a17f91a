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
    /// The ComImport and CoClass attributes let `new FeatureLayerFactory()` instantiate
    /// FeatureLayerFactoryClass, typed as ILayerFactory with no members of its own.
    /// </summary>
    [ComImport, Guid("D660C6F8-097C-4C9D-9B00-8D4168861011"), CoClass(typeof(FeatureLayerFactoryClass))]
    public interface FeatureLayerFactory : ILayerFactory
    {
    }
}
