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
    /// Maps new SchematicDatasetName() to creating a SchematicDatasetNameClass COM object. It
    /// declares nothing itself, so it exposes only the esriSystem IName interface.
    /// </summary>
    [ComImport, Guid("6AE16B87-CB9C-40AF-B6CF-248A2001B2B0"), CoClass(typeof(SchematicDatasetNameClass))]
    public interface SchematicDatasetName : IName
    {
    }
}
