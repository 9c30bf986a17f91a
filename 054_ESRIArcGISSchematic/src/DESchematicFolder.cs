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
    /// The CoClass attribute makes new DESchematicFolder() construct a DESchematicFolderClass; all
    /// members come from IDESchematicFolder.
    /// </summary>
    [ComImport, Guid("F0E5EF87-9E5B-4960-B666-5AF8D1207D3F"), CoClass(typeof(DESchematicFolderClass))]
    public interface DESchematicFolder : IDESchematicFolder
    {
    }
}
