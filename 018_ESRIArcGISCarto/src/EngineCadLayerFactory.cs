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
    /// Typed solely as ILayerFactory. The CoClass attribute makes new EngineCadLayerFactory()
    /// instantiate the EngineCadLayerFactoryClass COM object.
    /// </summary>
    [ComImport, Guid("D4787EEE-12DE-4DE1-B852-0A7C6DEC8B27"), CoClass(typeof(EngineCadLayerFactoryClass))]
    public interface EngineCadLayerFactory : ILayerFactory
    {
    }
}
