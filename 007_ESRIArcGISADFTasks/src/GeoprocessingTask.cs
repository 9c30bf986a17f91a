/*
 * The control's settings (task definition, virtual directory, upload limit, status interval) are
 * stored as StateManager properties with fixed defaults. CreateChildControls resolves the task
 * through getFunctionality, lists its input parameters with getInputParameters, and builds one
 * text box per parameter plus a run button whose script joins the boxes' values with "~~~".
 * GetCallbackResult splits that string back into Input. ExecuteTask then resolves the task again
 * and pairs the values with the parameters by position, so both methods depend on the same
 * parameter order. toTaskResults turns the returned GPResult into SimpleTaskResult entries.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Threading;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;

namespace ESRI.ArcGIS.ADF.Tasks
{
    /// <summary>
    /// Runs a geoprocessing task of a geoprocessing resource: the task is named by TaskDefinition
    /// ("resource manager::resource::task"); the panel asks for each input parameter of the task, and on the task
    /// callback the task runs (synchronously, or as a job whose status is checked every AsyncStatusCheckInterval
    /// seconds) and its output values and messages go to the task results containers.
    /// </summary>
    [ToolboxData("<{0}:GeoprocessingTask runat=\"server\" Width=\"200px\" BackColor=\"White\" TitleBarColor=\"WhiteSmoke\" BorderColor=\"LightSteelBlue\" BorderStyle=\"Outset\" BorderWidth=\"1px\" Font-Names=\"Verdana\" Font-Size=\"8pt\" ForeColor=\"Black\"></{0}:GeoprocessingTask>")]
    [Designer(typeof(ESRI.ArcGIS.ADF.Tasks.Design.Designers.GeoprocessingTaskDesigner))]
    public class GeoprocessingTask : FloatingPanelTask
    {
        /// <summary>
        /// Joins and splits the three parts of a definition. A manager, resource or task name that
        /// itself contains "::" yields more than three parts, and FromTaskDefinition treats that as
        /// malformed.
        /// </summary>
        private const string DefinitionSeparator = "::";

        private List<string> controlsRequiringChildControlsOnCallbacks = new List<string>();
        private Dictionary<string, string> mapToolsRequiringChildControlsOnCallbacks = new Dictionary<string, string>();
        private FileUploadDialog fileUploadDialog;
        private FileDownloadDialog fileDownloadDialog;
        /// <summary>
        /// The input boxes, in the order of the task's input parameters. Their count gives each new
        /// box its index-based ID.
        /// </summary>
        private List<TextBox> parameterInputs = new List<TextBox>();

        /// <summary>
        /// The client IDs of the editors' toolbars that carry map tools.
        /// </summary>
        internal List<string> toolbarsWithTools = new List<string>();

        public GeoprocessingTask()
        {
        }

        #region Task definition

        /// <summary>
        /// Returns the definition of a task of a resource of a geoprocessing resource manager.
        /// </summary>
        public static string ToTaskDefinition(string resourceManagerID, string resourceName, string taskName)
        {
            // For example, ("GeoprocessingResourceManager1", "Resource0", "Buffer") gives
            // "GeoprocessingResourceManager1::Resource0::Buffer".
            return string.Join(DefinitionSeparator, new string[] { resourceManagerID, resourceName, taskName });
        }

        /// <summary>
        /// Splits a task definition into its resource manager (toolbox), resource and task; an empty or
        /// malformed definition gives empty parts.
        /// </summary>
        public static void FromTaskDefinition(string taskDefinition, out string toolboxName, out string resourceName, out string taskName)
        {
            // All three outputs are assigned first, so every early return leaves them defined as
            // empty strings.
            toolboxName = resourceName = taskName = string.Empty;
            if (string.IsNullOrEmpty(taskDefinition))
                return;
            // StringSplitOptions.None keeps empty parts. "M::::T" gives three parts with an empty
            // resource, while "M::R" gives two parts and so all three outputs stay empty.
            string[] parts = taskDefinition.Split(new string[] { DefinitionSeparator }, StringSplitOptions.None);
            if (parts.Length != 3)
                return;
            toolboxName = parts[0];
            resourceName = parts[1];
            taskName = parts[2];
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the task run: "resource manager::resource::task".
        /// </summary>
        [ResCategoryAttribute("GeoprocessingTask")]
        [ResDescriptionAttribute("GeoprocessingTaskTaskDefinition")]
        [DefaultValue("")]
        [Editor(typeof(ESRI.ArcGIS.ADF.Tasks.Design.Editors.GPTaskDefinitionEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string TaskDefinition
        {
            get
            {
                // An unset definition reads as empty, which getFunctionality treats as no task.
                object o = StateManager.GetProperty("taskDefinition");
                return (o == null) ? string.Empty : (string)o;
            }
            set { StateManager.SetProperty("taskDefinition", value); }
        }

        /// <summary>
        /// Gets or sets the virtual directory uploaded and downloaded files are kept in.
        /// </summary>
        [ResCategoryAttribute("GeoprocessingTask")]
        [ResDescriptionAttribute("GeoprocessingTaskVirtualDirectory")]
        [DefaultValue("")]
        public string VirtualDirectory
        {
            get
            {
                object o = StateManager.GetProperty("virtualDirectory");
                return (o == null) ? string.Empty : (string)o;
            }
            set { StateManager.SetProperty("virtualDirectory", value); }
        }

        /// <summary>
        /// Gets or sets the largest file (in KB) that may be uploaded as input.
        /// </summary>
        [ResCategoryAttribute("GeoprocessingTask")]
        [ResDescriptionAttribute("GeoprocessingTaskMaxFileUploadSize")]
        [DefaultValue(4096)]
        public int MaxFileUploadSize
        {
            get
            {
                object o = StateManager.GetProperty("maxFileUploadSize");
                // Defaults to 4096 KB when never set.
                return (o == null) ? 4096 : (int)o;
            }
            set { StateManager.SetProperty("maxFileUploadSize", value); }
        }

        /// <summary>
        /// Gets or sets the seconds between status checks of an asynchronous job.
        /// </summary>
        [ResCategoryAttribute("GeoprocessingTask")]
        [ResDescriptionAttribute("GeoprocessingTaskAsyncStatusCheckInterval")]
        [DefaultValue(5)]
        public int AsyncStatusCheckInterval
        {
            get
            {
                object o = StateManager.GetProperty("asyncStatusCheckInterval");
                // Defaults to 5 seconds. ExecuteTask raises any value below 1 to 1 second.
                return (o == null) ? 5 : (int)o;
            }
            set { StateManager.SetProperty("asyncStatusCheckInterval", value); }
        }

        /// <summary>
        /// The child controls (feature and table editors) that must be recreated on callbacks.
        /// </summary>
        internal List<string> ControlsRequiringChildControlsOnCallbacks
        {
            get { return controlsRequiringChildControlsOnCallbacks; }
        }

        /// <summary>
        /// The map tools (by name, with the map's unique ID) whose editors must be recreated on callbacks.
        /// </summary>
        internal Dictionary<string, string> MapToolsRequiringChildControlsOnCallbacks
        {
            get { return mapToolsRequiringChildControlsOnCallbacks; }
        }

        /// <summary>
        /// The dialog input files are uploaded with.
        /// </summary>
        internal FileUploadDialog FileUploadDialog
        {
            get
            {
                // Creates the child controls on first access so the dialog exists before it is
                // returned; the same applies to the download dialog below.
                EnsureChildControls();
                return fileUploadDialog;
            }
        }

        /// <summary>
        /// The dialog output files are downloaded with.
        /// </summary>
        internal FileDownloadDialog FileDownloadDialog
        {
            get
            {
                EnsureChildControls();
                return fileDownloadDialog;
            }
        }

        #endregion

        #region Resource

        /// <summary>
        /// Resolves the definition to an initialized geoprocessing functionality. It returns null
        /// when there is no page, the manager ID is empty, the manager is not found, or the
        /// resource is missing or lacks geoprocessing support. taskName is set from the definition
        /// even when null is returned. Each call creates a new functionality, so the panel and the
        /// task run use separate instances.
        /// </summary>
        private IGeoprocessingFunctionality getFunctionality(out string taskName)
        {
            string managerID, resourceName;
            FromTaskDefinition(TaskDefinition, out managerID, out resourceName, out taskName);
            if (Page == null || string.IsNullOrEmpty(managerID))
                return null;
            // Finds the manager by control ID in the page. The manager is then initialized if
            // needed so that GetResource can find the named resource.
            GeoprocessingResourceManager manager = ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControl(managerID, Page) as GeoprocessingResourceManager;
            if (manager == null)
                return null;
            if (!manager.Initialized)
                manager.Initialize();
            IGISResource resource = manager.GetResource(resourceName);
            if (resource == null || !resource.SupportsFunctionality(typeof(IGeoprocessingFunctionality)))
                return null;
            IGeoprocessingFunctionality functionality = resource.CreateFunctionality(typeof(IGeoprocessingFunctionality), null) as IGeoprocessingFunctionality;
            if (functionality != null && !functionality.Initialized)
                functionality.Initialize();
            return functionality;
        }

        /// <summary>
        /// Keeps only the parameters with Direction Input, in the tool's own order. That order must
        /// match the order of the text boxes and of the values ExecuteTask sends. A null
        /// functionality, an unknown task or a tool with no parameters gives an empty list.
        /// </summary>
        private List<GPParameterInfo> getInputParameters(IGeoprocessingFunctionality functionality, string taskName)
        {
            List<GPParameterInfo> inputs = new List<GPParameterInfo>();
            GPToolInfo tool = functionality == null ? null : functionality.GetTask(taskName);
            if (tool == null || tool.ParameterInfo == null)
                return inputs;
            foreach (GPParameterInfo parameter in tool.ParameterInfo)
            {
                if (parameter.Direction == GPParameterDirection.Input)
                    inputs.Add(parameter);
            }
            return inputs;
        }

        #endregion

        #region Controls

        protected override void CreateChildControls()
        {
            base.CreateChildControls();
            // Clearing the list makes the box IDs restart at gpParam0 each time the controls are
            // rebuilt.
            parameterInputs.Clear();

            fileUploadDialog = new FileUploadDialog();
            fileUploadDialog.ID = "fileUploadDialog";
            fileUploadDialog.Visible = false;
            Controls.Add(fileUploadDialog);
            fileDownloadDialog = new FileDownloadDialog();
            fileDownloadDialog.ID = "fileDownloadDialog";
            fileDownloadDialog.Visible = false;
            Controls.Add(fileDownloadDialog);

            // At design time only the hidden dialogs are created, and no manager or resource is
            // contacted.
            if (DesignMode)
                return;

            Table table = new Table();
            Controls.Add(table);
            string taskName;
            IGeoprocessingFunctionality functionality = getFunctionality(out taskName);
            string inputScript = string.Empty;
            foreach (GPParameterInfo parameter in getInputParameters(functionality, taskName))
            {
                TableRow row = new TableRow();
                table.Rows.Add(row);
                TableCell cell = new TableCell();
                // Falls back to the parameter's Name when no display name is given, and
                // HTML-encodes the label before it is written out.
                cell.Text = System.Web.HttpUtility.HtmlEncode(string.IsNullOrEmpty(parameter.DisplayName) ? parameter.Name : parameter.DisplayName);
                row.Cells.Add(cell);
                cell = new TableCell();
                TextBox input = new TextBox();
                // Boxes are named by position: gpParam0, gpParam1, and so on.
                input.ID = "gpParam" + parameterInputs.Count;
                // Only a GPString default pre-fills the box. Parameters with other value types
                // start empty.
                GPString defaultValue = parameter.Value as GPString;
                if (defaultValue != null)
                    input.Text = defaultValue.Value;
                cell.Controls.Add(input);
                row.Cells.Add(cell);
                parameterInputs.Add(input);
                // For two parameters, the script reads 'input=' + escapeForCallback(box0 value) +
                // '~~~' + escapeForCallback(box1 value). The browser evaluates it to a string such
                // as "input=a~~~b".
                inputScript += (inputScript.Length == 0 ? "'input=' + " : " + '~~~' + ")
                    + string.Format("ESRI.ADF.System.escapeForCallback(document.getElementById('{0}').value)", input.ClientID);
            }
            // With no input parameters the button still sends "input=", which GetCallbackResult
            // splits into one empty element.
            if (inputScript.Length == 0)
                inputScript = "'input='";

            TableRow buttonRow = new TableRow();
            table.Rows.Add(buttonRow);
            TableCell buttonCell = new TableCell();
            buttonCell.ColumnSpan = 2;
            buttonCell.HorizontalAlign = HorizontalAlign.Right;
            buttonRow.Cells.Add(buttonCell);
            HtmlInputButton run = new HtmlInputButton();
            run.Value = Utility.GetStringResource("GeoprocessingTaskSubmit");
            // The button hands the built argument expression and the control's callback function
            // string to the client executeTask function.
            run.Attributes.Add("onclick", string.Format("executeTask({0},\"{1}\");", inputScript, CallbackFunctionString));
            buttonCell.Controls.Add(run);
        }

        /// <summary>
        /// The callback carries the input values separated by "~~~", in the order of the task's input parameters.
        /// </summary>
        public override string GetCallbackResult()
        {
            NameValueCollection parsed = CallbackUtility.ParseStringIntoNameValueCollection(CallbackEventArgument);
            string input = parsed["input"];
            // Input is replaced only when the callback carries an input entry.
            // StringSplitOptions.None keeps empty values in place, so "a~~~~~~c" gives ["a", "",
            // "c"] and positions still match the parameters.
            if (input != null)
                Input = input.Split(new string[] { "~~~" }, StringSplitOptions.None);
            // After Input is set, the rest of the callback handling is left to the base class.
            return base.GetCallbackResult();
        }

        #endregion

        #region ITask

        /// <summary>
        /// Runs the task with the input values: synchronously where the resource executes tasks, else as a job
        /// whose status is checked until it ends. Results are the task's output values and messages.
        /// </summary>
        public override void ExecuteTask()
        {
            // Results is cleared first so that an earlier run's results are not left in place when
            // no result is produced.
            Results = null;
            string taskName;
            IGeoprocessingFunctionality functionality = getFunctionality(out taskName);
            if (functionality == null)
            {
                Results = new SimpleTaskResult(Title, Utility.GetStringResource("GeoprocessingTaskNoResource"));
                return;
            }
            List<GPParameterInfo> parameters = getInputParameters(functionality, taskName);
            // An Input that is not a string array counts as no values.
            string[] values = Input as string[] ?? new string[0];
            List<GPValue> gpValues = new List<GPValue>();
            // Produces one GPString per input parameter, matched by position. With 3 parameters
            // and 2 values, the third gets an empty string; values beyond the parameter count are
            // dropped.
            for (int i = 0; i < parameters.Count; i++)
            {
                GPString value = new GPString();
                value.Value = i < values.Length ? values[i] : string.Empty;
                gpValues.Add(value);
            }

            GPResult result = null;
            try
            {
                IGeoprocessingFunctionalitySync sync = functionality as IGeoprocessingFunctionalitySync;
                IGeoprocessingFunctionalityAsync async = functionality as IGeoprocessingFunctionalityAsync;
                // Runs synchronously when the functionality supports synchronous execution and
                // either lacks asynchronous support or does not report Asynchronous execution. A
                // functionality with neither interface leaves result null, so Results stays null.
                if (sync != null && (async == null || functionality.GetExecutionType() != ExecutionType.Asynchronous))
                {
                    result = sync.Execute(taskName, gpValues.ToArray());
                }
                else if (async != null)
                {
                    string jobID = async.SubmitJob(taskName, gpValues.ToArray());
                    JobStatus status = async.GetJobStatus(jobID);
                    // Keeps polling until the job reaches one of the five ending states listed
                    // here.
                    while (status != JobStatus.Succeeded && status != JobStatus.Failed && status != JobStatus.Cancelled && status != JobStatus.TimedOut && status != JobStatus.Deleted)
                    {
                        // The request waits here. With the default of 5 this sleeps 5000 ms
                        // between checks; an interval of 0 or less sleeps 1000 ms.
                        Thread.Sleep(Math.Max(1, AsyncStatusCheckInterval) * 1000);
                        status = async.GetJobStatus(jobID);
                    }
                    // The result is fetched only after success. Any other ending state becomes a
                    // single result whose text is the status name, for example "Failed".
                    if (status == JobStatus.Succeeded)
                        result = async.GetJobResult(taskName, jobID, null, true);
                    else
                        Results = new SimpleTaskResult(Title, status.ToString());
                }
            }
            catch (Exception ex)
            {
                // The caught exception object itself becomes the task's results.
                Results = ex;
                return;
            }
            // result is still null after a failed job, and in that case Results already holds the
            // status message.
            if (result != null)
                Results = toTaskResults(result);
        }

        /// <summary>
        /// Each output value becomes a result titled with its runtime type name. Its text is the
        /// string for a GPString and ToString() for any other type, so a GPString "done" gives
        /// ("GPString", "done"). The job messages follow the values, each titled with its message
        /// type.
        /// </summary>
        private List<object> toTaskResults(GPResult result)
        {
            List<object> results = new List<object>();
            if (result.Values != null)
            {
                foreach (GPValue value in result.Values)
                {
                    GPString text = value as GPString;
                    results.Add(new SimpleTaskResult(value.GetType().Name, text != null ? text.Value : value.ToString()));
                }
            }
            if (result.Messages != null)
            {
                foreach (JobMessage message in result.Messages)
                    results.Add(new SimpleTaskResult(message.MessageType.ToString(), message.MessageDesc));
            }
            return results;
        }

        /// <summary>
        /// The task depends on the geoprocessing resource its definition names.
        /// </summary>
        public override List<GISResourceItemDependency> GetGISResourceItemDependencies()
        {
            // A definition with an empty manager part gives an empty list, which covers an unset
            // or malformed definition. Otherwise the list holds a single dependency on the named
            // resource of the named manager.
            string managerID, resourceName, taskName;
            FromTaskDefinition(TaskDefinition, out managerID, out resourceName, out taskName);
            List<GISResourceItemDependency> dependencies = new List<GISResourceItemDependency>();
            if (!string.IsNullOrEmpty(managerID))
                dependencies.Add(new GISResourceItemDependency(typeof(GeoprocessingResourceItem), resourceName, typeof(GeoprocessingResourceManager), managerID));
            return dependencies;
        }

        #endregion
    }
}
