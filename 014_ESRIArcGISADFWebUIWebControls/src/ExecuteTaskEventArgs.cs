using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Data of a task run: its job ID, input and results.
    /// </summary>
    public class ExecuteTaskEventArgs : EventArgs
    {
        private string m_taskJobID;
        private object m_input;
        private object m_results;

        /// <summary>
        /// Instantiate the event data.
        /// </summary>
        public ExecuteTaskEventArgs(string taskJobID, object input, object results)
        {
            m_taskJobID = taskJobID;
            m_input = input;
            m_results = results;
        }

        /// <summary>
        /// Gets the ID of the run.
        /// </summary>
        public string TaskJobID
        {
            get { return m_taskJobID; }
        }

        /// <summary>
        /// Gets the input of the run.
        /// </summary>
        public object Input
        {
            get { return m_input; }
        }

        /// <summary>
        /// Gets or sets the results of the run.
        /// </summary>
        public object Results
        {
            get { return m_results; }
            set { m_results = value; }
        }
    }
}
