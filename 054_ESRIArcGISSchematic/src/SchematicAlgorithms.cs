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
    /// Creates a SchematicAlgorithmsClass through COM when code writes new SchematicAlgorithms().
    /// It adds no members of its own, so all calls go through those inherited from
    /// ISchematicAlgorithms.
    /// </summary>
    [ComImport, Guid("57877521-0B1B-4E2F-93C2-520DCF792A4F"), CoClass(typeof(SchematicAlgorithmsClass))]
    public interface SchematicAlgorithms : ISchematicAlgorithms
    {
    }
}
