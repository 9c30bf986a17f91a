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
    /// Declares the COM interface RevWorkspaceDatasetCache over IRevWorkspaceDatasetCache, named
    /// from global:: so no other namespace can capture it; new RevWorkspaceDatasetCache() creates a
    /// RevWorkspaceDatasetCacheClass object.
    /// </summary>
    [ComImport, Guid("5053A839-2EF1-4B82-8932-65E1387C6B21"), CoClass(typeof(RevWorkspaceDatasetCacheClass))]
    public interface RevWorkspaceDatasetCache : global::ESRI.Reviewer.Engine.IRevWorkspaceDatasetCache
    {
    }
}
