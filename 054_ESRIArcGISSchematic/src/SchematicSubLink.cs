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
    /// COM interop interface for the coclass SchematicSubLinkClass; the CoClass attribute lets C#
    /// write new SchematicSubLink(), and the object is used through ISchematicFeature members.
    /// </summary>
    [ComImport, Guid("E57336A0-77FB-42F5-9E47-4E8DA3FC414E"), CoClass(typeof(SchematicSubLinkClass))]
    public interface SchematicSubLink : ISchematicFeature
    {
    }
}
