/*
 * Builds a geocoding task panel with one labelled text box per address field reported by the
 * configured geocode resource, a required-field validator for each required field, and a Find
 * button whose script joins the inputs and sends them as a callback. GetCallbackResult splits that
 * string into Input, and the Input setter copies each value into both the address list and the
 * text boxes. ExecuteTask then sends the address list to the geocode functionality and turns the
 * candidates into a graphics layer or a no-results message. Control building is guarded by a flag
 * and called from several entry points, so whichever runs first sets up the functionality, fields
 * and inputs that the others rely on. The resource manager and resource names live in ViewState,
 * while display settings and the cached field list live in StateManager.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing.Design;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Collections.Specialized;
using System.ComponentModel.Design;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.Web.DataSources;

using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web.Display.Renderer;
using ESRI.ArcGIS.ADF.Web.SpatialReference;
using ESRI.ArcGIS.ADF.Web.DataSources.Graphics;
using ESRI.ArcGIS.ADF.Web.Display.Graphics;
using ESRI.ArcGIS.ADF.Web.Geometry;
using ESRI.ArcGIS.ADF.Web.Geocode;

namespace ESRI.ArcGIS.ADF.Tasks
{
    #region FindAddressTask
    /// <summary>
    /// Allow users to input an address and returns a graphical representation of the address/location.
    /// </summary>
    [Designer(typeof(Design.Designers.FindAddressTaskDesigner))]
    [ToolboxBitmap(typeof(FindAddressTask))]
    [ToolboxData("<{0}:FindAddressTask runat=\"server\" Width=\"200px\" Transparency=\"35\" BackColor=\"White\" TitleBarColor=\"WhiteSmoke\" TitleBarSeparatorLine=\"False\" TitleBarHeight=\"20px\" BorderColor=\"LightSteelBlue\" BorderStyle=\"Outset\" BorderWidth=\"1px\" Font-Names=\"Verdana\" Font-Size=\"8pt\" ForeColor=\"Black\"> </{0}:FindAddressTask>")]
    [WebConfigurator(typeof(ESRI.ArcGIS.ADF.Tasks.FindAddressTaskWebConfigurator))]
	public class FindAddressTask : FloatingPanelTask
    {
        #region Private Members
        /// <summary>
        /// Set only after createChildControls finishes a full build; an early return leaves it
        /// false, so the next entry point tries again.
        /// </summary>
        private bool controlsCreated = false;
        /// <summary>
        /// uiInputs, labels and requiredFieldValidators are indexed by field position and sized to
        /// the field count; a validator slot stays null for a field that is not required.
        /// </summary>
        private TextBox[] uiInputs = null;
        private Label[] labels = null;
        private HtmlButton cmdFind = null;
        private Table layoutTable = null;
        private Table buttonTable = null;
        private RequiredFieldValidator[] requiredFieldValidators;
        private ValidationSummary validationSummary;
        /// <summary>
        /// Cached result of looking up the GeocodeResourceManager ID on the page; it is filled on
        /// first read.
        /// </summary>
        private GeocodeResourceManager geocodeResourceManagerControl;
        /// <summary>
        /// Set by InitializeFunctionality. It stays null when the manager, resource item or geocode
        /// resource can't be found, which stops control building and makes ExecuteTask report the
        /// resource as unavailable.
        /// </summary>
        private IGeocodeFunctionality geocodeFunctionality;
        /// <summary>
        /// Holds one AddressValue per built input, in field order, with the field name and its
        /// current value. ExecuteTask passes it to FindAddressCandidates, and the Input setter
        /// overwrites its values by index.
        /// </summary>
        private List<AddressValue> address;
        #endregion

        #region Public Members

        [PersistenceMode(PersistenceMode.Attribute), ResCategory("FindAddressTask"), ResDefaultValue("Find"), ResDescription("FindAddressTaskButtonText")]
        [Browsable(true)]
        public string ButtonText
        {
            get
            {
                // An unset value falls back to the localized Find string, which is read again on
                // each get and never stored.
                object val = StateManager.GetProperty("buttonText");
                if (val != null)
                {
                    return val as string;
                }
                return Utility.GetStringResource("Find");
            }
            set
            {
                StateManager.SetProperty("buttonText", value);
            }
        }

        /// <summary>
        /// Gets or sets the GeocodeResource Manager component.
        /// </summary>
        [
        Browsable(false)
        ]
        protected GeocodeResourceManager GeocodeResourceManagerControl
        {
            get
            {
                // The page lookup runs only while the cache is null, so a control that wasn't
                // found is searched for again on the next read.
                if (geocodeResourceManagerControl == null)
                {
                    geocodeResourceManagerControl = ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControl(this.GeocodeResourceManager, this.Page) as GeocodeResourceManager;
                }
                return geocodeResourceManagerControl;
            }
            set
            {
                geocodeResourceManagerControl = value;
                // Storing the UniqueID keeps the name property in step with the control, so a
                // later request, whose cache starts null, can find the same manager again.
                this.GeocodeResourceManager = value.UniqueID;
            }
        }

        /// <summary>
        /// Gets the GeocodeResourceItem object.
        /// </summary>
        [Browsable(false)]
        protected GeocodeResourceItem GeocodeResourceItem
        {
            get
            {
                // Returns null when no resource name is set or the manager can't be found;
                // otherwise it returns whatever ResourceItems.Find gives for the GeocodeResource
                // name.
                GeocodeResourceItem resourceItem = null;
                if (!string.IsNullOrEmpty(this.GeocodeResource))
                {
                    GeocodeResourceManager resourceManager = this.GeocodeResourceManagerControl;
                    if (resourceManager != null)
                    {
                        resourceItem = resourceManager.ResourceItems.Find(this.GeocodeResource);
                    }
                }
                return resourceItem;
            }
        }

        /// <summary>
        /// Name of the GeocodeResourceManager component that contains the geocode resource to use
        /// </summary>
        [
        DefaultValue(""),
        ResCategory("FindAddressTaskResources"),
        NotifyParentProperty(true),
        Editor(typeof(ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.GeocodeResourceManagerEditor), typeof(UITypeEditor)),
        ResDescription("FindAddressTaskGeocodeResourceManager")
        ]
        public string GeocodeResourceManager
        {
            get
            {
                // Kept in ViewState under the key grm rather than in StateManager; an unset value
                // reads as an empty string.
                object val = this.ViewState["grm"];
                if (val != null)
                {
                    return val as string;
                }
                return "";
            }
            set
            {
                this.ViewState["grm"] = value;
            }
        }

        /// <summary>
        /// Name of the Geocode resouce to use
        /// </summary>
        [
        ResDescription("FindAddressTaskGeocodeResource"),
        DefaultValue(""),
        Editor(typeof(ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.GeocodeResourceEditor), typeof(UITypeEditor)),
        NotifyParentProperty(true),
        ResCategory("FindAddressTaskResources")
        ]
        public string GeocodeResource
        {
            get
            {
                // Kept in ViewState under the key gr; an unset value reads as string.Empty.
                object val = this.ViewState["gr"];
                if (val != null)
                {
                    return val as string;
                }
                return string.Empty;
            }
            set
            {
                this.ViewState["gr"] = value;
            }
        }

        /// <summary>
        /// If true, graphics output will be rendered on the client as map tips; if false, they will be rendered as regular images.
        /// </summary>
        [
        ResCategory("FindAddressTask"),
        Browsable(true),
        DefaultValue(true),
        ResDescription("ShowResultsAsMapTips"),
        ]
        public bool ShowResultsAsMapTips
        {
            get
            {
                object val = StateManager.GetProperty("ShowResultsAsMapTips");
                // An unset value reads as true, so results show as map tips until this is
                // explicitly set to false.
                return (val == null) || (bool)val;
            }
            set
            {
                StateManager.SetProperty("ShowResultsAsMapTips", value);
            }
        }

        /// <summary>
        /// If true, graphics output results will be rendered as selected; if false, they will be rendered unselected.
        /// </summary>
        [
        ResCategory("FindAddressTask"),
        Browsable(true),
        DefaultValue(true),
        ResDescription("ResultsSelected"),
        ]
        public bool ResultsSelected
        {
            get
            {
                object val = StateManager.GetProperty("ResultsSelected");
                // As with map tips, an unset value reads as true.
                return (val == null) || (bool)val;
            }
            set
            {
                StateManager.SetProperty("ResultsSelected", value);
            }
        }

        /// <summary>
        /// If true, results of the task execution will be grouped by layer in the Results list
        /// </summary>
        [
        NotifyParentProperty(true),
        PersistenceMode(PersistenceMode.Attribute),
        DefaultValue(false),
        ResDescription("FindAddressTaskGroupResultsByTable"),
        Browsable(true)
        ]
        public override bool GroupResultsByTable
        {
            get
            {
                object val = StateManager.GetProperty("groupResultsByLayer");
                // Stored under the key groupResultsByLayer; an unset value reads as false.
                return (val != null) && (bool)val;
            }
            set
            {
                StateManager.SetProperty("groupResultsByLayer", value);
            }
        }

        /// <summary>
        /// The <see cref="ESRI.ArcGIS.ADF.Web.Display.Renderer.IRenderer"/> object used to render point output on the client
        /// </summary>
        [
        TypeConverter(typeof(ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.RendererConverter)),
        ResCategory("FindAddressTask"),
        DefaultValue(null),
        Browsable(false)
        ]
        public IRenderer Renderer
        {
            get
            {
                object val = StateManager.GetProperty("Renderer");
                // When no renderer is stored, a default point renderer is created on each read and
                // is not saved back.
                if (val == null)
                    return LayerFormat.GetDefaultRenderer(FeatureType.Point);

                return (IRenderer)val;
            }
            set
            {
                StateManager.SetProperty("Renderer", value);
            }
        }

        /// <summary>
        /// The <see cref="ESRI.ArcGIS.ADF.Web.Display.Renderer.IRenderer"/> object used to render highlighted point output on the client
        /// </summary>
        [
        TypeConverter(typeof(ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.RendererConverter)),
        ResCategory("FindAddressTask"),
        DefaultValue(null),
        Browsable(false)
        ]
        public IRenderer HighlightRenderer
        {
            get
            {
                object val = StateManager.GetProperty("HighlightRenderer");
                if (val == null)
                    return LayerFormat.GetDefaultHighlightRenderer(FeatureType.Point);

                return (IRenderer)val;
            }
            set
            {
                StateManager.SetProperty("HighlightRenderer", value);
            }
        }

        /// <summary>
        /// The <see cref="Color"/> of the feature highlight; represents the color to fill the feature highlight with
        /// </summary>
        [Browsable(false)]
        public Color FeatureHighlightColor
        {
            get
            {
                // Returns a fixed color; the property has no setter.
                return Color.Coral;
            }
        }

        /// <summary>
        /// The <see cref="Color"/> of the feature selection; represents the color to fill the feature selection with
        /// </summary>
        [Browsable(false)]
        public Color FeatureSelectionColor
        {
            get
            {
                return Color.Aqua;
            }
        }

        private List<Field> Fields
        {
            get
            {
                // The address field list is fetched from the geocode functionality once and cached
                // in StateManager, so later reads return the cached list.
                List<Field> fields = StateManager.GetProperty("fields") as List<Field>;
                if (fields == null)
                {
                    // Any exception from the fetch is swallowed, which leaves fields null and
                    // nothing cached. The next read then tries again, and createChildControls
                    // shows an error label instead of inputs.
                    try
                    {
                        fields = this.geocodeFunctionality.GetAddressFields();
                        this.Fields = fields;
                    }
                    catch
                    {
                    }
                }
                return fields;
            }
            set
            {
                StateManager.SetProperty("fields", value);
            }
        }
        #endregion

        protected override void CreateChildControls()
        {
            // Base controls are added first, so this task's table, summary and button follow them
            // in the Controls collection.
            base.CreateChildControls();
            createChildControls();
        }


        #region FindAddressTask Protected Methods
        /// <summary>
        /// Occurs when this task is shown
        /// </summary>
        /// <param name="args">user input arguments</param>
        protected override void OnShow(EventArgs args)
        {
            base.OnShow(args);
            // EnsureChildControls runs CreateChildControls only while child controls aren't marked
            // as created. The direct call after it does nothing once the build is complete, but it
            // retries when an earlier attempt returned early.
            EnsureChildControls();
            createChildControls();
            // Focuses the first input. With no fields or no functionality, no input exists and
            // nothing is focused.
            if (uiInputs != null && uiInputs.Length > 0)
            {
                // The focus call goes back to the browser as a JavaScript callback result, which
                // finds the first input by its client ID through $get.
                CallbackResult result = CallbackResult.CreateJavaScript(string.Format("$get('{0}').focus()", uiInputs[0].ClientID));
                CallbackResults.Add(result);
            }
        }

        //Create task-specific controls
        private void createChildControls()
        {
            // Makes calls from the other entry points no-ops after the first full build.
            if (controlsCreated) return;

            //Always get a fresh reference to the GeocodeFunctionality
            this.InitializeFunctionality();

            // Without a functionality nothing is added at all, not even the error label.
            if (geocodeFunctionality == null) return;
            List<Field> fields = Fields;
            // When the field fetch fails, a localized error label is shown and the method returns
            // with the flag still unset.
            if (fields == null)
            {
                Label message = new Label();
                message.Text = Utility.GetStringResource("ErrorMsg_FindAddressTask_UnableToGetAddressFields");
                this.Controls.Add(message);
                return;
            }

            layoutTable = new Table();
            layoutTable.ID = "layoutTable";
            // The arrays are sized by field count and share index i, so label, input and validator
            // i all belong to field i.
            labels = new Label[fields.Count];
            uiInputs = new TextBox[fields.Count];
            requiredFieldValidators = new RequiredFieldValidator[fields.Count];
            validationSummary = new ValidationSummary();
            address = new List<AddressValue>();

            TableRow tableRow;
            TableCell tableCell;

            // All validators and the summary share this group, for example
            // FindAddressTask1_ValidationGroup for ID FindAddressTask1, so client validation
            // checks only this task's inputs.
            string _vldationGroupText = this.ID + "_ValidationGroup";
            bool hasRequiredFields = false;

            // Input holds the values from the last callback or setter; when it is set, value i
            // prefills input i, otherwise the inputs start empty.
            string[] name = this.Input as string[];
            for (int i = 0; i < fields.Count; i++)
            {
                Field f = (Field)fields[i];
                // A null field gets no row, label or input, and its array slots stay null.
                if (f == null)
                {
                    continue;
                }
                string value = null;
                if (name != null)
                {
                    value = name[i];
                }
                tableRow = new TableRow();
                layoutTable.Rows.Add(tableRow);
                tableCell = new TableCell();
                tableRow.Cells.Add(tableCell);
                labels[i] = new Label();
                labels[i].Text = f.AliasName;
                // IDs such as label0, input0 and rfValidator0 are built from the field index. Each
                // validator finds its input through that input ID.
                labels[i].ID = String.Format("{0}{1}", "label", i);
                tableCell.Controls.Add(labels[i]);

                tableCell = new TableCell();
                tableCell.Style[HtmlTextWriterStyle.WhiteSpace] = "nowrap";
                tableRow.Cells.Add(tableCell);
                uiInputs[i] = new TextBox();
                uiInputs[i].Text = value;
                // Limits the typed text to the field's declared length.
                uiInputs[i].MaxLength = f.Length;
                uiInputs[i].ID = String.Format("{0}{1}", "input", i);
                tableCell.Controls.Add(uiInputs[i]);

                // The address entry starts with the prefilled value, or null, and is updated later
                // through the Input setter.
                address.Add(new AddressValue(f.Name, value));

                // Only required fields get a validator; hasRequiredFields then switches the click
                // script so that client validation runs first.
                if (!f.Required) continue;
                hasRequiredFields = true;
                requiredFieldValidators[i] = new RequiredFieldValidator();
                requiredFieldValidators[i].ID = String.Format("{0}{1}", "rfValidator", i);

                requiredFieldValidators[i].ControlToValidate = uiInputs[i].ID;
                requiredFieldValidators[i].ValidationGroup = _vldationGroupText;
                requiredFieldValidators[i].ErrorMessage = Utility.GetStringResource("FindAddressTaskThisIsRequiredField");
                // Shows two spaces and an asterisk beside the input, while the ErrorMessage text
                // goes to the validation summary.
                requiredFieldValidators[i].Text = "  ";
                requiredFieldValidators[i].Text += "*";
                // With dynamic display, the marker takes up no space until the validator fails.
                requiredFieldValidators[i].Display = ValidatorDisplay.Dynamic;
                tableCell.Controls.Add(requiredFieldValidators[i]);
            }

            validationSummary = new ValidationSummary();
            // The summary shares the validation group, so it lists only this task's required-field
            // errors.
            validationSummary.ValidationGroup = _vldationGroupText;

            buttonTable = new Table();
            buttonTable.Width = new Unit(100, UnitType.Percentage);
            buttonTable.Height = new Unit(100, UnitType.Percentage);

            cmdFind = new HtmlButton();
            cmdFind.ID = "cmdFind";
            cmdFind.InnerText = ButtonText;
            cmdFind.Attributes.Add("align", "right");
            // type=button keeps the button from submitting the form, so the task runs only through
            // its onclick script.
            cmdFind.Attributes.Add("type", "button");

            tableRow = new TableRow();
            buttonTable.Rows.Add(tableRow);
            TableCell buttonTableCell = new TableCell();
            tableRow.Cells.Add(buttonTableCell);
            buttonTableCell.Attributes.Add("align", "right");
            buttonTableCell.ColumnSpan = 2;

            buttonTableCell.Controls.Add(cmdFind);
            this.Controls.Add(layoutTable);
            this.Controls.Add(validationSummary);
            this.Controls.Add(buttonTable);

            //Collect input search string
            string strInput = "";
            // Builds a JavaScript expression that yields a single callback argument. For two
            // inputs it is 'input=' + escaped first value + '~~~' + escaped second value, and
            // GetCallbackResult splits this back on ~~~. Each value is passed through
            // escapeForCallback before joining.
            for (int i = 0; i < uiInputs.Length; i++)
            {
                if (i == 0) strInput = "'input=' + ";
                else strInput += " + '~~~' + ";

                strInput += String.Format("ESRI.ADF.System.escapeForCallback(document.getElementById(\"{0}\").value)", uiInputs[i].ClientID);
            }
            string clickScript = "";

            if (hasRequiredFields)
            {
                // Page_ClientValidate is called only if the validation script is on the page. When
                // that script is absent, validationResult stays false and the task is not
                // executed.
                clickScript = String.Format("var validationResult=false; if (typeof(Page_ClientValidate) == 'function') {{validationResult = Page_ClientValidate('{0}');}} if (validationResult){{var input={1};executeTask(input,\"{2}\");}}", _vldationGroupText, strInput, this.CallbackFunctionString);
            }
            else
            {
                // With no required fields, the task runs straight away with the joined input.
                clickScript = String.Format("var input={0};executeTask(input,\"{1}\");", strInput, this.CallbackFunctionString);
            }
            cmdFind.Attributes.Add("onclick", clickScript);

            // Pressing Enter (key code 13) in any input runs the same click script, and returning
            // false stops the browser's default Enter handling.
            string keyDownScript = String.Format("if(event.keyCode==13){{{0}return false;}}", clickScript);
            for (int i = 0; i < uiInputs.Length; i++)
            {
                uiInputs[i].Attributes.Add("onkeydown", keyDownScript);
            }

            controlsCreated = true;
        }

        /// <summary>
        /// Initialize GeocodeFunctionality
        /// </summary>
        /// <remarks>
        /// This method is necessary because when it is called at runtime (the user clicks the Find button), 
        /// it needs to simulate a method on an instantiated object being called from a next customer request.
        /// </remarks>
        public void InitializeFunctionality()
        {
            // Each early return leaves geocodeFunctionality as it was, so callers see null when no
            // functionality has been set yet on this request.
            if (this.GeocodeResourceManagerControl == null) return;

            GeocodeResourceItem resourceItem = this.GeocodeResourceItem;
            if (resourceItem == null) return;
            // The resource is initialized before its Resource is read and cast.
            resourceItem.InitializeResource();

            IGeocodeResource source = resourceItem.Resource as IGeocodeResource;
            if (source == null)
                return;

            // The instance name joins the resource item name and this control's UniqueID, so the
            // resource Streets and the UniqueID FindAddressTask1 give Streets_FindAddressTask1.
            // Each task therefore gets its own functionality instance on the resource.
            geocodeFunctionality = GeocodeResourceItem.Parent.DataSourceManager.AddFunctionalityInstanceToResource(GeocodeResourceItem.Resource, typeof(IGeocodeFunctionality), string.Format("{0}_{1}", GeocodeResourceItem.Name, this.UniqueID)) as IGeocodeFunctionality;
            if (geocodeFunctionality == null)
                return;

            // The functionality is tied to this task and initialized before GetAddressFields or
            // FindAddressCandidates is called on it.
            geocodeFunctionality.WebControl = this;
            geocodeFunctionality.Initialize();

        }

        #endregion

        #region FindAddressTask Public Methods

        /// <summary>
        /// Indicator message that the task is being exectuted determined dynamically.
        /// </summary>
        /// <remarks>
        /// When a task is executed, it sends a message message to client and shows that the
        /// execution is being made. The task author can determine what message should be displayed
        /// based on the user input.
        /// </remarks>
        public override string TaskActivityIndicatorText
        {
            get
            {
                string adress = "";
                // Joins the trimmed, non-empty input values with commas, so {" 12 Main St ", "",
                // "Springfield"} gives 12 Main St, Springfield. Input must be a string array here.
                string[] name = Input as string[];
                for (int i = 0; i < name.Length; i++)
                {
                    if (!String.IsNullOrEmpty(name[i].Trim()))
                    {
                        if (adress.Length > 0)
                            adress += ", ";

                        adress += name[i].Trim();
                    }
                }
                // The joined text fills the placeholder of the localized
                // FindAddressTaskSearchingFor format.
                return String.Format(Utility.GetStringResource("FindAddressTaskSearchingFor"), adress);
            }
        }


        internal bool IsConfigurationValid(out string message)
        {
            message = string.Empty;
            // Checks only that both names are set, the manager first; whether they resolve to real
            // components is not checked here.
            if (string.IsNullOrEmpty(this.GeocodeResourceManager))
            {
                message = Utility.GetStringResource("FindAddressTaskInvalidConfigurationNoResourceManager");
                return false;
            }
            if (string.IsNullOrEmpty(this.GeocodeResource))
            {
                message = Utility.GetStringResource("FindAddressTaskInvalidConfigurationNoResource");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Executes task
        /// </summary>
        public override void ExecuteTask()
        {
            string message;
            // An invalid configuration or a null Input ends the task without touching Results.
            if (!this.IsConfigurationValid(out message))
                return;

            if (Input == null)
                return;

            // Clears any earlier result before new results are built.
            this.Results = null;

            // Makes sure the functionality and the address list exist on this request before they
            // are used below.
            createChildControls();
            string adress = "";

            string[] name = Input as string[];
            // Builds the same comma-joined display text as TaskActivityIndicatorText; it names the
            // results dataset and fills the error messages.
            for (int i = 0; i < name.Length; i++)
            {
                if (!String.IsNullOrEmpty(name[i].Trim()))
                {
                    if (adress.Length > 0)
                        adress += ", ";
                    adress += name[i].Trim();
                }
            }


            if (geocodeFunctionality == null)
            {
                // Without a functionality, the task reports the resource as unavailable instead of
                // searching.
                SimpleTaskResult result = new SimpleTaskResult(string.Format(Utility.GetStringResource("FindAddressTaskError"), adress), Utility.GetStringResource("ResourceNotAvailable"));
                this.Results = result;
                return;
            }

            // When the functionality can reproject, its output spatial reference is set to that of
            // the map in the first results container, so candidates line up with that map.
            // Otherwise the output spatial reference is left unchanged.
            if (geocodeFunctionality is IOutputSpatialReference && (base.TaskResultsContainers != null) && (base.TaskResultsContainers.Count > 0))
            {
                ITaskResultsContainer taskResultsContainer = ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControl(TaskResultsContainers[0].Name, this.Page) as ITaskResultsContainer;
                if (taskResultsContainer != null && taskResultsContainer.MapInstance != null && taskResultsContainer.MapInstance.SpatialReference != null)
                {
                    ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference sr = taskResultsContainer.MapInstance.SpatialReference;
                    IOutputSpatialReference outsr = geocodeFunctionality as IOutputSpatialReference;
                    outsr.OutputSpatialReference = sr;
                }
            }
            // address holds the values pushed in by the Input setter, in field order.
            DataTable table = geocodeFunctionality.FindAddressCandidates(address, true, true);

            int rowCount = 0;

            if (table != null && table.Rows.Count > 0)
            {
                // Candidates become a graphics layer drawn with Renderer and HighlightRenderer,
                // shown as selected or not according to ResultsSelected.
                GraphicsLayer layer = ESRI.ArcGIS.ADF.Web.Converter.ToGraphicsLayer(table, null, this.Renderer, this.HighlightRenderer, this.ResultsSelected);
                if (layer != null && layer.Rows.Count > 0)
                {
                    // RenderOnClient follows ShowResultsAsMapTips. The layer gets a localized
                    // table name, and the dataset is named after the joined address text.
                    layer.RenderOnClient = this.ShowResultsAsMapTips;
                    layer.TableName = Utility.GetStringResource("FindAddressTaskAddressCandidates");
                    GraphicsDataSet gds = new GraphicsDataSet();
                    gds.Tables.Add(layer);
                    // rowCount is taken from the dataset and decides below whether these results
                    // stand.
                    rowCount = Utility.GetRowCount(gds);
                    gds.DataSetName = adress;
                    this.Results = gds;
                }
            }

            // A null table, a table with no rows, or a layer with no rows all end here, and
            // Results is replaced with a no-results message built from the joined address.
            if (table == null || rowCount == 0)
            {
                string message1 = String.Format(Utility.GetStringResource("NoResultsFound"), adress);
                string message2 = Utility.GetStringResource("FindAddressTaskAddressCouldNotBeFound");
                SimpleTaskResult result = new SimpleTaskResult(message1, message2);
                this.Results = result;

            }
        }

        /// <summary>
        /// Gets message sent to client when callback result is returned.
        /// </summary>
        /// <returns>Message sent to client when callback result is returned</returns>
        public override string GetCallbackResult()
        {
            createChildControls();
            // The callback argument is parsed as name/value pairs, and only the input entry is
            // used.
            NameValueCollection args = CallbackUtility.ParseStringIntoNameValueCollection(CallbackEventArgument);

            string values = args["input"];

            // Input is cleared first, so a callback without input values leaves it null, which
            // makes ExecuteTask return early.
            Input = null;
            if (!String.IsNullOrEmpty(values))
            {
                // Splits on the same ~~~ separator the client script uses. StringSplitOptions.None
                // keeps empty values so that value i still matches input i; for example, a~~~~~~b
                // gives a, an empty string, and b.
                string[] sValues = values.Split(new string[] { "~~~" }, StringSplitOptions.None);
                Input = sValues;
            }
            return base.GetCallbackResult();
        }



        /// <summary>
        /// User input. Input munst be in the form of a string array.
        /// </summary>
        /// <remarks>
        /// The user input can be anything, but varies with different task classes.
        /// </remarks>
        public override object Input
        {
            get
            {
                return base.Input;
            }
            set
            {
                // The base value is set before controls are ensured, so a build started here
                // already prefills the inputs with the new values.
                base.Input = value;
                createChildControls();
                string[] values = value as string[];
                if (values != null && address != null && uiInputs != null)
                {
                    // Copies value i into address entry i and text box i, so ExecuteTask searches
                    // with these values and the inputs show them again.
                    for (int i = 0; i < values.Length; i++)
                    {
                        address[i].Value = values[i];
                        uiInputs[i].Text = values[i];
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes the task.
        /// </summary>
        public override void Refresh()
        {
            // Ensures the task's controls exist before base.Refresh runs.
            createChildControls();
            base.Refresh();
        }
        #endregion
        /// <summary>
        /// Gets the dependency of GISResourceItem components for this task
        /// </summary>
        /// <returns></returns>
        public override List<GISResourceItemDependency> GetGISResourceItemDependencies()
        {
            List<GISResourceItemDependency> list = new List<GISResourceItemDependency>();
            // One dependency pairs the resource name with the manager name; either can be an empty
            // string when unset.
            list.Add(new GISResourceItemDependency(typeof(GeocodeResourceItem), GeocodeResource, typeof(GeocodeResourceManager), GeocodeResourceManager));
            return list;
        }
    }
	#endregion
}
