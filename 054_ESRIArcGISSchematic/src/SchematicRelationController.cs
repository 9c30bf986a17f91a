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
    /// COM interop interface for SchematicRelationControllerClass; because of the CoClass
    /// attribute, new SchematicRelationController() creates that coclass, which is then used
    /// through ISchematicRelationControllerEdit members.
    /// </summary>
    [ComImport, Guid("98B692A0-231E-45C6-85A2-7DA96DC1BE82"), CoClass(typeof(SchematicRelationControllerClass))]
    public interface SchematicRelationController : ISchematicRelationControllerEdit
    {
    }
}
