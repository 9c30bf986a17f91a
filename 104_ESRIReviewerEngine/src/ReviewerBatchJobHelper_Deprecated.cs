/*
 * Exposes batch-job open, save and resource update to COM through IReviewerBatchJobHelper, handing
 * each call to one RevBatchJobUtil created in the constructor. The utility is disposed only in the
 * finalizer, since the class has no Dispose of its own.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.Reviewer.Public.Engine;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Engine
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("066B3BCC-C90C-420e-876F-64B5E983D9D9")]
    [ComVisible(true)]
    public class ReviewerBatchJobHelper_Deprecated : IReviewerBatchJobHelper
    {
        private RevBatchJobUtil m_BatchJobUtility;

        //CTOR
        public ReviewerBatchJobHelper_Deprecated()
        {
            m_BatchJobUtility = new RevBatchJobUtil();
        }
        //DTOR
        ~ReviewerBatchJobHelper_Deprecated()
        {
            // Runs only when the garbage collector finalizes this object.
            m_BatchJobUtility.Dispose();
            m_BatchJobUtility = null;
        }

        /// <summary>
        /// Opens ReviewerBatchJob located at strBatchJobLocation.
        /// </summary>
        /// <param name="strBatchJobLocation">The location of the ReviewerBatchJob.</param>
        /// <returns>The ReviewerBatchJob located at strBatchJobLocation</returns>
        IRevBatchJob IReviewerBatchJobHelper.OpenBatchJob(string strBatchJobLocation)
        {
            return m_BatchJobUtility.Open(strBatchJobLocation, false);
        }

        void IReviewerBatchJobHelper.SaveBatchJob(IRevBatchJob ipRevBatchJob)
        {
            m_BatchJobUtility.Save(ipRevBatchJob);
        }

        IRevBatchJob IReviewerBatchJobHelper.UpdateBatchJobResources(string strBatchJobLocation, string strBatchJobVersion, IWorkspace ipWorkspace, IPLTSProcessingErrorCollection ipProcessErrors)
        {
            IRevBatchJob ipBatchJob = null;            
            try
            {            
                ipBatchJob = m_BatchJobUtility.Open(strBatchJobLocation, strBatchJobVersion, ipWorkspace, ipProcessErrors);
                // Open can report failure through ErrorOnLastOperation rather than an exception;
                // that error is copied into the caller's collection and marked fatal.
                if(m_BatchJobUtility.ErrorOnLastOperation == true)
                {
                    ipProcessErrors.AddError(m_BatchJobUtility.LastError);
                    ipProcessErrors.IsFatalError = true;
                }
            }
            catch(Exception exc)
            {
                // If Open threw, ipBatchJob was never assigned, so null is returned after the
                // error is recorded.
                if(ipProcessErrors != null)
                {
                    ipProcessErrors.AddError("Error opening batch job " + strBatchJobLocation + ". " + exc.Message);
                    ipProcessErrors.IsFatalError = true;
                }
            }
            return ipBatchJob;
        }
    }
}
