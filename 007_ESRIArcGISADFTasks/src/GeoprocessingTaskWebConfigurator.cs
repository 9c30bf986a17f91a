/*
 * Builds a web form that edits a geoprocessing task control's title, tool tip, task definition,
 * status-check interval, upload limit and virtual directory. CreateChildControls lays out the form
 * and keeps the input controls in fields. loadProperties copies the task's values into those
 * controls and rebuilds the task tree through getAvailableTasks, which lists the tasks of every
 * geoprocessing resource manager it finds. OK writes the edited values back to the task and raises
 * WebConfigurationCompleted with a markup tag from getDesignTimeTag; Cancel reloads the values and
 * raises WebConfigurationCanceled. The task is found once and cached in taskInstance, and
 * AdditionalControls, when not empty, is searched for resource managers in place of the page.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.IO;
using System.Security.Permissions;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.Design.WebControls;
using System.Web.UI.WebControls;
using CompositeControl = ESRI.ArcGIS.ADF.Web.UI.WebControls.CompositeControl;

using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;
using ESRI.ArcGIS.ADF.Web.DataSources;

namespace ESRI.ArcGIS.ADF.Tasks
{
  /// <summary>
  /// Web configurator for the GeoprocessingTask control.
  /// </summary>
  [ToolboxData("<{0}:GeoprocessingTaskWebConfigurator runat=\"server\" Font-Names=\"Verdana\" Font-Size=\"8pt\"> </{0}:GeoprocessingTaskWebConfigurator>")]
  public class GeoprocessingTaskWebConfigurator : CompositeControl, IWebConfigurator, IBuddyControlSupport, IWebConfiguratorValidation
  {
    #region private control variable definitions
    #region Web Controls

    /// <summary>
    /// Callback buttons whose Clicked events are wired to okButton_Click and cancelButton_Click in
    /// CreateChildControls; OnPreRender adds a client-side disable to each.
    /// </summary>
    private CallbackButton okButton;
    private CallbackButton cancelButton;

    /// <summary>
    /// Two-level tree of tasks: one folder node per geoprocessing resource and one child per task,
    /// with the task definition string as the child's Value.
    /// </summary>
    private TreeViewPlus tvChooseTask;
    private TextBox title;
    /// <summary>
    /// This instance is replaced by a new TextBox in CreateChildControls, so edits go only to the
    /// one built there.
    /// </summary>
    private TextBox toolTip = new TextBox();
    private TextBox txtInterval;
    private TextBox txtVirtualDir;
    private TextBox txtMapUpload;

    /// <summary>
    /// Hidden or shown by getAvailableTasks according to whether any task node was added.
    /// </summary>
    private Label lblNoResourceWarning;

    /// <summary>
    /// Backing store of AdditionalControls; searched for resource managers by getAvailableTasks and
    /// ValidateResources, and for results containers by okButton_Click.
    /// </summary>
    private ControlCollection controls;

    /// <summary>
    /// Cached task; set by the ControlToConfigure setter or resolved by the
    /// GeoprocessingTaskInstance getter, and read by both.
    /// </summary>
    private GeoprocessingTask taskInstance;
    #endregion
    #endregion

    /// <summary>
    /// Resource text used as the message of both exceptions thrown by ValidateResources.
    /// </summary>
    private string MISSING_SERVICE_MSG = String.Empty;

    /// <summary>
    /// Initializes a new instance of the GeoprocessingTaskWebConfigurator class.
    /// </summary>
    public GeoprocessingTaskWebConfigurator()
    {
      MISSING_SERVICE_MSG = Utility.GetStringResource("MISSING_SERVICE_MSG");
    }

    #region properties    
    /// <summary>
    /// The ID of the task control associated with the web configurator
    /// </summary>
    [NotifyParentProperty(true)]
    [Editor(typeof(BuddyControlEditor), typeof(UITypeEditor))]
    [ResCategory("GeoprocessingTaskWebConfigurator")]
    [PersistenceMode(PersistenceMode.Attribute)]
    [DefaultValue("")]
    public string GeoprocessingTask
    {
      get
      {
        // Stored under the "task" key; when nothing is stored the getter returns an empty string,
        // and a stored value that is not a string comes back as null.
        object val = StateManager.GetProperty("task");
        if (val != null)
        {
          return val as string;
        }
        return "";
      }
      set
      {
        StateManager.SetProperty("task", value);
      }
    }

    /// <summary>
    /// The task control associated with the web configurator
    /// </summary>
    [Browsable(false)]
    public GeoprocessingTask GeoprocessingTaskInstance
    {
      get
      {
        // Resolved only while nothing is cached; after that, changing the GeoprocessingTask ID no
        // longer changes which control is returned.
        if (taskInstance == null)
        {
          taskInstance = ControlToConfigure as GeoprocessingTask;

          if (taskInstance == null)
          {
            // Looks up, on the page, the control whose ID is held in the GeoprocessingTask
            // property.
            taskInstance = ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControl(this.GeoprocessingTask, this.Page) as GeoprocessingTask;
          }
        }

        return taskInstance;
      }
    }
    #endregion

    #region private methods
    /// <summary>
    /// Loads the current properties of the Task into the configurator.
    /// </summary>
    void loadProperties()
    {
      // With no task to read from, the form keeps whatever its controls already hold.
      if (GeoprocessingTaskInstance == null)
        return;

      // Stored values are decoded for display; okButton_Click encodes them again on save, so the
      // two form a round trip.
      title.Text = Utility.Decode(taskInstance.Title);
      toolTip.Text = Utility.Decode(GeoprocessingTaskInstance.ToolTip);

      //Task tree view
      getAvailableTasks();
      //node selection
      String taskDefinition = GeoprocessingTaskInstance.TaskDefinition;
      String toolboxName;
      String resourceName;
      String taskName;
      // Splits the stored definition into its parts; only resourceName is used, to name the folder
      // node in the value path.
      ESRI.ArcGIS.ADF.Tasks.GeoprocessingTask.FromTaskDefinition(taskDefinition, out toolboxName, out resourceName, out taskName);
      if (!String.IsNullOrEmpty(taskDefinition))
      {
        // The path mirrors the tree built by getAvailableTasks: folder value, separator, then the
        // full definition. For example, with separator '/', resource "R" and definition D the path
        // is "R/D".
        TreeViewPlusNode node = tvChooseTask.FindNodeByValuePath(String.Format("{0}{1}{2}",resourceName,tvChooseTask.ValuePathSeparator, taskDefinition));
        if (node != null)
        {
          tvChooseTask.SelectedNode = node;
          // Expands the ancestor folder so the selected task shows in the tree.
          node.EnsureVisible();
        }
      }

      // Written as plain integers; okButton_Click reads them back with Int32.TryParse.
      txtInterval.Text = (GeoprocessingTaskInstance.AsyncStatusCheckInterval).ToString();
      txtMapUpload.Text = GeoprocessingTaskInstance.MaxFileUploadSize.ToString();
      txtVirtualDir.Text = GeoprocessingTaskInstance.VirtualDirectory;
    }

    void cancelButton_Click(object sender, EventArgs e)
    {
      // Reloading from the task discards any unsaved edits before listeners hear of the cancel.
      loadProperties();
      OnWebConfigurationCancel(new EventArgs());
    }

    void okButton_Click(object sender, EventArgs e)
    {
      // With no task, nothing is saved, no event is raised and no callback results are passed to
      // the button.
      if (GeoprocessingTaskInstance == null) return;

      GeoprocessingTaskInstance.Title = Utility.Encode(title.Text);
      GeoprocessingTaskInstance.ToolTip = Utility.Encode(toolTip.Text);

      // A results container is attached only when the task has no first container yet.
      if (GeoprocessingTaskInstance.TaskResultsContainers == null ||
        GeoprocessingTaskInstance.TaskResultsContainers.Count < 1 ||
        GeoprocessingTaskInstance.TaskResultsContainers[0] == null)
      {
        List<Control> containers = null;
        // The page is searched first; AdditionalControls is tried only when the page yields no
        // ITaskResultsContainer.
        Utility.FindControls(typeof(ITaskResultsContainer), this.Page.Controls, ref containers);
        if (containers.Count < 1)
        {
          Utility.FindControls(typeof(ITaskResultsContainer), AdditionalControls, ref containers);
        }
        if (containers.Count > 0)
        {
          // Only the first container found is attached, referenced by its ID.
          GeoprocessingTaskInstance.TaskResultsContainers.Add(new BuddyControl(containers[0].ID));
        }
      }

      // With no selection the definition is cleared, which makes IsConfigurationValid fail.
      if (tvChooseTask.SelectedNode != null)
      {
        // The node Value is the string built by GeoprocessingTask.ToTaskDefinition in
        // getAvailableTasks.
        GeoprocessingTaskInstance.TaskDefinition = tvChooseTask.SelectedNode.Value;             
      }
      else
      {
        GeoprocessingTaskInstance.TaskDefinition = null;
      }

      Int32 interval;
      // TryParse yields 0 when the text is empty or not a whole number, so such input stores an
      // interval of 0; the upload size below works the same way.
      Int32.TryParse(txtInterval.Text, out interval);
      GeoprocessingTaskInstance.AsyncStatusCheckInterval = interval;

      int maxUpload;
      Int32.TryParse(txtMapUpload.Text, out maxUpload);
      GeoprocessingTaskInstance.MaxFileUploadSize = maxUpload;
      GeoprocessingTaskInstance.VirtualDirectory = txtVirtualDir.Text;

      // Listeners get both the updated task and the markup that declares it.
      OnWebConfigurationComplete(new ESRI.ArcGIS.ADF.Web.UI.WebControls.WebConfigurationCompleteEventArgs(GeoprocessingTaskInstance, getDesignTimeTag()));

      (sender as CallbackButton).CallbackResults.CopyFrom(CallbackResults);
    }

    /// <summary>
    /// Builds ASP.NET markup declaring the task with fixed position, width and Visible="False",
    /// filling each attribute with String.Format from the task's current property values, followed
    /// by at most one results container.
    /// </summary>
    string getDesignTimeTag()
    {
      string xmlFormat = @"<esriTasks:GeoprocessingTask ID=""{0}"" runat=""server"" Style=""z-index: 10000; left: 100px; position: absolute; top: 100px""" +
        @" Width=""200px"" Visible=""False"" Title=""{1}"" ToolTip=""{2}"" TaskDefinition=""{3}"" NavigationPath=""{4}"" AsyncStatusCheckInterval=""{5}"" MaxFileUploadSize=""{6}"" VirtualDirectory=""{7}"">";
      string doc = String.Format(xmlFormat,
        GeoprocessingTaskInstance.ID,
        GeoprocessingTaskInstance.Title,
        GeoprocessingTaskInstance.ToolTip,
        GeoprocessingTaskInstance.TaskDefinition,
        GeoprocessingTaskInstance.NavigationPath,
        GeoprocessingTaskInstance.AsyncStatusCheckInterval,
        GeoprocessingTaskInstance.MaxFileUploadSize,
        GeoprocessingTaskInstance.VirtualDirectory);

      StringBuilder buddies = new StringBuilder();
      // Only the first results container is written, matching the single one okButton_Click
      // attaches.
      if (GeoprocessingTaskInstance.TaskResultsContainers != null && GeoprocessingTaskInstance.TaskResultsContainers.Count > 0 && GeoprocessingTaskInstance.TaskResultsContainers[0] != null)
      {
        buddies.Append(@"<TaskResultsContainers>");
        buddies.AppendFormat(@"<esri:BuddyControl Name=""{0}"" />", GeoprocessingTaskInstance.TaskResultsContainers[0].Name);
        buddies.Append(@"</TaskResultsContainers>");
      }

      string resourcesEnd = "</esriTasks:GeoprocessingTask>";

      StringBuilder buff = new StringBuilder();
      buff.Append(doc);
      buff.Append(buddies.ToString());
      buff.Append(resourcesEnd);
      return buff.ToString();
    }

    /// <summary>
    /// Refills tvChooseTask from the resource managers found, and selects the first task added.
    /// </summary>
    private void getAvailableTasks()
    {
      // The tree must exist before it can be cleared, so child controls are created first if
      // needed.
      EnsureChildControls();
      tvChooseTask.Nodes.Clear();

      //find GP services
      ArrayList theResources = new ArrayList();
      // A non-empty AdditionalControls fully replaces the page as the place to look for resource
      // managers.
      if (AdditionalControls != null && AdditionalControls.Count > 0)
      {
        ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControls(typeof(GeoprocessingResourceManager), AdditionalControls, ref theResources);
      }
      else
      {
        ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControls(
            typeof(GeoprocessingResourceManager), this.Page.Controls, ref theResources);
      }
      // Set once any task node is added; used both to select only the first task and to decide on
      // the empty-tree message.
      bool found = false;
      //Use the resource name as the folder names and 
      //get the task names  of the resource service and add all the services to the folders.
      for (int serviceInd = 0; serviceInd < theResources.Count; serviceInd++)
      {
        GeoprocessingResourceManager resourceManager = theResources[serviceInd] as GeoprocessingResourceManager;

        if (resourceManager != null)
        {
          // A manager is disposed only if this method initialized it, so managers the page had
          // already initialized stay open.
          bool disposeManager = false;
          try
          {
            if (!resourceManager.Initialized)
            {
              resourceManager.Initialize();
              disposeManager = true;
            }

            for (int resourceInd = 0; resourceInd < resourceManager.ResourceItems.Count; resourceInd++)
            {
              if (resourceManager.ResourceItems[resourceInd] != null)
              {
                resourceManager.ResourceItems[resourceInd].InitializeResource();
                IGeoprocessingResource gpResource = resourceManager.ResourceItems[resourceInd].Resource as IGeoprocessingResource;

                // Resources without geoprocessing functionality get no folder at all.
                if (gpResource != null && gpResource.SupportsFunctionality(typeof(IGeoprocessingFunctionality)))
                {
                  //Add new resource folder
                  TreeViewPlusNode folderNode = new TreeViewPlusNode(gpResource.Name);
                  folderNode.ClickBehavior = TreeViewPlusNodeClickBehavior.CollapseOnly;
                  folderNode.ShowCheckBox = false;
                  tvChooseTask.Nodes.Add(folderNode);

                  // The functionality is created under a name built from "igp_" and this control's
                  // ID.
                  IGeoprocessingFunctionality gpFun = (IGeoprocessingFunctionality)gpResource.CreateFunctionality(typeof(IGeoprocessingFunctionality), "igp_" + this.ID);
                  if (gpFun != null)
                  {
                    gpFun.Initialize();
                    try
                    {
                      // If listing the tasks fails, the error is swallowed and the folder stays
                      // with whatever children were added; the functionality is disposed in every
                      // case.
                      string[] taskNames = gpFun.GetTaskNames();
                      for (int i = 0; i < taskNames.Length; i++)
                      {
                        TreeViewPlusNode tempNode = new TreeViewPlusNode();
                        tempNode.ClickBehavior = TreeViewPlusNodeClickBehavior.SelectionOnly;
                        tempNode.ShowCheckBox = false;
                        tempNode.Text = taskNames[i];
                        // The Value joins the manager ID, resource name and task name;
                        // loadProperties splits it again with FromTaskDefinition.
                        tempNode.Value = ESRI.ArcGIS.ADF.Tasks.GeoprocessingTask.ToTaskDefinition(resourceManager.ID, gpResource.Name, taskNames[i]);
                        folderNode.Nodes.Add(tempNode);
                        // Only the first task found across all managers is selected.
                        if (!found)
                        {
                          tvChooseTask.SelectedNode = tempNode;
                          tempNode.EnsureVisible();
                        }
                        found = true;
                      }
                    }
                    catch
                    {
                    }
                    finally
                    {
                      gpFun.Dispose();
                    }
                  }
                }
              }
            }
          }
          catch //do not populate on any errors
          {
          }
          finally
          {
            if (disposeManager)
            {
              resourceManager.Dispose();
            }
          }
        }
      }     

      // With no task anywhere, empty folders are removed too and replaced by one unclickable
      // placeholder node, and the warning label is shown.
      if (!found)
      {
        tvChooseTask.Nodes.Clear();
        TreeViewPlusNode node = new TreeViewPlusNode(Utility.GetStringResource("NoneAvailable"));
        node.ClickBehavior = TreeViewPlusNodeClickBehavior.DoNothing;
        node.ShowCheckBox = false;
        tvChooseTask.Nodes.Add(node);
        lblNoResourceWarning.Visible = true;
      }
      else
      {
        lblNoResourceWarning.Visible = false;
      }
    }

    /// <summary>
    /// Helper used for every caption in the form; bold marks section headings.
    /// </summary>
    Label createLabel(string text, bool bold)
    {
      Label label = new Label();
      label.Text = text;
      label.Font.Bold = bold;
      return label;
    }
    #endregion

    #region overrides

    /// <summary>
    /// Creates the child controls of the configurator.
    /// </summary>
    protected override void CreateChildControls()
    {
      // Builds a one-column layout table of headings, inputs and buttons, keeping each input
      // control in a field that loadProperties and okButton_Click read.
      Controls.Clear();

      Table layoutTable = new Table();
      layoutTable.ID = "geoprocessLayout";
      layoutTable.Width = new Unit(100, UnitType.Percentage);
      Controls.Add(layoutTable);

      // Task Label
      TableRow row;
      TableCell cell;
      row = new TableRow();
      layoutTable.Rows.Add(row);
      cell = new TableCell();
      row.Cells.Add(cell);
      cell.Controls.Add(createLabel(Utility.GetStringResource("GeoprocessingTask"), true));

      // Task Description
      row = new TableRow();
      layoutTable.Rows.Add(row);
      cell = new TableCell();
      cell.Attributes.Add("style", "padding-left: 10px;");
      row.Cells.Add(cell);
      cell.Controls.Add(createLabel(Utility.GetStringResource("PerformsGeoprocessingTaskUsingSpecifiedInputs"), false));

      // Spacer
      row = new TableRow();
      layoutTable.Rows.Add(row);
      cell = new TableCell();
      row.Cells.Add(cell);
      cell.Text = " ";


      //Display Label
      row = new TableRow();
      layoutTable.Rows.Add(row);
      cell = new TableCell();
      row.Cells.Add(cell);
      cell.Controls.Add(createLabel(Utility.GetStringResource("DisplaySettings"), true));

      // Nested table so the title and tool-tip captions line up in one column with their text
      // boxes in the next.
      Table AppLocationsTable = new Table();
      row = new TableRow();
      layoutTable.Rows.Add(row);
      cell = new TableCell();
      row.Cells.Add(cell);
      cell.Controls.Add(AppLocationsTable);

      // Title
      row = new TableRow();
      AppLocationsTable.Rows.Add(row);
      cell = new TableCell();
      cell.Attributes.Add("style", "padding-left: 10px;");
      row.Cells.Add(cell);
      cell.Controls.Add(createLabel(Utility.GetStringResource("TaskName"), false));
      cell = new TableCell();
      row.Cells.Add(cell);
      title = new TextBox();
      title.Text = "";
      title.ID = "title";
      cell.Controls.Add(title);

      // Tooltip
      row = new TableRow();
      AppLocationsTable.Rows.Add(row);
      cell = new TableCell();
      cell.Attributes.Add("style", "padding-left: 10px;");
      row.Cells.Add(cell);
      cell.Controls.Add(createLabel(Utility.GetStringResource("HelpTip"), false));
      cell = new TableCell();
      row.Cells.Add(cell);
      toolTip = new TextBox();
      toolTip.ID = "toolTip";
      cell.Controls.Add(toolTip);

      // Spacer
      row = new TableRow();
      layoutTable.Rows.Add(row);
      cell = new TableCell();
      row.Cells.Add(cell);
      cell.Text = " ";

      // Task definition heading
      row = new TableRow();
      layoutTable.Rows.Add(row);
      cell = new TableCell();
      cell.ColumnSpan = 2;
      row.Cells.Add(cell);
      cell.Controls.Add(createLabel(Utility.GetStringResource("TaskDefinition"), true));

      // Tasks
      //
      row = new TableRow();
      layoutTable.Rows.Add(row);
      cell = new TableCell();
      cell.Attributes.Add("style", "padding-left: 10px;");
      cell.ColumnSpan = 2;
      row.Cells.Add(cell);
      // Fixed-size scrolling tree; PageSize 0 and the inherited UseDefaultWebResources setting are
      // passed on to it.
      tvChooseTask = new TreeViewPlus();
      tvChooseTask.ID = "treeView1";
      tvChooseTask.Style[System.Web.UI.HtmlTextWriterStyle.Overflow] = "auto";
      tvChooseTask.Width = new Unit(250, UnitType.Pixel);
      tvChooseTask.Height = new Unit(200, UnitType.Pixel);
      tvChooseTask.BorderColor = Color.Black;
      tvChooseTask.BorderStyle = BorderStyle.Solid;
      tvChooseTask.BorderWidth = new Unit(1, UnitType.Pixel);
      tvChooseTask.PageSize = 0;
      tvChooseTask.UseDefaultWebResources = base.UseDefaultWebResources;

      cell.Controls.Add(tvChooseTask);

      //Warning for no GP Service
      row = new TableRow();
      layoutTable.Rows.Add(row);
      cell = new TableCell();
      cell.ColumnSpan = 2;
      row.Cells.Add(cell);
      cell.Attributes.Add("style", "padding-left: 20px;");
      // Created visible; getAvailableTasks hides it once a task is listed.
      lblNoResourceWarning = createLabel(Utility.GetStringResource("MustFirstAddGeoprocessingService"), true);
      cell.Controls.Add(lblNoResourceWarning);

      // Spacer
      row = new TableRow();
      layoutTable.Rows.Add(row);
      cell = new TableCell();
      row.Cells.Add(cell);
      cell.Text = " ";

      // Task Settings
      row = new TableRow();
      layoutTable.Rows.Add(row);
      cell = new TableCell();
      row.Cells.Add(cell);
      cell.Controls.Add(createLabel(Utility.GetStringResource("GeoprocessingTaskSettings"), true));

      //Check Interval
      row = new TableRow();
      layoutTable.Rows.Add(row);
      cell = new TableCell();
      cell.ColumnSpan = 2;
      cell.Attributes.Add("style", "padding-left: 10px;");
      row.Cells.Add(cell);
      cell.Controls.Add(createLabel(Utility.GetStringResource("CheckForResultsOfAsynchronousTasksEvery"), false));
      txtInterval = new TextBox();
      txtInterval.ID = "txtInterval";
      txtInterval.Style[System.Web.UI.HtmlTextWriterStyle.MarginLeft] = "5px";
      txtInterval.Style[System.Web.UI.HtmlTextWriterStyle.MarginRight] = "5px";
      txtInterval.Width = new Unit(30, UnitType.Pixel);
      cell.Controls.Add(txtInterval);
      cell.Controls.Add(createLabel(Utility.GetStringResource("Seconds"), false));

      //Virtual Dir
      row = new TableRow();
      layoutTable.Rows.Add(row);
      cell = new TableCell();
      cell.ColumnSpan = 2;
      cell.Attributes.Add("style", "padding-left: 10px;");
      row.Cells.Add(cell);
      cell.Controls.Add(createLabel(Utility.GetStringResource("WriteResultDataFilesAndResultInformation"), false));
      txtVirtualDir = new TextBox();
      txtVirtualDir.ID = "txtVirtualDir";
      txtVirtualDir.Width = new Unit(100, UnitType.Pixel);
      txtVirtualDir.Style[System.Web.UI.HtmlTextWriterStyle.MarginLeft] = "5px";
      txtVirtualDir.Style[System.Web.UI.HtmlTextWriterStyle.MarginRight] = "5px";
      cell.Controls.Add(txtVirtualDir);
      cell.Controls.Add(createLabel(Utility.GetStringResource("VirtualDirectoryExampleAndDirections"), false));

      //File size upload
      row = new TableRow();
      layoutTable.Rows.Add(row);
      cell = new TableCell();
      cell.ColumnSpan = 2;
      cell.Attributes.Add("style", "padding-left: 10px;");
      row.Cells.Add(cell);
      cell.Controls.Add(createLabel(Utility.GetStringResource("GeoprocessingTaskWebConfiguratorLimitFileUploadTo"), false));
      txtMapUpload = new TextBox();
      txtMapUpload.ID = "txtMapUpload";
      txtMapUpload.Style[System.Web.UI.HtmlTextWriterStyle.MarginLeft] = "5px";
      txtMapUpload.Style[System.Web.UI.HtmlTextWriterStyle.MarginRight] = "5px";
      txtMapUpload.Width = new Unit(30, UnitType.Pixel);
      cell.Controls.Add(txtMapUpload);
      cell.Controls.Add(createLabel(Utility.GetStringResource("MBForInputDataFilesAndResultInformation"), false));

      // Buttons
      row = new TableRow();
      layoutTable.Rows.Add(row);
      cell = new TableCell();
      row.Cells.Add(cell);
      cell.Attributes.Add("align", "right");
      okButton = new CallbackButton();
      okButton.ID = "okButton";
      okButton.Style[System.Web.UI.HtmlTextWriterStyle.MarginRight] = "5px";
      okButton.Attributes["class"] = "button";
      okButton.Text = Utility.GetStringResource("SharedButtonOkText");
      okButton.Width = new Unit(75, UnitType.Pixel);
      // OK saves into the task; Cancel reloads from it. Both reach the server as callbacks.
      okButton.Clicked += new CallbackButtonClickEventHandler(okButton_Click);
      cell.Controls.Add(okButton);
      cancelButton = new CallbackButton();
      cancelButton.ID = "cancelButton";
      cancelButton.Attributes["class"] = "button";
      cancelButton.Text = Utility.GetStringResource("SharedButtonCancelText");
      cancelButton.Width = new Unit(75, UnitType.Pixel);
      cancelButton.Clicked += new CallbackButtonClickEventHandler(cancelButton_Click);
      cell.Controls.Add(cancelButton);
    }

    /// <summary>
    /// Gets the HtmlTextWriterTag value that corresponds to this Web server control. This property is used primarily by control developers.
    /// </summary>
    protected override HtmlTextWriterTag TagKey
    {
      get
      {
        return HtmlTextWriterTag.Div;
      }
    }

    /// <summary>
    /// Raises the Load event.
    /// </summary>
    /// <param name="e"></param>
    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      this.EnsureChildControls();
    }

    /// <summary>
    /// Raises the PreRender event.
    /// </summary>
    /// <param name="e"></param>
    protected override void OnPreRender(EventArgs e)
    {
      // Prepending "this.disabled=true;" disables each button in the browser as soon as it is
      // clicked, ahead of any existing onclick script.
      okButton.Attributes["onclick"] = "this.disabled=true;" + okButton.Attributes["onclick"];
      cancelButton.Attributes["onclick"] = "this.disabled=true;" + cancelButton.Attributes["onclick"];

      EnsureChildControls();
      base.OnPreRender(e);
      // Width is fixed at 500 pixels after the base pre-render step.
      Width = new Unit(500, UnitType.Pixel);

      // When IsAsync is false, the form is refilled from the task on every render; when it is
      // true, the values are not reloaded here.
      if (!IsAsync)
        loadProperties();
    }

    /// <summary>
    /// This member overrides System.Web.UI.WebControls.WebControls.Render(HtmlTextWriter).
    /// </summary>
    /// <param name="writer"></param>
    protected override void Render(HtmlTextWriter writer)
    {
      EnsureChildControls();

      // In the designer only the control's ID is drawn, inside a div and span.
      if (DesignMode)
      {
        RenderDesignTimeHtml(writer);
      }
      else
      {
        base.Render(writer);
      }
    }

    /// <summary>
    /// Plain placeholder markup for design time; overridable by subclasses.
    /// </summary>
    protected virtual void RenderDesignTimeHtml(HtmlTextWriter writer)
    {
      writer.RenderBeginTag(HtmlTextWriterTag.Div);
      writer.RenderBeginTag(HtmlTextWriterTag.Span);
      writer.WriteLine(string.Format("{0}", this.ID));
      writer.RenderEndTag();
      writer.RenderEndTag();
    }

    /// <summary>
    /// Determines if the supporting objects exist and returns 
    /// a boolean as to whether the resources are valid.
    /// Throws an exception if the control does not have 
    /// the proper supporting objects.  (Required GP Service
    /// resources.)
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    public bool ValidateResources(out string message)
    {
      // Checks only the first resource manager in AdditionalControls; instead of returning false
      // it throws SupportingServiceRequiredException when there is no manager or no item yields a
      // task.
      message = "";

      GeoprocessingResourceManager resourceManager = null;
      IGeoprocessingFunctionality gpFun = null;    

      foreach (Control ctrl in controls)
      {
        if (ctrl is GeoprocessingResourceManager)
        {
          resourceManager = ctrl as GeoprocessingResourceManager;
          break;
        }
      }

      if (resourceManager == null)
      {
        message = MISSING_SERVICE_MSG;
        throw new ESRI.ArcGIS.ADF.Web.SupportingServiceRequiredException(message);
      }

      IGeoprocessingResource gpResource;

      bool IsValid = false;
      bool disposeManager = false;
      try
      {
        // As in getAvailableTasks, the manager is disposed afterwards only if it was initialized
        // here.
        if(!resourceManager.Initialized)
        {
          resourceManager.Initialize();
          disposeManager = true;
        }

        // Items are tried in order until one lists at least one task.
        foreach (GeoprocessingResourceItem resourceItem in resourceManager.ResourceItems)
        {

        if (resourceItem != null)
        {
          resourceItem.InitializeResource();

        
          try
          {
            gpResource = resourceItem.Resource as IGeoprocessingResource;
            if (gpResource != null)
            {
              gpFun = gpResource.CreateFunctionality(typeof(IGeoprocessingFunctionality), "GPConfigFunc") as IGeoprocessingFunctionality;
              if (gpFun != null)
              {
                gpFun.Initialize();

                try
                {
                  string[] taskNames = gpFun.GetTaskNames();
                  if (taskNames.Length > 0)
                  {
                    IsValid = true;
                    // Leaves the item loop; the enclosing finally blocks still dispose the
                    // functionality and the item's resource first.
                    break;
                  }
                }
                catch
                {
                }
                finally
                {
                  gpFun.Dispose();
                }

              }
            }
          }
          catch
          {
          }
          finally
          {
            // Each item's resource is disposed after it is checked, whether or not it listed
            // tasks.
            resourceItem.DisposeResource();
          }
        }


        
        }


      }
      catch //do not populate on any errors
      {
      }
      finally
      {
        if (disposeManager)
        {
          resourceManager.Dispose();
        }
      }

      // Any failure above leaves IsValid false and ends in the exception, so a call that returns
      // always returns true.
      if (!IsValid)
      {
        message = MISSING_SERVICE_MSG;
        throw new ESRI.ArcGIS.ADF.Web.SupportingServiceRequiredException(message);
      }
      return IsValid;
    }
    #endregion

    #region Event triggers

    /// <summary>
    /// Occurs when the web configuration has been finished.
    /// </summary>
    public event WebConfigurationCompleteEventHandler WebConfigurationCompleted
    {
      // Event accessors store handlers in the private delegate field below.
      add
      {
        onWebConfigurationComplete += value;
      }
      remove
      {
        onWebConfigurationComplete -= value;
      }
    }
    private WebConfigurationCompleteEventHandler onWebConfigurationComplete;


    /// <summary>
    /// Raises the WebConfigurationCompleted event.
    /// </summary>
    /// <param name="args"></param>
    protected virtual void OnWebConfigurationComplete(WebConfigurationCompleteEventArgs args)
    {
      // Raised only when a handler is attached.
      if (onWebConfigurationComplete != null)
      {
        onWebConfigurationComplete(this, args);
      }
    }

    //----------------------------
    //webConfigurationCanceled
    //
    /// <summary>
    /// Occurs when the web configuration has been canceled.
    /// </summary>
    public event WebConfigurationCanceledEventHandler WebConfigurationCanceled
    {
      add
      {
        onWebConfigurationCancel += value;
      }
      remove
      {
        onWebConfigurationCancel -= value;
      }
    }
    private WebConfigurationCanceledEventHandler onWebConfigurationCancel;


    /// <summary>
    /// Raises the WebConfigurationCanceled event.
    /// </summary>
    /// <param name="args"></param>
    protected virtual void OnWebConfigurationCancel(EventArgs args)
    {
      if (onWebConfigurationCancel != null)
      {
        onWebConfigurationCancel(this, args);
      }
    }
    #endregion

    #region IWebConfigurator Members

    /// <summary>
    /// Gets and sets any custom properties or child controls used while configuring the GeoprocessingTaskWebConfigurator
    /// </summary>
    public ControlCollection AdditionalControls
    {
      get
      {
        return controls;
      }
      set
      {
        controls = value;
      }
    }


    /// <summary>
    /// Gets or sets the control to be configured by the web configurator
    /// </summary>
    [Browsable(false)]
    public Control ControlToConfigure
    {
      get
      {
        return taskInstance;
      }
      set
      {
        // A value that is null or is not a GeoprocessingTask is rejected with ArgumentException
        // before it replaces the cached task.
        if (!(value is GeoprocessingTask))
          throw new ArgumentException();

        taskInstance = value as GeoprocessingTask;
      }
    }

    #region IBuddyControlSupport Members

    /// <summary>
    /// Supplies the types of controls on which this control depends (if any).
    /// </summary>
    /// <returns></returns>
    public Type[] GetSupportedBuddyControlTypes()
    {
      // Declares that this configurator works with GeoprocessingTask controls.
      return new Type[1] { typeof(GeoprocessingTask) };
    }

    #endregion
    #endregion

    #region IWebConfiguratorValidation members

    /// <summary>
    ///  Determines whether the configuration is valid.
    /// </summary>
    /// <param name="message"></param>
    /// <returns>Returns whether the configuration is valid or not.</returns>
    public bool IsConfigurationValid(out string message)
    {
      message = null;
      // The configuration counts as valid only when the task has a non-empty definition, which
      // okButton_Click sets from the selected tree node.
      if (String.IsNullOrEmpty(GeoprocessingTaskInstance.TaskDefinition))
      {
        message = Utility.GetStringResource("GeoprocessingTaskDefinitionNotSet");
        return false;
      }
      return true;
    }

    #endregion

    #region IWebConfigurator Members refresh

    /// <summary>
    /// This method reloads the control 
    /// </summary>

    public override void Refresh()
    {
      // Makes sure the form exists, reloads it from the task, then lets the base class refresh.
      EnsureChildControls();
      loadProperties();
      base.Refresh();
    }

    #endregion

    
  }
}
