/*
 * Exposes a version selection dialog to COM under a fixed GUID: callers set the versioned
 * workspace and then read the chosen version name.
 */
using System;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Desktop.Dialogs
{
    [Guid("5d2cce1e-1d8e-46d3-ada9-48cf6b9f3cd2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IRevWorkspaceVersionSelectorDialog
    {
        IVersionedWorkspace Workspace { get; set; }
        string VersionName { get; }
    }
}
