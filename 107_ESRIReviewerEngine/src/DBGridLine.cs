// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// CoClass binding makes new DBGridLine() instantiate DBGridLineClass, with every member coming
    /// from IDBGridLine.
    /// </summary>
    [ComImport, Guid("B765837C-4426-43C5-BA8F-17FD565D1802"), CoClass(typeof(DBGridLineClass))]
    public interface DBGridLine : IDBGridLine
    {
    }
}
