/*
 * Runs the batch-validate dialog modally and holds the user's choices for the caller to read
 * afterwards. ShowDialog initializes the dialog with the application and shows it over the
 * application window. Unless the dialog was canceled or no job was picked, it then copies the job,
 * run flags, filter set, metadata, selection mode and extent from the form into fields. The
 * read-only properties just return those fields, so they only have meaning after ShowDialog has
 * returned. Dispose disposes the form and releases the batch job COM object, and a later
 * ShowDialog builds a new form.
 */
using System;
using System.Windows.Forms;
using ESRI.ArcGIS.Geometry;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Utils;
using ESRI.ArcGIS.Framework;
using System.Runtime.InteropServices;


namespace ESRI.Reviewer.Desktop
{
    [Guid("2655e185-36fb-4161-8565-55ee759361df")]
    [ClassInterface(ClassInterfaceType.None)]
    public class BatchValidate : IBatchValidateDialog
    {
        private BatchValidateDialog m_ipForm;
        private AppRef m_ipApp = null;

        private IRevBatchJob m_ipBatchJob = null;
        private IBatchJobInfoEnum m_ipInfoEnum = null;
        private Boolean m_bRunVVT = false;
        private Boolean m_bRunCNT = false;
        private Boolean m_bRunBatch = false;
        private Boolean m_bWasCanceled = false;
        private Boolean m_bRunAllDB = false;
        
        private reviewerFeaturesSelection m_eRevUserSelection = reviewerFeaturesSelection.reviewerFeaturesSelectionNone;
        private IEnvelope m_ipCurrentExtent = null;
        private IRevResourceFilterSet m_ipRevFilterSet = null;

        public BatchValidate()
        {
            m_ipForm = new BatchValidateDialog();
        }
        ~BatchValidate()
        {
            m_ipApp = null;
        }


        /////////////////////////////
        // IBatchValidateDialog interface implementations
        public void ShowDialog(AppRef ipApp, int HWND)
        {
            m_ipApp = ipApp;

            // Check to see if the form is initialized
            if (m_ipForm == null)
                m_ipForm = new BatchValidateDialog();

            // Initialize the form with the application
            m_ipForm.Initialize(m_ipApp);
            
            // Open the dialog
            m_ipForm.DoModal(m_ipApp.hWnd);
            // Read after DoModal returns, so it reflects how the user closed the dialog; every
            // later step in this method depends on it.
            m_bWasCanceled = m_ipForm.WasCanceled;

            // Get the selected batch job
            m_ipBatchJob = null;
            // The job was reset just before this test, so after a cancel BatchJob is null and does
            // not keep a job from an earlier call, while the other fields keep their earlier
            // values.
            if (!m_bWasCanceled)
            {
                m_ipBatchJob = m_ipForm.GetABatchJob();
                
                // Didn't check anything..sorry 
                if (m_ipBatchJob == null)
                {
                    // An OK with no job picked is treated like a cancel, so a caller that checks
                    // only WasCanceled skips the run; the filter set, selection mode and extent
                    // keep their earlier values.
                    m_bWasCanceled = true;
                    m_bRunBatch = false;
                    m_ipInfoEnum = null;
                }
                else
                {
                    // The settings are copied out of the form here, so the properties can be read
                    // without going back to the form.
                    m_bRunAllDB = m_ipForm.RunAllDB;
                    m_bRunBatch = m_ipForm.RunBatchJob;
                    // The 'as' cast gives null when the form's filter set is not an
                    // IRevResourceFilterSet.
                    m_ipRevFilterSet = m_ipForm.FilterSet as IRevResourceFilterSet;
                    m_ipInfoEnum = m_ipForm.BatchJobMetadata;
                    m_eRevUserSelection = m_ipForm.UserSelection;
                    m_ipCurrentExtent = m_ipForm.CurrentExtent;
                }
            }
        }

        public Boolean WasCanceled
        {
            get { return m_bWasCanceled; }
        }
        public IRevBatchJob BatchJob
        {
            get { return m_ipBatchJob; }
        }
        public Boolean RunVVTs
        {
            get { return m_bRunVVT; }
        }
        public Boolean RunCNT
        {
            get { return m_bRunCNT; }
        }
        public Boolean RunBatchJobs
        {
            get { return m_bRunBatch; }
        }
        public Boolean FullDBMode
        {
            get { return m_bRunAllDB; }
        }
        public IRevResourceFilterSet FilterSet
        {
            get { return m_ipRevFilterSet; }
        }
        public reviewerFeaturesSelection UserSelection
        {
            get { return m_eRevUserSelection; }
        }
        public IEnvelope CurrentExtent
        {
            get { return m_ipCurrentExtent; }
        }
        public IBatchJobInfoEnum BatchJobMetadata
        {
            get { return m_ipInfoEnum; }
        }
        public  void Dispose()
        {
            if (m_ipForm != null)
            {
                m_ipForm.Dispose();
            }
            if (m_ipBatchJob != null)
            {
                // This lowers the runtime-callable wrapper's count for the job, so a BatchJob
                // reference read earlier can stop working once that count reaches zero.
                Marshal.ReleaseComObject(m_ipBatchJob);
            }
            m_ipBatchJob = null;
            m_ipApp = null;
            m_ipInfoEnum = null;
            m_ipCurrentExtent = null;
            m_ipForm = null;

            
            // Forces a collection after the references are dropped, so unreachable wrappers are
            // collected now and not at some later collection.
            GC.Collect();
        }
     }
}
