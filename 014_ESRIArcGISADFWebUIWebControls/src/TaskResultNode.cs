using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// The top node a TaskResults control adds for one run of a task: it remembers which task and which job the
    /// results below it came from.
    /// </summary>
    [Serializable]
    public class TaskResultNode : TreeViewPlusNode
    {
        private string m_taskID;
        private string m_taskJobID;

        /// <summary>
        /// Instantiate an empty node.
        /// </summary>
        public TaskResultNode()
        {
        }

        /// <summary>
        /// Instantiate a node for a task's job.
        /// </summary>
        public TaskResultNode(string taskID, string taskJobID, string text)
            : base(taskJobID, text)
        {
            m_taskID = taskID;
            m_taskJobID = taskJobID;
        }

        /// <summary>
        /// Gets or sets the unique ID of the task whose results this node holds.
        /// </summary>
        public string TaskID
        {
            get { return m_taskID; }
            set { m_taskID = value; }
        }

        /// <summary>
        /// Gets or sets the ID of the task run whose results this node holds.
        /// </summary>
        public string TaskJobID
        {
            get { return m_taskJobID; }
            set { m_taskJobID = value; }
        }
    }
}
