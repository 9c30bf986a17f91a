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
    /// The CoClass attribute lets callers write new DESchematicDataset(), which creates a
    /// DESchematicDatasetClass object typed as this interface.
    /// </summary>
    [ComImport, Guid("29D20993-8B6D-4FD8-A00F-785F2376CA96"), CoClass(typeof(DESchematicDatasetClass))]
    public interface DESchematicDataset : IDESchematicDataset
    {
    }
}
