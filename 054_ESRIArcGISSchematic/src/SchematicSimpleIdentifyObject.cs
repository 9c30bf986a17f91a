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
    /// COM interop interface for SchematicSimpleIdentifyObjectClass; the CoClass attribute lets C#
    /// write new SchematicSimpleIdentifyObject() and use the result through its IIdentifyObj
    /// members.
    /// </summary>
    [ComImport, Guid("0D8B4AEF-E50B-48ED-98E3-7A1FE8BA59A0"), CoClass(typeof(SchematicSimpleIdentifyObjectClass))]
    public interface SchematicSimpleIdentifyObject : IIdentifyObj
    {
    }
}
