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
    /// Adds nothing to ICDBObjectCollection; it gives user collections their own Guid to cast to,
    /// and new CKBUserCollection() creates a CKBUserCollectionClass.
    /// </summary>
    [ComImport, Guid("37655DC1-D21E-419E-8390-7933EF7187DC"), CoClass(typeof(CKBUserCollectionClass))]
    public interface CKBUserCollection : ICDBObjectCollection
    {
    }
}
