using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using ESRI.ArcGIS.ADF.Web;


namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Interface defining a task
    /// </summary>
    public interface ITask
    {
        /// <summary>
        /// Unique ID identifying the task
        /// </summary>
        string UniqueID { get; }

        /// <summary>
        /// The URL to provide to the task results container for it to show the results of the 
        /// task
        /// </summary>
        string ShowUrl { get; }

        /// <summary>
        /// Title of the task
        /// </summary>
        string Title { get; set;}

        /// <summary>
        /// Tool tip of the task
        /// </summary>
        string ToolTip { get; set; }

        /// <summary>
        /// Navigation path of the task.
        /// </summary>
        string NavigationPath { get; set; }

        /// <summary>
        /// The task results containers where results should be displayed
        /// </summary>
        BuddyControlCollection TaskResultsContainers { get; }

        /// <summary>
        /// Results of the task
        /// </summary>
        object Results { get; set; }

        /// <summary>
        /// Executes the task.
        /// </summary>
        void ExecuteTask();

        /// <summary>
        /// The text in the task activity indicator.
        /// </summary>
        string TaskActivityIndicatorText { get; }
        
        /// <summary>
        /// Whether the results should be grouped by table
        /// </summary>
        bool GroupResultsByTable { get; set; }

        /// <summary>
        /// Whether field attributes should be displayed in the results
        /// </summary>
        bool ShowFieldAttributes { get; set; }

        /// <summary>
        /// Whether the legend should be shown in the results
        /// </summary>
        bool ShowLegend { get; set; }

        // Inputs are specific to the task and can be defined by the task implementor.
        object Input {get; set; }

        ///<summary>
        /// Refreshes the ShowUrl by the results container to show the task results.
        ///</summary>
        void Refresh();


        ///<summary>
        ///Called to cause the ShowUrl to be provided to the results container, whether it has
        /// changed or not. This can be used in place of Refresh to cause the results to show
        /// specific results.
        ///</summary>
        void Show();

        /// <summary>
        /// The array of results to add to the Callback results collection
        /// after the task is executed.
        /// </summary>
        CallbackResultCollection CallbackResults { get; }

        /// <summary>
        /// Gets the Externals Dependancies for the GIS resources used for this task
        /// </summary>
        /// <returns>A List of GIS Resource Item Dependencies</returns>
        List<GISResourceItemDependency> GetGISResourceItemDependencies();
	
    }
}
