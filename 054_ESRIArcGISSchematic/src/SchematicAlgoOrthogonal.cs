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
    /// COM interop type: new SchematicAlgoOrthogonal() creates a SchematicAlgoOrthogonalClass
    /// instance and returns it as this interface. It adds nothing beyond the members of
    /// ISchematicAlgoOrthogonal.
    /// </summary>
    [ComImport, Guid("40721774-4703-4C52-A3AA-EBAC2E62C951"), CoClass(typeof(SchematicAlgoOrthogonalClass))]
    public interface SchematicAlgoOrthogonal : ISchematicAlgoOrthogonal
    {
    }
}
