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
    /// Empty COM-imported interface: a cast to it succeeds only if the object answers this Guid,
    /// and new CKBUser() yields a CKBUserClass.
    /// </summary>
    [ComImport, Guid("F4C35ADF-3698-471B-AA0C-C3EABFE22973"), CoClass(typeof(CKBUserClass))]
    public interface CKBUser : ICDBObject
    {
    }
}
