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
    /// Inherits ILayerFactory and, via CoClass, makes new NetCDFLayerFactory() instantiate
    /// NetCDFLayerFactoryClass; the interface declares no members of its own.
    /// </summary>
    [ComImport, Guid("D0491898-322B-4642-9327-5072A095C2A4"), CoClass(typeof(NetCDFLayerFactoryClass))]
    public interface NetCDFLayerFactory : ILayerFactory
    {
    }
}
