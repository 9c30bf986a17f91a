using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Task Activity Indicator Location Enum.
    /// </summary>
    public enum TaskActivityIndicatorLocation
    {
        /// <summary>
        /// None
        /// </summary>
        None,
        /// <summary>
        /// shows the task activity indicator in the task title bar.
        /// </summary>
        InTaskTitleBar,
        /// <summary>
        /// Shows the task activity indicator in the task results container.
        /// </summary>
        InTaskResultsContainer,
        /// <summary>
        /// Next to the task's submit button.
        /// </summary>
        Button
    }

}
