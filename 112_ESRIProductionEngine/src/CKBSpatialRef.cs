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
    /// new CKBSpatialRef() yields a CKBSpatialRefClass COM object through CoClass, used only
    /// through the members inherited from ICDBObject.
    /// </summary>
    [ComImport, Guid("35FCDC7F-1102-40B7-B52F-F8F03845F77C"), CoClass(typeof(CKBSpatialRefClass))]
    public interface CKBSpatialRef : ICDBObject
    {
    }
}
