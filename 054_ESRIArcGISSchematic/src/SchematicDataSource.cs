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
    /// Lets new SchematicDataSource() create a SchematicDataSourceClass COM object. No members are
    /// declared here, so every call goes through those inherited from ISchematicDataSource.
    /// </summary>
    [ComImport, Guid("D3BF74C1-1BF9-45D4-9A4E-25E69D06458B"), CoClass(typeof(SchematicDataSourceClass))]
    public interface SchematicDataSource : ESRI.ArcGIS.Schematic.ISchematicDataSource
    {
    }
}
