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
    /// Lets code create a SchematicDatasetNativeTypeClass with new SchematicDatasetNativeType().
    /// The body is empty, so the returned object is used only through the Geodatabase INativeType
    /// members.
    /// </summary>
    [ComImport, Guid("FAC8B228-2AD7-49CD-B451-5F16E2F8073B"), CoClass(typeof(SchematicDatasetNativeTypeClass))]
    public interface SchematicDatasetNativeType : INativeType
    {
    }
}
