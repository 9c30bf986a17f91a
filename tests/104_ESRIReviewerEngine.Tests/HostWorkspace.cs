/*
 * Supplies workspaces known only by path and type, and a set that hands them out, for dialogs that
 * list workspaces. HostSet keeps insertion order and a cursor: Next walks the items and returns
 * null past the end until Reset is called.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Engine.Tests
{
    /// <summary>
    /// The host's side of the workspace dialog: workspaces known by path and type, handed over in a set.
    /// </summary>
    internal class HostWorkspace : IWorkspace
    {
        public HostWorkspace(string strPath, esriWorkspaceType eType) { PathName = strPath; Type = eType; }
        public string PathName { get; private set; }
        public esriWorkspaceType Type { get; private set; }
        /// <summary>
        /// No connection properties or factory: callers get null for both.
        /// </summary>
        public IPropertySet ConnectionProperties { get { return null; } }
        public IWorkspaceFactory WorkspaceFactory { get { return null; } }
        public IEnumDatasetName get_DatasetNames(esriDatasetType DatasetType) { throw new NotSupportedException(); }
        public IEnumDataset get_Datasets(esriDatasetType DatasetType) { throw new NotSupportedException(); }
        /// <summary>
        /// Only file system workspaces count as directories, and Exists is always true.
        /// </summary>
        public bool IsDirectory() { return Type == esriWorkspaceType.esriFileSystemWorkspace; }
        public bool Exists() { return true; }
        public void ExecuteSQL(string sqlStmt) { throw new NotSupportedException(); }
    }

    internal class HostSet : ISet
    {
        private readonly List<object> m_oItems = new List<object>();
        private int m_iNext;
        public void Add(object unk) { m_oItems.Add(unk); }
        /// <summary>
        /// Removes only the first equal item and leaves the cursor where it is, so removing an item
        /// already read makes Next skip one.
        /// </summary>
        public void Remove(object unk) { m_oItems.Remove(unk); }
        public void RemoveAll() { m_oItems.Clear(); }
        public bool Find(object unk) { return m_oItems.Contains(unk); }
        public object Next() { return m_iNext < m_oItems.Count ? m_oItems[m_iNext++] : null; }
        public void Reset() { m_iNext = 0; }
        public int Count { get { return m_oItems.Count; } }
    }
}
