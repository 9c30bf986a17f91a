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
    /// Maps new SchematicInMemoryFeatureSubLink() to creating a
    /// SchematicInMemoryFeatureSubLinkClass COM object. The interface declares nothing itself, so
    /// the object exposes exactly the ISchematicInMemoryFeatureSubLink members.
    /// </summary>
    [ComImport, Guid("D0DBAF96-8579-42A3-AA40-3B2CEF92CC8D"), CoClass(typeof(SchematicInMemoryFeatureSubLinkClass))]
    public interface SchematicInMemoryFeatureSubLink : ISchematicInMemoryFeatureSubLink
    {
    }
}
