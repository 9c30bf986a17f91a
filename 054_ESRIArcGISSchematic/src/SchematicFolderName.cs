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
    /// Maps new SchematicFolderName() to creating a SchematicFolderNameClass COM object. Declaring
    /// no members, the interface exposes only what the fully qualified esriSystem IName interface
    /// defines.
    /// </summary>
    [ComImport, Guid("BDA8B842-D5D4-4AC3-8625-1B9ACE780A38"), CoClass(typeof(SchematicFolderNameClass))]
    public interface SchematicFolderName : ESRI.ArcGIS.esriSystem.IName
    {
    }
}
