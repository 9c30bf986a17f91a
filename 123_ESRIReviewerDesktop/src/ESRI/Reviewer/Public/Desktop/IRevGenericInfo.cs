// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.Production.Engine;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.ArcMapUI;
using System.Collections.Generic;
using ESRI.Reviewer.Desktop;

namespace ESRI.Reviewer.Public.Desktop
{
    /// <summary>
    /// IUnknown-based COM interface describing one data source: its names, type, source, workspace,
    /// workspace path and version. DataSourceName and Source are settable, and every other property
    /// is read-only.
    /// </summary>
    [Guid("038F4823-D3C4-4008-B950-0D1379A80E3C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IRevGenericInfo
    {
        /// <summary>
        /// The browse filter is an IGxObjectFilter from the Catalog library.
        /// </summary>
        IGxObjectFilter BrowseFilter { get; }
        /// <summary>
        /// Change and ContainsValidDatasource both take an IName, the same type that DataSourceName
        /// holds.
        /// </summary>
        void Change(IName ipName);
        bool ContainsValidDatasource(IName ipName);
        IName DataSourceName { get; set; }
        string DisplayName { get; }
        string DisplayType { get; }
        bool IsValid { get; }
        string QualifiedName { get; }
        string Source { get; set; }
        /// <summary>
        /// The type is reported as an enumRevDataSourceType value.
        /// </summary>
        enumRevDataSourceType Type { get; }
        string UnQualifiedName { get; }
        void Update();
        string VersionName { get; }
        ESRI.ArcGIS.Geodatabase.IWorkspace Workspace { get; }
        string WorkspacePath { get; }
    }
}
