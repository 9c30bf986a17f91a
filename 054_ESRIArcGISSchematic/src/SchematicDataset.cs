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
    /// Creates a SchematicDatasetClass through COM when code writes new SchematicDataset(). The
    /// interface is empty, so callers can use only the ISchematicDataset members.
    /// </summary>
    [ComImport, Guid("25482BB4-4215-4761-A7FF-DCB489F72B2F"), CoClass(typeof(SchematicDatasetClass))]
    public interface SchematicDataset : ISchematicDataset
    {
    }
}
