/*
 * Wraps a modal batch-validation dialog behind a COM-visible interface. ShowDialog shows the form
 * over the application window, waits for it to close, then copies the form's results (job, filter
 * set, selection mode, extent, metadata and run flags) into fields. The read-only properties
 * return those fields afterwards, so callers should read WasCanceled first. Dispose releases the
 * job's COM object and drops the other references.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Reviewer.Desktop
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("2655e185-36fb-4161-8565-55ee759361df")]
	public class BatchValidate : IBatchValidateDialog
	{
		BatchValidateDialog m_ipForm = null;
		ESRI.ArcGIS.Framework.AppRef m_ipApp = null;
		ESRI.Production.Engine.IRevBatchJob m_ipBatchJob = null;
		ESRI.Production.Engine.IBatchJobInfoEnum m_ipInfoEnum = null;
		bool m_bRunVVT = false;
		bool m_bRunCNT = false;
		bool m_bRunBatch = false;
		bool m_bWasCanceled = false;
		bool m_bRunAllDB = false;
		ESRI.Production.Engine.reviewerFeaturesSelection m_eRevUserSelection;
		ESRI.ArcGIS.Geometry.IEnvelope m_ipCurrentExtent = null;
		ESRI.Production.Engine.IRevResourceFilterSet m_ipRevFilterSet = null;

		public BatchValidate()
		{
			m_ipForm = new BatchValidateDialog();
		}

		~BatchValidate()
		{
			m_ipApp = null;
		}

		#region IBatchValidateDialog Members

		public void ShowDialog(ESRI.ArcGIS.Framework.AppRef ipApp, int HWND)
		{
			m_ipApp = ipApp;

			// Dispose sets the form to null, so a later ShowDialog call creates a fresh dialog
			// here instead of failing.
			if (m_ipForm == null)
			{
				m_ipForm = new BatchValidateDialog();
			}
			m_ipForm.Initialize(m_ipApp);
			// DoModal blocks until the dialog closes, with the application window as owner;
			// nothing below runs until the user has finished.
			m_ipForm.DoModal(m_ipApp.hWnd);

			m_bWasCanceled = m_ipForm.WasCanceled;
			// Cleared before reading results so that a canceled run never hands back the job from
			// an earlier call.
			m_ipBatchJob = null;

			if (!m_bWasCanceled)
			{
				m_ipBatchJob = m_ipForm.GetABatchJob();
              
				// A missing job is treated as a cancel so callers that check WasCanceled skip the
				// run; the other settings keep their values from any earlier call.
				if (m_ipBatchJob == null)
				{
					//This should not happen.
					m_bWasCanceled = true;
					m_bRunBatch = false;
					m_ipInfoEnum = null;
					return;
				}
				// These settings are copied only for a completed run with a job; after a cancel
				// they still hold the previous run's values.
				m_bRunAllDB = m_ipForm.RunAllDB;	
			    m_bRunBatch = m_ipForm.RunBatchJob;
				m_ipRevFilterSet = m_ipForm.FilterSet;
				m_ipInfoEnum = m_ipForm.BatchJobMetadata;
				m_eRevUserSelection = m_ipForm.UserSelection;
				m_ipCurrentExtent = m_ipForm.CurrentExtent;
			}
		}

		public bool WasCanceled
		{
			get
			{
				return m_bWasCanceled;
			}
		} 

		public ESRI.Production.Engine.IRevBatchJob BatchJob
		{
			get
			{
				return m_ipBatchJob;
			}
		}

        public bool RunVVTs
        {
            get
            {
                return m_bRunVVT;
            }
        }

        public bool RunCNT
        {
            get
            {
                return m_bRunCNT;
            }
        }

        public bool RunBatchJobs
        {
            get
            {
                return m_bRunBatch;
            }
        }
		
		/// <summary>
        /// Indicates whether all the features in the database were Validated.
        /// </summary>
        public bool FullDBMode
        {
            get
            {
                return m_bRunAllDB;
            }
        }

		public ESRI.Production.Engine.IRevResourceFilterSet FilterSet
		{
			get
			{
				return m_ipRevFilterSet;
			}
		}
		public ESRI.Production.Engine.reviewerFeaturesSelection UserSelection
		{
			get
			{
				return m_eRevUserSelection;
			}
		}

		public ESRI.ArcGIS.Geometry.IEnvelope CurrentExtent
		{
			get
			{
				return m_ipCurrentExtent;
			}
		}

		public ESRI.Production.Engine.IBatchJobInfoEnum BatchJobMetadata
		{
			get
			{
				return m_ipInfoEnum;
			}
		}
		#endregion

		#region IDisposable Members
        /// <summary>
        /// Release COM references and clean up.
        /// </summary>
        public void Dispose()
        {
            if (m_ipForm != null)
            {
                m_ipForm.Dispose();
            }
            // Only the batch job gets an explicit ReleaseComObject; the application, metadata and
            // extent references are just dropped.
            if (m_ipBatchJob != null)
            {
                Marshal.ReleaseComObject(m_ipBatchJob);
            }
            m_ipBatchJob = null;
            m_ipApp = null;
            m_ipInfoEnum = null;
            m_ipCurrentExtent = null;
            m_ipForm = null;
            // Forces a collection so that wrappers whose references were just dropped can be
            // reclaimed now rather than at the next collection.
            System.GC.Collect();
        }
		#endregion
	}
}
