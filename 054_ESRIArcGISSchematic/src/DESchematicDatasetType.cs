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
    /// The CoClass attribute lets new DESchematicDatasetType() create a
    /// DESchematicDatasetTypeClass; this interface adds no members beyond IDESchematicDatasetType.
    /// </summary>
    [ComImport, Guid("882F0464-A13A-4263-8FB2-688EA2EC0E6E"), CoClass(typeof(DESchematicDatasetTypeClass))]
    public interface DESchematicDatasetType : IDESchematicDatasetType
    {
    }
}
