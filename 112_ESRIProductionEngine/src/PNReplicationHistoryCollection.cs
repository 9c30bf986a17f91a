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
    /// Adds nothing to ICDBObjectCollection; new PNReplicationHistoryCollection() creates the
    /// PNReplicationHistoryCollectionClass coclass and returns it through this interface.
    /// </summary>
    [ComImport, Guid("73FAF319-E676-4B7B-8429-61136D2321B3"), CoClass(typeof(PNReplicationHistoryCollectionClass))]
    public interface PNReplicationHistoryCollection : ICDBObjectCollection
    {
    }
}
