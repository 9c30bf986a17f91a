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
    /// Maps new SchematicContainerManager() to creating a SchematicContainerManagerClass through
    /// COM. Callers work with the object only through ISchematicRelationManager members, because
    /// none are declared here.
    /// </summary>
    [ComImport, Guid("7B6EC770-8BF2-46D4-8409-316640443CF9"), CoClass(typeof(SchematicContainerManagerClass))]
    public interface SchematicContainerManager : ESRI.ArcGIS.Schematic.ISchematicRelationManager
    {
    }
}
