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
    /// Inherits ILayerFactory. Its CoClass attribute makes `new LasDatasetLayerFactory()` construct
    /// a LasDatasetLayerFactoryClass COM instance, and no members are added.
    /// </summary>
    [ComImport, Guid("5A95642C-6A3A-484B-96F9-45D568B4E672"), CoClass(typeof(LasDatasetLayerFactoryClass))]
    public interface LasDatasetLayerFactory : ILayerFactory
    {
    }
}
