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
    /// Creates a SchematicInMemoryFeatureLinkClass through COM interop when code writes new
    /// SchematicInMemoryFeatureLink(). It adds no members, so callers see only those inherited from
    /// ISchematicInMemoryFeatureLink.
    /// </summary>
    [ComImport, Guid("2433B69C-9DFB-4D68-8F58-48B91FCFC913"), CoClass(typeof(SchematicInMemoryFeatureLinkClass))]
    public interface SchematicInMemoryFeatureLink : ISchematicInMemoryFeatureLink
    {
    }
}
