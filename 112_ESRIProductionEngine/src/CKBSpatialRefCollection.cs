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
    /// The CoClass attribute makes new CKBSpatialRefCollection() create a
    /// CKBSpatialRefCollectionClass; casts query by this Guid, and all members come from
    /// ICDBObjectCollection.
    /// </summary>
    [ComImport, Guid("4DA6F308-7429-4446-BD3B-A61DA4BD09C7"), CoClass(typeof(CKBSpatialRefCollectionClass))]
    public interface CKBSpatialRefCollection : ICDBObjectCollection
    {
    }
}
