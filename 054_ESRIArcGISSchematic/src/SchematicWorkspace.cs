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
    /// COM interop interface for the coclass SchematicWorkspaceClass; the CoClass attribute lets C#
    /// write new SchematicWorkspace(), and the object is used through ISchematicWorkspace members.
    /// </summary>
    [ComImport, Guid("20FCC648-0FD1-4C9A-8874-4F697BB02177"), CoClass(typeof(SchematicWorkspaceClass))]
    public interface SchematicWorkspace : ISchematicWorkspace
    {
    }
}
