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
    /// Lets the new operator create a SchematicAttributeDynamicClass COM object typed as this
    /// interface. Its members are exactly those inherited from ISchematicAttributeDynamic, because
    /// none are added here.
    /// </summary>
    [ComImport, Guid("8EF06DF0-5EA9-4F21-A0EF-621198657ABA"), CoClass(typeof(SchematicAttributeDynamicClass))]
    public interface SchematicAttributeDynamic : ISchematicAttributeDynamic
    {
    }
}
