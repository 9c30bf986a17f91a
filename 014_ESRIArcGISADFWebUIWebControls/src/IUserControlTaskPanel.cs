namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Interface implemented by user controls hosted in a user control task.
    /// </summary>
    public interface IUserControlTaskPanel
    {
        /// <summary>
        /// The task hosting the user control.
        /// </summary>
        UserControlTask UserControlTask { get; set; }

        /// <summary>
        /// Executes the task.
        /// </summary>
        /// <param name="parameters">Task parameters.</param>
        /// <returns>Task results.</returns>
        object ExecuteTask(object parameters);
    }
}
