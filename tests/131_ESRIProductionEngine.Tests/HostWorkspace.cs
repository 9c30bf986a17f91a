/*
 * Supplies an enterprise geodatabase connection as one object that is at once the workspace, its
 * connection info and its own workspace factory. It comes with a UID and a case-insensitive
 * property set. Path, user and properties come from the constructor and are returned unchanged.
 * Other members either return fixed values or throw NotSupportedException. Open and OpenFromFile
 * return the same instance, so reopening yields the object already held.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine.Tests
{
    /// <summary>
    /// The enterprise geodatabase connection the host hands the owner dialogs: its path, connection properties,
    /// connected user and the class id of its workspace factory.
    /// </summary>
    internal class HostWorkspace : IWorkspace, IDatabaseConnectionInfo2, IWorkspaceFactory
    {
        private readonly string m_strPath;
        private readonly string m_strUser;
        /// <summary>
        /// This one set is returned both as ConnectionProperties and by
        /// ReadConnectionPropertiesFromFile, so a change made through one shows in the other.
        /// </summary>
        private readonly HostPropertySet m_oProperties;

        public HostWorkspace(string strPath, string strUser, HostPropertySet oProperties)
        {
            m_strPath = strPath;
            m_strUser = strUser;
            m_oProperties = oProperties;
        }

        public string PathName { get { return m_strPath; } }
        public IPropertySet ConnectionProperties { get { return m_oProperties; } }
        /// <summary>
        /// Returns the same object, so the factory members below answer for this workspace.
        /// </summary>
        public IWorkspaceFactory WorkspaceFactory { get { return this; } }
        public string ConnectedUser { get { return m_strUser; } }
        /// <summary>
        /// Database name and ConnectionServer are both empty strings.
        /// </summary>
        public string ConnectedDatabase { get { return string.Empty; } }

        public UID GetClassID()
        {
            // Each call creates a new HostUID with the same fixed string. Compare on two results
            // is still true, because strings compare equal by content.
            return new HostUID { Value = "{5B5A0A15-7E6B-4C3F-9E0B-2E8C1C0B7A11}" };
        }

        public IEnumDatasetName get_DatasetNames(esriDatasetType DatasetType) { throw new NotSupportedException(); }
        public IEnumDataset get_Datasets(esriDatasetType DatasetType) { throw new NotSupportedException(); }
        public bool IsDirectory() { return false; }
        public bool Exists() { return true; }
        public void ExecuteSQL(string sqlStmt) { throw new NotSupportedException(); }
        /// <summary>
        /// Type and WorkspaceType both report a remote database workspace.
        /// </summary>
        public esriWorkspaceType Type { get { return esriWorkspaceType.esriRemoteDatabaseWorkspace; } }
        public esriConnectionDBMS ConnectionDBMS { get { throw new NotSupportedException(); } }
        /// <summary>
        /// Gives the local time as of each read.
        /// </summary>
        public object ConnectionCurrentDateTime { get { return DateTime.Now; } }
        public esriGeodatabaseServerClassType GeodatabaseServerClass { get { throw new NotSupportedException(); } }
        public string ConnectionServer { get { return string.Empty; } }
        /// <summary>
        /// Both ignore their arguments and return this instance.
        /// </summary>
        public IWorkspace Open(IPropertySet ConnectionProperties, int hWnd) { return this; }
        public IWorkspace OpenFromFile(string fileName, int hWnd) { return this; }
        public IWorkspaceName Create(string parentDirectory, string Name, IPropertySet ConnectionProperties, int hWnd) { throw new NotSupportedException(); }
        public bool ContainsWorkspace(string parentDirectory, IFileNames fileNames) { return false; }
        public IWorkspaceName GetWorkspaceName(string parentDirectory, IFileNames fileNames) { throw new NotSupportedException(); }
        /// <summary>
        /// Only the exact constructor path counts, compared case-sensitively with ==.
        /// </summary>
        public bool IsWorkspace(string fileName) { return fileName == m_strPath; }
        public IPropertySet ReadConnectionPropertiesFromFile(string fileName) { return m_oProperties; }
        public bool Copy(IWorkspaceName WorkspaceName, string destinationFolder, out IWorkspaceName workspaceNameCopy) { throw new NotSupportedException(); }
        public bool Move(IWorkspaceName WorkspaceName, string destinationFolder) { throw new NotSupportedException(); }
        public esriWorkspaceType WorkspaceType { get { return esriWorkspaceType.esriRemoteDatabaseWorkspace; } }
        public string get_WorkspaceDescription(bool plural) { return plural ? "Database Connections" : "Database Connection"; }
    }

    internal class HostUID : UID
    {
        public object Value { get; set; }
        public object SubType { get; set; }
        /// <summary>
        /// Replaces Value with a new GUID formatted with braces.
        /// </summary>
        public void Generate() { Value = Guid.NewGuid().ToString("B"); }
        /// <summary>
        /// Uses object.Equals, so two HostUIDs whose Value is null compare equal.
        /// </summary>
        public bool Compare(UID otherID) { return Equals(Value, otherID.Value); }
    }

    internal class HostPropertySet : IPropertySet
    {
        /// <summary>
        /// Names match case-insensitively, so "SERVER" and "server" reach the same entry.
        /// </summary>
        private readonly Dictionary<string, object> m_oValues = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Like the engine's property set, reading a property it doesn't hold fails.
        /// </summary>
        public object GetProperty(string Name)
        {
            object oValue;
            // A missing name raises COMException instead of returning null, so callers probing an
            // optional property must catch it.
            if (!m_oValues.TryGetValue(Name, out oValue))
                throw new System.Runtime.InteropServices.COMException("The property is not in the set.", unchecked((int)0x80004005));
            return oValue;
        }

        /// <summary>
        /// Adds the name or overwrites its value.
        /// </summary>
        public void SetProperty(string Name, object Value) { m_oValues[Name] = Value; }
        /// <summary>
        /// Removing a name the set does not hold does nothing.
        /// </summary>
        public void RemoveProperty(string Name) { m_oValues.Remove(Name); }
        public int Count { get { return m_oValues.Count; } }
        public void GetProperties(object names, out object Values) { throw new NotSupportedException(); }
        public void GetAllProperties(out object names, out object Values) { throw new NotSupportedException(); }
        public void SetProperties(object names, object Values) { throw new NotSupportedException(); }
        /// <summary>
        /// Equality means the same instance: two sets with identical contents are not equal.
        /// </summary>
        public bool IsEqual(IPropertySet PropertySet) { return ReferenceEquals(this, PropertySet); }
    }
}
