using System.Collections.Generic;
using System.Linq;
using Esri.ArcGISRuntime.ArcGISServices;

namespace Esri.ArcGISRuntime.Tasks.Printing
{
    /// <summary>
    /// Information about a print service, read from the task info of the geoprocessing task behind
    /// it: whether it runs as a job, and the formats and layout templates its "Format" and
    /// "Layout_Template" parameters offer, with their defaults.
    /// </summary>
    /// <remarks>Written from its caller (PrintTask.GetTaskInfoAsync).</remarks>
    public sealed class PrintServiceInfo
    {
        private const string LayoutTemplateParameterName = "Layout_Template";
        private const string FormatParameterName = "Format";

        internal PrintServiceInfo(GPTaskInfo taskInfo)
        {
            TaskInfo = taskInfo;
            IsServiceAsynchronous = taskInfo != null && taskInfo.ExecutionType == ExecutionType.Asynchronous;

            var format = FindParameter(taskInfo, FormatParameterName);
            Formats = ChoicesOf(format);
            DefaultFormat = format != null && format.DefaultValue != null ? format.DefaultValue.ToString() : null;

            var layout = FindParameter(taskInfo, LayoutTemplateParameterName);
            LayoutTemplates = ChoicesOf(layout);
            DefaultLayoutTemplate = layout != null && layout.DefaultValue != null ? layout.DefaultValue.ToString() : null;
        }

        /// <summary>
        /// Gets the task info of the geoprocessing task behind the print service.
        /// </summary>
        public GPTaskInfo TaskInfo { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the service prints as a job (SubmitPrintJobAsync) rather than at once (PrintAsync).
        /// </summary>
        public bool IsServiceAsynchronous { get; private set; }

        /// <summary>
        /// Gets the output formats the service offers.
        /// </summary>
        public IReadOnlyList<string> Formats { get; private set; }

        /// <summary>
        /// Gets the format the service prints in when none is given.
        /// </summary>
        public string DefaultFormat { get; private set; }

        /// <summary>
        /// Gets the layout templates the service offers.
        /// </summary>
        public IReadOnlyList<string> LayoutTemplates { get; private set; }

        /// <summary>
        /// Gets the layout template the service uses when none is given.
        /// </summary>
        public string DefaultLayoutTemplate { get; private set; }

        private static GPParameterInfo FindParameter(GPTaskInfo taskInfo, string name)
        {
            if (taskInfo == null || taskInfo.Parameters == null)
                return null;
            return taskInfo.Parameters.FirstOrDefault(p => p != null && p.Name == name);
        }

        private static IReadOnlyList<string> ChoicesOf(GPParameterInfo parameter)
        {
            if (parameter == null || parameter.ChoiceList == null)
                return new List<string>();
            return parameter.ChoiceList.Where(c => c != null).Select(c => c.ToString()).ToList();
        }
    }
}
