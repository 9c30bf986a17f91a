// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    /// <summary>
    /// Creating it with new produces a ParcelWorkspaceDatasetExtensionClass. The interface combines
    /// IWorkspaceExtension3 with the workspace and version event interfaces, so one reference
    /// offers both the extension members and those events.
    /// </summary>
    [ComImport, Guid("67F38E62-ECDB-493C-8A8D-DC4F27B2830D"), CoClass(typeof(ParcelWorkspaceDatasetExtensionClass))]
    public interface ParcelWorkspaceDatasetExtension : ESRI.ArcGIS.Geodatabase.IWorkspaceExtension3, IWorkspaceEvents_Event, IVersionEvents_Event
    {
    }
}
