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
    /// new DeltaFilterSelectionCache() creates DeltaFilterSelectionCacheClass via CoClass. Only
    /// IDeltaFilterSelectionCache members are available on the reference.
    /// </summary>
    [ComImport, Guid("CDD5F92B-4BEB-444A-A919-768315FEC50B"), CoClass(typeof(DeltaFilterSelectionCacheClass))]
    public interface DeltaFilterSelectionCache : IDeltaFilterSelectionCache
    {
    }
}
