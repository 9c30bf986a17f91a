// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// The workspace picker: lists the workspaces of maps or a set and returns the one chosen.
    /// </summary>
    [Guid("C565CEF0-E572-4B7D-B85E-F1237217A0F8"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISelectWorkspaceDialog2
    {
        void put_ItalicizeReplica(bool vblnItalicizeReplica);
        IWorkspace GetSelectedWorkspace();
        void InitializeMap(IMap ipMap);
        void InitializeMaps(IMaps ipMaps);
        void InitializeSet(ISet ipWorkspaceSet);
    }
}
