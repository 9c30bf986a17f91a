/*
 * Builds and runs a floating print dialog for a Map control and its task results. Configuration is
 * kept in StateManager properties, and each settings object is created with defaults the first
 * time it is read. The same guarded createChildControls builds every input control once and is
 * called from the page lifecycle, from OnShow, Refresh and GetCallbackResult, from the Input
 * setter and from ExecuteTask. When a callback arrives with EventArg "executeTask", the parsed
 * values are assigned to Input, which copies them into the child controls. ExecuteTask then reads
 * those controls, configures a PagePrinter and sends the client a JavaScript call to
 * _printTaskOnComplete. OnLoad subscribes to TaskResults node events so that the results checklist
 * follows the task result nodes as they are added and removed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Drawing.Design;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using ESRI.ArcGIS.ADF.Tasks.Design.Designers;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using AjaxControlToolkit;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.Design;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.DataSources;

namespace ESRI.ArcGIS.ADF.Tasks
{
    /// <summary>
    /// Represents the Web server control used to print the current extent of a Map control.
    /// </summary>
    [ToolboxData("<{0}:PrintTask runat=\"server\" " +
        "Width=\"200px\" Transparency=\"35\" BackColor=\"White\" TitleBarColor=\"WhiteSmoke\" "+
        "TitleBarSeparatorLine=\"False\" TitleBarHeight=\"20px\" BorderColor=\"LightSteelBlue\" " +
        "BorderStyle=\"Outset\" BorderWidth=\"1px\" Font-Names=\"Verdana\" Font-Size=\"8pt\" ForeColor=\"Black\" " +
        "></{0}:PrintTask>")]
    [ClientScriptResource("ESRI.ArcGIS.ADF.Tasks.PrintTask", "ESRI.ArcGIS.ADF.Tasks.Runtime.JavaScript.ESRI.ArcGIS.ADF.Tasks.PrintTask.js")]
    [WebConfigurator(typeof(PrintTaskWebConfigurator))]
    [ToolboxBitmap(typeof(PrintTask))]
    [Designer(typeof(PrintTaskDesigner))]
    public class PrintTask : FloatingPanelTask, IDefaultWebConfiguration
    {
      #region private members

        /// <summary>
        /// Set at the end of createChildControls and tested at its start, so repeated calls from
        /// the lifecycle, callback, Input and ExecuteTask paths build the control tree only once
        /// per instance.
        /// </summary>
        private bool controlsCreated;
        /// <summary>
        /// Set after OnLoad subscribes to the TaskResults events. It is a plain field and is never
        /// written to StateManager, so it only lasts for the life of this instance.
        /// </summary>
        private bool resultsLinked;

        /// <summary>
        /// IsRenderMap treats Checked as "skip the map image", so a checked box means only results
        /// are printed. The box is always added to the control tree, either in the table or hidden
        /// directly under this control.
        /// </summary>
        private CheckBox cbxResultsOnly;        
        private CheckBox cbxIncludeScaleBar;
        private CheckBox cbxIncludeNorthArrow;
        private CheckBox cbxIncludeLegend;
        /// <summary>
        /// Holds one top-level node per task result whose first child is a GraphicsLayerNode.
        /// GetNodesToPrint reads the checked nodes to pick which results are printed.
        /// </summary>
        private TreeViewPlus cblResults;        
        /// <summary>
        /// Items carry names only, so the selected index is the only link back to
        /// WidthSettings.WidthList. ExecuteTask indexes that list with SelectedIndex.
        /// </summary>
        private DropDownList ddlMapWidth;
        /// <summary>
        /// Each item's text is the quality name and its value is the DPI as a string. ExecuteTask
        /// still looks up QualityList by SelectedIndex rather than by the item value.
        /// </summary>
        private DropDownList ddlMapQuality;

        private TextBox txtTitle;
        private Button btnSubmit;        

        /// <summary>
        /// Scrollable wrapper around cblResults. Its Refresh output is forwarded as CallbackResults
        /// to TaskResults controls or to this task.
        /// </summary>
        private PrintPanel pnlResults;
        /// <summary>
        /// Root div for the dialog. Its ClientID is passed to $create as the element of the client
        /// component and later to $find when ExecuteTask completes.
        /// </summary>
        private HtmlGenericControl container;   
     
        #endregion

      #region Constructor

        /// <summary>
        /// Creates a new instance of the PrintTask Web server control.
        /// </summary>
        public PrintTask() : base( TaskActivityIndicatorLocation.Button)
        {         
            // A width that is unset or not positive falls back to 200 pixels, which matches the
            // Width in the toolbox markup.
            if (Width.Value <= 0)
                Width = new Unit(200);
            
            // Set panel properties        
            WidthResizable = false;
            // Together with WidthResizable, this keeps the panel at a fixed size, since the dialog
            // rows are laid out in a fixed table.
            HeightResizable = false;             
        }

      #endregion

      #region Public Properties

        /// <summary>
        /// Gets or sets the title settings.
        /// </summary>
        /// <value>The title settings.</value>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [NotifyParentProperty(true)]
        [ResCategory("PrintPropertiesCategory")]
        [ResDescription("PrintTaskTitleSettingsDescription")]
        public ItemSettings<string> TitleSettings
        {
            get
            {
                // Lazy default pattern shared by all the settings properties: read the stored
                // object, and when none exists create a default and store it through the setter
                // before returning it.
                ItemSettings<string> v = StateManager.GetProperty("titleSettings") as ItemSettings<string>;
                if (v == null)
                {
                    // The default title text comes from a localized string resource rather than a
                    // literal.
                    v = new ItemSettings<String>(Utility.GetStringResource("PrintPropertyTitleDefaultValue"), true);
                    // Storing the new default through the setter means later reads, such as in
                    // createChildControls and the Input setter, find a value in StateManager
                    // instead of building another default.
                    TitleSettings = v;
                }
                return v;
            }
            set
            {
                StateManager.SetProperty("titleSettings", value);
            }
        }

        /// <summary>
        /// Gets or sets the map settings.
        /// </summary>
        /// <value>The map settings.</value>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [NotifyParentProperty(true)]
        [ResCategory("PrintPropertiesCategory")]
        [ResDescription("PrintTaskMapSettingsDescription")]
        public ItemSettings<bool> MapSettings
        {
            get
            {
                ItemSettings<bool> v = StateManager.GetProperty("mapSettings") as ItemSettings<bool>;
                if (v == null)
                {
                    v = new ItemSettings<bool>(false, true);
                    MapSettings = v;
                }
                return v;
            }
            set
            {
                StateManager.SetProperty("mapSettings", value);
            }
        }

        /// <summary>
        /// Gets or sets the scalebar settings.
        /// </summary>
        /// <value>The scalebar settings.</value>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [NotifyParentProperty(true)]
        [ResCategory("PrintPropertiesCategory")]
        [ResDescription("PrintTaskScaleBarSettingsDescription")]
        public ItemSettings<bool> ScaleBarSettings
        {
            get
            {
                ItemSettings<bool> v = StateManager.GetProperty("scalebarSettings") as ItemSettings<bool>;
                if (v == null)
                {
                    v = new ItemSettings<bool>(true, false);
                    ScaleBarSettings = v;
                }
                return v;
            }
            set
            {
                StateManager.SetProperty("scalebarSettings", value);
            }
        }

        /// <summary>
        /// Gets or sets the navigation settings.
        /// </summary>
        /// <value>The navigation settings.</value>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [NotifyParentProperty(true)]
        [ResCategory("PrintPropertiesCategory")]
        [ResDescription("PrintTaskNavigationSettingsDescription")]        
        public NorthArrowSettings NorthArrowSettings
        {
            get
            {
                NorthArrowSettings v = StateManager.GetProperty("northArrowSettings") as NorthArrowSettings;
                if (v == null)
                {                    
                    String fontName;
                    Int32 fontChar;                    
                    // The north arrow font name and character index come from PrintTaskUtil
                    // configuration and are used only when no settings object has been stored yet.
                    PrintTaskUtil.GetNorthArrowConfiguration(out fontName, out fontChar);
                    v = new NorthArrowSettings(true, false, fontName, fontChar);

                    NorthArrowSettings = v;
                }
                return v;
            }
            set
            {
                StateManager.SetProperty("northArrowSettings", value);
            }
        }

        /// <summary>
        /// Gets or sets the quality settings.
        /// </summary>
        /// <value>The quality settings.</value>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [NotifyParentProperty(true)]
        [ResCategory("PrintPropertiesCategory")]
        [ResDescription("PrintTaskQualitySettingsDescription")]        
        public QualityItemSettings QualitySettings
        {
            get
            {
                QualityItemSettings v = StateManager.GetProperty("qualitySettings") as QualityItemSettings;
                if (v == null)
                {
                    // Use default quality list
                    v = new QualityItemSettings(0, false,new QualityItemCollection());                        

                    QualitySettings = v;
                }
                return v;
            }
            set
            {
                StateManager.SetProperty("qualitySettings", value);
            }
        }        

        /// <summary>
        /// Gets or sets the width settings.
        /// </summary>
        /// <value>The width settings.</value>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [NotifyParentProperty(true)]
        [ResCategory("PrintPropertiesCategory")]
        [ResDescription("PrintTaskWidthSettingsDescription")]        
        public WidthItemSettings WidthSettings
        {
            get
            {
                WidthItemSettings v = StateManager.GetProperty("widthSettings") as WidthItemSettings;
                if (v == null)
                {
                    // Use default width list
                    v = new WidthItemSettings(0,true,new WidthItemCollection()); 
                    WidthSettings = v;
                }
                return v;
            }
            set
            {
                StateManager.SetProperty("widthSettings", value);
            }
        }

        /// <summary>
        /// Gets or sets the legend settings.
        /// </summary>
        /// <value>The legend settings.</value>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [NotifyParentProperty(true)]
        [ResCategory("PrintPropertiesCategory")]
        [ResDescription("PrintTaskLegendSettingsDescription")]        
        public LegendItemSettings LegendSettings
        {
            get
            {
                LegendItemSettings v = StateManager.GetProperty("legendSettings") as LegendItemSettings;
                if (v == null)
                {
                    // The legend defaults include an empty ResourceList. ExecuteTask later passes
                    // HiddenLayers, Condensed, Columns and ColumnThreshold from this object to the
                    // PagePrinter.
                    v = new LegendItemSettings(true, false, new ResourceList(), true, 3, 3);
                    LegendSettings = v;
                }
                return v;
            }
            set
            {
                StateManager.SetProperty("legendSettings", value);
            }
        }

        /// <summary>
        /// Determines whether to preserve the scale of the printed map or use the full extent of the current features.
        /// </summary>
        /// <value><c>true</c> to preserve scale, <c>false</c> to use the full extent of the current features.</value>
        [DefaultValue(true)]
        [ResCategory("PrintPropertiesCategory")]
        [ResDescription("PrintPropertyPreserveScale")]
        [PersistenceMode(PersistenceMode.Attribute)]
        public bool PreserveScale
        {
            get
            {
                object preserveScale = StateManager.GetProperty("preserveScale");
                // An unset value counts as true, matching the DefaultValue(true) attribute.
                // ExecuteTask copies the result to PagePrinter.PreserveScale.
                return preserveScale == null || ((bool)preserveScale);
            }
            set
            {
                StateManager.SetProperty("preserveScale", value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [results visible].
        /// </summary>
        /// <value><c>true</c> if [results visible]; otherwise, <c>false</c>.</value>
        [DefaultValue(true)]
        [ResCategory("PrintPropertiesCategory")]
        [ResDescription("PrintPropertyResultsStateDescription")]
        [PersistenceMode(PersistenceMode.Attribute)]
        public bool ResultsVisible
        {
            get
            {
                object visible = StateManager.GetProperty("resultsVisible");
                // An unset value counts as true. When true, createChildControls adds the results
                // section and OnLoad subscribes to the TaskResults events.
                return visible == null || ((bool)visible);
            }
            set
            {
                StateManager.SetProperty("resultsVisible", value);
            }
        }

        /// <summary>
        /// Gets or sets the layout template file.
        /// </summary>
        /// <value>The layout template file.</value>
        [DefaultValue("/aspnet_client/ESRI/WebADF/PrintTaskLayoutTemplates/default.htm")]
        [Editor(typeof(UrlEditor), typeof(UITypeEditor))]
        [ResCategory("PrintPropertiesCategory")]
        [NotifyParentProperty(true)]
        [ResDescription("PrintPropertyLayoutTemplateFile")]
        [PersistenceMode(PersistenceMode.Attribute)]
        public string LayoutTemplateFile
        {
            get
            {
                object s = StateManager.GetProperty("layouttemplatefile");
                // A stored value is returned even when it is empty. OnPreRender then falls back to
                // the embedded template, both for an empty path and for a path that does not map
                // to an existing file.
                if (s != null)
                    return (string)s;
                return "/aspnet_client/ESRI/WebADF/PrintTaskLayoutTemplates/default.htm";
            }
            set
            {
                StateManager.SetProperty("layouttemplatefile", value);
            }
        }

        /// <summary>
        /// Gets or sets the color of the printed map image's background.
        /// </summary>
        /// <value>The color of the printed map image's background.</value>
        [ResCategory("PrintPropertiesCategory")]
        [ResDescription("PrintPropertyPrintedMapImageBackColor")]
        [PersistenceMode(PersistenceMode.Attribute)]
        public Color PrintedMapImageBackColor
        {
            get
            {
                object c = StateManager.GetProperty("printedmapimagebackcolor");
                if (c != null)
                    return (Color)c;
                return Color.Empty;
            }
            set
            {
                StateManager.SetProperty("printedmapimagebackcolor", value);
            }
        }

        /// <summary>
        /// Gets or sets the Map control used for data
        /// </summary>
        /// <value>A System.String used to get or set the ID of the Map control.</value>
        [DefaultValue("Map1")]
        [ResDescription("PrintPropertyMapControlIdDescription")]
        [Editor(typeof(MapControlEditor), typeof(UITypeEditor))]
        [PersistenceMode(PersistenceMode.Attribute)]
        [Category("Buddy Controls")]
        public string Map
        {
            get
            {
                object mapControl = StateManager.GetProperty("mapControl");
                // Returns the stored ID of the Map control; when nothing is stored it returns
                // "Map1", the same ID written by GetMainTag. An empty ID makes CanMapBeRendered
                // and IsRenderMap return false.
                if (mapControl != null)
                    return mapControl as string;
                return "Map1";
            }
            set
            {
                StateManager.SetProperty("mapControl", value);
            }
        }              

        /// <summary>
        /// Gets or sets the MapCopyrightText control used for data
        /// </summary>
        /// <value>A System.String used to get or set the ID of the MapCopyrightText control.</value>
        [DefaultValue("MapCopyrightText1")]
        [ResDescription("PrintPropertyMapCopyrightTextControlIdDescription")]
        [Editor(typeof(MapCopyrightTextControlEditor), typeof(UITypeEditor))]
        [PersistenceMode(PersistenceMode.Attribute)]
        [Category("Buddy Controls")]
        public string MapCopyrightText
        {
            get
            {
                object mapCopyrightTextControl = StateManager.GetProperty("mapcopyrighttextControl");
                if (mapCopyrightTextControl != null)
                    return mapCopyrightTextControl as string;
                return "MapCopyrightText1";
            }
            set
            {
                StateManager.SetProperty("mapcopyrighttextControl", value);
            }
        }

        /// <summary>
        /// Gets or sets the text displayed on the task's submit button.
        /// </summary>
        /// <value>The button text.</value>
        [ResCategory("PrintPropertiesCategory")]
        [ResDescription("PrintPropertyButtonTextDescription")]
        [ResDefaultValue("PrintPropertyDefaultButtonText")]
        [PersistenceMode(PersistenceMode.Attribute)]
        public string ButtonText
        {
            get {
                String val = (String)StateManager.GetProperty("buttonText");
                // Both null and empty stored values fall back to the resource text, so the button
                // never renders with blank text.
                if (!String.IsNullOrEmpty(val))
                    return val;
                return Utility.GetStringResource("PrintPropertyDefaultButtonText");
            }
            set
            {
                StateManager.SetProperty("buttonText", value);
            }
        }

        /// <summary>
        /// Determines whether to show the legend when printing the current display
        /// </summary>
        /// <value><c>true</c> to show the legend; otherwise, <c>false</c></value>
        [Browsable(false)]
        public bool ShowLegend
        {
            get {
                Object showLegend = StateManager.GetProperty("showLegend");
                // When unset, ShowLegend reads as false, while ShowFieldAttributes and
                // GroupResultsByTable below read as true. None of the three has a setter here.
                return showLegend != null && ((Boolean)showLegend);
            }
        }

        /// <summary>
        /// Determines whether to show the field attributes of the currently selected feature in the printed
        /// result.
        /// </summary>
        /// <value><c>true</c> to show the field attributes; otherwise, <c>false</c></value>
        [Browsable(false)]
        public bool ShowFieldAttributes
        {
            get {
                Object displayAttributes = StateManager.GetProperty("showFieldAttributes");
                return displayAttributes == null || ((Boolean)displayAttributes);
            }
        }

        /// <summary>
        /// Determines whether to group the results by task type when printing the current result set.
        /// </summary>
        /// <value><c>true</c> to group by task type; otherwise, <c>false</c></value>
        [Browsable(false)]
        public bool GroupResultsByTable
        {
            get {
                Object groupResultsByLayer = StateManager.GetProperty("groupResultsByLayer");
                return groupResultsByLayer == null || ((Boolean)groupResultsByLayer);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to hide the task upon execution.
        /// </summary>
        /// <value><c>true</c> to hide the task upon execution; otherwise, <c>false</c>.</value>
        [NotifyParentProperty(true)]
        [ResCategory("PrintPropertiesCategory")]
        [ResDescription("PrintPropertyHideTaskUponExecution")]
        [DefaultValue(false)]
        [Browsable(true)]
        [PersistenceMode(PersistenceMode.Attribute)]
        public override bool HideOnSubmit
        {
            get
            {
                object hideTaskUponExecution = StateManager.GetProperty("hideTaskUponExecution");
                // An unset value counts as false, which matches DefaultValue(false).
                return hideTaskUponExecution != null && (Boolean)hideTaskUponExecution;
            }
            set
            {
                StateManager.SetProperty("hideTaskUponExecution", value);
            }
        }

        /// <summary>
        /// Gets or sets the image to display while the task is executing.
        /// </summary>
        [Browsable(true)]
        public override string ActivityIndicatorImage
        {
            get
            {
                return base.ActivityIndicatorImage;
            }
            set
            {
                base.ActivityIndicatorImage = value;
            }
        }

        /// <summary>
        /// Gets the highlight color for features in this task.
        /// </summary>
        [Browsable(false)]
        public Color FeatureHighlightColor 
        {
            get
            {
                // These colors are fixed and have no setter. FeatureSelectionColor below works the
                // same way.
                return Color.Coral;
            }        
        }

        /// <summary>
        /// Gets the selection color for features in this task.
        /// </summary>
        [Browsable(false)]
        public Color FeatureSelectionColor
        {
            get
            {
                return Color.Aqua;
            }        
        }

      #endregion

      #region Protected methods

        /// <summary>
        /// Called by the ASP.NET page framework to notify server controls that use composition-based implementation to create any child controls they contain in preparation for posting back or rendering.
        /// </summary>
        protected override void CreateChildControls()
        {
            // The base class builds its own panel content first. The guarded createChildControls
            // then adds the print dialog only if it does not exist yet.
            base.CreateChildControls();
            // Create child controls
            createChildControls();
        }

        /// <summary>
        /// Every input control is created up front, but only the rows enabled by the settings are
        /// added to the table. The Input setter and ExecuteTask can therefore read and write every
        /// control, including ones the user never sees. The controlsCreated guard makes later calls
        /// return at once.
        /// </summary>
        void createChildControls()
        {
           if (controlsCreated)
                return;

            // First set up the container 
            container = new HtmlGenericControl("div");
            // The fixed ID "_task" makes the container's ClientID predictable under this task's
            // naming container.
            container.ID = "_task";

            TableRow row;
            TableCell cell;
            
            Table table = new Table();            

            container.Controls.Add(table);
            // Relative positioning anchors the table inside the floating panel.
            table.Style[HtmlTextWriterStyle.Position] = "relative";
            Controls.Add(container);

            // Now create the content.
            txtTitle = new TextBox();
            txtTitle.ID = "mapTitle";
            // The title box starts with the default title. The Input setter overwrites it with the
            // posted title when the title row is shown.
            txtTitle.Text = TitleSettings.DefaultValue;

            ddlMapWidth = new DropDownList();            
            ddlMapWidth.ID = "width";
            ddlMapWidth.Items.Clear();
            WidthItemCollection widthList = WidthSettings.WidthList;          
            // Only names are added, so the client posts the selected index under "width", and the
            // Input setter converts it back with Convert.ToInt32.
            for (int i = 0; i < widthList.Count; i++)          
                ddlMapWidth.Items.Add(new ListItem(widthList[i].Name));

            // The default index is applied only when it is within range. For example, DefaultValue
            // 3 with two widths is ignored and the dropdown keeps its own first-item selection.
            if(WidthSettings.DefaultValue >= 0 && WidthSettings.DefaultValue < widthList.Count)
                ddlMapWidth.SelectedIndex = WidthSettings.DefaultValue;

            ddlMapQuality = new DropDownList();
            ddlMapQuality.ID = "quality";
            ddlMapQuality.Items.Clear();
            QualityItemCollection qualityList = QualitySettings.QualityList;
            for (int i = 0; i < qualityList.Count; i++)
                ddlMapQuality.Items.Add(new ListItem(qualityList[i].Name, qualityList[i].DPI.ToString()));

            if (QualitySettings.DefaultValue >= 0 && QualitySettings.DefaultValue < qualityList.Count)
                ddlMapQuality.SelectedIndex =   QualitySettings.DefaultValue;

            pnlResults = new PrintPanel();
            pnlResults.ID = "pnlResults";            

            cblResults = new TreeViewPlus();
            cblResults.ID = "cblResults";
            pnlResults.Controls.Add(cblResults);                    

            cbxResultsOnly = new CheckBox();
            cbxResultsOnly.ID = "resultsOnly";
            // When no Map can be rendered, the box is forced to checked, which means results only,
            // so IsRenderMap later returns false. When a Map can be rendered, the box starts from
            // MapSettings.DefaultValue.
            cbxResultsOnly.Checked = CanMapBeRendered() ? MapSettings.DefaultValue : true;            

            cbxIncludeScaleBar = new CheckBox();
            cbxIncludeScaleBar.ID = "includeScaleBar";
           
            cbxIncludeNorthArrow = new CheckBox();
            cbxIncludeNorthArrow.ID = "includeNorthArrow";

            cbxIncludeLegend = new CheckBox();
            cbxIncludeLegend.ID = "includeLegend";                    

            // Create Title Label
            if (TitleSettings.DisplayInDialog)
            {
                // Each settings row is a label cell followed by an input cell. The rows are
                // appended in order, giving a two-column table that full-width rows later span
                // with ColumnSpan 2.
                row = new TableRow();

                Label lblTitle = new Label();
                lblTitle.Text = Utility.GetStringResource("PrintCtlTitle");
                lblTitle.ID = "lblTitle";
                cell = new TableCell();
                cell.Style[HtmlTextWriterStyle.WhiteSpace] = "nowrap";
                cell.Controls.Add(lblTitle);
                row.Cells.Add(cell);

                txtTitle.ToolTip = Utility.GetStringResource("PrintCtlTitleTooltip");
                txtTitle.Width = 150;
                cell = new TableCell();
                cell.Controls.Add(txtTitle);
                row.Cells.Add(cell);

                table.Rows.Add(row);
            }                      

            // Width and quality only affect the map image, so their rows also require
            // CanMapBeRendered. With no Map control, neither row appears even when DisplayInDialog
            // is true.
            if (WidthSettings.DisplayInDialog && CanMapBeRendered())
            {
                row = new TableRow();

                Label lblWidth = new Label();
                lblWidth.Text = Utility.GetStringResource("PrintCtlWidth");
                lblWidth.ID = "lblWidth";
                cell = new TableCell();
                cell.Style[HtmlTextWriterStyle.WhiteSpace] = "nowrap";
                cell.Style[HtmlTextWriterStyle.FontWeight] = "normal";
                cell.Controls.Add(lblWidth);
                row.Cells.Add(cell);

                ddlMapWidth.ToolTip = Utility.GetStringResource("PrintCtlWidthTooltip");
                ddlMapWidth.Width = new Unit("100%");
                cell = new TableCell();
                cell.Controls.Add(ddlMapWidth);
                row.Cells.Add(cell);

                table.Rows.Add(row);
            }

            if (QualitySettings.DisplayInDialog && CanMapBeRendered())
            {
                row = new TableRow();

                Label lblQuality = new Label();
                lblQuality.Text  = Utility.GetStringResource("PrintCtlQuality");
                lblQuality.ID = "lblQuality";
                cell = new TableCell();
                cell.Style[HtmlTextWriterStyle.WhiteSpace] = "nowrap";
                cell.Style[HtmlTextWriterStyle.FontWeight] = "normal";
                cell.Controls.Add(lblQuality);
                row.Cells.Add(cell);

                ddlMapQuality.ToolTip = Utility.GetStringResource("PrintCtlQualityTooltip");
                ddlMapQuality.Width = new Unit("100%");
                cell = new TableCell();
                cell.Controls.Add(ddlMapQuality);
                row.Cells.Add(cell);

                table.Rows.Add(row);
            }

            // The label row and the scrollable panel row are added only when ResultsVisible is
            // true. The checklist inside the panel is created either way.
            if (ResultsVisible)
            {
                // Setup Results panel
                row = new TableRow();

                Label lblResults = new Label();
                lblResults.Text = Utility.GetStringResource("PrintCtlResults");
                lblResults.ID = "lblResults";
                cell = new TableCell();
                cell.Style[HtmlTextWriterStyle.PaddingTop] = "10px";
                cell.Style[HtmlTextWriterStyle.WhiteSpace] = "nowrap";
                cell.ColumnSpan = 2;
                cell.Controls.Add(lblResults);
                row.Cells.Add(cell);

                table.Rows.Add(row);                
                
                // The results panel copies the task's own colors, border and skin so that it
                // matches the dialog.
                pnlResults.BackColor = BackColor;
                pnlResults.BorderColor = BorderColor;
                pnlResults.BorderStyle = BorderStyle;
                pnlResults.BorderWidth = BorderWidth;
                pnlResults.ForeColor = ForeColor;
                pnlResults.SkinID = SkinID;
                pnlResults.Style.Add(HtmlTextWriterStyle.Overflow, "auto");
                // A fixed 100-pixel height with overflow "auto" makes long result lists scroll
                // inside the panel instead of growing the dialog.
                pnlResults.Height = 100;
                pnlResults.Width = new Unit("100%");

                cblResults.ToolTip = Utility.GetStringResource("PrintCtlResultsTooltip");
    
                row = new TableRow();
                cell = new TableCell();
                cell.ColumnSpan = 2;
                cell.Controls.Add(pnlResults);
                row.Cells.Add(cell);

                table.Rows.Add(row);
            }

            // The include-map row appears only when the Map ID is non-empty,
            // MapSettings.DisplayInDialog is true, and FindControl returns an actual Map for that
            // ID.
            if (ShowIncludeControl(Map, typeof(ESRI.ArcGIS.ADF.Web.UI.WebControls.Map), MapSettings.DisplayInDialog))
            {
                // reuse resultsOnly for Include Map checkbox
                row = new TableRow();

                cbxResultsOnly.ToolTip = Utility.GetStringResource("PrintCtlIncludeMapTooltip");
                cbxResultsOnly.Text = Utility.GetStringResource("PrintCtlIncludeMap");
                cell = new TableCell();
                cell.ColumnSpan = 2;
                cell.Controls.Add(cbxResultsOnly);
                row.Cells.Add(cell);

                table.Rows.Add(row);
            }
            else
            {
                // add resultsOnly checkbox (hidden) so json doesn't fail
                cbxResultsOnly.Style.Add(HtmlTextWriterStyle.Display, "none");
                // The hidden checkbox is added to this control itself rather than to the table, so
                // it is still rendered and readable, just with display none.
                Controls.Add(cbxResultsOnly);
            }

            // Create Include section
            if (ShowIncludeSection())
            {
                // The heading depends only on the three DisplayInDialog flags. The checkbox rows
                // below also require CanMapBeRendered.
                row = new TableRow();

                Label lblInclude = new Label();
                lblInclude.Text = Utility.GetStringResource("PrintCtlInclude");
                lblInclude.ID = "lblInclude";
                cell = new TableCell();
                cell.Style[HtmlTextWriterStyle.PaddingTop] = "10px";
                cell.Style[HtmlTextWriterStyle.WhiteSpace] = "nowrap";
                cell.ColumnSpan = 2;
                cell.Controls.Add(lblInclude);
                row.Cells.Add(cell);

                table.Rows.Add(row);
            }

            if (ScaleBarSettings.DisplayInDialog && CanMapBeRendered())
            {
                row = new TableRow();

                cbxIncludeScaleBar.ToolTip = Utility.GetStringResource("PrintCtlScalebarTooltip");
                cbxIncludeScaleBar.Text = Utility.GetStringResource("PrintCtlScalebar");
                // The checkbox is preset from the setting's default only when its row is shown.
                // Hidden rows get their value later from the Input setter.
                cbxIncludeScaleBar.Checked = ScaleBarSettings.DefaultValue;
                cell = new TableCell();
                cell.Style[HtmlTextWriterStyle.FontWeight] = "normal";
                cell.Style[HtmlTextWriterStyle.PaddingLeft] = "10px";
                cell.ColumnSpan = 2;
                cell.Controls.Add(cbxIncludeScaleBar);
                row.Cells.Add(cell);
                
                table.Rows.Add(row);
            }

            if (NorthArrowSettings.DisplayInDialog && CanMapBeRendered())
            {
                row = new TableRow();

                cbxIncludeNorthArrow.ToolTip = Utility.GetStringResource("PrintCtlNavigationTooltip");
                cbxIncludeNorthArrow.Text = Utility.GetStringResource("PrintCtlNavigation");
                // The north arrow checkbox starts from NorthArrowSettings.DefaultValue.
                // ExecuteTask reads its font from the same settings object.
                cbxIncludeNorthArrow.Checked = NorthArrowSettings.DefaultValue;
                cell = new TableCell();
                cell.Style[HtmlTextWriterStyle.FontWeight] = "normal";
                cell.Style[HtmlTextWriterStyle.PaddingLeft] = "10px";
                cell.ColumnSpan = 2;
                cell.Controls.Add(cbxIncludeNorthArrow);
                row.Cells.Add(cell);

                table.Rows.Add(row);
            }

            if (LegendSettings.DisplayInDialog && CanMapBeRendered())
            {
                row = new TableRow();

                cbxIncludeLegend.ToolTip = Utility.GetStringResource("PrintCtlLegendTooltip");
                cbxIncludeLegend.Text = Utility.GetStringResource("PrintCtlLegend");
                // The legend checkbox state decides in ExecuteTask both whether the PagePrinter
                // draws a legend and whether a legend tree is serialized.
                cbxIncludeLegend.Checked = LegendSettings.DefaultValue;
                cell = new TableCell();
                cell.Style[HtmlTextWriterStyle.FontWeight] = "normal";
                cell.Style[HtmlTextWriterStyle.PaddingLeft] = "10px";
                cell.ColumnSpan = 2;
                cell.Controls.Add(cbxIncludeLegend);
                row.Cells.Add(cell);

                table.Rows.Add(row);
            }            

            // The submit button is always added last, right-aligned across both columns. Its
            // ClientID is passed to the client component as submitButtonID.
            btnSubmit = new Button();
            btnSubmit.ID = "btnSubmit";
            row = new TableRow();
            cell = new TableCell();

            btnSubmit.Text = ButtonText;
            btnSubmit.ToolTip = Utility.GetStringResource("PrintCtlSubmitTooltip");
            cell.ColumnSpan = 2;
            cell.HorizontalAlign = HorizontalAlign.Right;
            cell.Controls.Add(btnSubmit);
            row.Cells.Add(cell);

            table.Rows.Add(row);

            // Setting the flag only after every control and row exists means the early return
            // never skips a partly built tree.
            controlsCreated = true;
        }

        /// <summary>
        /// Raises the <see cref="E:System.Web.UI.Control.PreRender"/> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"/> that contains the event data.</param>
        protected override void OnPreRender(EventArgs e)
        {
            // The startup script needs ClientIDs of btnSubmit, ddlMapWidth, txtTitle and
            // container, so the child controls must exist by this point.
            base.OnPreRender(e);

            // The client component is registered only when IsAsync is false. Asynchronous requests
            // skip this whole block.
            if (!IsAsync)
            {
                // Set up the script required to initialize the control
                // when the document is first loaded.

                // Set up the Layout template file + url
                String llayoutUrl = string.Empty;
                String layoutPath = LayoutTemplateFile;
                String mapPath = string.Empty;
                
                try
                {
                    // A null HttpContext gives an empty path. MapPath exceptions are swallowed,
                    // leaving mapPath empty, and File.Exists then returns false, so the embedded
                    // template is used.
                    mapPath = (HttpContext.Current != null) ? HttpContext.Current.Server.MapPath(layoutPath) : string.Empty;
                }
                catch
                {
                     // do nothing
                }

                // The template file is not on the server, so use the embedded default template
                if (string.IsNullOrEmpty(layoutPath) || !(File.Exists(mapPath)))
                {                    
                    // Serves the default layout template embedded in this assembly through the
                    // page's web resource handler.
                    llayoutUrl = Page.ClientScript.GetWebResourceUrl(typeof(PrintTask), "ESRI.ArcGIS.ADF.Tasks.Runtime.PrintTaskLayoutTemplates.default.htm");
                }
                else
                {
                    // We fix the tilde to the application cause we are doing the
                    // shortcuts ourselves
                    if (layoutPath.StartsWith("~"))
                        layoutPath = ResolveClientUrl(layoutPath);
                    // The client receives the configured path itself, after any "~" has been
                    // resolved, rather than the physical file path that was checked.
                    llayoutUrl = layoutPath;                    
                }

                // The application path is sent to the client as appPath.
                String appPath = HttpContext.Current.Request.ApplicationPath;

                JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                // Send the initial script values that the control will use that are required in all situations.
                StringBuilder script = new StringBuilder();
                // The script is an object literal of properties passed to $create. For example, it
                // yields Sys.Application.add_init(function() {
                // $create(ESRI.ArcGIS.ADF.Tasks.PrintTask, {"callbackFunctionString":"...", ...},
                // null, null, $get('...')); });
                script.AppendLine("Sys.Application.add_init(function() {");
                script.AppendLine("$create(ESRI.ArcGIS.ADF.Tasks.PrintTask, {");
                // String values are placed inside double quotes by String.Format. Only the error
                // message goes through HtmlEncode first.
                script.AppendFormat("\"callbackFunctionString\":\"{0}\",\"submitButtonID\":\"{1}\",\"errorMessage\":\"{2}\",\"printLayoutTemplateUrl\":\"{3}\"",
                   CallbackFunctionString, btnSubmit.ClientID, Page.Server.HtmlEncode(Utility.GetStringResource("PrintTaskMustChooseError")), llayoutUrl);

                // WidthSettings is serialized whole with JavaScriptSerializer, so the client
                // receives the width list matching the dropdown's item order.
                script.AppendFormat(",\"widthSettings\":{0},\"widthDropDownListID\":\"{1}\",\"txtTitleID\":\"{2}\",\"appPath\":\"{3}\"",                   
                    serializer.Serialize(WidthSettings), ddlMapWidth.ClientID, txtTitle.ClientID, appPath);

                // LegendSettings is serialized as JSON. The continue phrase and pop-up blocker
                // message come from the web controls' resource strings.
                script.AppendFormat(",\"legendSettings\":{0},\"continueString\":\"{1}\",\"popUpBlockerMsg\":\"{2}\",\"mapCopyrightTextID\":\"{3}\"",
                    serializer.Serialize(LegendSettings), ESRI.ArcGIS.ADF.Web.UI.WebControls.ResourceUtility.GetStringResource("TocLegendContinuePhrase"), ESRI.ArcGIS.ADF.Web.UI.WebControls.ResourceUtility.GetStringResource("PrintTaskPopupError"), MapCopyrightText);
                
                // In a format string "}}" emits one "}", which closes the property object. The two
                // nulls fill the next two $create arguments, and the container element is the last
                // one.
                script.AppendFormat("}}, null, null, $get('{0}'));", container.ClientID);
                script.AppendLine("});");
                // The key includes ClientID, so several PrintTask controls on one page each
                // register their own startup script.
                ScriptManager.RegisterStartupScript(this, typeof(PrintTask), ClientID + "_startup", script.ToString(), true);                  
            }
        }

        /// <summary>
        /// Raises the <see cref="E:System.Web.UI.Control.Load"/> event.
        /// </summary>
        /// <param name="e">The <see cref="T:System.EventArgs"/> object that contains the event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            // The TaskResults events are subscribed only when ResultsVisible is true. Without them
            // the checklist would stay empty.
            if (ResultsVisible)
            {
                // The subscription runs on the first request and whenever resultsLinked is false,
                // then the flag is set.
                if (!Page.IsPostBack || !resultsLinked)
                {
                    // Get task results containers
                    List<TaskResults> trs = PrintTaskUtil.GetTaskResultsControls(TaskResultsContainers, Page);

                    // Subscribe to events for the task results controls specified
                    foreach (TaskResults tr in trs)
                    {
                        // Node insert and remove events keep cblResults in step with the result
                        // nodes through RefreshTaskResultsList.
                        tr.NodeAdded += new TreeViewPlusNodeAddedEventHandler(TaskResult_TreeViewPlusNodeInserted);
                        tr.NodeRemoved += new TreeViewPlusNodeRemovedEventHandler(TaskResult_TreeViewPlusNodeRemoved);                        
                    }                    
                    resultsLinked = true;
                }                
            }

            base.OnLoad(e);
        }

        /// <summary>
        /// Raises the <see cref="E:System.Web.UI.WebControls.Panel.Show"/> event.
        /// </summary>
        /// <param name="args">The <see cref="T:System.EventArgs"/> instance containing the event data.</param>
        protected override void OnShow(EventArgs args)
        {
            // During a callback the results panel is refreshed first, and its callback output is
            // queued ahead of the rest of the show response.
            if (Page.IsCallback)
            {
                pnlResults.Refresh();
                CallbackResults.AddRange(pnlResults.CallbackResults);
            }

            // Create child controls
            this.EnsureChildControls();
            // EnsureChildControls already reaches createChildControls through CreateChildControls,
            // so this second call returns at once because of the guard.
            createChildControls();

            // After the panel is shown, the client is told to focus the title text box.
            CallbackResult resultsJs = CallbackResult.CreateJavaScript(String.Format("$get('{0}').focus()", txtTitle.ClientID));
            CallbackResults.Add(resultsJs);

            base.OnShow(args);
        }

        /// <summary>
        /// Returns the results of a client callback to a user control or a page.
        /// </summary>
        public override string GetCallbackResult()
        {            
            //don't get the callback results until the controls are created
            createChildControls();
            
            // The callback argument is parsed into name/value pairs. Only the "executeTask" event
            // is handled here, and base.GetCallbackResult runs for every event argument.
            NameValueCollection param = CallbackUtility.ParseStringIntoNameValueCollection(CallbackEventArgument);
            string eventArg = param["EventArg"];
            switch (eventArg)
            {
                case "executeTask":
                    // Assigning Input runs the overridden setter, which copies the posted values
                    // into the child controls before the base class continues.
                    Input = param;
                    break;
                default:
                    break;
            }
            return base.GetCallbackResult();
        }

      #endregion

        #region Public methods

        /// <summary>
        /// Gets or sets the user input on the client side, usually parameters that are submitted by the user through a form.
        /// </summary>
        public override object Input
        {
            get
            {
                return base.Input;
            }
            set
            {
                // The base stores the value first, so ExecuteTask can test Input for null.
                base.Input = value;

                // For each setting, the posted value is read by control ID (mapTitle, resultsOnly,
                // includeScaleBar, includeNorthArrow, includeLegend, width, quality) when its row
                // is shown; otherwise the setting's default is used. The title's "##amp##"
                // placeholder is turned back into "&". Width and quality arrive as indexes, and a
                // hidden row with an out-of-range default selects index 0.
                if (value != null)
                {
                    // Must make sure controls are created before accessing them
                    createChildControls();

                    // Retrieve input values
                    NameValueCollection values = value as NameValueCollection;

                    // Title input
                    if (TitleSettings.DisplayInDialog)
                        txtTitle.Text = values["mapTitle"].Replace("##amp##", "&"); // Replace placeholders
                    else
                        txtTitle.Text = TitleSettings.DefaultValue;

                    // Map include/exclude
                    if (MapSettings.DisplayInDialog)
                        cbxResultsOnly.Checked = Convert.ToBoolean(values["resultsOnly"]);
                    else
                        cbxResultsOnly.Checked = MapSettings.DefaultValue;

                    // Scalebar include/exclude
                    if (ScaleBarSettings.DisplayInDialog)
                        cbxIncludeScaleBar.Checked = Convert.ToBoolean(values["includeScaleBar"]);
                    else
                        cbxIncludeScaleBar.Checked = ScaleBarSettings.DefaultValue;

                    // Convert.ToBoolean accepts "true"/"false" in any case and returns false for a
                    // null string, so a missing key leaves the checkbox unchecked.
                    if (NorthArrowSettings.DisplayInDialog)
                        cbxIncludeNorthArrow.Checked = Convert.ToBoolean(values["includeNorthArrow"]);
                    else
                        cbxIncludeNorthArrow.Checked = NorthArrowSettings.DefaultValue;

                    // Legend include/exclude
                    if (LegendSettings.DisplayInDialog)
                        cbxIncludeLegend.Checked = Convert.ToBoolean(values["includeLegend"]);
                    else
                        cbxIncludeLegend.Checked = LegendSettings.DefaultValue;

                    // Size input
                    if (WidthSettings.DisplayInDialog)
                        ddlMapWidth.SelectedIndex = Convert.ToInt32(values["width"]);
                    else if (WidthSettings.DefaultValue >= 0 && WidthSettings.DefaultValue < WidthSettings.WidthList.Count)
                        ddlMapWidth.SelectedIndex = WidthSettings.DefaultValue;
                    else
                        ddlMapWidth.SelectedIndex = 0;

                    // Quality input
                    if (QualitySettings.DisplayInDialog)
                        ddlMapQuality.SelectedIndex = Convert.ToInt32(values["quality"]);
                    else if (QualitySettings.DefaultValue >= 0 && QualitySettings.DefaultValue < QualitySettings.QualityList.Count)
                        ddlMapQuality.SelectedIndex = QualitySettings.DefaultValue;
                    else
                        ddlMapQuality.SelectedIndex = 0;

                }
            }        
        }

        /// <summary>
        /// Executes the print task.
        /// </summary>
        public override void ExecuteTask()
        {
            // Set output to null
            Results = null;

            // ensure that we have input to process
            if (Input == null)
                return;

            // Must make sure controls are created
            createChildControls();

            // Now gather inputs
            Map map = null;
            // The Map control is looked up only when the results-only box is unchecked and a Map
            // ID exists. Otherwise the printer is built with a null map.
            if (IsRenderMap())
                map = ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControl(Map, Page) as Map;

            PagePrinter printer = new PagePrinter(map);
            // The title comes from txtTitle, which the Input setter just filled from the posted
            // value or from the default.
            printer.MapTitle = txtTitle.Text;
            
            if (IsRenderMap())
            {
                // Is there copyright text?
                if (!String.IsNullOrEmpty(MapCopyrightText))
                {
                    // FindControl resolves the MapCopyrightText ID on the page. The "as" cast
                    // gives null if the control found is of another type.
                    MapCopyrightText ct = ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControl(MapCopyrightText, Page) as MapCopyrightText;
                    if ((ct != null) && ct.Map == Map)
                        printer.CopyrightControl = ct;
                }

                // Is the legend checked?
                if (cbxIncludeLegend.Checked)
                {
                    // The legend options are copied from LegendSettings only when the legend box
                    // is checked.
                    printer.Legend = true;
                    printer.LegendResources = LegendSettings.HiddenLayers;
                    printer.LegendCondensed = LegendSettings.Condensed;
                    printer.LegendColumns = LegendSettings.Columns;
                    printer.LegendColumnThreshold = LegendSettings.ColumnThreshold;
                }

                // Is the ScaleBar checked?
                if (cbxIncludeScaleBar.Checked)
                    printer.PrintScalebar = true;

                // Print the North Arrows?
                if (cbxIncludeNorthArrow.Checked)
                {
                    // The north arrow is drawn from a font glyph, so the printer receives the font
                    // name and the character index from NorthArrowSettings.
                    printer.PrintNorthArrow = true;
                    printer.NorthArrowFontName = NorthArrowSettings.DisplayCharacter.FontName;
                    printer.NorthArrowFontCharacter = NorthArrowSettings.DisplayCharacter.CharacterIndex;
                }

                // Sizes
                printer.SizeHeightInInches = WidthSettings.WidthList[ddlMapWidth.SelectedIndex].HeightInInches;
                // SelectedIndex indexes WidthList directly. The dropdown was filled from that list
                // in the same order, so, for example, index 1 gives the inches of WidthList[1].
                printer.SizeWidthInInches = WidthSettings.WidthList[ddlMapWidth.SelectedIndex].WidthInInches;

                // Quality
                if (ddlMapQuality.SelectedIndex >= 0 && ddlMapQuality.SelectedIndex < QualitySettings.QualityList.Count)
                    printer.PrintResolution = QualitySettings.QualityList[ddlMapQuality.SelectedIndex].DPI;

                // Preserve scale
                printer.PreserveScale = PreserveScale;
            }

            // Results visible - print state of task results
            if (ResultsVisible)
            {
                // GetNodesToPrint returns null when no checked entry matches a result node.
                printer.NodesToPrint = GetNodesToPrint();
            }

            // Create map image
            string printMapImageUrl = string.Empty;
            // GenerateMapImageUrl fills both the client URL and the server path of the map image,
            // and both are sent to the client.
            string printMapImagePath = string.Empty;

            printer.GenerateMapImageUrl(out printMapImageUrl, out printMapImagePath);

            // This serializer handles the legend list, table names and task infos. DataTables need
            // the separate converter-equipped serializer below.
            JavaScriptSerializer serializer = new JavaScriptSerializer();
                                   
            // Build legend
            TreeViewPlus printedLegend = null;
            // The legend tree depends only on the legend checkbox, independent of IsRenderMap.
            if (cbxIncludeLegend.Checked)
                printedLegend = printer.BuildLegendTree();

            // Serialize legend information
            string printedLegendJson = "null";
            // Without a legend, the literal null is placed in the script so the client function
            // still gets a value in that position.
            if (printedLegend != null)
                printedLegendJson = serializer.Serialize(createLegendList(printedLegend.Nodes));

            // Get the task results tables
            List<string> tableNames = null;
            List<TaskResultNodeInfo> taskInfos = null;
            // The table names and task infos come back as out lists alongside the tables
            // themselves.
            List<DataTable> printTaskTables = printer.GetTaskResultsTables(out tableNames, out taskInfos);

            // Serialize print tables
            JavaScriptSerializer dataSerializer = new JavaScriptSerializer();
            // Registering JavaScriptDataTableConverter lets JavaScriptSerializer turn each
            // DataTable into JSON.
            dataSerializer.RegisterConverters(new JavaScriptConverter[] { new JavaScriptDataTableConverter() });
            string printTablesJSON = dataSerializer.Serialize(printTaskTables);

            // The result is a single client statement. For example:
            // $find('ctl_task')._printTaskOnComplete('url','path',[...],[...],[...],[...]); The
            // URL and path go inside single quotes, and the other arguments are JSON.
            String json = String.Format("$find('{0}')._printTaskOnComplete('{1}','{2}',{3},{4},{5},{6});",
                container.ClientID, printMapImageUrl, printMapImagePath, printedLegendJson, printTablesJSON, serializer.Serialize(tableNames), serializer.Serialize(taskInfos));
                
            // The script is queued as a callback result, which the client runs when the callback
            // response arrives.
            CallbackResults.Add(CallbackResult.CreateJavaScript(json));
            
        }

        /// <summary>
        /// A flat, serializable record of one legend tree node. Its depth lets the client rebuild
        /// the nesting from a plain list.
        /// </summary>
        private struct LegendNode
        {
            public string label;
            public string imageURL;
            public int depth;
        }

        // Create a serializable representative of the tree structure
        private List<LegendNode> createLegendList(TreeViewPlusNodeCollection nodes)
        {
            // Walks the tree depth first, adding each node before its children. For example, root
            // A with children B and C gives [A, B, C] with A's depth lower than B's and C's.
            List<LegendNode> result = new List<LegendNode>();

            foreach (TreeViewPlusNode n in nodes)
            {
                // All three fields are assigned before the struct is added, which C# requires for
                // a struct declared without new.
                LegendNode ln;
                ln.depth = n.Depth;
                ln.label = n.Text;
                ln.imageURL = n.LegendExpandedImage;

                result.Add(ln);

                // Child lists are flattened recursively and appended right after their parent.
                if (n.Nodes != null)
                    result.AddRange(createLegendList(n.Nodes));
            }

            return result;
        }                             

        /// <summary>
        /// If this task retrieves map resources (MapServer, FeatureServer, ImageServer), returns a list of 
        /// these server calls to cache.
        /// </summary>
        public override List<GISResourceItemDependency> GetGISResourceItemDependencies()
        {
            // Returns an empty list, so this task declares no GIS resource dependencies.
            return new List<GISResourceItemDependency>();
        }

        /// <summary>
        /// Not Supported
        /// </summary>
        /// <param name="taskJobID"></param>
        /// <param name="taskInputs"></param>
        /// <param name="taskResults"></param>
        protected override void DisplayResults(string taskJobID, object taskInputs, object taskResults)
        { }
        #endregion        

        #region Event Handlers

        /// <summary>
        /// On removal only TaskResultNode entries matter. The insert location passed here is not
        /// used on the removal path.
        /// </summary>
        private void TaskResult_TreeViewPlusNodeRemoved(object sender, TreeViewPlusNodeRemovedEventArgs args)
        {           
            // The panel is refreshed inside RefreshTaskResultsList before its callback results are
            // copied to the TaskResults control that raised the event.
            if (args.Node is TaskResultNode)
            {
                RefreshTaskResultsList(sender as TaskResults, false, ResultsInsertLocation.Top, args);                                
                ((TaskResults)sender).CallbackResults.AddRange(pnlResults.CallbackResults);                
            }
        }

        /// <summary>
        /// On insertion the panel's current callback results are added to the sender before
        /// RefreshTaskResultsList refreshes the panel, which is the reverse of the removal
        /// handler's order.
        /// </summary>
        private void TaskResult_TreeViewPlusNodeInserted(object sender, TreeViewPlusNodeEventArgs args)
        {
            if (args.Node is TaskResultNode)
            {
                // The sender is cast directly to TaskResults. Its ResultsInsertLocation decides
                // whether the new checklist entry goes first or last.
                TaskResults tr = (TaskResults)sender;                                     

                tr.CallbackResults.AddRange(pnlResults.CallbackResults);
                RefreshTaskResultsList(sender as TaskResults, true, tr.ResultsInsertLocation, args);                
            }
        }

        /// <summary>
        /// Keeps cblResults in step with one TaskResults control. It adds an entry for an inserted
        /// result, removes the matching entry for a removed one, and in both cases refreshes the
        /// panel.
        /// </summary>
        private void RefreshTaskResultsList(TaskResults tr, bool inserted, ResultsInsertLocation location, TreeViewPlusNodeEventArgs args)
        {
            if (inserted)
            {
                TaskResultNode tnode = (TaskResultNode)args.Node;

                // Only results whose first child is a GraphicsLayerNode get a checklist entry.
                // Results with no children or other first children are left out.
                if (tnode.Nodes.Count > 0 && tnode.Nodes[0] is GraphicsLayerNode)
                {
                    // The entry keeps the result node's Value, which GetNodesToPrint later
                    // compares with TaskJobID, and its text with anchors removed.
                    TreeViewPlusNode treeNode = new TreeViewPlusNode(tnode.Value, Utility.RemoveAnchors(tnode.Text));                    
                    if (location == ResultsInsertLocation.Bottom)
                        cblResults.Nodes.Add(treeNode);
                    else
                        cblResults.Nodes.Insert(0, treeNode);                    
                }
            }
            else
            {
                // Remove node from checklist
                TreeViewPlusNode treeNode = (TreeViewPlusNode)cblResults.FindNodeByValuePath(args.Node.Value);
                // A result that never got an entry returns null here, so nothing is removed.
                if (treeNode != null)                
                    cblResults.Nodes.Remove(treeNode);
                
            }

            // The panel is refreshed so its callback results describe the updated checklist.
            pnlResults.Refresh();

            // Without a ScriptManager, the panel's callback results are copied into the
            // TaskResults control's own list, when that control is not null.
            if (ScriptManager == null)
            {
                if(tr != null) tr.CallbackResults.CopyFrom(pnlResults.CallbackResults);
            }
        }

        #endregion

        #region Utility Methods

        /// <summary>
        /// For each checked checklist entry, searches the TaskResults controls for a TaskResultNode
        /// whose TaskJobID equals the entry's value and collects it. Unchecked entries are skipped.
        /// </summary>
        private List<TreeViewPlusNode> GetNodesToPrint()
        {
            List<TreeViewPlusNode> nodes = new List<TreeViewPlusNode>();

            List<TaskResults> tresults = PrintTaskUtil.GetTaskResultsControls(TaskResultsContainers, Page);

            // Mark results for print
            // Iterate printer's checked nodes and find TaskResultNodes
            foreach (TreeViewPlusNode t in cblResults.Nodes)
            {
                bool resultFound = false;

                if (t.Checked)
                {
                    // The checklist value was copied from the result node's Value when the entry
                    // was created.
                    string tres = t.Value;

                    // Found the node. Now find it in the printed list
                    foreach (TaskResults tr in tresults)
                    {
                        foreach (TreeViewPlusNode rn in tr.Nodes)
                        {
                            if (rn is TaskResultNode)
                            {
                                TaskResultNode tn = (TaskResultNode)rn;
                                // Go thru the task results control list to find a corresponding node
                                if (tn.TaskJobID == tres)
                                {
                                    // The matching result node itself is added, not the checklist
                                    // entry, so the printer gets the full result tree.
                                    nodes.Add(tn);
                                    resultFound = true;
                                    break;
                                }                                

                            }
                            // Once a match is found, scanning stops for the current control's
                            // nodes.
                            if (resultFound) break;
                        }
                    }
                }
            }

            // An empty selection returns null instead of an empty list, and ExecuteTask passes
            // that straight to the printer.
            return (nodes.Count <= 0) ? null : nodes;
        }

        #endregion

        #region Show/Hide Methods

        /// <summary>
        /// The first half holds when the map option is shown or the default is not results-only.
        /// For example, DisplayInDialog false with DefaultValue true gives false. The second half
        /// requires the Map ID to find a real Map control.
        /// </summary>
        private bool CanMapBeRendered()
        {
            return (MapSettings.DisplayInDialog || !MapSettings.DefaultValue)
                && ShowIncludeControl(Map, typeof(Map), true);
        }

        /// <summary>
        /// The map is rendered only when results-only is unchecked and a Map ID is set. This reads
        /// the checkbox, so it must run after the Input setter has filled it.
        /// </summary>
        private bool IsRenderMap()
        {
            return !cbxResultsOnly.Checked && !String.IsNullOrEmpty(Map);
        }

        private bool ShowIncludeControl(String ctrlId, Type ctrlType, Boolean ctrlVisible)
        {
            // FindControl's result is checked with IsInstanceOfType, which returns false for null,
            // so a missing control hides the option just like a control of the wrong type.
            return !String.IsNullOrEmpty(ctrlId)
                && ctrlVisible != false 
                && ctrlType.IsInstanceOfType(ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControl(ctrlId, Page));           
        }
       
        private Boolean ShowIncludeSection()
        {
            // True when any of the legend, scalebar or north arrow options is shown.
            // CanMapBeRendered is not consulted here.
            return LegendSettings.DisplayInDialog
                || ScaleBarSettings.DisplayInDialog
                || NorthArrowSettings.DisplayInDialog;
        }

        #endregion

        #region Overrides
        /// <summary>
        /// Raises the <see cref="E:System.Web.UI.Control.Init"/> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"/> object that contains the event data.</param>
        protected override void OnInit(EventArgs e)
        {
            // Only generate the default items if none are specified
            if (WidthSettings.WidthList.Count == 0)
                WidthSettings.WidthList = PrintTaskUtil.GetConfigurationSizes();

            // Configured width and quality lists are used only when the page supplied none, and
            // they are loaded before base.OnInit and before createChildControls fills the
            // dropdowns.
            if (QualitySettings.QualityList.Count == 0)
                QualitySettings.QualityList = PrintTaskUtil.GetConfigurationQualities();                    

            base.OnInit(e);
        }

        /// <summary>
        /// Refreshes this control 
        /// </summary>
        public override void Refresh()
        {
            // We need to create the controls before refresh
            // otherwise when the client refreshes the task the
            // controls will not go with it
            createChildControls();
            // Building the controls first means the refreshed panel output includes the print
            // dialog.
            base.Refresh();
        }

        /// <summary>
        /// Returns the default page tag to be used as an example when creating this control in HTML.
        /// </summary>
        /// <param name="AdditionalControls">The controls that appear on the HTML page in addition to this control. This information is 
        /// used to properly link this task to its visualization control.</param>
        /// <returns></returns>
        public string GetDefaultTag(ControlCollection AdditionalControls)
        {
            // Concatenates the opening tag, the TaskResultsContainers element and the closing tag.
            // It then replaces "esriTasks" with "{0}" so the caller can format in its own tag
            // prefix, for example "<{0}:PrintTask ID=...".
            String final = String.Format("{0}{1}{2}", GetMainTag(true), GetTaskResultsTag(AdditionalControls),
                GetTaskTag(false));
            // Replace esriTasks with the right prefix
            return final.Replace("esriTasks", "{0}");
        }

        internal string GetTaskTag(Boolean begin)
        {
            // true gives "<esriTasks:PrintTask", to which GetMainTag appends attributes. false
            // gives "</esriTasks:PrintTask>".
            return String.Format("<{0}esriTasks:PrintTask{1}", (begin ? "" : "/"), (begin ? "" : ">"));
        }

        internal string GetMainTag(Boolean terminate)
        {
            // For ID "PrintTask1" with terminate true, this produces "<esriTasks:PrintTask
            // ID=\"PrintTask1\" runat=\"server\" ... MapCopyrightText=\"MapCopyrightText1\">",
            // hidden and absolutely positioned.
            return String.Format("{0} ID=\"{1}\" runat=\"server\" " + 
                "bordercolor=\"LightSteelBlue\" borderstyle=\"Outset\" borderwidth=\"1px\" font-names=\"Verdana\" " +
                "font-size=\"8pt\" forecolor=\"Black\" titlebarcolor=\"WhiteSmoke\" " + 
                "Style=\"z-index: 10000; left: 200px; position: absolute; top: 200px\" Width=\"200px\" " +
                "Visible=\"False\" BackColor=\"White\" Map=\"Map1\" MapCopyrightText=\"MapCopyrightText1\"{2}", 
                GetTaskTag(true), ID, (terminate ? ">" : ""));
        }

        internal string GetTaskResultsTag(ControlCollection AdditionalControls)
        {
            String trTag = String.Empty;
            ArrayList trs = new ArrayList();
            // Collects every TaskResults control among the additional controls, but only the first
            // one found is linked as a buddy control.
            ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControls(typeof(TaskResults), AdditionalControls, ref trs);
            if((trs != null) && (trs.Count > 0))
            {
                // The inner element uses the "esri:" prefix, which GetDefaultTag's "esriTasks"
                // replacement leaves untouched.
                trTag = String.Format("<TaskResultsContainers><esri:BuddyControl Name='{0}'/></TaskResultsContainers>",
                    (trs[0] as TaskResults).ID);
            }
            // Returns an empty string when there is no TaskResults control, so the default tag
            // then has no TaskResultsContainers element.
            return trTag;
        }
        #endregion
    }
}
