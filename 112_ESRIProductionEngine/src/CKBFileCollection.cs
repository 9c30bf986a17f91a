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
    /// Constructing CKBFileCollection creates a CKBFileCollectionClass COM object through CoClass,
    /// and all of its members come from ICDBObjectCollection.
    /// </summary>
    [ComImport, Guid("DB11AF3A-9FD2-47D8-9F48-F55B0E54F9D6"), CoClass(typeof(CKBFileCollectionClass))]
    public interface CKBFileCollection : ICDBObjectCollection
    {
    }
}
