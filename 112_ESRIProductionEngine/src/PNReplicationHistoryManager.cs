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
    /// Empty interface over IPNReplicationHistoryManager rather than ICDBManager; new
    /// PNReplicationHistoryManager() builds a PNReplicationHistoryManagerClass behind this
    /// interface type.
    /// </summary>
    [ComImport, Guid("DBC2287B-2BD5-4046-A3D8-6037F6AF4110"), CoClass(typeof(PNReplicationHistoryManagerClass))]
    public interface PNReplicationHistoryManager : IPNReplicationHistoryManager
    {
    }
}
