/*
 * Builds a three-tab configurator that edits a QueryAttributesTask: title, button text, map
 * resource, layer, expressions joined by AND or OR, and result display options. On a full page
 * render, OnPreRender fills the drop-downs from the map resource manager in AdditionalControls,
 * copies the task's settings into the controls and starts a client component. After that the
 * browser reaches the server only through GetCallbackResult, which answers with script calls on
 * that component. Working state is kept in StateManager between callbacks. The taskConfiguredOk
 * callback applies the client's JSON to the task, builds page markup, fires the completion event
 * and clears session state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Text;
using System.Web.Script.Serialization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using CompositeControl = ESRI.ArcGIS.ADF.Web.UI.WebControls.CompositeControl;
using QueryFunctionality = ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.QueryFunctionality;
using System.Xml.Serialization;
using AjaxControlToolkit;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.Display;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer;
using ESRI.ArcGIS.ADF.Web.DataSources.Graphics;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
namespace ESRI.ArcGIS.ADF.Tasks
{

    [
    ClientScriptResource("ESRI.ArcGIS.ADF.Tasks.UI.QueryAttributesTaskWebConfigurator", "ESRI.ArcGIS.ADF.Tasks.Runtime.JavaScript.ESRI.ArcGIS.ADF.Tasks.UI.QueryAttributesTaskWebConfigurator.js"),
    ToolboxData("<{0}:QueryAttributesTaskWebConfigurator runat=\"server\" Font-Names=\"Verdana\" Font-Size=\"8pt\"> </{0}:QueryAttributesTaskWebConfigurator>"),
    ]
    public class QueryAttributesTaskWebConfigurator : CompositeControl, IWebConfigurator, IBuddyControlSupport, IWebConfiguratorValidation
    {
        /// <summary>
        /// getMapResourceManager accepts only a MapResourceManager with this ID. GetPredefinedQuery
        /// also writes it into each query as its MapResourceManager, so both uses must name the
        /// same control.
        /// </summary>
        private const string MRM_ID = "MapResourceManager1";

        /// <summary>
        /// Holds the General, Settings and Results panels. Its ClientID is used again in the
        /// startup script to reach the element whose ID is that ClientID plus "_body".
        /// </summary>
        private TabContainer tabsContainer;

        /// <summary>
        /// CreateChildControls attaches no server Clicked handler to this button. Its ClientID goes
        /// to the client component as okButton, and OnPreRender prefixes its onclick so it disables
        /// itself when pressed.
        /// </summary>
        private CallbackButton okButton;
        /// <summary>
        /// Clicking raises WebConfigurationCanceled through btnCancel_Clicked, which also clears
        /// session state.
        /// </summary>
        private CallbackButton cancelButton;

        private TextBox titleText;
        private TextBox buttonText;
        private DropDownList ddlMapResource;
        private DropDownList ddlLayer;

        private HtmlButton cmdAdd;
        private HtmlButton cmdRemove;

        private Table expressionTable;
        /// <summary>
        /// A disabled multi-line text box that shows the expression list. It starts with the
        /// FORM_ENTRIES_EMPTY_TEXT resource text.
        /// </summary>
        private TextBox expressionsBox;
        /// <summary>
        /// Rendered with display none. Its ID is built from this control's ClientID.
        /// </summary>
        private HtmlSelect expressionsList;

        private TextBox labelText;
        private DropDownList ddlFields;
        private DropDownList ddlOperator;

        private CheckBox chkUseCodedValues;

        private RadioButton typeIn;
        private RadioButton selectFromList;

        private RadioButton joinUsingAnd;
        private RadioButton joinUsingOr;

        /// <summary>
        /// Starts with the DEFAULT_VALUE_EMPTY_TEXT resource text. FormEntriesFromJSON treats a
        /// returned value equal to that text as no default value.
        /// </summary>
        private TextBox defaultValue;
        /// <summary>
        /// Starts with the DEFAULT_VALUES_EMPTY_TEXT resource text. Like defaultValue, a returned
        /// value equal to that text is treated as empty.
        /// </summary>
        private TextBox defaultValues;
        private HtmlButton retrieveUniqueValues;
        private HtmlImage activityIndicator;

        /// <summary>
        /// Defaults to "50" in GenerateResultsPanel. loadProperties replaces this with the task's
        /// MaxRecords whenever a task is found.
        /// </summary>
        private TextBox maxRecords;
        private CheckBox groupResultsByLayer;
        private CheckBox showFieldAttributes;
        private CheckBox showMapTips;
        private CheckBox showRelatedRecords;

        private RadioButton defaultFormatting;
        private RadioButton customFormatting;

        private LayerFormatEditor layerFormatEditor;

        /// <summary>
        /// Cached by MapResourceManagerInstance only once a lookup succeeds. While it is null,
        /// every access searches AdditionalControls again.
        /// </summary>
        private MapResourceManager mapResourceManager;

        /// <summary>
        /// Starts true and becomes false only in ValidateResources when no resource supports the
        /// Query operation. RegisterScriptControl then registers no client script at all.
        /// </summary>
        private bool hasValidSetOfResources = true;

        /// <summary>
        /// Backing field for AdditionalControls. getMapResourceManager searches it for the map
        /// resource manager, and getDesignTimeTag searches it for TaskResults.
        /// </summary>
        private ControlCollection controls;

        /// <summary>
        /// Cached task being edited. It is set through ControlToConfigure or found lazily by
        /// QueryAttributesTaskInstance.
        /// </summary>
        private QueryAttributesTask predefinedQueryTaskInstance;
        /// <summary>
        /// Delegate chain behind WebConfigurationCompleted. OnWebConfigurationComplete invokes it
        /// before clearing session state.
        /// </summary>
        private WebConfigurationCompleteEventHandler onWebConfigurationComplete;
        /// <summary>
        /// Delegate chain behind WebConfigurationCanceled. OnWebConfigurationCancel invokes it
        /// before clearing session state.
        /// </summary>
        private WebConfigurationCanceledEventHandler onWebConfigurationCancel;


        
        /// <summary>
        /// Nothing is set up here. Child controls are built in CreateChildControls, and state is
        /// read lazily from StateManager.
        /// </summary>
        public QueryAttributesTaskWebConfigurator()
        {
        }

        #region Public Properties
        /// <summary>
        /// Gets or sets the ID of the QueryAttributesTask
        /// </summary>
        [NotifyParentProperty(true)]
        [Editor(typeof(ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.BuddyControlEditor), typeof(UITypeEditor))]
        [ResCategoryAttribute("QueryAttributesTaskWebConfigurator"),
        ResDescriptionAttribute("QueryAttributesTaskWebConfigurator")]
        [DefaultValue("")]
        [PersistenceMode(PersistenceMode.Attribute)]
        public string QueryAttributesTask
        {
            // Stores the task's control ID under the StateManager key "pdqTask". When nothing is
            // stored, an empty string is returned instead of null.
            get
            {
                object oid = StateManager.GetProperty("pdqTask");
                if (oid != null)
                    return (oid as string);
                return "";
            }
            set
            {
                StateManager.SetProperty("pdqTask", value);
            }
        }

        /// <summary>
        /// Gets the <see cref="ESRI.ArcGIS.ADF.Tasks.QueryAttributesTask"/> instance.
        /// </summary>
        [Browsable(false)]
        public QueryAttributesTask QueryAttributesTaskInstance
        {
            // Resolves once and caches the result. It first tries ControlToConfigure, then looks
            // up the stored ID on the Page. It can still return null, which loadProperties and
            // GetPredefinedQuery check for.
            get
            {
                if (predefinedQueryTaskInstance == null)
                {
                    // Try to find it from Buddy Control
                    predefinedQueryTaskInstance = ControlToConfigure as QueryAttributesTask;
                    if (predefinedQueryTaskInstance == null)
                    {
                        // Find it from the string value
                        predefinedQueryTaskInstance = Utility.FindControl(QueryAttributesTask, Page) as QueryAttributesTask;
                    }
                }

                return predefinedQueryTaskInstance;
            }
        }

        /// <summary>
        /// Get the MRM from the list of additional controls
        /// </summary>
        /// <returns>MapResourceManager object</returns>
        private MapResourceManager getMapResourceManager()
        {
            // Gathers every MapResourceManager under AdditionalControls and returns the first one
            // whose ID equals MRM_ID. Managers with other IDs are skipped, so null is returned
            // when no match exists.
            ArrayList alMRMs = new ArrayList();
            Utility.FindControls(typeof(MapResourceManager), this.AdditionalControls, ref alMRMs);
            if (alMRMs != null && alMRMs.Count > 0)
            {
                for (int i = 0; i < alMRMs.Count; i++)
                {
                    MapResourceManager mrm = alMRMs[i] as MapResourceManager;
                    
                    if (mrm != null && mrm.ID == MRM_ID)
                    {
                        return mrm;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Lazy accessor over getMapResourceManager. Every caller except GetSampleValues and
        /// GetMapResource checks it for null before use.
        /// </summary>
        private MapResourceManager MapResourceManagerInstance
        {
            get 
            {
                if (mapResourceManager == null) 
                {
                    mapResourceManager = getMapResourceManager();
                }
                return mapResourceManager;
            }
        }

        /// <summary>
        /// Stored under "formEntries". When StateManager holds no list, an empty one is created and
        /// stored before it is returned, so this getter never yields null.
        /// </summary>
        private List<FormEntry> FormEntries
        {
            get
            {
                List<FormEntry> formEntries = StateManager.GetProperty("formEntries") as List<FormEntry>;
                if (formEntries == null)
                {
                    formEntries = new List<FormEntry>();
                    StateManager.SetProperty("formEntries", formEntries);
                }
                return formEntries;
            }
            set
            {
                StateManager.SetProperty("formEntries", value);
            }
        }

        /// <summary>
        /// Stored under "editing". It reads as -1 when nothing has been stored.
        /// </summary>
        private int EditingIndex
        {
            get
            {
                object editing = StateManager.GetProperty("editing");
                if (editing != null)
                    return (int)editing;
                return -1;
            }
            set
            {
                StateManager.SetProperty("editing", value);
            }
        }

        /// <summary>
        /// Name of the selected map resource, as returned by IMapResource.Name and used as
        /// drop-down item values. It is null until one is assigned. getAvailableLayers and
        /// GetSampleValues look the resource up by this name.
        /// </summary>
        private string MapResource
        {
            get
            {
                object mapResource = StateManager.GetProperty("mapResource");
                return mapResource as string;
            }
            set
            {
                StateManager.SetProperty("mapResource", value);
            }
        }

        /// <summary>
        /// Stored under "showPickList". A missing value reads as false.
        /// </summary>
        private bool ShowPickList
        {
            get
            {
                object showPickList = StateManager.GetProperty("showPickList");
                return showPickList != null && (bool)showPickList;
            }
            set
            {
                StateManager.SetProperty("showPickList", value);
            }
        }

        /// <summary>
        /// Linear search of Layers by id that returns null when no layer matches. Layers stays null
        /// until getAvailableLayers assigns a list, so that method must have run first.
        /// </summary>
        private LayerObject findLayerObjectByID(string id)
        {
            for (int i = 0; i < Layers.Count; i++)
            {
                if(Layers[i].id == id)
                    return Layers[i];
            }
            return null;
        }

        /// <summary>
        /// Queryable layers of the current MapResource, rebuilt by getAvailableLayers. The list
        /// order matches the items of ddlLayer.
        /// </summary>
        private List<LayerObject> Layers
        {
            get
            {
                object layers = StateManager.GetProperty("layers");
                return layers as List<LayerObject>;
            }
            set
            {
                StateManager.SetProperty("layers", value);
            }
        }


        /// <summary>
        /// Currently selected layer. Null means none, and GetPredefinedQuery then stores no query.
        /// Callbacks that read Layer.name or Layer.fields expect it to be set.
        /// </summary>
        private LayerObject Layer
        {
            get
            {
                object layer = StateManager.GetProperty("layer");
                return layer as LayerObject;
            }
            set
            {
                StateManager.SetProperty("layer", value);
            }
        }

        /// <summary>
        /// Join choice received from the client JSON. GetPredefinedQuery and getDesignTimeTag read
        /// it. It is separate from the joinUsingOr radio button, which loadProperties and
        /// RegisterScriptControl use.
        /// </summary>
        private bool JoinUsingOr
        {
            get
            {
                object joinUsingOr = StateManager.GetProperty("joinUsingOr");
                return joinUsingOr != null && (bool)joinUsingOr;
            }
            set
            {
                StateManager.SetProperty("joinUsingOr", value);
            }
        }
        #endregion

        #region UI creation
        /// <summary>
        /// Builds a fresh control tree on each call: an instruction label, the three-tab container,
        /// and a right-aligned div holding OK and Cancel. The fields assigned here are read by
        /// OnPreRender, RegisterScriptControl, GetElementIds and GetCallbackResult, so
        /// EnsureChildControls must run before any of them.
        /// </summary>
        protected override void CreateChildControls()
        {
            // In design mode no children are created. Render then writes only the control's ID
            // through RenderDesignTimeHtml.
            if (Utility.IsDesignMode(Page)) return;

            // Removes any earlier children so a second call does not duplicate the tabs or
            // buttons.
            Controls.Clear();
            Label instructions = new Label()
            {
                Text = Utility.GetStringResource("BuildExpressionToFindFeaturesInALayerThatMatchTheSearch")
            };
            Controls.Add(instructions);
            // Fixed 740 by 330 pixel container. RegisterScriptControl later sets its body's
            // overflow to auto so panel content taller than this can scroll.
            tabsContainer = new TabContainer()
            {
                ID = "tabsContainerLayout",
                Height = new Unit(330, UnitType.Pixel),
                Width = new Unit(740, UnitType.Pixel),
                CssClass = "wizardtab_xp"
            };
            tabsContainer.Style[HtmlTextWriterStyle.PaddingTop] = "10px";

            //General panel
            TabPanel generalSettings = new TabPanel();
            generalSettings.ID = "generalSettings";
            generalSettings.HeaderText = Utility.GetStringResource("General");

            // The tab is added to the container before its contents are generated. The same order
            // is used for the Settings and Results tabs.
            tabsContainer.Tabs.Add(generalSettings);
            GenerateGeneralPanel(generalSettings);

            // Settings panel
            TabPanel settings = new TabPanel();
            settings.ID = "settings";
            settings.HeaderText = Utility.GetStringResource("Settings");
            tabsContainer.Tabs.Add(settings);
            GenerateSettingsPanel(settings);

            // Results Panel
            TabPanel results = new TabPanel()
            {
                ID = "results",
                HeaderText = Utility.GetStringResource("Results"),
            };
            tabsContainer.Tabs.Add(results);
            GenerateResultsPanel(results);

            Controls.Add(tabsContainer);
            // Footer div for the OK and Cancel buttons. It reuses the wizard navigation CSS class.
            HtmlGenericControl buttons = new HtmlGenericControl("div")
            {
                ID = "buttons"
            };
            buttons.Style[HtmlTextWriterStyle.TextAlign] = "right";
            buttons.Style[HtmlTextWriterStyle.Width] = "100%";
            buttons.Style[HtmlTextWriterStyle.PaddingTop] = "5px";
            buttons.Attributes["class"] = "wizardNavButtons"; // Uses the AJAX Wizard navigation css to simplify
            okButton = new CallbackButton()
            {
                ID = "btnOk"
            };
            okButton.Style[HtmlTextWriterStyle.MarginRight] = "5px";
            okButton.Attributes["class"] = "button";
            okButton.Text = Utility.GetStringResource("SharedButtonOkText");
            okButton.Width = new Unit(75, UnitType.Pixel);
            buttons.Controls.Add(okButton);

            cancelButton = new CallbackButton()
            {
                ID = "btnCancel"
            };
            cancelButton.Attributes["class"] = "button";
            cancelButton.Text = Utility.GetStringResource("SharedButtonCancelText");
            cancelButton.Width = new Unit(75, UnitType.Pixel);
            cancelButton.Clicked += new CallbackButtonClickEventHandler(btnCancel_Clicked);
            // Registering it with the ScriptManager makes its click a partial (async) postback
            // rather than a full page postback.
            ScriptManager.RegisterAsyncPostBackControl(cancelButton);
            buttons.Controls.Add(cancelButton);

            Controls.Add(buttons);
        }

        /// <summary>
        /// Lays out a table with the task title text box, a help text row spanning two columns, and
        /// the button text text box. loadProperties fills the two text boxes, and the client reads
        /// them through GetElementIds.
        /// </summary>
        private void GenerateGeneralPanel(TabPanel generalPanel)
        {
            HtmlGenericControl panelContents = new HtmlGenericControl("div")
            {
                ID = "generalControls",
            };
            generalPanel.Controls.Add(panelContents);
            Table layout = new Table()
            {
                ID = "generalControlsLayout"
            };
            panelContents.Controls.Add(layout);
            TableRow row = new TableRow();
            layout.Rows.Add(row);

            // Task's Title
            TableCell cell = new TableCell();
            row.Cells.Add(cell);
            cell.Text = Utility.GetStringResource("TaskName");

            cell = new TableCell();
            row.Cells.Add(cell);
            titleText = new TextBox();
            Utility.CancelEnterKeyForTextBox(titleText);
            titleText.ID = "titleText";
            cell.Controls.Add(titleText);

            row = new TableRow();
            layout.Rows.Add(row);
            cell = new TableCell();
            row.Cells.Add(cell);
            cell.ColumnSpan = 2;
            cell.Style[HtmlTextWriterStyle.PaddingTop] = "15px";
            cell.Style[HtmlTextWriterStyle.PaddingBottom] = "5px";
            cell.Text = Utility.GetStringResource("QueryAttributesGeneralHelp");

            // Button Text
            row = new TableRow();
            layout.Rows.Add(row);
            cell = new TableCell();
            row.Cells.Add(cell);
            cell.Text = Utility.GetStringResource("ButtonText");
            cell = new TableCell();
            row.Cells.Add(cell);
            buttonText = new TextBox();
            Utility.CancelEnterKeyForTextBox(buttonText);
            buttonText.ID = "buttonText";
            cell.Controls.Add(buttonText);
        }

        private void GenerateSettingsPanel(TabPanel settingsPanel)
        {
            // The Settings tab is a two-column table. A help row spans both columns. Below it, the
            // left cell holds resource, layer, expression list and join choice, and the right cell
            // holds the expression property editor. Both cells are top-aligned.
            HtmlGenericControl panelContents = new HtmlGenericControl("div")
            {
                ID = "settingControls",
            };
            settingsPanel.Controls.Add(panelContents);
            Table layout = new Table()
            {
                ID = "settingControlsLayout"
            };
            panelContents.Controls.Add(layout);
            
            TableRow firstRow = new TableRow();
            layout.Rows.Add(firstRow);
            TableCell settingsHelp = new TableCell()
            {
                ColumnSpan = 2
            };
            settingsHelp.Style[HtmlTextWriterStyle.PaddingBottom] = "5px";
            settingsHelp.Text = Utility.GetStringResource("QueryAttributesSettingsHelp");
            firstRow.Cells.Add(settingsHelp);

            TableRow settingsRow = new TableRow();
            layout.Rows.Add(settingsRow);
            TableCell cell = new TableCell()
            {
                VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top
            };
            AddLeftSideSettings(cell);
            settingsRow.Cells.Add(cell);
            cell = new TableCell()
            {
                VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top
            };
            AddRightSideSettings(cell);
            settingsRow.Cells.Add(cell);
        }

        private void AddLeftSideSettings(TableCell leftSide)
        {
            // Creates the map resource and layer drop-downs, a 20 pixel spacer, the Add/Remove
            // buttons, the expression list and box, and the AND/OR radio pair. The drop-downs stay
            // empty here; OnPreRender fills them.
            Table layout = new Table()
            {
                ID = "leftSettings"
            };
            leftSide.Controls.Add(layout);
            TableRow row;

            // Map resource text
            row = new TableRow();
            layout.Rows.Add(row);
            TableCell cell = new TableCell();
            row.Cells.Add(cell);
            cell.Style[HtmlTextWriterStyle.WhiteSpace] = "nowrap";
            cell.Text = Utility.GetStringResource("MapService");
            cell = new TableCell();
            row.Cells.Add(cell);
            ddlMapResource = new DropDownList();
            ddlMapResource.ID = "ddlMapResource";
            ddlMapResource.Style.Add("width", "200px");
            cell.Controls.Add(ddlMapResource);
            // The layer row gets extra bottom padding so the two 200 pixel drop-downs line up.
            row = new TableRow();
            // add some white space so the first drop down list doesn't get cutoff on IE7 and the 2 drop down lists line up nicely.
            // even though it doesn't need it on chrome.
            row.Style[HtmlTextWriterStyle.PaddingBottom] = "20px";
            layout.Rows.Add(row);
            cell = new TableCell();
            row.Cells.Add(cell);
            cell.Style[HtmlTextWriterStyle.WhiteSpace] = "nowrap";
            cell.Text = Utility.GetStringResource("Layer");
            cell = new TableCell();
            row.Cells.Add(cell);
            ddlLayer = new DropDownList();
            ddlLayer.ID = "ddlLayer";
            ddlLayer.Style.Add("width", "200px");
            cell.Controls.Add(ddlLayer);

            row = new TableRow();
            layout.Rows.Add(row);
            cell = new TableCell();
            row.Cells.Add(cell);
            Panel buffer = new Panel();
            buffer.Style.Add(HtmlTextWriterStyle.Height, "20px");
            cell.Controls.Add(buffer);

            // Expressions list
            row = new TableRow();
            layout.Rows.Add(row);
            cell = new TableCell();
            row.Cells.Add(cell);
            cell.RowSpan = 2;
            cell.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
            cell.Text = Utility.GetStringResource("QueryAttributesQueryExpressions");
            cell = new TableCell();
            row.Cells.Add(cell);
            // Plain HTML buttons with type "button", so clicking them never submits the form. Any
            // behaviour comes from the client component, which gets their IDs as addButton and
            // removeButton.
            cmdAdd = new HtmlButton() 
            { 
                ID = "cmdAdd"
            };
            cmdAdd.InnerText = Utility.GetStringResource("QueryAttributesTaskWebConfiguratorAdd");
            cmdAdd.Attributes.Add("type", "button");
            cmdAdd.Attributes.Add("class", "button");
            cmdAdd.Style.Add(HtmlTextWriterStyle.MarginRight, "5px");
            cell.Controls.Add(cmdAdd);
            cmdRemove = new HtmlButton() 
            {
                ID = "cmdRemove"
            };
            cmdRemove.InnerText = Utility.GetStringResource("QueryAttributesTaskWebConfiguratorRemove");
            cmdRemove.Attributes.Add("type", "button");
            cmdRemove.Attributes.Add("class", "button");
            // Remove starts disabled when there are no stored expressions at the time the controls
            // are built.
            if (FormEntries.Count == 0)
                cmdRemove.Attributes.Add("disabled", "disabled");
            cell.Controls.Add(cmdRemove);

            row = new TableRow();
            layout.Rows.Add(row);

            cell = new TableCell();
            row.Cells.Add(cell);

            expressionsList = new HtmlSelect();
            cell.Controls.Add(expressionsList);            
            // Six visible rows at full cell width. Hidden via display none immediately after
            // creation.
            expressionsList.Size = 6;
            expressionsList.Style.Add(System.Web.UI.HtmlTextWriterStyle.Width, "100%");
            expressionsList.ID = this.ClientID + "_lstFormEntries";
            expressionsList.Style.Add(HtmlTextWriterStyle.Display, "none");

            // use a textbox with a multiline to get the expression view we need. 
            // and leverage default browser scroll bar support
            expressionsBox = new TextBox();
            cell.Controls.Add(expressionsBox);
            expressionsBox.TextMode = TextBoxMode.MultiLine;
            expressionsBox.Rows = 6;
            expressionsBox.Style.Add(System.Web.UI.HtmlTextWriterStyle.Width, "190px");
            expressionsBox.Style.Add(HtmlTextWriterStyle.OverflowY, "hidden");
            expressionsBox.Text = Utility.GetStringResource("FORM_ENTRIES_EMPTY_TEXT");
            // Disabled so the expressions can only be edited through the Add/Remove buttons and
            // the property editor.
            expressionsBox.Enabled = false; // user must select or type from list.

            row = new TableRow();
            layout.Rows.Add(row);

            cell = new TableCell();
            row.Cells.Add(cell);

            cell = new TableCell();
            row.Cells.Add(cell);

            Label label = new Label();
            label.Text = Utility.GetStringResource("QueryAttributesTaskWebConfiguratorJoinAndOr");
            cell.Controls.Add(label);
            // AND starts checked. Both radios share the group "joinAndOrJoinOr", so checking one
            // clears the other in the browser. loadProperties sets only the OR button.
            joinUsingAnd = new RadioButton();
            joinUsingAnd.AutoPostBack = false;
            joinUsingAnd.Text = "AND";
            joinUsingAnd.ID = "joinAnd";
            joinUsingAnd.Checked = true;
            joinUsingAnd.GroupName = "joinAndOrJoinOr";
            cell.Controls.Add(joinUsingAnd);
            joinUsingOr = new RadioButton();
            joinUsingOr.AutoPostBack = false;
            joinUsingOr.Text = "OR";
            joinUsingOr.ID = "joinOr";
            joinUsingOr.Checked = false;
            joinUsingOr.GroupName = "joinAndOrJoinOr";
            cell.Controls.Add(joinUsingOr);
        }
       
        private void AddRightSideSettings(TableCell rightSide)
        {
            // Right-hand column containing a caption row and a bordered panel.
            // AddExpressionPropertiesSection fills that panel with the editor for a single
            // expression.
            expressionTable = new Table()
            {
                ID = "expressionTable"
            };
            rightSide.Controls.Add(expressionTable);

            TableRow row;
            TableCell cell;

            row = new TableRow();
            expressionTable.Rows.Add(row);

            cell = new TableCell();
            row.Cells.Add(cell);

            cell.Style[HtmlTextWriterStyle.PaddingBottom] = "5px";
            cell.Text = Utility.GetStringResource("QueryAttributesQueryExpressionProperties");

            row = new TableRow();
            expressionTable.Rows.Add(row);

            cell = new TableCell();
            row.Cells.Add(cell);

            Panel expressionSection = new Panel();
            expressionSection.ID = "expressionPanel";
            expressionSection.BorderColor = Color.Gray;
            expressionSection.BorderStyle = BorderStyle.Solid;
            expressionSection.BorderWidth = 1;
            expressionSection.Style.Add(HtmlTextWriterStyle.Padding, "5px 10px 5px 10px");
            cell.Controls.Add(expressionSection);

            AddExpressionPropertiesSection(expressionSection);
        }
        private void AddExpressionPropertiesSection(Panel panel)
        {
            // Builds the editor for one expression: label text, field drop-down with operator
            // drop-down, coded-values check box, type-in versus pick-list value choice,
            // sample-values button, multi-line values box and activity indicator.
            // getAvailableFields fills the field list later.
            Table layout = new Table();
            layout.ID = "formEntryTable";
            panel.Controls.Add(layout);

            TableRow row;
            TableCell cell;

            // Label text
            row = new TableRow();
            layout.Rows.Add(row);

            cell = new TableCell();
            row.Cells.Add(cell);
            cell.Style[HtmlTextWriterStyle.WhiteSpace] = "nowrap";
            cell.Text = Utility.GetStringResource("LabelText");
            cell = new TableCell();
            row.Cells.Add(cell);
            labelText = new TextBox();
            Utility.CancelEnterKeyForTextBox(labelText);
            labelText.ID = "labelText";
            labelText.Width = new Unit(300, UnitType.Pixel);
            cell.Controls.Add(labelText);

            // Field 
            row = new TableRow();
            layout.Rows.Add(row);

            cell = new TableCell();
            row.Cells.Add(cell);
            cell.Style[HtmlTextWriterStyle.WhiteSpace] = "nowrap";
            cell.Width = new Unit(300, UnitType.Pixel);
            cell.Text = Utility.GetStringResource("Field");
            cell = new TableCell();
            row.Cells.Add(cell);
            ddlFields = new DropDownList();
            ddlFields.ID = "associatedField";
            ddlFields.Width = new Unit(240, UnitType.Pixel);
            ddlFields.Style.Add("float", "left");
            cell.Controls.Add(ddlFields);
            ddlOperator = new DropDownList();
            ddlOperator.Style.Add(HtmlTextWriterStyle.Width, "50px");
            ddlOperator.Style.Add("float", "right");
            ddlOperator.ID = "ddlOperator";
            // GetPredefinedQuery inserts the chosen operator text verbatim between the field name
            // and the value placeholder, for example "POP >= {1}".
            ddlOperator.Items.Add("=");
            ddlOperator.Items.Add("<>");
            ddlOperator.Items.Add(">");
            ddlOperator.Items.Add("<");
            ddlOperator.Items.Add(">=");
            ddlOperator.Items.Add("<=");
            ddlOperator.Items.Add("like");
            cell.Controls.Add(ddlOperator);
            

            // Use coded values in query
            row = new TableRow();
            layout.Rows.Add(row);
            row.Cells.Add(new TableCell());

            cell = new TableCell();
            row.Cells.Add(cell);
            chkUseCodedValues = new CheckBox();
            chkUseCodedValues.Text = Utility.GetStringResource("FormEntryEditorFormUseCodedValues");
            chkUseCodedValues.ID = "chkUseCodedValues";
            cell.Controls.Add(chkUseCodedValues);

            // Expression Value
            row = new TableRow();
            layout.Rows.Add(row);
            cell = new TableCell();
            row.Cells.Add(cell);
            cell.Style[HtmlTextWriterStyle.WhiteSpace] = "nowrap";
            cell.Text = Utility.GetStringResource("Value");
            cell = new TableCell();
            row.Cells.Add(cell);

            // "Type In" choice
            typeIn = new RadioButton();
            typeIn.AutoPostBack = false;
            typeIn.Text = Utility.GetStringResource("QueryAttributesTaskWebConfiguratorTypeIn");
            typeIn.ID = "typeIn";
            typeIn.Checked = true;
            typeIn.GroupName = "typeInOrSelectFromList";
            typeIn.Style.Add("float", "left");
            cell.Controls.Add(typeIn);

            defaultValue = new TextBox();
            Utility.CancelEnterKeyForTextBox(defaultValue);
            defaultValue.ID = "defaultValue";
            defaultValue.Width = new Unit(210, UnitType.Pixel);
            defaultValue.Style.Add("float", "right");
            defaultValue.Text = Utility.GetStringResource("DEFAULT_VALUE_EMPTY_TEXT");
            cell.Controls.Add(defaultValue);

            row = new TableRow();
            layout.Rows.Add(row);
            row.Cells.Add(new TableCell());

            cell = new TableCell();
            row.Cells.Add(cell);
            selectFromList = new RadioButton();
            selectFromList.AutoPostBack = false;
            selectFromList.Text = Utility.GetStringResource("SelectFromList");
            selectFromList.ID = "selectFromList";
            selectFromList.GroupName = "typeInOrSelectFromList";
            selectFromList.Style.Add("float", "left");
            cell.Controls.Add(selectFromList);

            // Its ID is sent as uniqueValuesButton. Sample values come back through the
            // getSampleValues callback, which writes them into defaultValues via _setSampleValues.
            retrieveUniqueValues = new HtmlButton()
            {
                ID = "retrieveUniqueValues"
            };
            retrieveUniqueValues.InnerText = Utility.GetStringResource("QueryAttributesTaskWebConfiguratorGetSampleValues");
            retrieveUniqueValues.Attributes.Add("type", "button");
            retrieveUniqueValues.Attributes.Add("class", "button");
            retrieveUniqueValues.Style.Add("float", "right");
            cell.Controls.Add(retrieveUniqueValues);

            row = new TableRow();
            layout.Rows.Add(row);
            row.Cells.Add(new TableCell());

            cell = new TableCell();
            row.Cells.Add(cell);

            // The panel parameter is reused for a new values panel. The caller's panel already
            // holds the layout table by this point, so reassigning the parameter does not affect
            // it.
            panel = new Panel();
            panel.ID = "valuesPanel";
            cell.Controls.Add(panel);

            defaultValues = new TextBox();
            defaultValues.ID = "defaultValues";
            defaultValues.TextMode = TextBoxMode.MultiLine;
            defaultValues.Width = new Unit(300, UnitType.Pixel);
            defaultValues.Height = new Unit(134, UnitType.Pixel);
            defaultValues.Enabled = false;
            defaultValues.Text = Utility.GetStringResource("DEFAULT_VALUES_EMPTY_TEXT");
            panel.Controls.Add(defaultValues);

            // Hidden, absolutely positioned busy image. If the getSampleValues callback throws,
            // its catch block hides this image through the client component.
            activityIndicator = new HtmlImage()
            {
                ID = "activityIndicator",
            };
            activityIndicator.Style[HtmlTextWriterStyle.Display] = "none";
            activityIndicator.Style[HtmlTextWriterStyle.Position] = "absolute";
            activityIndicator.Style[HtmlTextWriterStyle.Top] = "330px";
            activityIndicator.Style[HtmlTextWriterStyle.Left] = "560px";
            activityIndicator.Src = ESRI.ArcGIS.ADF.Web.Utility.GetClientScriptsLocation() + "images/callbackActivityIndicator.gif";
            panel.Controls.Add(activityIndicator);
        }

        /// <summary>
        /// This method adds controls to the results section of the tabs
        /// </summary>
        /// <param name="resultsPanel">The panel holding the results section of the UI</param>
        private void GenerateResultsPanel(TabPanel resultsPanel)
        {
            // Builds the Results tab as a table with these rows: the max-records text box between
            // two labels, four check boxes, and the layer-versus-custom formatting radio pair. The
            // LayerFormatEditor follows the table inside the same div.
            HtmlGenericControl panelContents = new HtmlGenericControl("div")
            {
                ID = "resultControls",
            };
            resultsPanel.Controls.Add(panelContents);
            Table layout = new Table()
            {
                ID = "resultControlsLayout",
                CellPadding = 0,
                CellSpacing = 0
            };
            panelContents.Controls.Add(layout);

            TableRow row;
            TableCell cell;
            // Max Records
            row = new TableRow();
            layout.Rows.Add(row);
            cell = new TableCell();
            row.Cells.Add(cell);
            Label instructionText1 = new Label()
            {
                Text = Utility.GetStringResource("QueryAttributesTaskWebConfiguratorLimitSearchResultsTo")
            };
            cell.Controls.Add(instructionText1);
            maxRecords = new TextBox();
            Utility.CancelEnterKeyForTextBox(maxRecords);
            cell.Controls.Add(maxRecords);
            maxRecords.Text = "50";
            maxRecords.Width = new Unit(50, UnitType.Pixel);
            maxRecords.ID = "maxRecords";
            Label instructionText2 = new Label()
            {
                Text = Utility.GetStringResource("QueryAttributesTaskWebConfiguratorRecords")
            };
            cell.Controls.Add(instructionText2);

            // Group by Layer
            row = new TableRow();
            layout.Rows.Add(row);
            cell = new TableCell();
            row.Cells.Add(cell);
            // No explicit ID is set, so ASP.NET generates one. GetElementIds still passes its
            // ClientID as groupResultsByLayer.
            groupResultsByLayer = new CheckBox();
            groupResultsByLayer.Text = Utility.GetStringResource("GroupResultsByLayerNameInResultsPanel");
            cell.Controls.Add(groupResultsByLayer);

            // Show Attributes
            row = new TableRow();
            layout.Rows.Add(row);
            cell = new TableCell();
            row.Cells.Add(cell);
            showFieldAttributes = new CheckBox();
            showFieldAttributes.Text = Utility.GetStringResource("ShowAttributesInResultsPanel");
            showFieldAttributes.ID = "showAttributes";
            cell.Controls.Add(showFieldAttributes);

            // Show Map Tips
            row = new TableRow();
            layout.Rows.Add(row);
            cell = new TableCell();
            row.Cells.Add(cell);
            showMapTips = new CheckBox();
            showMapTips.Text = Utility.GetStringResource("ShowResultsAsMapTips");
            // Map tips and related records start checked. loadProperties overwrites both from the
            // task whenever one is found.
            showMapTips.Checked = true;
            showMapTips.ID = "showMapTips";
            cell.Controls.Add(showMapTips);

            // Show Related Records
            row = new TableRow();
            layout.Rows.Add(row);
            cell = new TableCell();
            row.Cells.Add(cell);
            showRelatedRecords = new CheckBox();
            showRelatedRecords.Text = Utility.GetStringResource("ShowRelatedRecordsInResultsPanel");
            showRelatedRecords.Checked = true;
            showRelatedRecords.ID = "showRelatedRecords";
            cell.Controls.Add(showRelatedRecords);

            // Display Results
            row = new TableRow();
            layout.Rows.Add(row);
            cell = new TableCell();
            row.Cells.Add(cell);
            Label displayText = new Label();
            cell.Controls.Add(displayText);
            displayText.Text = Utility.GetStringResource("DisplayResultsUsing");
            // The two formatting radios share "lyrFormattingGroup". loadProperties checks exactly
            // one of them, based on UseCustomLayerFormat.
            defaultFormatting = new RadioButton();
            defaultFormatting.Text = Utility.GetStringResource("LayerFormatting");
            defaultFormatting.GroupName = "lyrFormattingGroup";
            cell.Controls.Add(defaultFormatting);
            customFormatting = new RadioButton();
            customFormatting.GroupName = "lyrFormattingGroup";
            customFormatting.Text = Utility.GetStringResource("CustomFormatting");
            customFormatting.ID = "customFormatting";
            cell.Controls.Add(customFormatting);

            // Sits outside the layout table. RegisterScriptControl initializes it with the task's
            // CustomLayerFormat when custom formatting is in use.
            layerFormatEditor = new LayerFormatEditor()
            {
                ID = "layerFormatEditor"
            };
            panelContents.Controls.Add(layerFormatEditor);
        }
        #endregion

        #region Render
        protected override System.Web.UI.HtmlTextWriterTag TagKey
        {
            get
            {
                // The control renders as a div. RegisterScriptControl passes that element to
                // $create by ClientID.
                return HtmlTextWriterTag.Div;
            }
        }
        #endregion

        #region Creating UI
        protected override void OnLoad(EventArgs e)
        {
            // Creates the children during Load, so the field controls exist before later event and
            // callback handling reads them.
            base.OnLoad(e);
            EnsureChildControls();
        }

        protected override void OnPreRender(EventArgs e)
        {
            // Makes sure the children exist even when OnLoad did not create them.
            EnsureChildControls();
            base.OnPreRender(e);

            // On async requests (callbacks), the drop-downs are not refilled, properties are not
            // reloaded and no script is registered.
            if (!IsAsync)
            {
                // Prepends a statement to any existing onclick script, so each button disables
                // itself in the browser as soon as it is pressed.
                okButton.Attributes["onclick"] = "this.disabled=true;" + okButton.Attributes["onclick"];
                cancelButton.Attributes["onclick"] = "this.disabled=true;" + cancelButton.Attributes["onclick"];
                // The order is required. getAvailableMapResources picks the first queryable
                // resource; getAvailableLayers loads its layers; loadProperties may switch to the
                // task's saved resource and reload; RegisterScriptControl then serializes the
                // final state.
                getAvailableMapResources();
                getAvailableLayers();
                loadProperties();
                RegisterScriptControl();
            }
        }
        #endregion

        #region Render
        protected override void Render(HtmlTextWriter writer)
        {
            // Ensures the children exist before rendering.
            EnsureChildControls();

            // In the designer, the child tree is replaced by a simple ID placeholder.
            if (DesignMode)
            {
                RenderDesignTimeHtml(writer);
                return;
            }

            base.Render(writer);
        }

        protected virtual void RenderDesignTimeHtml(HtmlTextWriter writer)
        {
            // Writes a div containing a span with the control's ID, so the control is visible on
            // the design surface.
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            writer.RenderBeginTag(HtmlTextWriterTag.Span);
            writer.WriteLine(String.Format("{0}", this.ID));
            writer.RenderEndTag();
            writer.RenderEndTag();
        }
        #endregion

        #region Private Methods
        private void loadProperties()
        {
            // Without a task there is nothing to load. The controls keep their defaults, including
            // an empty field list.
            if (QueryAttributesTaskInstance == null) return;

            EnsureChildControls();
            // Title and button text are stored encoded by TaskFromJSONRepresentation, so they are
            // decoded here for display.
            titleText.Text = Utility.Decode(predefinedQueryTaskInstance.Title);

            // Load the AJAX Tasks settings only when QAT is assigned.
            // Load Settings
            maxRecords.Text = QueryAttributesTaskInstance.MaxRecords.ToString();
            groupResultsByLayer.Checked = QueryAttributesTaskInstance.GroupResultsByTable;
            showFieldAttributes.Checked = QueryAttributesTaskInstance.ShowFieldAttributes;
            showMapTips.Checked = QueryAttributesTaskInstance.ShowResultsAsMapTips;
            showRelatedRecords.Checked = QueryAttributesTaskInstance.ShowRelatedRecords;
            defaultFormatting.Checked = !QueryAttributesTaskInstance.UseCustomLayerFormat;
            customFormatting.Checked = QueryAttributesTaskInstance.UseCustomLayerFormat;

            buttonText.Text = Utility.Decode(QueryAttributesTaskInstance.ButtonText);
            // Reset first, so a task with no predefined query shows the AND choice.
            joinUsingOr.Checked = false;

            QueryAttributes predefinedQuery = QueryAttributesTaskInstance.PredefinedQuery;
            // With no saved query, the field list comes from the layer that getAvailableLayers
            // selected, which is the first queryable layer.
            if (predefinedQuery == null)
            {
                getAvailableFields();
                return;
            }
            // When the saved query names a different resource, that resource becomes current and
            // its layers are reloaded, so the layer drop-down and Layers match the query.
            if (predefinedQuery.MapResource != null && MapResource != predefinedQuery.MapResource)
            {
                MapResource = predefinedQuery.MapResource;
                getAvailableLayers();
            }
            ddlMapResource.SelectedValue = MapResource;
            ddlLayer.SelectedValue = predefinedQuery.LayerID;
            // An empty saved LayerID falls back to the first layer. A saved ID that is not among
            // the queryable layers leaves Layer null.
            if (!string.IsNullOrEmpty(predefinedQuery.LayerID))
            {
                Layer = findLayerObjectByID(predefinedQuery.LayerID);
            }
            else if (Layers.Count > 0)
            {
                Layer = Layers[0];
            }

            getAvailableFields();
            // The saved expressions become the working list. GetExpressionsJSON later sends them
            // to the client.
            FormEntries = predefinedQuery.FormEntries;
            joinUsingOr.Checked = predefinedQuery.JoinUsingOr;
        }

        private void btnCancel_Clicked(object sender, EventArgs e)
        {
            // fire the onCancel event
            OnWebConfigurationCancel(new EventArgs());
        }

        private void GetPredefinedQuery()
        {
            // Builds the task's PredefinedQuery from Layer, FormEntries and JoinUsingOr. For
            // fields NAME (string, "=") and POP (integer, ">") joined with AND, the format string
            // becomes "NAME = '{0}' AND POP > {1}". Each {i} is the position of the expression.
            if (QueryAttributesTaskInstance == null) return;

            // With no layer or no expressions, any existing predefined query is removed rather
            // than left stale.
            if (Layer == null || FormEntries.Count == 0)
            {
                QueryAttributesTaskInstance.PredefinedQuery = null;
                return;
            }
            QueryAttributes query = new QueryAttributes();
            query.FormEntries = FormEntries;
            query.CustomWhereExpression = false;
            query.LayerID = Layer.id;
            query.MapResource = MapResource;
            query.MapResourceManager = MRM_ID;
            query.JoinUsingOr = this.JoinUsingOr;
            // The resource is fetched once and reused for the coded-value and subtype check of
            // every expression.
            IMapResource mr = GetMapResource();
            for (int i = 0; i < FormEntries.Count; i++)
            {
                FormEntry formEntry = FormEntries[i];
                string expr = null;
                // int.Parse requires Layer.id to be numeric. A non-numeric ID throws
                // FormatException here.
                bool hasSubtypeFields = CodedValuesUtility.RequiresSubtypeFieldInQuery(CodedValuesUtility.GetLayerInfo(mr, int.Parse(Layer.id)), formEntry.AssociatedField, mr as MapResourceBase);
                // A coded-value expression whose field needs a subtype field is written as
                // "{FIELD}". That form names the field, with no operator and no positional index.
                if (formEntry.UseCodedValueDomain && hasSubtypeFields!=false)
                {
                    expr = "{" + formEntry.AssociatedField + "}";
                }
                else if(Layer.GetFieldType(formEntry.AssociatedField) == typeof(System.String))
                {
                    expr =  formEntry.AssociatedField + " " + formEntry.SqlOperator + " '{" + i + "}'";
                }
                else
                {
                    expr = formEntry.AssociatedField + " " + formEntry.SqlOperator + " {" + i + "}";
                }
                // The separator is added only after the first term. This produces "a AND b", with
                // no leading joiner.
                if (!string.IsNullOrEmpty(query.WhereExpressionFormatString))
                {
                    query.WhereExpressionFormatString += query.JoinUsingOr ? " OR " : " AND ";
                }
                query.WhereExpressionFormatString += expr;
            }
            QueryAttributesTaskInstance.PredefinedQuery = query;
        }

        /// <summary>
        /// Produces the page markup saved for the task. The join choice is read from the
        /// JoinUsingOr state property.
        /// </summary>
        private string getDesignTimeTag()
        {
            QueryAttributesConverter converter = new QueryAttributesConverter();
            // Builds an esriTasks:QueryAttributesTask start tag from the task's properties, closes
            // it with ">", optionally adds a TaskResultsContainers block, then the end tag. The
            // predefined query is turned into an attribute string by QueryAttributesConverter.
            string txtpredefinedQuery = converter.ConvertToString(QueryAttributesTaskInstance.PredefinedQuery) as string;

            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("<esriTasks:QueryAttributesTask runat=\"server\" ID=\"{0}\"", QueryAttributesTaskInstance.ID);
            // The following attributes are not really required, but will provide the user wth basic formatting and visibility when they drop the control on a page.
            sb.Append(" Style=\"z-index: 10000; left: 100px; position: absolute; top: 100px\" Width=\"200px\" Visible=\"False\"");

            // property values read in from the UI
            sb.AppendFormat(" MaxRecords=\"{0}\"", QueryAttributesTaskInstance.MaxRecords);
            sb.AppendFormat(" Title=\"{0}\"", QueryAttributesTaskInstance.Title);
            sb.AppendFormat(" PredefinedQuery=\"{0}\"", txtpredefinedQuery);
            sb.AppendFormat(" NavigationPath=\"{0}\"", QueryAttributesTaskInstance.NavigationPath);
            sb.AppendFormat(" GroupResultsByTable=\"{0}\"", QueryAttributesTaskInstance.GroupResultsByTable);
            sb.AppendFormat(" ShowFieldAttributes=\"{0}\"", QueryAttributesTaskInstance.ShowFieldAttributes);
            // The selection color is always Aqua; it is not read from the task.
            sb.AppendFormat(" FeatureSelectionColor=\"{0}\"", ColorTranslator.ToHtml(Color.Aqua));
            sb.AppendFormat(" ButtonText=\"{0}\"", QueryAttributesTaskInstance.ButtonText);
            sb.AppendFormat(" ShowResultsAsMapTips=\"{0}\"", QueryAttributesTaskInstance.ShowResultsAsMapTips);
            sb.AppendFormat(" ShowRelatedRecords=\"{0}\"", QueryAttributesTaskInstance.ShowRelatedRecords);
            sb.AppendFormat(" UseCustomLayerFormat=\"{0}\"", QueryAttributesTaskInstance.UseCustomLayerFormat);
            sb.AppendFormat(" JoinUsingOr=\"{0}\"", this.JoinUsingOr);
            // The CustomLayerFormat attribute is written only when the task has a custom format.
            if (QueryAttributesTaskInstance.CustomLayerFormat != null)
            {
                sb.AppendFormat(" CustomLayerFormat=\"{0}\"", QueryAttributesTaskInstance.CustomLayerFormat.ToString());
            }
            sb.Append(">");
            // Get the taskResults object
            ArrayList alFoundTaskresults = new ArrayList();
            Utility.FindControls(typeof(TaskResults), AdditionalControls, ref alFoundTaskresults);

            string taskResultsID = string.Empty;
            if (alFoundTaskresults != null && alFoundTaskresults.Count > 0)
                taskResultsID = (alFoundTaskresults[0] as TaskResults).ID;
            if (!string.IsNullOrEmpty(taskResultsID))
            {
                sb.Append("<TaskResultsContainers>");
                sb.AppendFormat("<esri:BuddyControl Name=\"{0}\" />", taskResultsID);
                sb.Append("</TaskResultsContainers>");
            }
            sb.Append("</esriTasks:QueryAttributesTask>");
            return sb.ToString();
        }

        private void getAvailableMapResources()
        {
            // Rebuilds the resource drop-down from the manager's non-null items that support
            // IQueryFunctionality, listed by name. For items [A without query support, B, C], the
            // list becomes B, C and MapResource becomes "B".
            ddlMapResource.Items.Clear();
            if (MapResourceManagerInstance != null)
            {
                int firstMapResIdx = -1;
                for (int i = 0; i < MapResourceManagerInstance.ResourceItems.Count; i++)
                {
                    if (MapResourceManagerInstance.ResourceItems[i] != null)
                    {
                        IMapResource mr = MapResourceManagerInstance.ResourceItems[i].Resource as IMapResource;
                        if (mr != null && mr.SupportsFunctionality(typeof(IQueryFunctionality)))
                        {
                            // Remembers the index of the first qualifying item, so only that
                            // resource is assigned to MapResource. Later items are only added to
                            // the list.
                            if (firstMapResIdx == -1)
                            {
                                firstMapResIdx = i;
                            }
                            // Drop-down positions skip non-queryable items. The resourceIndex
                            // values received in callbacks refer to these positions, not to
                            // ResourceItems.
                            ddlMapResource.Items.Add(mr.Name);
                            if (i == firstMapResIdx)
                            {
                                MapResource = mr.Name;
                            }
                        }
                    }
                }
            }
        }

        private void getAvailableLayers()
        {
            // Resets the layer drop-down, Layers and Layer, then refills them from the resource
            // named by MapResource. If there is no manager, no resource or no query support, they
            // stay empty and null.
            ddlLayer.Items.Clear();
            Layers = new List<LayerObject>();
            Layer = null;

            if (MapResourceManagerInstance != null)
            {
                IMapResource mr = MapResourceManagerInstance.GetResource(MapResource);
                if (mr != null)
                {
                    // The data source and then the resource are initialized only when needed,
                    // before their functionality is used.
                    if (!mr.DataSource.Initialized) mr.DataSource.Initialize();
                    if (!mr.Initialized) mr.Initialize();
                    {
                        //show only queryable layers
                        if (mr.SupportsFunctionality(typeof(IQueryFunctionality)))
                        {
                            // The functionality name "iqf_" plus this ID is the same one
                            // ValidateResources uses.
                            IQueryFunctionality qf = mr.CreateFunctionality(typeof(IQueryFunctionality), "iqf_" + this.ID) as IQueryFunctionality;
                            if(qf != null && qf.Supports("Query"))
                            {
                                string[] layerIDs = null;
                                string[] layerNames = null;
                                // For the ArcGIS Server query functionality, layers and tables are
                                // requested. Any other implementation is asked for queryable
                                // layers only.
                                if (qf is QueryFunctionality)
                                {
                                    QueryFunctionality aqf = qf as QueryFunctionality;
                                    aqf.GetQueryableLayersAndTables(null, out layerIDs, out layerNames);
                                }
                                else
                                {
                                    qf.GetQueryableLayers(null, out layerIDs, out layerNames);
                                }
                                if (layerNames != null)
                                {
                                    // layerIDs and layerNames are read at the same index.
                                    // GetFields fills fieldTypes in step with the field names,
                                    // which LayerObject.GetFieldType relies on.
                                    for (int i = 0; i < layerNames.Length; i++)
                                    {
                                        LayerObject layerObject = new LayerObject();
                                        layerObject.id = layerIDs[i];
                                        layerObject.name = layerNames[i];
                                        layerObject.fields = qf.GetFields(null, layerIDs[i], out layerObject.fieldTypes);
                                        
                                        Layers.Add(layerObject);
                                        ddlLayer.Items.Add(new ListItem(layerObject.name, layerObject.id));
                                        // The first queryable layer becomes the selection,
                                        // matching the first drop-down item.
                                        if (i == 0)
                                        {
                                            Layer = layerObject;
                                        }
                                    }
                                }
                            }
                        }
                        // The resource is disposed once its layer and field information has been
                        // copied into LayerObject instances.
                        mr.Dispose();
                    }

                }
            }
        }

        private void getAvailableFields()
        {
            // The drop-down is cleared first and left empty when no layer or no field list exists.
            // Otherwise it holds the field names in layer order.
            ddlFields.Items.Clear();
            if (Layer == null || Layer.fields == null)
                return;
            for (int i = 0; i < Layer.fields.Length; i++)
            {
                ddlFields.Items.Add(Layer.fields[i]);
            }
        }

        private void RegisterScriptControl()
        {
            // When ValidateResources has rejected the resources, nothing is registered.
            if (hasValidSetOfResources)
            {
                // The editor is loaded with the saved custom format only when custom formatting is
                // switched on and a format exists.
                if (QueryAttributesTaskInstance.UseCustomLayerFormat && QueryAttributesTaskInstance.CustomLayerFormat != null)
                {
                    layerFormatEditor.Initialize(QueryAttributesTaskInstance.CustomLayerFormat);
                }
                StringBuilder script = new StringBuilder();
                // Builds a $create call for the client component. Its properties are the callback
                // function string, element IDs, expressions, the join flag and four resource
                // texts. The doubled braces in the format strings produce literal braces, giving
                // an object like {"callbackFunctionString":"...","ids":{...},...}.
                script.Append(@"Sys.Application.add_init(function() {");
                script.Append(@"$create(ESRI.ADF.Tasks.UI.QueryAttributesTaskWebConfigurator,");
                script.AppendFormat(@"{{""callbackFunctionString"":""{0}""", CallbackFunctionString);
                script.AppendFormat(@",""ids"":{0}", GetElementIds());
                script.AppendFormat(@",""expressions"":{0}", GetExpressionsJSON());
                // The join flag comes from the radio button, which loadProperties set from the
                // saved query.
                script.AppendFormat(@",""joinUsingOr"":{0}", joinUsingOr.Checked?"true":"false");
                script.AppendFormat(@",""defaultExpressionLabel"":""{0}""", Utility.GetStringResource("QueryAttributesDefaultExpressLabel"));
                script.AppendFormat(@",""noQueryableLayersLabel"":""{0}""", Utility.GetStringResource("QueryAttributesNoQueryableLayers"));
                script.AppendFormat(@",""emptyValueText"":""{0}""", Utility.GetStringResource("DEFAULT_VALUE_EMPTY_TEXT"));
                script.AppendFormat(@",""emptyValuesText"":""{0}""", Utility.GetStringResource("DEFAULT_VALUES_EMPTY_TEXT"));
                // The component's element is this control's div, looked up with $get by ClientID.
                // No events or references are passed.
                script.AppendFormat("}}, null, null, $get('{0}'));", ClientID);
                script.AppendLine("});");

                //adjust default values-container overflow to auto so that the extended content is accessible by scrolling
                script.AppendFormat(@"$get('{0}_body').style.overflow='auto';", tabsContainer.ClientID);

                // When the selected layer has a default format, an extra load handler passes it to
                // _setDefaultLayerFormat once the component exists.
                LayerDefinition ld = GetLayerDefinition();
                if (ld != null && ld.LayerFormat != null)
                {
                    script.AppendLine("Sys.Application.add_load(function() {");
                    script.AppendLine(string.Format("$find('{0}')._setDefaultLayerFormat({1});", ClientID, ld.LayerFormat.ToJson()));
                    script.AppendLine("});");
                }

                // Registered with the key ClientID plus "_startup" and with script tags added by
                // the ScriptManager.
                ScriptManager.RegisterStartupScript(this, typeof(QueryAttributesTaskWebConfigurator), ClientID + "_startup", script.ToString(), true);
            }
        }

        private string GetElementIds()
        {
            // Maps each name the client component expects in its ids property to a child control's
            // ClientID. The map is serialized to a JSON object with JavaScriptSerializer.
            Dictionary<string, string> ids = new Dictionary<string, string>();
            ids.Add("layerFormatEditor", layerFormatEditor.ClientID);
            ids.Add("titleText", titleText.ClientID);
            ids.Add("buttonText", buttonText.ClientID);
            ids.Add("resourcesDropDown", ddlMapResource.ClientID);
            ids.Add("layersDropDown", ddlLayer.ClientID);
            ids.Add("addButton", cmdAdd.ClientID);
            ids.Add("removeButton", cmdRemove.ClientID);
            ids.Add("expressionTable", expressionTable.ClientID);
            ids.Add("joinAndCheckBox", joinUsingAnd.ClientID);
            ids.Add("joinOrCheckBox", joinUsingOr.ClientID);
            ids.Add("expressionsList", expressionsList.ClientID);
            ids.Add("expressionsBox", expressionsBox.ClientID);
            ids.Add("expressionLabelText", labelText.ClientID);
            ids.Add("fieldsDropDown", ddlFields.ClientID);
            ids.Add("operatorsDropDown", ddlOperator.ClientID);
            ids.Add("useCodedValuesCheckBox", chkUseCodedValues.ClientID);
            ids.Add("typeInCheckBox", typeIn.ClientID);
            ids.Add("defaultValueText", defaultValue.ClientID);
            ids.Add("showPickListCheckBox", selectFromList.ClientID);
            ids.Add("uniqueValuesButton", retrieveUniqueValues.ClientID);
            ids.Add("defaultValuesText", defaultValues.ClientID);
            ids.Add("activityIndicator", activityIndicator.ClientID);
            ids.Add("maxRecords", maxRecords.ClientID);
            ids.Add("groupResultsByLayer", groupResultsByLayer.ClientID);
            ids.Add("showMapTips", showMapTips.ClientID);
            ids.Add("showRelatedRecords", showRelatedRecords.ClientID);
            ids.Add("showFieldAttributes", showFieldAttributes.ClientID);
            ids.Add("defaultFormatRadioButton", defaultFormatting.ClientID);
            ids.Add("customFormatRadioButton", customFormatting.ClientID);
            ids.Add("okButton", okButton.ClientID);

            JavaScriptSerializer serializer = new JavaScriptSerializer();
            return serializer.Serialize(ids);
        }

        private ESRI.ArcGIS.ADF.Web.UI.WebControls.LayerDefinition GetLayerDefinition()
        {
            // Returns null when there is no manager or no selected layer. Otherwise it reads the
            // definition of Layer.id in MapResource from the manager.
            ESRI.ArcGIS.ADF.Web.UI.WebControls.LayerDefinition ld = null;

            if (MapResourceManagerInstance != null && Layer != null)
            {
                ld = LayerDefinition.FromMapResourceManager(MapResourceManagerInstance, MapResource, Layer.id);
            }

            return ld;
        }

        private void GetSampleValues(string associatedField, bool useCodedValues)
        {
            // Collects values for one field and sends them to the client as newline-separated
            // sorted text. With coded values, the values are the field's coded names. Otherwise
            // they are the distinct non-empty values returned by a query with an empty where
            // clause.
            string mapResource = MapResource;
            IMapResource mr = null;
            IQueryFunctionality qf = null;

            // MapResourceManagerInstance is used without a null check. A missing manager throws,
            // which the getSampleValues catch in GetCallbackResult handles.
            mr = MapResourceManagerInstance.GetResource(mapResource);
            if (mr != null)
            {
                if (!mr.DataSource.Initialized) mr.DataSource.Initialize();
                if (!mr.Initialized) mr.Initialize();

                List<string> cvs = null;
                if (useCodedValues)
                {
                    // Coded names come from the layer info for the numeric Layer.id. A null result
                    // means nothing is sent to the client.
                    cvs = CodedValuesUtility.GetCodedNames(CodedValuesUtility.GetLayerInfo(mr, int.Parse(Layer.id)), associatedField, mr as MapResourceBase);
                }
                else
                {
                    // A new GUID names this functionality. It is removed from the resource before
                    // disposal.
                    qf = mr.CreateFunctionality(typeof(IQueryFunctionality), Guid.NewGuid().ToString()) as IQueryFunctionality;
                    if (qf != null)
                    {
                        // Requests only the chosen field, with no geometries and an empty where
                        // clause.
                        QueryFilter qFilter = new QueryFilter();
                        qFilter.SubFields.Add(associatedField);
                        qFilter.WhereClause = "";
                        qFilter.MaxRecords = 0;
                        qFilter.ReturnADFGeometries = false;

                        DataTable dt = qf.Query(null, Layer.id, qFilter);
                        cvs = new List<string>();
                        if (dt != null)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                // Values are compared by their string form. Duplicates and empty
                                // strings are skipped, so rows 5, 5, "" and 7 give ["5", "7"].
                                object value = dt.Rows[i][associatedField];
                                if (value != null)
                                {
                                    string cv = value.ToString();
                                    if (!string.IsNullOrEmpty(cv) && !cvs.Contains(cv))
                                    {
                                        cvs.Add(cv);
                                    }
                                }
                            }
                        }
                    }
                }

                if (cvs != null)
                {
                    //the list of strings is sorted
                    cvs.Sort();
                    // Joins the values with line breaks and none at the end. ["A","B"] becomes
                    // "A", newline, "B".
                    StringBuilder sb = new StringBuilder();
                    for (int i = 0; i < cvs.Count; i++)
                    {
                        if (i > 0)
                        {
                            sb.AppendLine();
                        }
                        sb.Append(cvs[i]);
                    }
                    // The client receives an object like {"text":"A\r\nB"} through
                    // _setSampleValues.
                    Dictionary<string, string> sampleValues = new Dictionary<string, string>();
                    sampleValues.Add("text", sb.ToString());
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    string json = serializer.Serialize(sampleValues);
                    string script = string.Format(@"$find('{0}')._setSampleValues({1});", ClientID, json);
                    CallbackResults.Add(CallbackResult.CreateJavaScript(script));
                }

                mr.Functionalities.Remove(qf);
                mr.Dispose();
            }
        }

        private IMapResource GetMapResource()
        {
            // Looks up the resource named by MapResource. The manager is assumed to exist.
            return MapResourceManagerInstance.GetResource(MapResource);
        }

        private bool HasCodedValues(string associatedField)
        {
            // Reports whether the field has at least one coded name. A null or empty list gives
            // false. Each call fetches and disposes the resource, so GetExpressionsJSON does this
            // once per expression.
            bool hasCodedValues = false;
            IMapResource mr = GetMapResource();

            if (mr != null)
            {
                // int.Parse needs a numeric Layer.id, and Layer must be set.
                List<string> cvs = CodedValuesUtility.GetCodedNames(CodedValuesUtility.GetLayerInfo(mr, int.Parse(Layer.id)), associatedField, mr as MapResourceBase);

                if (cvs != null && cvs.Count > 0)
                {
                    hasCodedValues = true;
                }

                mr.Dispose();
            }

            return hasCodedValues;
        }
        #endregion

        #region IWebConfigurator Members
        /// <summary>
        /// Holds the page controls searched for the map resource manager and task results
        /// </summary>
        public ControlCollection AdditionalControls
        {
            // Set by the hosting page. It must contain the MapResourceManager with ID MRM_ID, and
            // it may contain a TaskResults control.
            get { return controls; }
            set { controls = value; }
        }


        /// <summary>
        /// Gets/set to the QueryAttributesTask that is being configured
        /// </summary>
        [Browsable(false)]
        public Control ControlToConfigure
        {
            get { return predefinedQueryTaskInstance; }
            set
            {
                // Any value that is not a QueryAttributesTask, including null, is rejected with
                // ArgumentException.
                if (!(value is QueryAttributesTask))
                {
                    throw new System.ArgumentException();
                }
                predefinedQueryTaskInstance = value as QueryAttributesTask;                
            }
        }

        public bool ValidateResources(out string message)
        {
            // Succeeds as soon as one resource item supports IQueryFunctionality and its
            // functionality supports "Query". Otherwise it returns false with a localized message
            // and switches off script registration.
            message = null;
            bool hasResources = false;
            if(MapResourceManagerInstance != null)
            {
                for (int i = 0; i < MapResourceManagerInstance.ResourceItems.Count; i++)
                {
                    if (MapResourceManagerInstance.ResourceItems[i] != null)
                    {
                        IMapResource mr = MapResourceManagerInstance.ResourceItems[i].Resource as IMapResource;
                        if (mr != null && mr.SupportsFunctionality(typeof(IQueryFunctionality)))
                        {
                            IQueryFunctionality qf = mr.CreateFunctionality(typeof(IQueryFunctionality), "iqf_" + this.ID) as IQueryFunctionality;
                            if (qf != null && qf.Supports("Query"))
                            {
                                hasResources = true;
                                break;
                            }
                        }
                    }
                }
            }
            if (!hasResources)
            {
                this.hasValidSetOfResources = false;
                message = Utility.GetStringResource("QueryTaskRequiresMapResourceThatSupportsQueryOperation");
                return false;
            }
            return hasResources;
        }

        /// <summary>
        /// Fires when web configuration is complete
        /// </summary>
        public event WebConfigurationCompleteEventHandler WebConfigurationCompleted
        {
            add
            {
                onWebConfigurationComplete += value;
            }
            remove
            {
                onWebConfigurationComplete -= value;
            }
        }

        /// <summary>
        /// Raises the WebConfigurationComplete event, and passes the event args to the
        /// event subscriber
        /// </summary>
        /// <param name="args"></param>
        protected virtual void OnWebConfigurationComplete(WebConfigurationCompleteEventArgs args)
        {
            // Subscribers run first, while the state they may read still exists. Session state is
            // cleared afterwards.
            if (onWebConfigurationComplete != null)
            {
                onWebConfigurationComplete(this, args);
            }
            RemoveSessionState();
        }

        /// <summary>
        /// Fires when web configuration is canceled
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

        /// <summary>
        /// Raises the WebConfigurationCancel event, and passes the event args to the
        /// event subscriber
        /// </summary>
        /// <param name="args"></param>
        protected virtual void OnWebConfigurationCancel(EventArgs args)
        {
            // Same order as completion: handlers first, then session state is cleared.
            if (onWebConfigurationCancel != null)
            {
                onWebConfigurationCancel(this, args);
            }
            RemoveSessionState();
        }

        private void RemoveSessionState()
        {
            // The task's session state is cleared only when the task is on a page. This control's
            // own state is always cleared.
            if (this.QueryAttributesTaskInstance != null && this.QueryAttributesTaskInstance.Page != null)
            {
                this.QueryAttributesTaskInstance.StateManager.RemoveAllSessionState(true);
            }
            this.StateManager.RemoveAllSessionState(true);
        }
        #endregion

        #region IAsyncCompositeControl Overrides

        public override string GetCallbackResult()
        {
            // Controls must exist because every branch reads drop-down items or control ClientIDs.
            EnsureChildControls();

            // The callback argument is parsed into name/value pairs. EventArg selects the action,
            // and the other keys carry drop-down indexes and flags. An unknown EventArg returns an
            // empty result.
            NameValueCollection args = CallbackUtility.ParseStringIntoNameValueCollection(CallbackEventArgument);

            string eventArgument = args["EventArg"];

            switch (eventArgument)
            {
                case "resourceChanged":
                    {
                        int resourceIndex;
                        // When the index does not parse, nothing is done and no script is
                        // returned.
                        if (int.TryParse(args["index"], out resourceIndex))
                        {
                            // The index refers to ddlMapResource's items. The client receives the
                            // new layers, fields and default format through _setResource.
                            MapResource = ddlMapResource.Items[resourceIndex].Value;
                            getAvailableLayers();
                            string json = GetResourceJSON();
                            string script = string.Format(@"$find('{0}')._setResource({1});", ClientID, json);
                            CallbackResults.Add(CallbackResult.CreateJavaScript(script));
                        }
                    }
                    break;
                case "layerChanged":
                    {
                        int layerIndex;
                        int resourceIndex;
                        if (int.TryParse(args["layerIndex"], out layerIndex) && int.TryParse(args["resourceIndex"], out resourceIndex))
                        {
                            // The resource and its layers are reloaded only when the resource
                            // changed, then the layer is chosen by its drop-down index.
                            if (MapResource != ddlMapResource.Items[resourceIndex].Value)
                            {
                                MapResource = ddlMapResource.Items[resourceIndex].Value;
                                getAvailableLayers();
                            }
                            Layer = findLayerObjectByID(ddlLayer.Items[layerIndex].Value);
                            LayerDefinition layer = GetLayerDefinition();
                            // Without a default format the inserted argument is empty, so the
                            // client method is called with no argument.
                            string defaultLayerFormat = layer != null && layer.LayerFormat != null?layer.LayerFormat.ToJson():null;
                            string script = string.Format(@"$find('{0}')._setDefaultLayerFormat({1});", ClientID, defaultLayerFormat);
                            CallbackResults.Add(CallbackResult.CreateJavaScript(script));

                            // GetFieldsJSON also refreshes ddlFields before returning
                            // {"Fields":[...]}.
                            string fieldsString = GetFieldsJSON();
                            script = string.Format(@"$find('{0}')._setFields({1});", ClientID, fieldsString);
                            CallbackResults.Add(CallbackResult.CreateJavaScript(script));
                        }
                    }
                    break;
                case "getSampleValues":
                    {
                        // This branch alone catches exceptions. On any failure it hides the
                        // activity indicator and returns immediately.
                        try
                        {
                            int layerIndex;
                            int resourceIndex;
                            int fieldsIndex;
                            bool useCodedValues;
                            if (int.TryParse(args["resourceIndex"], out resourceIndex)
                                && int.TryParse(args["layerIndex"], out layerIndex)
                                && int.TryParse(args["fieldIndex"], out fieldsIndex)
                                && bool.TryParse(args["useCodedValues"], out useCodedValues))
                            {
                                // The current selection is brought in line with the client's
                                // indexes before sampling. The layer is switched only when its
                                // name differs from the chosen item's text.
                                if (MapResource != ddlMapResource.Items[resourceIndex].Value)
                                {
                                    MapResource = ddlMapResource.Items[resourceIndex].Value;
                                    getAvailableLayers();
                                    Layer = findLayerObjectByID(ddlLayer.Items[layerIndex].Value);
                                }
                                else if (Layer.name != ddlLayer.Items[layerIndex].Text)
                                {
                                    Layer = findLayerObjectByID(ddlLayer.Items[layerIndex].Value);
                                }
                                // fieldIndex indexes Layer.fields, which has the same order as the
                                // field drop-down.
                                GetSampleValues(Layer.fields[fieldsIndex], useCodedValues);
                            }
                        }
                        catch
                        {
                            string script = string.Format(@"$find('{0}')._activityIndicator.style.display = ""none"";", ClientID);
                            CallbackResults.Add(CallbackResult.CreateJavaScript(script));
                            return CallbackResults.ToString();
                        }
                    }
                    break;
                case "fieldChanged":
                    {
                        int layerIndex;
                        int resourceIndex;
                        int fieldIndex;
                        if (int.TryParse(args["resourceIndex"], out resourceIndex) && int.TryParse(args["layerIndex"], out layerIndex)
                            && int.TryParse(args["fieldIndex"], out fieldIndex))
                        {
                            // The same resource and layer reconciliation as getSampleValues, but
                            // without the catch.
                            if (MapResource != ddlMapResource.Items[resourceIndex].Value)
                            {
                                MapResource = ddlMapResource.Items[resourceIndex].Value;
                                getAvailableLayers();
                                Layer = findLayerObjectByID(ddlLayer.Items[layerIndex].Value);
                            }
                            else if (Layer.name != ddlLayer.Items[layerIndex].Text)
                            {
                                Layer = findLayerObjectByID(ddlLayer.Items[layerIndex].Value);
                            }
                            bool hasCodedValues = HasCodedValues(Layer.fields[fieldIndex]);
                            // The bool is lowercased so the script receives a JavaScript literal
                            // true or false.
                            string script = string.Format(@"$find('{0}')._setHasCodedValues({1});", ClientID, hasCodedValues.ToString().ToLower());
                            CallbackResults.Add(CallbackResult.CreateJavaScript(script));
                        }
                    }
                    break;
                case "taskConfiguredOk":
                    {
                        // The order matters. The client JSON first sets Layer, FormEntries and
                        // JoinUsingOr. GetPredefinedQuery reads them. The custom format is
                        // applied. getDesignTimeTag reads the finished task. The completion event
                        // is raised last because it clears session state.
                        string jsonString = args["taskAsJSON"];
                        TaskFromJSONRepresentation(jsonString);
                        GetPredefinedQuery();
                        string layerFormatJSON = args["layerFormatAsJSON"];
                        if (!string.IsNullOrEmpty(layerFormatJSON))
                        {
                            QueryAttributesTaskInstance.CustomLayerFormat = string.IsNullOrEmpty(layerFormatJSON) ? null : new LayerFormat(layerFormatJSON);
                        }
                        string tag = getDesignTimeTag();
                        OnWebConfigurationComplete(new WebConfigurationCompleteEventArgs(QueryAttributesTaskInstance, tag));
                    }
                    break;
                default:
                    break;
            }
            return CallbackResults.ToString();
        }
        #endregion

        #region IBuddyControlSupport Members

        public Type[] GetSupportedBuddyControlTypes()
        {
            // Only QueryAttributesTask is offered as a buddy control.
            Type[] supportedControls = { typeof(QueryAttributesTask) };
            return supportedControls;
        }

        #endregion

        #region Serialization And Field Initialization
        /// <summary>
        /// Layer data kept in StateManager between callbacks, marked Serializable. fields and
        /// fieldTypes are parallel arrays filled by GetFields.
        /// </summary>
        [Serializable]
        private class LayerObject
        {
            public string id;
            public string name;
            public Type[] fieldTypes;
            public string[] fields;

            public Type GetFieldType(string field)
            {
                // Returns the type at the index of the matching field name. It returns null when
                // there are no fields or the name is absent, and GetPredefinedQuery then treats
                // the value as unquoted.
                if (fields == null) return null;
                for (int i = 0; i < fields.Length; i++)
                {
                    if (field == fields[i]) return fieldTypes[i];
                }
                return null;
            }
        }

        private string GetFieldsJSON()
        {
            // Refreshes ddlFields, then writes {"Fields":[...]} from Layer.fields. Layer must be
            // non-null.
            getAvailableFields();
            JsonSerializer serializer = new JsonSerializer(true);
            serializer.StartObject();
            serializer.WriteArrayProperty<string>("Fields", Layer.fields);
            serializer.EndObject();
            return serializer.ToString();
        }

        private string GetResourceJSON()
        {
            // Builds the _setResource payload: layer names, layer IDs, fields when a layer is
            // selected, and defaultLayerFormat, which is "{}" when there is none. Separators
            // follow every property except the last.
            LayerDefinition layer = GetLayerDefinition();
            string defaultLayerFormat = "{}";
            if (layer != null && layer.LayerFormat != null)
            {
                defaultLayerFormat = layer.LayerFormat.ToJson();
            }
            getAvailableFields();
            List<string> layerNames = new List<string>();
            List<string> layerIds = new List<string>();
            foreach (LayerObject o in Layers)
            {
                layerNames.Add(o.name);
                layerIds.Add(o.id);
            }
            JsonSerializer serializer = new JsonSerializer(true);
            serializer.StartObject();
            serializer.WriteArrayProperty<string>("LayerNames", layerNames);
            serializer.AddSeparator();
            serializer.WriteArrayProperty<string>("LayerIds", layerIds);
            serializer.AddSeparator();
            if (Layer != null)
            {
                serializer.WriteArrayProperty<string>("Fields", Layer.fields);
                serializer.AddSeparator();
            }
            serializer.WriteJSONProperty("defaultLayerFormat", defaultLayerFormat);
            serializer.EndObject();
            return serializer.ToString();
        }

        private string GetExpressionsJSON()
        {
            // Writes a JSON array with one object per expression. Label text is decoded, and
            // hasCodedValues is computed from the current resource. defaultValues is included only
            // when present, as one newline-joined string that FormEntriesFromJSON splits again.
            FormEntry formEntry = null;
            JsonSerializer serializer = new JsonSerializer(true);
            serializer.StartArray();
            for (int i = 0; i < FormEntries.Count; i++)
            {
                formEntry = FormEntries[i];
                // A separator goes before every element except the first, so the array stays valid
                // JSON.
                if (i > 0)
                    serializer.AddSeparator();
                serializer.StartObject();
                serializer.WriteProperty("labelText", Utility.Decode(formEntry.LabelText));
                serializer.AddSeparator();
                serializer.WriteProperty("field", formEntry.AssociatedField);
                serializer.AddSeparator();
                serializer.WriteProperty("operator", formEntry.SqlOperator);
                serializer.AddSeparator();
                serializer.WriteProperty("useCodedValues", formEntry.UseCodedValueDomain);
                serializer.AddSeparator();
                if (HasCodedValues(formEntry.AssociatedField))
                {
                    serializer.WriteProperty("hasCodedValues", true);
                }
                else
                {
                    serializer.WriteProperty("hasCodedValues", false);
                }
                serializer.AddSeparator();
                serializer.WriteProperty("showPickList", formEntry.ShowPickList);
                serializer.AddSeparator();
                serializer.WriteProperty("defaultValue", formEntry.DefaultValue);
                // An empty DefaultValues list leaves out the property and its separator, so the
                // object still closes cleanly after defaultValue.
                if (formEntry.DefaultValues.Count > 0)
                {
                    StringBuilder builder = new StringBuilder();
                    for (int x = 0; x < formEntry.DefaultValues.Count; x++)
                    {
                        if (x > 0)
                        {
                            builder.AppendLine();
                        }
                        builder.Append(formEntry.DefaultValues[x]);
                    }
                    serializer.AddSeparator();
                    serializer.WriteProperty("defaultValues", builder.ToString());
                }

                serializer.EndObject();
            }
            serializer.EndArray();
            return serializer.ToString();

        }

        private void TaskFromJSONRepresentation(string jsonString)
        {
            // Expects a JSON object. Each key is applied only when present, so missing keys leave
            // the task's current values unchanged.
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            Dictionary<string, object> dictionary = serializer.DeserializeObject(jsonString) as Dictionary<string, object>;

            
            if (dictionary.ContainsKey("ResourceIndex") && dictionary.ContainsKey("LayerIndex"))
            {
                int resourceIndex = Convert.ToInt32(dictionary["ResourceIndex"]);
                int layerIndex = Convert.ToInt32(dictionary["LayerIndex"]);
                // The resource and its layers are reloaded only when the resource index names a
                // different resource.
                if (MapResource != ddlMapResource.Items[resourceIndex].Value)
                {
                    MapResource = ddlMapResource.Items[resourceIndex].Value;
                    getAvailableLayers();
                }
                // An index outside the layer drop-down clears Layer, so GetPredefinedQuery then
                // removes the predefined query.
                if (layerIndex < 0 || layerIndex >= ddlLayer.Items.Count)
                {
                    Layer = null;
                }
                else
                {
                    Layer = findLayerObjectByID(ddlLayer.Items[layerIndex].Value);
                }
            }
            
            if (dictionary.ContainsKey("Title"))
            {
                // Title and button text are stored encoded. loadProperties decodes them for
                // display.
                QueryAttributesTaskInstance.Title = Utility.Encode(Convert.ToString(dictionary["Title"]));
            }
            if (dictionary.ContainsKey("ButtonText"))
            {
                QueryAttributesTaskInstance.ButtonText = Utility.Encode(Convert.ToString(dictionary["ButtonText"]));
            }
            if (dictionary.ContainsKey("Expressions"))
            {
                FormEntriesFromJSON(dictionary["Expressions"] as object[]);
            }
            if (dictionary.ContainsKey("MaxRecords"))
            {
                QueryAttributesTaskInstance.MaxRecords = Convert.ToInt32(dictionary["MaxRecords"]);
            }
            if (dictionary.ContainsKey("GroupResultsByTable"))
            {
                QueryAttributesTaskInstance.GroupResultsByTable = Convert.ToBoolean(dictionary["GroupResultsByTable"]);
            }
            if (dictionary.ContainsKey("ShowFieldAttributes"))
            {
                QueryAttributesTaskInstance.ShowFieldAttributes = Convert.ToBoolean(dictionary["ShowFieldAttributes"]);
            }
            if (dictionary.ContainsKey("ShowMapTips"))
            {
                QueryAttributesTaskInstance.ShowResultsAsMapTips = Convert.ToBoolean(dictionary["ShowMapTips"]);
            }
            if (dictionary.ContainsKey("ShowRelatedRecords"))
            {
                QueryAttributesTaskInstance.ShowRelatedRecords = Convert.ToBoolean(dictionary["ShowRelatedRecords"]);
            }
            if (dictionary.ContainsKey("UseCustomFormat"))
            {
                QueryAttributesTaskInstance.UseCustomLayerFormat = Convert.ToBoolean(dictionary["UseCustomFormat"]);
            }
            if (dictionary.ContainsKey("JoinUsingOr"))
            {
                // Sets the JoinUsingOr state property, not the radio button.
                JoinUsingOr = Convert.ToBoolean(dictionary["JoinUsingOr"]);
            }
        }

        private void FormEntriesFromJSON(object[] expressions)
        {
            // Replaces the working list with the client's expressions. Each entry becomes a
            // FormEntry with an encoded label, the field, the operator, the flags, and default
            // values. Values equal to the empty-placeholder texts are ignored.
            FormEntries.Clear();
            if (expressions != null)
            {
                Dictionary<string, object> layerDefDic;
                FormEntry formEntry = null;
                string value = null;
                string newLine = string.Empty;
                int newLineLength = 0;
                int start = 0;
                int limit = -1;
                string emptyDefaultValue = Utility.GetStringResource("DEFAULT_VALUE_EMPTY_TEXT");
                string emptyDefaultValues = Utility.GetStringResource("DEFAULT_VALUES_EMPTY_TEXT");
                foreach (object obj in expressions)
                {
                    layerDefDic = obj as Dictionary<string, object>;
                    // An entry that is not a dictionary makes layerDefDic null, so the first
                    // ContainsKey throws and the catch skips the entry.
                    if (obj != null)
                    {
                        formEntry = new FormEntry();
                        try
                        {
                            if (layerDefDic.ContainsKey("labelText"))
                            {
                                formEntry.LabelText = Utility.Encode(Convert.ToString(layerDefDic["labelText"]));
                            }
                            if (layerDefDic.ContainsKey("field"))
                            {
                                formEntry.AssociatedField = Convert.ToString(layerDefDic["field"]);
                            }
                            if (layerDefDic.ContainsKey("operator"))
                            {
                                formEntry.SqlOperator = Convert.ToString(layerDefDic["operator"]);
                            }
                            if (layerDefDic.ContainsKey("useCodedValues"))
                            {
                                formEntry.UseCodedValueDomain = Convert.ToBoolean(layerDefDic["useCodedValues"]);
                            }
                            if (layerDefDic.ContainsKey("showPickList"))
                            {
                                formEntry.ShowPickList = Convert.ToBoolean(layerDefDic["showPickList"]);
                            }
                            if (layerDefDic.ContainsKey("defaultValue"))
                            {
                                value = Convert.ToString(layerDefDic["defaultValue"]);
                                // Empty text or the DEFAULT_VALUE_EMPTY_TEXT placeholder leaves
                                // DefaultValue unset.
                                if (!string.IsNullOrEmpty(value) && value != emptyDefaultValue)
                                {
                                    formEntry.DefaultValue = value;
                                }
                            }
                            if (layerDefDic.ContainsKey("defaultValues"))
                            {
                                value = Convert.ToString(layerDefDic["defaultValues"]);

                                // find out newLine string: //Linux \n   //Windows \r\n
                                if (value.Contains("\r"))
                                {
                                    newLine = "\r\n";
                                    newLineLength = 2;
                                }
                                else
                                {
                                    newLine = "\n";
                                    newLineLength = 1;
                                }
                                
                                if (!string.IsNullOrEmpty(value) && value != emptyDefaultValues)
                                {
                                    start = 0;

                                    // Splits the text on the chosen separator. For "A\r\nB": limit
                                    // is 1 and "A" is added, start becomes 3, no further separator
                                    // is found, and "B" is added after the loop.
                                    limit = value.IndexOf(newLine);
                                    while (limit != -1)
                                    {
                                        formEntry.DefaultValues.Add(value.Substring(start, limit - start));
                                        start = limit + newLineLength;
                                        limit = value.IndexOf(newLine, start);
                                    }

                                    // The text after the last separator is always added. "A\n"
                                    // therefore gives ["A", ""].
                                    formEntry.DefaultValues.Add(value.Substring(start));
                                }
                            }
                        }
                        catch
                        {
                            // A failure in any field drops this entry only. The remaining
                            // expressions are still read.
                            continue;
                        }
                        FormEntries.Add(formEntry);
                    }
                }
            }
        }


        #endregion

        #region IWebConfiguratorValidation Members

        public Boolean IsConfigurationValid(out String message)
        {
            // Validation is delegated entirely to the task. A task must be resolvable at this
            // point.
            return QueryAttributesTaskInstance.IsConfigurationValid(out message);
        }

        #endregion
    }
}
