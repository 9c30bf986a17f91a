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
    /// new DBGridEndPoint() creates DBGridEndPointClass. The reference offers only IDBGridComponent
    /// members, so anything else requires a cast.
    /// </summary>
    [ComImport, Guid("8F85B177-B905-4116-BFA3-428107BB61CD"), CoClass(typeof(DBGridEndPointClass))]
    public interface DBGridEndPoint : IDBGridComponent
    {
    }
}
