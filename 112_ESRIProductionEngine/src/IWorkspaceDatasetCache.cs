// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// A cache of the datasets of a workspace, searched by name.
    /// </summary>
    [Guid("56C92A27-2AE6-4224-94CF-F222A9F56A1E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWorkspaceDatasetCache
    {
        /// <summary>
        /// Reads the dataset names of the workspace into the cache.
        /// </summary>
        void Cache(IWorkspace ipWorkspace);
        IWorkspace Workspace { get; }
        IDatasetName Search(string bstrName);
        IDatasetName SearchFromDataset(string bstrUnqualifiedName, IDataset ipDataset);
        IDatasetName SearchFromOwner(string bstrUnqualifiedName, string bstrOwner, string bstrDatabase);
        IDatasetName SearchWithCurrentConnection(string bstrUnqualifiedName);
    }
}
