/*
 * Receives dataset delete, rename and create notifications through IWorkspaceEvents. It forwards
 * each one, with its arguments unchanged, to the matching delegate field. A handler left null
 * makes its notification do nothing.
 */
namespace ESRI.ArcObjects.Core
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    internal sealed class IWorkspaceEvents_SinkHelper : IWorkspaceEvents
    {
        public IWorkspaceEvents_OnDeleteDatasetEventHandler m_OnDeleteDatasetDelegate;
        public IWorkspaceEvents_OnRenameDatasetEventHandler m_OnRenameDatasetDelegate;
        public IWorkspaceEvents_OnCreateDatasetEventHandler m_OnCreateDatasetDelegate;
        public int m_dwCookie;
        #region Implementation of IWorkspaceEvents

        public void OnDeleteDataset(IDataset A_1)
        {
            if (m_OnDeleteDatasetDelegate != null)
                m_OnDeleteDatasetDelegate(A_1);
        }
        /// <summary>
        /// The dataset and both strings reach the delegate in the order received; nothing here
        /// checks or converts them.
        /// </summary>
        public void OnRenameDataset(IDataset A_1, string A_2, string A_3)
        {
            if (m_OnRenameDatasetDelegate != null)
                m_OnRenameDatasetDelegate(A_1, A_2, A_3);
        }
        public void OnCreateDataset(IDataset A_1)
        {
            if (m_OnCreateDatasetDelegate != null)
                m_OnCreateDatasetDelegate(A_1);
        }
        #endregion
        /// <summary>
        /// Starts with no handlers attached, so no notification has an effect until the owner sets
        /// the delegate fields.
        /// </summary>
        internal IWorkspaceEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnDeleteDatasetDelegate = null;
            m_OnRenameDatasetDelegate = null;
            m_OnCreateDatasetDelegate = null;
        }
    }
}
