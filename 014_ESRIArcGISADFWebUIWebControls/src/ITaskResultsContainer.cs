using ESRI.ArcGIS.ADF.Web; 

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Interface meant to be implemented by controls that display task
    /// results.
    /// </summary>
    public interface ITaskResultsContainer
    {
        // Starts the task activity indicator displaying that a task is being executed.
        void StartTaskActivityIndicator(ITask task, string taskJobID);

        /// <summary>
        /// Causes the task results container to refresh its display of results.
        /// </summary>
        /// <param name="task">The task providing the results.</param>
        /// <param name="taskJobID">The task job ID that identifies the task execution.</param>
        /// <param name="taskInputs">The input that was provided to the task, which can be displayed by the results container.</param>
        /// <param name="taskResults">The results of the task, which are to be displayed by the results container.</param>
        void DisplayResults(ITask task, string taskJobID, object taskInputs, object taskResults);


        /// <summary>
        /// Gets the ShowUrl providing the task results container with the target URL
        /// to execute on its next refresh that will show the results of the task.
        /// </summary>
        string ShowUrl { get; }


        /// <summary>
        ///Called to cause the ShowUrl to be provided to the results container, whether it has
        /// changed or not. This can be used in place of Refresh to cause the results to show
        /// specific results.
        ///</summary>
        void Show();

        /// <summary>
        ///Called to cause the ShowUrl to be provided to the results container for it to show new task
        /// results.
        ///</summary>
        void Refresh();


        /// <summary>
        /// The array of results to add to the Callback results collection
        /// after the task is executed.
        /// </summary>
        CallbackResultCollection CallbackResults { get; }

        /// <summary>
        /// Exposes a Map Instance proxy object. This property can be used on the client (Map control)
        /// to get a proxy for the buddy Map controller. The proxy map can be used to query for sub-images
        /// and run functionalities at tile level.
        /// </summary>
        Map MapInstance { get; }
    }
}
