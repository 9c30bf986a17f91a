/*
 * Adapts a caller-supplied ITrackCancel so that a workspace import can drive its progress bar.
 * Every ITrackCancel member is forwarded to the object passed to Initialize, so Initialize must
 * run before any of them. Callers set Workspace and then call StartListening, which subscribes to
 * the workspace's OnCreateDataset event. Each newly created, distinct non-feature-dataset name
 * steps the progressor once. StopListening unsubscribes, forgets the names and releases the
 * workspace.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

using ESRI.Production.Engine;

namespace ESRI.PLTS.Framework.CDB
{
    /// <summary>
    /// COM-visible under this fixed GUID, so COM clients can create the class by its class id.
    /// </summary>
    [ComVisible(true)]
	[Guid("523F22B1-9D6B-454a-B0EF-D1268E302946")]
    public class CDBWorkspaceImportDialog : ITrackCancel, IPLTSWorkspaceImportDialog
    {
        #region Private Fields
        private ITrackCancel m_ipTrackCancel;
        private IWorkspace m_ipWorkspace;
        /// <summary>
        /// Holds the delegate added in StartListening so that StopListening removes that same
        /// handler.
        /// </summary>
        private IWorkspaceEvents_OnCreateDatasetEventHandler m_oOnCreateDatasetEventHandler;
        /// <summary>
        /// Names already counted, so a dataset reported more than once advances the progressor only
        /// once; emptied by StopListening.
        /// </summary>
        private StringCollection m_oDatasetNames;
        #endregion

        #region Constructors
        public CDBWorkspaceImportDialog()
        {
            try
            {
                m_oDatasetNames = new StringCollection();
            }
            catch (Exception ex) 
            {
                // Failures are reported here and not rethrown, so construction still returns an
                // object.
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }
        #endregion


        #region ITrackCancel

        public void Cancel()
        {
            // Before Initialize, m_ipTrackCancel is null, and this and every other forwarding
            // member throws NullReferenceException.
            m_ipTrackCancel.Cancel();
        }

        public bool CancelOnClick
        {
            get
            {
                return m_ipTrackCancel.CancelOnClick;
            }
            set
            {
                m_ipTrackCancel.CancelOnClick = value;
            }
        }

        public bool CancelOnKeyPress
        {
            get
            {
                return m_ipTrackCancel.CancelOnKeyPress;
            }
            set
            {
                m_ipTrackCancel.CancelOnKeyPress = value;
            }
        }

        public int CheckTime
        {
            get
            {
                return m_ipTrackCancel.CheckTime;
            }
            set
            {
                m_ipTrackCancel.CheckTime = value;
            }
        }

        public bool Continue()
        {
            return m_ipTrackCancel.Continue();
        }

        public bool ProcessMessages
        {
            get
            {
                return m_ipTrackCancel.ProcessMessages;
            }
            set
            {
                m_ipTrackCancel.ProcessMessages = value;
            }
        }

        public IProgressor Progressor
        {
            get
            {
                return m_ipTrackCancel.Progressor;
            }
            set
            {
                m_ipTrackCancel.Progressor = value;
            }
        }

        public void Reset()
        {
            m_ipTrackCancel.Reset();
        }

        public void StartTimer(int hWnd, int milliseconds)
        {
            m_ipTrackCancel.StartTimer(hWnd, milliseconds);
        }

        public void StopTimer()
        {
            m_ipTrackCancel.StopTimer();
        }

        public bool TimerFired
        {
            get
            {
                return m_ipTrackCancel.TimerFired;
            }
        }

        #endregion

        #region IPLTSWorkspaceImportDialog

        public void Initialize(ITrackCancel pTrackCancel)
        {
            // The stored tracker also supplies the Progressor that OnCreateDataset steps.
            m_ipTrackCancel = pTrackCancel;
        }

        public IWorkspace Workspace
        {
            get
            {
                return m_ipWorkspace;
            }
            set
            {
                m_ipWorkspace = value;
            }
        }

        /// <summary>
        /// Counts the datasets created in the workspace from now on (OnCreateDataset), until StopListening.
        /// </summary>
        public void StartListening()
        {
            try
            {
                // The constructor normally creates the collection; this recreates it if that
                // creation failed.
                if (m_oDatasetNames == null)
                    m_oDatasetNames = new StringCollection();
                // If Workspace is null or does not implement IWorkspaceEvents_Event, the as cast
                // gives null, and the call below throws into the catch, so no handler is added.
                m_oOnCreateDatasetEventHandler = new IWorkspaceEvents_OnCreateDatasetEventHandler(OnCreateDataset);
                (m_ipWorkspace as IWorkspaceEvents_Event).add_OnCreateDataset(m_oOnCreateDatasetEventHandler);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(GetType().Namespace, ex);
            }
        }

        public void StopListening()
        {
            try
            {
                // Clearing the names first means the next StartListening counts every dataset from
                // scratch.
                m_oDatasetNames.Clear();
                (m_ipWorkspace as IWorkspaceEvents_Event).remove_OnCreateDataset(m_oOnCreateDatasetEventHandler);
                m_ipWorkspace = null;
                // Forcing a collection and running pending finalizers lets the now unreferenced
                // workspace wrapper be finalized right away instead of at some later collection.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }
        #endregion

        #region Private methods

        private void OnCreateDataset(IDataset ipDataset)
        {
            try
            {
                // Feature datasets are containers and are not counted. For example, creating
                // feature dataset Transport gives no step, and reporting feature class Roads twice
                // steps once.
                if (ipDataset.Type != esriDatasetType.esriDTFeatureDataset && !m_oDatasetNames.Contains(ipDataset.Name))
                {
                    // If the tracker has no Progressor, this throws, and the general catch below
                    // reports it.
                    m_ipTrackCancel.Progressor.Step();
                    m_oDatasetNames.Add(ipDataset.Name);
                }
            }
            catch (NotImplementedException)
            {
            }
            catch (Exception ex)
            {
                // A NotImplementedException is ignored silently above; any other exception is
                // reported but not rethrown, and the name is then not recorded.
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }
        #endregion
    }
}
