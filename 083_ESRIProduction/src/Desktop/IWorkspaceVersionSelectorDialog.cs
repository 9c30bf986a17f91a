// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    [Guid("654D7D87-97AD-452B-A4D5-B5167BD87E21"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWorkspaceVersionSelectorDialog
    {
        /// <summary>
        /// Typed as IVersionedWorkspace, so a caller holding a plain IWorkspace must cast it first,
        /// and that cast fails for a workspace without versioning.
        /// </summary>
        IVersionedWorkspace Workspace { get; set; }
    }
}
