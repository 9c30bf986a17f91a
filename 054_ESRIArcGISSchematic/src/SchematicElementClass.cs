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
    /// Lets code instantiate SchematicElementClassClass with new SchematicElementClass(). Nothing
    /// is declared here, so the object is reached only through the members of
    /// ISchematicElementClass.
    /// </summary>
    [ComImport, Guid("DFB85152-7E0C-461D-82CA-453691396441"), CoClass(typeof(SchematicElementClassClass))]
    public interface SchematicElementClass : ISchematicElementClass
    {
    }
}
