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
    /// Lets new SchematicCallbackBuilder() create a SchematicCallbackBuilderClass COM object. The
    /// result is typed through ISchematicBuilder, whose members are the only ones available, since
    /// the body is empty.
    /// </summary>
    [ComImport, Guid("ED45C5FB-2AE4-4D51-AC99-BDF292CB73C0"), CoClass(typeof(SchematicCallbackBuilderClass))]
    public interface SchematicCallbackBuilder : ISchematicBuilder
    {
    }
}
