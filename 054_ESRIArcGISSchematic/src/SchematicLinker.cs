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
    /// Lets new SchematicLinker() create a SchematicLinkerClass through COM interop. Since nothing
    /// is declared here, all access goes through the members of ISchematicFeatureLinker.
    /// </summary>
    [ComImport, Guid("00320A9D-E543-43A5-9A28-B249F398F214"), CoClass(typeof(SchematicLinkerClass))]
    public interface SchematicLinker : ISchematicFeatureLinker
    {
    }
}
