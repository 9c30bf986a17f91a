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
    /// Lets code instantiate SchematicAttributeFormattedClass with new
    /// SchematicAttributeFormatted(). It declares nothing itself, so the returned object is used
    /// only through the members of ISchematicAttributeFormatted.
    /// </summary>
    [ComImport, Guid("255C8A00-B407-4CFC-9736-F6CE3F1CF537"), CoClass(typeof(SchematicAttributeFormattedClass))]
    public interface SchematicAttributeFormatted : ISchematicAttributeFormatted
    {
    }
}
