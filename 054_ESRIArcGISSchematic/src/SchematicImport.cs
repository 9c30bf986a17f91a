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
    /// Lets code instantiate SchematicImportClass with new SchematicImport() through COM interop.
    /// The interface is empty, so callers use only the members inherited from ISchematicImport.
    /// </summary>
    [ComImport, Guid("930C6AB7-2721-4C81-A9D5-62A8D88D79AA"), CoClass(typeof(SchematicImportClass))]
    public interface SchematicImport : ISchematicImport
    {
    }
}
