using System.Runtime;
using System.Security.Permissions;
using System.Web.UI;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Base class for the user control panel of a UserControlTask.
    /// </summary>
    public abstract class UserControlTaskPanel : UserControl, IUserControlTaskPanel
    {
        private UserControlTask task;

        /// <summary>
        /// When this method is implemented in a derived class, it receives the user interface inputs
        /// specifying a set of parameters for a UserControlTask.
        /// </summary>
        /// <param name="parameters">An instance of an object class that contains individual parameters needed to execute the task</param>
        /// <returns>
        /// An object representing the results of executing the task, or null for tasks which do not
        /// return any results.
        /// </returns>
        /// <remarks>
        /// When an application user clicks on a UserControlTaskHasResults link, a UserControlTaskPanel is opened, displayed, and
        /// activated. When the user clicks the Run Task button, then this method executes.
        /// </remarks>
        public abstract object ExecuteTask(object parameters);

        /// <summary>
        /// Called from within the implementation of a UserControlTaskPanel to execute a Task.
        /// </summary>
        /// <param name="parameters">
        /// An instance of an object class that contains individual parameters needed to execute the UserControlTask
        /// </param>
        public void Start(object parameters)
        {
            // This throws a NullReferenceException if UserControlTask has not been assigned before
            // Start is called.
            UserControlTask.Start(parameters);
        }

        /// <summary>
        /// Gets or sets the UserControlTask associated with this panel
        /// </summary>
        public UserControlTask UserControlTask
        {
            get
            {
                return this.task;
            }
            set
            {
                // Setting the task does not check for null and does not update the task's
                // reference to this panel.
                task = value;
            }
        }
    }
}
