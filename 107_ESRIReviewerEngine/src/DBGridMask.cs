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
    /// new DBGridMask() creates DBGridMaskClass via CoClass and exposes exactly the members of
    /// IDBGridMask.
    /// </summary>
    [ComImport, Guid("5F9F574E-607B-4C3E-8B0B-308CF61DB876"), CoClass(typeof(DBGridMaskClass))]
    public interface DBGridMask : IDBGridMask
    {
    }
}
