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
    /// The ComImport and CoClass attributes make `new FeatureServerLayerFactory()` produce a
    /// FeatureServerLayerFactoryClass object that callers use through ILayerFactory.
    /// </summary>
    [ComImport, Guid("4535A0B1-975C-42E4-8F1B-DB1925F87EFD"), CoClass(typeof(FeatureServerLayerFactoryClass))]
    public interface FeatureServerLayerFactory : ILayerFactory
    {
    }
}
