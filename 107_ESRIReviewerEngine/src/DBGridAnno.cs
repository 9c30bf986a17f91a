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
    /// Writing new DBGridAnno() makes the runtime create DBGridAnnoClass. All members are inherited
    /// from IDBGridAnno.
    /// </summary>
    [ComImport, Guid("3F83067D-6168-434D-809A-5C2FFA31F1F4"), CoClass(typeof(DBGridAnnoClass))]
    public interface DBGridAnno : IDBGridAnno
    {
    }
}
