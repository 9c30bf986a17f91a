using System;
using System.Threading;
using System.Data;
using System.Security.Principal;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web;

namespace ESRI.ArcGIS.ADF.Tasks
{
    /// <summary>
    /// Utility class for asynchronous query calls.
    /// </summary>
    class ThreadQuery
    {
        /// <summary>
        /// Runs one Find on a worker thread. The caller waits on ResetEvent, then reads Result or
        /// ErrorMessage.
        /// </summary>
        private WindowsIdentity identity;
        private DataTable[] results;
        private AutoResetEvent resetEvent;
        private IQueryFunctionality queryFunctionality;
        private FindParameters findParameters;
        private string errorMessage;

        /// <summary>
        /// Gets the wait handle for this query.
        /// </summary>
        public AutoResetEvent ResetEvent
        {
            get { return resetEvent; }
        }


        /// <summary>
        /// Gets and sets the result of the query.
        /// </summary>
        public DataTable[] Result
        {
            get { return results; }
            set { results = value; }
        }

        /// <summary>
        /// Gets the error message, if one exists.
        /// </summary>
        public string ErrorMessage
        {
            get { return errorMessage; }
        }

        /// <summary>
        /// Gets the queryfunctionality.
        /// </summary>
        public IQueryFunctionality QueryFunctionality
        {
            get { return queryFunctionality; }
        }
        
        /// <summary>
        /// Constructor for the threaded query.
        /// </summary>
        /// <param name="iqf">The query functionality to search.</param>
        /// <param name="findParameters">The parameters of the search.</param>
        /// <param name="resetEvent">The wait handle signaled when the query is done.</param>
        /// <param name="id">The identity to impersonate, if the data source requires it.</param>
        public ThreadQuery(IQueryFunctionality iqf,FindParameters findParameters,AutoResetEvent resetEvent, WindowsIdentity id)
        {
            queryFunctionality = iqf;
            this.findParameters = findParameters;
            this.resetEvent = resetEvent;
            identity = id;
        }

        /// <summary>
        /// Execute the query.
        /// </summary>
        public void Query()
        {
            if (queryFunctionality == null)
            {
                // Returns without setting the event, so a caller waiting on ResetEvent is never
                // released for a null functionality.
                return;
            }
            WindowsImpersonationContext wic = null;
            try
            {
                IRequiresImpersonation irri = queryFunctionality.Resource.DataSource as IRequiresImpersonation;
                // Impersonation happens only when the data source asks for it and an identity was
                // supplied.
                if (irri != null && identity != null)
                {
                    wic = identity.Impersonate();
                }
                this.results = queryFunctionality.Find(null, findParameters);
            }
            catch (Exception ex)
            {
                // A failure is recorded rather than rethrown. Result then keeps whatever it held
                // before, which is null unless it was set.
                errorMessage = string.Format(Utility.GetStringResource("SearchAttributesTaskThreadQueryError"), ex.Message);
            }
            finally
            {
                if (wic != null)
                {
                    // Undo comes before Set, so the thread reverts its identity before the waiter
                    // resumes.
                    wic.Undo();
                }
                resetEvent.Set();               
            }
        }
    }
}
