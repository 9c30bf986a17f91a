// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.NetworkAnalyst;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// Inherits ILayerFactory, so new EngineSchematicLayerFactory() gives an
    /// EngineSchematicLayerFactoryClass usable wherever an ILayerFactory is expected.
    /// </summary>
    [ComImport, Guid("41B4B9F3-408B-4CCD-85DD-9A9CC4F2E48D"), CoClass(typeof(EngineSchematicLayerFactoryClass))]
    public interface EngineSchematicLayerFactory : ILayerFactory
    {
    }
}
