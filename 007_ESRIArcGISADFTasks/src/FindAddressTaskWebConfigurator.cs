/*
 * Builds a two-tab settings panel for an address-finding task and carries those settings between
 * the server task control and a client-side component. CreateChildControls builds the tabs and
 * buttons. On full page loads, OnPreRender loads the task's renderers into the symbol editor and
 * fills the geocode drop-down from a GeocodeResourceManager found on the page. It then registers a
 * startup script that creates the client component, passing it the task as JSON and the child
 * client IDs. A "taskConfiguredOk" callback parses the edited JSON back onto the task, builds the
 * task's markup tag and raises WebConfigurationCompleted; Cancel raises WebConfigurationCanceled
 * instead. The task and manager lookups are cached in fields, and ValidateResources can switch off
 * the startup script through hasValidSetOfResources.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using System.ComponentModel;
using System.ComponentModel.Design;

// add namespace references
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web.Display.Renderer;
using System.Web.Script.Serialization;
using System.Text;
using System.Collections.Generic;
using AjaxControlToolkit;

namespace ESRI.ArcGIS.ADF.Tasks
{
    /// <summary>
    /// Declares the embedded client script resource for this control; the startup script registered
    /// in RegisterScriptControl instantiates a client component and needs that script loaded.
    /// </summary>
    [ClientScriptResource("ESRI.ArcGIS.ADF.Tasks.UI.FindAddressTaskWebConfigurator", "ESRI.ArcGIS.ADF.Tasks.Runtime.JavaScript.ESRI.ArcGIS.ADF.Tasks.UI.FindAddressTaskWebConfigurator.js")]
    [ToolboxData("<{0}:FindAddressTaskWebConfigurator runat=\"server\" Font-Names=\"Verdana\" Font-Size=\"8pt\"> </{0}:FindAddressTaskWebConfigurator>")]
    public class FindAddressTaskWebConfigurator : ESRI.ArcGIS.ADF.Web.UI.WebControls.CompositeControl, IWebConfigurator, IBuddyControlSupport, IWebConfiguratorValidation
    {
        #region Members
        /// <summary>
        /// The ID of the GeocodeResourceManager on the page.
        /// </summary>
        private const string GRM_ID = "GeocodeResourceManager1";

        /// <summary>
        /// These child-control fields are assigned only in CreateChildControls and stay null until
        /// it runs; OnPreRender and RegisterScriptControl dereference them.
        /// </summary>
        private TabContainer tabsContainer;
        private CallbackButton btnOk;
        private CallbackButton btnCancel;
        private TextBox txtTaskName;
        private DropDownList ddlGeocodeResources;
        private TextBox txtButtonText;
        private TextBox txtTooltipText;
        private LayerSymbolsEditor layerSymbolsEditor;
        private CheckBox cbxShowMapTips;
        /// <summary>
        /// Lazy cache for GeocodeResourceManagerInstance. A failed lookup leaves it null, so the
        /// search runs again on the next access.
        /// </summary>
        private GeocodeResourceManager geocodeResourceManager = null;
        /// <summary>
        /// Stays true unless ValidateResources finds no geocode resources; while false,
        /// RegisterScriptControl registers no startup script.
        /// </summary>
        private bool hasValidSetOfResources = true;
        private string NO_RESOURCES_AVAILABLE_MSG = string.Empty;
        /// <summary>
        /// Text of the single placeholder item the drop-down receives when no geocode resources are
        /// found.
        /// </summary>
        private string NONE_AVAILABLE_ITEM = string.Empty;
        /// <summary>
        /// Backing field for AdditionalControls. When it holds items, the manager and TaskResults
        /// searches look there instead of in the page.
        /// </summary>
        private ControlCollection controls;

        /// <summary>
        /// Cached task being configured. ControlToConfigure sets it directly; otherwise it is
        /// resolved by ID. Setting the FindAddressTask ID clears it.
        /// </summary>
        private FindAddressTask faTaskInstance;
        /// <summary>
        /// Private backing delegates for the public WebConfigurationCompleted and
        /// WebConfigurationCanceled events.
        /// </summary>
        private event WebConfigurationCompleteEventHandler onWebConfigurationComplete;
        private event WebConfigurationCanceledEventHandler onWebConfigurationCancel;
        #endregion

        #region Properties
        [NotifyParentProperty(true)]
        [ResCategory("FindAddressTaskWebConfigurator")]
        [ResDescription("FindAddressTaskWebConfiguratorDescription")]
        [DefaultValue("")]
        [Editor(typeof(ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.BuddyControlEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [PersistenceMode(PersistenceMode.Attribute)]

        public string FindAddressTask
        {
            get
            {
                object findAddressTask = this.StateManager.GetProperty("findAddressTask");
                // A stored value that is not a string yields null through the "as" cast rather
                // than "".
                if (findAddressTask != null) return findAddressTask as string;
                return "";
            }
            set
            {
                // Clearing the cache makes FindAddressTaskInstance resolve the new ID on next
                // access; otherwise the previously resolved task would keep being configured.
                this.StateManager.SetProperty("findAddressTask", value);
                faTaskInstance = null;
            }
        }

        #region Task instance

        [Browsable(false)]
        public FindAddressTask FindAddressTaskInstance
        {
            get
            {
                if (faTaskInstance == null)
                {
                    faTaskInstance = ControlToConfigure as FindAddressTask;
                    if (faTaskInstance == null)
                    {
                        // Falls back to a page-wide search for the control whose ID is in
                        // FindAddressTask. If nothing matches, or the match is not a
                        // FindAddressTask, the result is null and is not cached, so the search
                        // repeats.
                        faTaskInstance = ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControl(this.FindAddressTask, this.Page) as FindAddressTask;
                    }
                }
                return faTaskInstance;
            }
        }
        #endregion

        /// <summary>
        /// Renders the control's outer element as a div.
        /// </summary>
        protected override HtmlTextWriterTag TagKey
        {
            get
            {
                return HtmlTextWriterTag.Div;
            }
        }
        #endregion

        #region Methods
        protected override void CreateChildControls()
        {
            // In design mode no children are built; Render then writes the placeholder from
            // RenderDesignTimeHtml.
            if (ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.IsDesignMode(this.Page))
                return;

            // Clearing first keeps a repeated call from adding a second set of children.
            Controls.Clear();

            Label lbl = new Label();
            lbl.Text = Utility.GetStringResource("FindAddressesThatMatchTheInputAddress");
            Controls.Add(lbl);

            // AjaxControlToolkit tab container with a fixed size of 450 x 150 pixels that holds
            // the General and Results panels.
            tabsContainer = new TabContainer();
            tabsContainer.ID = "tabsContainer";
            tabsContainer.Height = new Unit(150, UnitType.Pixel);
            tabsContainer.Width = new Unit(450, UnitType.Pixel);
            tabsContainer.CssClass = "wizardtab_xp";
            tabsContainer.Style[HtmlTextWriterStyle.PaddingTop] = "10px";

            // GENERAL TAB
            TabPanel generalTab = new TabPanel();
            generalTab.ID = "general";
            generalTab.HeaderText = Utility.GetStringResource("General");
            tabsContainer.Tabs.Add(generalTab);
            GenerateGeneralPanel(generalTab);

            // RESULTS TAB
            TabPanel resultsTab = new TabPanel();
            resultsTab.ID = "results";
            resultsTab.HeaderText = Utility.GetStringResource("Results");
            tabsContainer.Tabs.Add(resultsTab);
            GenerateResultsPanel(resultsTab);

            Controls.Add(tabsContainer);


            // BUTTONS
            HtmlGenericControl bc = new HtmlGenericControl("div");
            bc.ID = "buttons";
            bc.Style[HtmlTextWriterStyle.TextAlign] = "right";
            bc.Style[HtmlTextWriterStyle.Width] = "100%";
            bc.Style[HtmlTextWriterStyle.PaddingTop] = "5px";
            bc.Attributes["class"] = "wizardNavButtons";
            
            // OK BUTTON
            btnOk = new CallbackButton();
            btnOk.ID = "btnOk";
            btnOk.Style[HtmlTextWriterStyle.MarginRight] = "5px";
            btnOk.Attributes["class"] = "button";
            btnOk.Text = Utility.GetStringResource("SharedButtonOkText");
            btnOk.Width = new Unit(75, UnitType.Pixel);
            bc.Controls.Add(btnOk);

            // Cancel
            btnCancel = new CallbackButton();
            btnCancel.ID = "btnCancel";
            btnCancel.Attributes["class"] = "button";
            btnCancel.Text = Utility.GetStringResource("SharedButtonCancelText");
            btnCancel.Width = new Unit(75, UnitType.Pixel);
            // Cancel is handled on the server only to raise WebConfigurationCanceled.
            btnCancel.Clicked += new CallbackButtonClickEventHandler(btnCancel_Clicked);
            bc.Controls.Add(btnCancel);

            Controls.Add(bc);
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            // Async requests skip all of this, so the symbol editor, drop-down and startup script
            // are set up only on full page loads.
            if (IsAsync == false)
            {
                // Prepends the disable statement to any existing onclick script, so the button is
                // disabled before that script runs and cannot be clicked twice.
                btnOk.Attributes["onclick"] = "this.disabled=true;" + btnOk.Attributes["onclick"];
                btnCancel.Attributes["onclick"] = "this.disabled=true;" + btnCancel.Attributes["onclick"];

                // FindAddressTaskInstance must resolve to a task by this point, because its
                // renderers are read directly.
                layerSymbolsEditor.Initialize(FindAddressTaskInstance.Renderer, FindAddressTaskInstance.HighlightRenderer);

                // Refills the drop-down on every full load from the page's geocode resource
                // manager.
                LoadGeocodeResourceListFromTask();

                // Set CancelButton as the async postback trigger.
                if (ScriptManager != null)
                    ScriptManager.RegisterAsyncPostBackControl(btnCancel);
                RegisterScriptControl();
            }
        }

        private void RegisterScriptControl()
        {
            if (hasValidSetOfResources)
            {
                // With no task available, the client component receives an empty object "{}"
                // instead of task settings.
                string taskAsJson = FindAddressTaskInstance == null ? "{}" : TaskToJSONRespresentation(FindAddressTaskInstance);

                StringBuilder sb = new StringBuilder();
                sb.AppendLine("Sys.Application.add_init(function() {");
                // Doubled braces in the format string produce literal JSON braces. {0} is this
                // control's client ID, used with $get as the component's element. {2} is inserted
                // unquoted so the task arrives as an object, while the other values are quoted
                // strings. For example, a ClientID of "cfg1" ends the script with $get('cfg1').
                string script = string.Format(@"$create(ESRI.ADF.Tasks.UI.FindAddressTaskWebConfigurator, {{""callbackFunctionString"":""{1}"",""FindAddressTaskInstance"":{2},""layerSymbolEditorID"":""{3}"",""buttonTextID"":""{4}"",""geocodeResourcesDropDownID"":""{5}"",""titleTextID"":""{6}"",""toolTipTextID"":""{7}"",""okButtonID"":""{8}"",""mapTipCheckboxID"":""{9}""}}, null, null, $get('{0}'));", 
                    this.ClientID, CallbackFunctionString, taskAsJson, layerSymbolsEditor.ClientID, txtButtonText.ClientID, ddlGeocodeResources.ClientID, txtTaskName.ClientID, txtTooltipText.ClientID, btnOk.ClientID, cbxShowMapTips.ClientID);

                sb.AppendLine(script);
                sb.AppendLine("});");
                // The key is suffixed with ClientID so that each configurator instance on a page
                // registers its own script. The final true argument wraps the text in script tags.
                ScriptManager.RegisterStartupScript(this, typeof(FindAddressTaskWebConfigurator), ClientID + "_startup", sb.ToString(), true);
            }
        }

        /// <summary>
        /// The designer gets a simple placeholder instead of the child controls, which are not
        /// created in design mode.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            if (DesignMode)
                RenderDesignTimeHtml(writer);
            else
                base.Render(writer);
        }
        /// <summary>
        /// Placeholder markup is a div containing a span with the control's ID.
        /// </summary>
        protected virtual void RenderDesignTimeHtml(HtmlTextWriter writer)
        {
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            writer.RenderBeginTag(HtmlTextWriterTag.Span);
            writer.WriteLine(string.Format(@"{0}", ID));
            writer.RenderEndTag();
            writer.RenderEndTag();
        }
        public override void Refresh()
        {
            base.Refresh();
        }
        private void btnCancel_Clicked(object sender, EventArgs args)
        {
            OnWebConfigurationCancel(EventArgs.Empty);
        }
        public override string GetCallbackResult()
        {
            // The callback argument is parsed into name/value pairs; "EventArg" selects the
            // action, and the other keys carry its data.
            NameValueCollection args = CallbackUtility.ParseStringIntoNameValueCollection(base.CallbackEventArgument);
            string evtArg = args["EventArg"];
            switch (evtArg)
            {
                // Performs no work; the callback returns the current CallbackResults unchanged.
                case "resourceTypeChanged":
                    break;
                case "taskConfiguredOk":
                    // Text and resource fields are applied first and renderers second; the markup
                    // tag is built only after both, so it reflects the new values.
                    string taskAsJSONString = args["taskAsJSON"];
                    TaskFromJSONRepresentation(taskAsJSONString);

                    string rendererJson = args["defaultRendererJSON"];
                    string highlightRendererJson = args["highlightRendererJSON"];
                    // Both renderers are replaced wholesale from their own callback arguments, not
                    // from taskAsJSON.
                    FindAddressTaskInstance.Renderer = Renderer.CreateFromJson(rendererJson);
                    FindAddressTaskInstance.HighlightRenderer = Renderer.CreateFromJson(highlightRendererJson);


                    string updatedTag = getDesignTimeTag();

                    OnWebConfigurationComplete(new WebConfigurationCompleteEventArgs(FindAddressTaskInstance, updatedTag));
                    break;
            }
            // The same result is returned for every branch, including unrecognized EventArg
            // values, which fall through the switch without action.
            return CallbackResults.ToString();
        }

        /// <summary>
        /// Returns the GeocodeResourceManager control based on the ID value of the 
        /// GeocodeResourceManager, GRM_ID.
        /// </summary>
        /// <returns></returns>
        private GeocodeResourceManager getGeocodeResourceManager()
        {
            // Searches AdditionalControls when it has items, otherwise the whole page. The first
            // manager whose ID equals GRM_ID is returned; managers with other IDs are ignored, and
            // null means none matched.
            ArrayList controlList = new ArrayList();
            if (AdditionalControls != null && AdditionalControls.Count > 0)
            {
                ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControls(
                    typeof(GeocodeResourceManager), AdditionalControls, ref controlList);
            }
            else
            {
                ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControls(
                    typeof(GeocodeResourceManager), this.Page.Controls, ref controlList);
            }

            if (controlList != null && controlList.Count > 0)
            {
                for (int i = 0; i < controlList.Count; i++)
                {
                    GeocodeResourceManager grm = controlList[i] as GeocodeResourceManager;
                    if (grm != null && grm.ID == GRM_ID)
                        return grm;
                }
            }

            return null;
        }

        /// <summary>
        /// Return the GeocodeResourceManager on the page.
        /// </summary>
        private GeocodeResourceManager GeocodeResourceManagerInstance
        {
            get
            {
                if (geocodeResourceManager == null)
                {
                    geocodeResourceManager = getGeocodeResourceManager();
                }

                return geocodeResourceManager;
            }
        }

        #region Setup for individual tab panels
        /// <summary>
        /// Lays out a table of label/input rows: task name, geocode service drop-down, a help row
        /// spanning both columns, button text and tooltip. The IDs set here form the client IDs
        /// handed to the startup script.
        /// </summary>
        private void GenerateGeneralPanel(TabPanel panel)
        {
            HtmlGenericControl container = new HtmlGenericControl("div");
            panel.Controls.Add(container);

            // General Information
            Table table = new Table();
            table.Width = new Unit(100, UnitType.Percentage);
            container.Controls.Add(table);

            TableRow row = new TableRow();
            table.Rows.Add(row);

            TableCell cell = new TableCell();
            row.Cells.Add(cell);

            // Task Name
            Label lbl = new Label();
            lbl.Text = Utility.GetStringResource("TaskName");
            cell.Controls.Add(lbl);

            cell = new TableCell();
            row.Cells.Add(cell);

            txtTaskName = new TextBox();
            Utility.CancelEnterKeyForTextBox(txtTaskName);
            txtTaskName.ID = "titleText";
            txtTaskName.Width = 150;
            cell.Controls.Add(txtTaskName);

            row = new TableRow();
            table.Rows.Add(row);

            // Geocode service
            cell = new TableCell();
            row.Cells.Add(cell);

            lbl = new Label();
            cell.Controls.Add(lbl);
            lbl.Text = Utility.GetStringResource("FindAddressTaskGeocodeService");

            cell = new TableCell();
            row.Cells.Add(cell);

            ddlGeocodeResources = new DropDownList();
            ddlGeocodeResources.ID = "geocodeResources";
            cell.Controls.Add(ddlGeocodeResources);

            row = new TableRow();
            table.Rows.Add(row);

            // preamble with instructions for setting up the general parameters
            cell = new TableCell();
            // Spanning both columns lets the help text run the full table width between the input
            // rows.
            cell.ColumnSpan = 2;
            cell.Style[HtmlTextWriterStyle.PaddingTop] = "5px";
            cell.Style[HtmlTextWriterStyle.PaddingBottom] = "5px";
            lbl = new Label();
            cell.Controls.Add(lbl);
            lbl.Text = Utility.GetStringResource("PrintMgrGeneralHelp");
            row.Cells.Add(cell);

            row = new TableRow();
            table.Rows.Add(row);

            cell = new TableCell();
            row.Cells.Add(cell);

            // Button Name
            lbl = new Label();
            cell.Controls.Add(lbl);
            lbl.Text = Utility.GetStringResource("ButtonText");

            cell = new TableCell();
            row.Cells.Add(cell);

            txtButtonText = new TextBox();
            Utility.CancelEnterKeyForTextBox(txtButtonText);
            txtButtonText.Width = 150;
            txtButtonText.ID = "buttonText";
            cell.Controls.Add(txtButtonText);

            row = new TableRow();
            table.Rows.Add(row);

            cell = new TableCell();
            row.Cells.Add(cell);

            // Help Text (Tool Tip)
            lbl = new Label();
            cell.Controls.Add(lbl);
            lbl.Text = Utility.GetStringResource("HelpTip");

            cell = new TableCell();
            row.Cells.Add(cell);

            txtTooltipText = new TextBox();
            Utility.CancelEnterKeyForTextBox(txtTooltipText);
            txtTooltipText.Width = 150;
            cell.Controls.Add(txtTooltipText);
            txtTooltipText.ID = "toolTipText";
        }

        /// <summary>
        /// The symbol editor is filled with the task's renderers later, in OnPreRender. The editor
        /// and the map-tip checkbox are both addressed by client ID in the startup script.
        /// </summary>
        private void GenerateResultsPanel(TabPanel panel)
        {
            HtmlGenericControl container = new HtmlGenericControl("div");
            panel.Controls.Add(container);

            layerSymbolsEditor = new ESRI.ArcGIS.ADF.Web.UI.WebControls.LayerSymbolsEditor();
            layerSymbolsEditor.ID = "layerSymbolsEditor";
            layerSymbolsEditor.HelpText = Utility.GetStringResource("FindAddressTaskResultsHelp");
            container.Controls.Add(layerSymbolsEditor);

            cbxShowMapTips = new CheckBox();
            cbxShowMapTips.Text = Utility.GetStringResource("ShowMapTips");
            cbxShowMapTips.ID = "cbxShowMapTips";
            container.Controls.Add(cbxShowMapTips);
        }
        #endregion

        /// <summary>
        /// Returns ASP.NET markup for the task: an opening tag filled from the task's current
        /// properties, an optional TaskResultsContainers block, and the closing tag.
        /// ShowFieldAttributes is always written as false. Both renderers are converted to strings
        /// and placed in single-quoted attributes.
        /// </summary>
        private string getDesignTimeTag()
        {
            const string tagTemplateTop = @"<esriTasks:FindAddressTask ID=""{0}"" runat=""server"" Style=""z-index: 10000; left: 100px; position: absolute; top: 100px"" Width=""200px"" Visible=""False"" ButtonText=""{1}"" Title=""{2}"" ToolTip=""{3}"" GeocodeResourceManager=""{4}"" NavigationPath=""{5}"" GeocodeResource=""{6}"" ShowFieldAttributes=""{7}"" ShowResultsAsMapTips=""{8}"" Renderer='{9}' HighlightRenderer='{10}'>";
            const string tagTemplateBottom = @"</esriTasks:FindAddressTask>";

            ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.RendererConverter rConv = new ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.RendererConverter();
            string strTop = string.Format(tagTemplateTop,
                                              FindAddressTaskInstance.ID,
                                              FindAddressTaskInstance.ButtonText,
                                              FindAddressTaskInstance.Title,
                                              FindAddressTaskInstance.ToolTip,
                                              FindAddressTaskInstance.GeocodeResourceManager,
                                              FindAddressTaskInstance.NavigationPath,
                                              FindAddressTaskInstance.GeocodeResource,
                                              false,
                                              FindAddressTaskInstance.ShowResultsAsMapTips,
                                              rConv.ConvertToString(FindAddressTaskInstance.Renderer),
                                              rConv.ConvertToString(FindAddressTaskInstance.HighlightRenderer));

            // PLACE THE BUDDY CONTROL STUFF
            // check for a Results Task associated with the Find Address Task
            ArrayList controlList = new ArrayList();
            // Same search scope as getGeocodeResourceManager, but for TaskResults controls. Only
            // the first one found becomes the buddy; for example, with TaskResults1 and
            // TaskResults2 on the page, only TaskResults1 is named.
            if (AdditionalControls != null && AdditionalControls.Count > 0)
            {
                ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControls(
                    typeof(TaskResults), AdditionalControls, ref controlList);
            }
            else
            {
                ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControls(
                    typeof(TaskResults), this.Page.Controls, ref controlList);
            }

            // If we found a Task results, then connect them
            string buddyControlName = string.Empty;
            if (controlList != null && controlList.Count > 0)
            {
                buddyControlName = (controlList[0] as TaskResults).ID;
            }

            StringBuilder sb = new StringBuilder();
            // With no TaskResults control, the nested block is omitted, so the tag is just the
            // opening and closing elements.
            if (!string.IsNullOrEmpty(buddyControlName))
            {
                sb.Append("<TaskResultsContainers>");
                sb.AppendFormat("<esri:BuddyControl Name=\"{0}\" />", buddyControlName);
                sb.Append("</TaskResultsContainers>");
            }

            StringBuilder sb2 = new StringBuilder();
            sb2.Append(strTop);
            sb2.Append(sb.ToString());
            sb2.Append(tagTemplateBottom);

            return sb2.ToString();
        }

        #region Parse Resource List
        /// <summary>
        /// Fills the geocode resource drop-down list with the resources of the GeocodeResourceManager
        /// </summary>
        private void LoadGeocodeResourceListFromTask()
        {
            // Clearing first keeps repeated full loads from duplicating items.
            ddlGeocodeResources.Items.Clear();
            // A missing manager, null item list or empty list leaves exactly one placeholder item.
            if (GeocodeResourceManagerInstance == null || GeocodeResourceManagerInstance.ResourceItems == null || GeocodeResourceManagerInstance.ResourceItems.Count == 0)
            {
                ddlGeocodeResources.Items.Add(NONE_AVAILABLE_ITEM);
                return;
            }

            for (int i = 0; i < GeocodeResourceManagerInstance.ResourceItems.Count; i++)
            {
                // Null entries are skipped. Each item uses the resource name as both text and
                // value.
                if (GeocodeResourceManagerInstance.ResourceItems[i] != null)
                {
                    string name = GeocodeResourceManagerInstance.ResourceItems[i].Name;
                    ddlGeocodeResources.Items.Add(new ListItem(name, name));
                }
            }
        }
        #endregion
        #endregion

        #region IWebConfigurator Members

        /// <summary>
        /// Set by the host to limit the control searches to a given collection; when null or empty,
        /// the whole page is searched.
        /// </summary>
        [Browsable(false)]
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

        [Browsable(false)]
        public Control ControlToConfigure
        {
            set
            {
                // Rejects anything other than a FindAddressTask with ArgumentException, including
                // null, because "is" is false for null. The accepted value goes straight into the
                // cache field.
                if (!(value is FindAddressTask))
                    throw new ArgumentException();
                faTaskInstance = value as FindAddressTask;
            }
            get
            {
                return faTaskInstance;
            }
        }

        /// <summary>
        /// Fails by throwing rather than returning false. hasValidSetOfResources is cleared first,
        /// so the startup script is not registered if the control still renders. On success,
        /// message is empty and the result is true.
        /// </summary>
        public bool ValidateResources(out string message)
        {
            message = string.Empty;
            if (GeocodeResourceManagerInstance == null || GeocodeResourceManagerInstance.ResourceItems == null || GeocodeResourceManagerInstance.ResourceItems.Count == 0)
            {
                hasValidSetOfResources = false;
                message = Utility.GetStringResource("TaskRequiresGeocodeService");
                throw new ESRI.ArcGIS.ADF.Web.SupportingServiceRequiredException(message);
            }
            return true;
        }

        public event WebConfigurationCompleteEventHandler WebConfigurationCompleted
        {
            add { onWebConfigurationComplete += value; }
            remove { onWebConfigurationComplete -= value; }
        }
        /// <summary>
        /// Raises the event only when a handler is subscribed; the same pattern applies to the
        /// cancel event below.
        /// </summary>
        protected virtual void OnWebConfigurationComplete(WebConfigurationCompleteEventArgs args)
        {
            if (onWebConfigurationComplete != null)
                onWebConfigurationComplete(this, args);
        }
        public event WebConfigurationCanceledEventHandler WebConfigurationCanceled
        {
            add { onWebConfigurationCancel += value; }
            remove { onWebConfigurationCancel -= value; }
        }
        protected virtual void OnWebConfigurationCancel(EventArgs args)
        {
            if (onWebConfigurationCancel != null)
                onWebConfigurationCancel(this, args);
        }
        #endregion

        #region serialization

        #region to JSON
        /// <summary>
        /// Writes six properties in fixed order, with separators between them. The display texts
        /// are decoded here and re-encoded in TaskFromJSONRepresentation, so text travels decoded
        /// on the client. An empty manager name is sent as GRM_ID.
        /// </summary>
        private string TaskToJSONRespresentation(FindAddressTask task)
        {
            ESRI.ArcGIS.ADF.Web.Display.JsonSerializer serializer = new ESRI.ArcGIS.ADF.Web.Display.JsonSerializer(true);

            serializer.StartObject();

            serializer.WriteProperty("ButtonText", Utility.Decode(task.ButtonText));
            serializer.AddSeparator();
            serializer.WriteProperty("ToolTip", Utility.Decode(task.ToolTip));
            serializer.AddSeparator();
            serializer.WriteProperty("Title", Utility.Decode(task.Title));
            serializer.AddSeparator();
            serializer.WriteProperty("GeocodeResource", task.GeocodeResource);
            serializer.AddSeparator();

            serializer.WriteProperty("GeocodeResourceManager", string.IsNullOrEmpty(task.GeocodeResourceManager) ? GRM_ID : task.GeocodeResourceManager);
            serializer.AddSeparator();
            serializer.WriteProperty("MapTip", task.ShowResultsAsMapTips);

            serializer.EndObject();
            return serializer.ToString();
        }
        #endregion

        #region from JSON
        /// <summary>
        /// Only keys present in the JSON are applied; properties whose keys are absent keep their
        /// current values. ButtonText, ToolTip and Title are encoded before storing, mirroring the
        /// decode in TaskToJSONRespresentation.
        /// </summary>
        private void TaskFromJSONRepresentation(string jsonString)
        {
            JavaScriptSerializer s = new JavaScriptSerializer();
            Dictionary<string, object> jsonDic = s.DeserializeObject(jsonString) as Dictionary<string, object>;
            if (jsonDic.ContainsKey("ButtonText"))
            {
                FindAddressTaskInstance.ButtonText = Utility.Encode(Convert.ToString(jsonDic["ButtonText"]));
            }
            if (jsonDic.ContainsKey("ToolTip"))
            {
                FindAddressTaskInstance.ToolTip = Utility.Encode(Convert.ToString(jsonDic["ToolTip"]));
            }
            if (jsonDic.ContainsKey("Title"))
            {
                FindAddressTaskInstance.Title = Utility.Encode(Convert.ToString(jsonDic["Title"]));
            }
            if (jsonDic.ContainsKey("GeocodeResource"))
            {
                FindAddressTaskInstance.GeocodeResource = Convert.ToString(jsonDic["GeocodeResource"]);
            }
            if (jsonDic.ContainsKey("GeocodeResourceManager"))
            {
                FindAddressTaskInstance.GeocodeResourceManager = Convert.ToString(jsonDic["GeocodeResourceManager"]);
            }
            if (jsonDic.ContainsKey("MapTip"))
            {
                // A JSON true or false deserializes to a bool, which Convert.ToBoolean passes
                // through.
                FindAddressTaskInstance.ShowResultsAsMapTips = Convert.ToBoolean(jsonDic["MapTip"]);
            }
        }

        #endregion

        #endregion

        #region IBuddyControlSupport Members

        /// <summary>
        /// Reports FindAddressTask as the single supported buddy control type.
        /// </summary>
        public Type[] GetSupportedBuddyControlTypes()
        {
            Type[] validTypes = new Type[1];
            validTypes[0] = typeof(FindAddressTask);
            return validTypes;
        }

        /// <summary>
        /// Validity is decided entirely by the configured task's own check.
        /// </summary>
        public bool IsConfigurationValid(out string message)
        {
            return FindAddressTaskInstance.IsConfigurationValid(out message);
        }

        #endregion
    }
}
