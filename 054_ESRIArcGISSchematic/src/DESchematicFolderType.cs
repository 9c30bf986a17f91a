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
    /// The CoClass attribute makes new DESchematicFolderType() construct a
    /// DESchematicFolderTypeClass; it has no members beyond IDESchematicFolderType.
    /// </summary>
    [ComImport, Guid("9CCF866D-D18C-455D-BA0E-3C6E9917558A"), CoClass(typeof(DESchematicFolderTypeClass))]
    public interface DESchematicFolderType : IDESchematicFolderType
    {
    }
}
