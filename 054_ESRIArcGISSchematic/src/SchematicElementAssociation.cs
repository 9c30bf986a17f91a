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
    /// Maps new SchematicElementAssociation() to creating a SchematicElementAssociationClass
    /// through COM interop. The empty body leaves callers with only the members inherited from
    /// ISchematicElementAssociation.
    /// </summary>
    [ComImport, Guid("5648E101-00C1-47D9-83D0-13232C29B88E"), CoClass(typeof(SchematicElementAssociationClass))]
    public interface SchematicElementAssociation : ISchematicElementAssociation
    {
    }
}
