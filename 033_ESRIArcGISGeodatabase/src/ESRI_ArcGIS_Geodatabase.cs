/*
 * Receives workspace dataset notifications through two sink classes that implement the workspace
 * event interfaces and pass each callback on to a matching public delegate field. Every callback
 * first checks its delegate for null, so an event with no handler assigned is dropped without
 * error. The second class adds a modify notification and uses its own delegate types, so a handler
 * typed for one sink cannot be stored in the other's fields.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    using ESRI.ArcGIS.esriSystem;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ClassInterfaceType.None, COM clients reach this class only through the interfaces it
    /// implements, and FHidden hides it from type library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IWorkspaceEvents_SinkHelper : IWorkspaceEvents
    {
        public IWorkspaceEvents_OnCreateDatasetEventHandler m_OnCreateDatasetDelegate = null;
        public IWorkspaceEvents_OnDeleteDatasetEventHandler m_OnDeleteDatasetDelegate = null;
        public IWorkspaceEvents_OnRenameDatasetEventHandler m_OnRenameDatasetDelegate = null;
        public int m_dwCookie = 0;

        /// <summary>
        /// The internal constructor limits creation to this assembly, where the delegate fields can
        /// then be assigned.
        /// </summary>
        internal IWorkspaceEvents_SinkHelper()
        {
        }

        public void OnCreateDataset(IDataset dataset)
        {
            if (this.m_OnCreateDatasetDelegate != null)
            {
                this.m_OnCreateDatasetDelegate(dataset);
            }
        }

        public void OnDeleteDataset(IDataset dataset)
        {
            if (this.m_OnDeleteDatasetDelegate != null)
            {
                this.m_OnDeleteDatasetDelegate(dataset);
            }
        }

        /// <summary>
        /// Both names are handed to the handler unchanged and in the same order they arrived.
        /// </summary>
        public void OnRenameDataset(IDataset dataset, string oldName, string newName)
        {
            if (this.m_OnRenameDatasetDelegate != null)
            {
                this.m_OnRenameDatasetDelegate(dataset, oldName, newName);
            }
        }
    }

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IWorkspaceEvents2_SinkHelper : IWorkspaceEvents2
    {
        public int m_dwCookie = 0;
        public IWorkspaceEvents_OnCreateDatasetEventHandler_2 m_OnCreateDatasetDelegate = null;
        public IWorkspaceEvents_OnDeleteDatasetEventHandler_2 m_OnDeleteDatasetDelegate = null;
        public IWorkspaceEvents2_OnModifyDatasetEventHandler m_OnModifyDatasetDelegate = null;
        public IWorkspaceEvents_OnRenameDatasetEventHandler_2 m_OnRenameDatasetDelegate = null;

        internal IWorkspaceEvents2_SinkHelper()
        {
        }

        public void OnCreateDataset(IDataset dataset)
        {
            if (this.m_OnCreateDatasetDelegate != null)
            {
                this.m_OnCreateDatasetDelegate(dataset);
            }
        }

        public void OnDeleteDataset(IDataset dataset)
        {
            if (this.m_OnDeleteDatasetDelegate != null)
            {
                this.m_OnDeleteDatasetDelegate(dataset);
            }
        }

        /// <summary>
        /// Only this second sink has a modify notification and a delegate field for it.
        /// </summary>
        public void OnModifyDataset(IDataset dataset)
        {
            if (this.m_OnModifyDatasetDelegate != null)
            {
                this.m_OnModifyDatasetDelegate(dataset);
            }
        }

        public void OnRenameDataset(IDataset dataset, string oldName, string newName)
        {
            if (this.m_OnRenameDatasetDelegate != null)
            {
                this.m_OnRenameDatasetDelegate(dataset, oldName, newName);
            }
        }
    }
}
