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
    /// Pairs IWorkspacesCache with WorkspacesCacheClass: because the interface is ComImport with a
    /// CoClass, new WorkspacesCache() builds that class, and casts to it go through COM
    /// QueryInterface.
    /// </summary>
    [ComImport, Guid("9BAE50AF-5991-4B7D-BB4C-7290DDC65241"), CoClass(typeof(WorkspacesCacheClass))]
    public interface WorkspacesCache : ESRI.Reviewer.Engine.IWorkspacesCache
    {
    }
}
