using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace ESRI.ArcGIS.Client.Local
{
    /// <summary>
    /// Workspaces are equal when their Id matches, regardless of connection details; a null Id
    /// hashes to zero.
    /// </summary>
    class WorkspaceInfoComparer : IEqualityComparer<WorkspaceInfo>
    {

        public bool Equals(WorkspaceInfo x, WorkspaceInfo y)
        {
            return x.Id == y.Id;
        }

        public int GetHashCode(WorkspaceInfo obj)
        {
            return (obj.Id == null) ? 0 : obj.Id.GetHashCode();
        }
    }

    /// <summary>
    /// Collection of workspace information avoilable for accessing and processing data.
    /// </summary>
    public class WorkspaceInfoCollection : Collection<WorkspaceInfo>
    {
        /// <summary>
        /// When false, every mutation path of the collection throws InvalidEditMessage.
        /// </summary>
        internal bool Editable
        {
            get;
            set;
        }

        internal string InvalidEditMessage
        {
            get;
            set;
        }

        /// <summary>
        /// Constructs a new workspace information collection.
        /// </summary>
        public WorkspaceInfoCollection()
        {
            // New collections start editable; the owner is expected to lock them.
            Editable = true;
            InvalidEditMessage = "DynamicWorkspaces property cannot be modified when the service is running.";
        }

        /// <summary>
        /// Insert an item into the collection, provided it is editable.
        /// </summary>
        /// <param name="index">Index to insert at.</param>
        /// <param name="item">Item to insert.</param>
        protected override void InsertItem(int index, WorkspaceInfo item)
        {
            if (!Editable)
            {
                throw new InvalidOperationException(InvalidEditMessage);
            }

            base.InsertItem(index, item);
        }

        /// <summary>
        /// Clear the collection, but only if it is editable.
        /// </summary>
        protected override void ClearItems()
        {
            if (!Editable)
            {
                throw new InvalidOperationException(InvalidEditMessage);
            }

            base.ClearItems();
        }

        /// <summary>
        /// Remove an item from the collection, but only if it is editable.
        /// </summary>
        /// <param name="index">The index of the item to remove.</param>
        protected override void RemoveItem(int index)
        {
            if (!Editable)
            {
                throw new InvalidOperationException(InvalidEditMessage);
            }

            base.RemoveItem(index);
        }

        /// <summary>
        /// Set an item at the specified collection, but only if the collection is editable.
        /// </summary>
        /// <param name="index">Index to set.</param>
        /// <param name="item">Item to set.</param>
        protected override void SetItem(int index, WorkspaceInfo item)
        {
            if (!Editable)
            {
                throw new InvalidOperationException(InvalidEditMessage);
            }

            base.SetItem(index, item);
        }

    }
}
