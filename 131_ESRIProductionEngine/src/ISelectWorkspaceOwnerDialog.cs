// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// A dialog that lists the owners of a workspace and returns the one the user picks.
    /// </summary>
    [Guid("720FB2CC-0F17-485E-8ADD-1E62197B6B50"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISelectWorkspaceOwnerDialog
    {
        string SelectedOwner { get; }
        int OwnerCount { get; }
        void Initialize(IWorkspace ipWorkspace);
        void InitializeWithWorkspaceAndTable(IWorkspace ipWorkspace, string strTablename);
    }
}
