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
    /// <summary>
    /// The widest interface here; its member order defines the vtable, so additions go at the end.
    /// </summary>
    [Guid("0B4CF214-DD8D-450B-866D-15E228087E97"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGenericInfo
    {
        IGxObjectFilter BrowseFilter { get; }
        /// <summary>
        /// Change and ContainsValidDatasource both take an esriSystem IName, the same type
        /// DataSourceName holds.
        /// </summary>
        void Change(ESRI.ArcGIS.esriSystem.IName ipName);
        bool ContainsValidDatasource(ESRI.ArcGIS.esriSystem.IName ipName);
        ESRI.ArcGIS.esriSystem.IName DataSourceName { get; set; }
        string DisplayName { get; }
        string DisplayType { get; }
        bool IsValid { get; }
        string QualifiedName { get; }
        /// <summary>
        /// Source and DataSourceName are the only read-write properties; the other properties are
        /// read-only through this interface.
        /// </summary>
        string Source { get; set; }
        enumDataSourceType Type { get; }
        string UnQualifiedName { get; }
        void Update();
        string VersionName { get; }
        IWorkspace Workspace { get; }
        string WorkspacePath { get; }
        /// <summary>
        /// Takes the wrapped object untyped, plus display name, display type and source strings.
        /// </summary>
        void Initialize(object ipIUnknown, String strDisplayName, string strDisplayType, string strSource);
    }
}
