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
    /// Exposes only ICursor's members; the CoClass attribute lets `new RelQueryCursor()`
    /// instantiate RelQueryCursorClass without naming the class directly.
    /// </summary>
    [ComImport, Guid("C2129763-E14B-40D9-9559-8CD2CEEBF977"), CoClass(typeof(RelQueryCursorClass))]
    public interface RelQueryCursor : ICursor
    {
    }
}
