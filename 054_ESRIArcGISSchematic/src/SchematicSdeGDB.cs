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
    /// COM interop interface for the coclass SchematicSdeGDBClass; the CoClass attribute lets C#
    /// write new SchematicSdeGDB(), and the object is used through its INgDataSource members.
    /// </summary>
    [ComImport, Guid("817358F4-BC75-4D30-A63C-0814668F26DC"), CoClass(typeof(SchematicSdeGDBClass))]
    public interface SchematicSdeGDB : INgDataSource
    {
    }
}
