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
    /// Constructing CKBDatasetCollection creates a CKBDatasetCollectionClass COM object through
    /// CoClass, and its members all come from ICDBObjectCollection.
    /// </summary>
    [ComImport, Guid("3C35F9B7-73E2-43EB-805F-30C52D78CDEF"), CoClass(typeof(CKBDatasetCollectionClass))]
    public interface CKBDatasetCollection : ICDBObjectCollection
    {
    }
}
