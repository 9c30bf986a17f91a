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
    /// Adds no members to ILayerFactory. Its CoClass attribute maps new
    /// EngineTopologyLayerFactory() to creating an EngineTopologyLayerFactoryClass instance.
    /// </summary>
    [ComImport, Guid("42ACC598-96B0-4E3D-988E-A95658CEC938"), CoClass(typeof(EngineTopologyLayerFactoryClass))]
    public interface EngineTopologyLayerFactory : ILayerFactory
    {
    }
}
