// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// The body is empty, leaving IRelQueryTableName's members; with the CoClass attribute, `new
    /// RelQueryTableName()` creates a RelQueryTableNameClass object.
    /// </summary>
    [ComImport, Guid("2DDB41CD-D476-4C5B-B14B-CE0BA4B5464A"), CoClass(typeof(RelQueryTableNameClass))]
    public interface RelQueryTableName : IRelQueryTableName
    {
    }
}
