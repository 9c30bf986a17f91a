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
    /// Lets new SchematicInMemoryFeatureAssociation() create a
    /// SchematicInMemoryFeatureAssociationClass COM object. The empty body means that only the
    /// members of ISchematicInMemoryFeatureAssociation are reachable.
    /// </summary>
    [ComImport, Guid("3718F41D-A37B-453A-A643-70D6515EE53B"), CoClass(typeof(SchematicInMemoryFeatureAssociationClass))]
    public interface SchematicInMemoryFeatureAssociation : ISchematicInMemoryFeatureAssociation
    {
    }
}
