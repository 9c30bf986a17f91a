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
    /// Creates a SchematicFolderClass through COM interop when code writes new SchematicFolder().
    /// It adds nothing of its own, so the object is used only through Geodatabase IDataset members.
    /// </summary>
    [ComImport, Guid("BAC6C27B-C68C-4DA5-9F7E-3817EEEFDA99"), CoClass(typeof(SchematicFolderClass))]
    public interface SchematicFolder : ESRI.ArcGIS.Geodatabase.IDataset
    {
    }
}
