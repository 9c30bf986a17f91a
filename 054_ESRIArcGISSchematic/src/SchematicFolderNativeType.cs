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
    /// Lets code create a SchematicFolderNativeTypeClass with new SchematicFolderNativeType(). The
    /// body is empty, so the resulting object offers only the members of the Geodatabase
    /// INativeType interface.
    /// </summary>
    [ComImport, Guid("F9FE5609-8A90-4C0C-AD30-1A6DD91052D5"), CoClass(typeof(SchematicFolderNativeTypeClass))]
    public interface SchematicFolderNativeType : ESRI.ArcGIS.Geodatabase.INativeType
    {
    }
}
