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
    /// The CoClass attribute turns new DBGridAnnoGroup() into creation of DBGridAnnoGroupClass, and
    /// IDBGridAnnoGroup supplies the members.
    /// </summary>
    [ComImport, Guid("6E1FA4A3-B8B3-4FB9-A154-92358B3A460B"), CoClass(typeof(DBGridAnnoGroupClass))]
    public interface DBGridAnnoGroup : IDBGridAnnoGroup
    {
    }
}
