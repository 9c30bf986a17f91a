// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// Lets code create a SchematicLayerClass through COM with new SchematicLayer(). The body is
    /// empty, so the returned object is used only through the members of ISchematicLayer.
    /// </summary>
    [ComImport, Guid("B3764685-8B78-4A9F-9AC0-BF7A65B40909"), CoClass(typeof(SchematicLayerClass))]
    public interface SchematicLayer : ISchematicLayer
    {
    }
}
