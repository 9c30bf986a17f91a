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
    /// The CoClass attribute maps new DBGridSegment() to DBGridSegmentClass. Its members are those
    /// of IDBGridSegment.
    /// </summary>
    [ComImport, Guid("A9C0F417-657F-4A7F-B956-97AFEC05A633"), CoClass(typeof(DBGridSegmentClass))]
    public interface DBGridSegment : IDBGridSegment
    {
    }
}
