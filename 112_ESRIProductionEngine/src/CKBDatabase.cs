// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// new CKBDatabase() yields a CKBDatabaseClass COM object through CoClass, used only through
    /// the members inherited from ICDBObject.
    /// </summary>
    [ComImport, Guid("62262A61-DE00-4C0B-9E0C-8E8801BF11B3"), CoClass(typeof(CKBDatabaseClass))]
    public interface CKBDatabase : ICDBObject
    {
    }
}
