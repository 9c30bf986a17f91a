// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.NetworkAnalyst;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// COM interop interface for the coclass SchematicProjectMgrClass; the CoClass attribute lets
    /// C# write new SchematicProjectMgr() and get an object used through ISchematicProjectMgr
    /// members.
    /// </summary>
    [ComImport, Guid("A45DCD43-BD54-43EA-B397-C119295C59A1"), CoClass(typeof(SchematicProjectMgrClass))]
    public interface SchematicProjectMgr : ISchematicProjectMgr
    {
    }
}
