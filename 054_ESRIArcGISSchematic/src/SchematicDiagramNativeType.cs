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
    /// Creates a SchematicDiagramNativeTypeClass when code writes new SchematicDiagramNativeType().
    /// It adds no members of its own and exposes only the globally qualified Geodatabase
    /// INativeType interface.
    /// </summary>
    [ComImport, Guid("BB5AAE9D-A1B8-4F6E-8F21-5A9D6EAE06F7"), CoClass(typeof(SchematicDiagramNativeTypeClass))]
    public interface SchematicDiagramNativeType : global::ESRI.ArcGIS.Geodatabase.INativeType
    {
    }
}
