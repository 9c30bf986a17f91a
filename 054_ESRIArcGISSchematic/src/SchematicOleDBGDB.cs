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
    /// COM interop interface for the coclass SchematicOleDBGDBClass; the CoClass attribute lets C#
    /// write new SchematicOleDBGDB(), and the object is used through its INgDataSource members.
    /// </summary>
    [ComImport, Guid("CB386F8B-075A-49B6-B9A3-716C67C0B32C"), CoClass(typeof(SchematicOleDBGDBClass))]
    public interface SchematicOleDBGDB : INgDataSource
    {
    }
}
