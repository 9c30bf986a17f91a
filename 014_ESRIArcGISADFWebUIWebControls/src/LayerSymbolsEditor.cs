/*
 * A server control that lets a user pick how results are drawn, with one symbol editor for the
 * default renderer and one for the highlight renderer. CreateChildControls builds three
 * client-toggled panels: the two SimpleRendererEditor children, a notice for unsupported renderer
 * types, and a hidden notice for layers without geometry. On a full page load, OnPreRender emits
 * script that creates the client component with the client IDs of those panels and editors. If
 * both renderers passed to Initialize can serialize to JSON, the script also pushes them to that
 * component. Client changes come back through GetCallbackResult, which builds an IRenderer and
 * raises DefaultRendererSymbolChanged or HighlightRendererSymbolChanged.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using AjaxControlToolkit;
using System.Web.UI.HtmlControls;
using ESRI.ArcGIS.ADF.Web.Display.Renderer;
using ESRI.ArcGIS.ADF.Web.Display.Symbol;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Registers the client script that defines the component created in OnPreRender. The modal
    /// popup script is required because the child editors use a modal dialog.
    /// </summary>
    [ClientScriptResource("ESRI.ADF.UI.LayerSymbolsEditor", 
        "ESRI.ArcGIS.ADF.Web.UI.WebControls.LayerFormatEditor.JavaScript.ESRI.ADF.UI.LayerSymbolsEditor.js")]
    [RequiredScript(typeof(ModalPopupExtender))]
    public class LayerSymbolsEditor: CompositeControl
    {
        public string HelpText
        {
            get { return _helpText; }
            set { _helpText = value; }
        }

        /// <summary>
        /// Created in CreateChildControls; OnPreRender reads their ClientIDs, so child controls
        /// must exist before pre-render.
        /// </summary>
        SimpleRendererEditor defaultSymbolRendererEditor;
        SimpleRendererEditor highlighSymbolRendererEditor;
        HtmlGenericControl simpleRendererPanel;
        HtmlGenericControl unsupportedRendererPanel;
        HtmlGenericControl layerGeometryUnavailablePanel;

        /// <summary>
        /// Resolved when the control is constructed, so a value set through HelpText must arrive
        /// before CreateChildControls to appear in the label.
        /// </summary>
        private string _helpText = ResourceUtility.GetStringResource("LayerSymbolsEditorDefineHowResultsAreDrawn");

        [Category("Dimension"),
        Description("Get or set the height of the editor"),
        PersistenceMode(PersistenceMode.Attribute),
        NotifyParentProperty(true)]
        public Unit EditorHeight
        {
            // Backed by StateManager; when unset it returns 275 pixels without storing that
            // default.
            get
            {
                object height = StateManager.GetProperty("editorHeight");
                if (height == null)
                {
                    Unit editorHeightTemp = new Unit(275, UnitType.Pixel);
                    return editorHeightTemp;
                }
                return (Unit)height;
            }

            set { StateManager.SetProperty("editorHeight", value); }
        }

        [Category("Appearance"),
        Description("Get or set the CSS class used to provide the modal dialog effect."),
        PersistenceMode(PersistenceMode.Attribute),
        NotifyParentProperty(true)]
        public string ModalDialogBackgroundCssClass
        {
            get
            {
                // The as-cast means an unset or non-string value reads as an empty string.
                string value = StateManager.GetProperty("modalDialogBackgroundCssClass") as string;
                if (value == null)
                {
                    return string.Empty;
                }
                return value;
            }

            set { StateManager.SetProperty("modalDialogBackgroundCssClass", value); }
        }

        [Category("Appearance"),
        Description("Get or set the CSS class assign to the background of the modal dialog windows header"),
        PersistenceMode(PersistenceMode.Attribute),
        NotifyParentProperty(true)]
        public string ModalDialogHeaderCssClass
        {
            get
            {
                string value = StateManager.GetProperty("modalDialogHeaderCssClass") as string;
                if (value == null)
                {
                    return "modalDialogHeaderRow";
                }
                return value;
            }

            set { StateManager.SetProperty("modalDialogHeaderCssClass", value); }
        }

        /// <summary>
        /// Only stores the renderers; they are used later when the initial-load script is built in
        /// OnPreRender.
        /// </summary>
        public void Initialize(ESRI.ArcGIS.ADF.Web.Display.Renderer.IRenderer defaultRenderer,
            ESRI.ArcGIS.ADF.Web.Display.Renderer.IRenderer highlightRenderer)
        {
            _defaultRenderer = defaultRenderer;
            _highlightRenderer = highlightRenderer;
        }

        /// <summary>
        /// No children are built in design mode, so the fields stay null there.
        /// </summary>
        protected override void CreateChildControls()
        {
            if (this.DesignMode)
            {
                return;
            }

            //Ading a div and creating a rendererEditor and adding it to the div.
            simpleRendererPanel = new HtmlGenericControl("div");
            // Child order here is the render order: the editors panel first, then the two notice
            // panels.
            Controls.Add(simpleRendererPanel);
            HtmlTable table = new HtmlTable();
            simpleRendererPanel.Controls.Add(table);
    
            HtmlTableRow tableRow = new HtmlTableRow();
            table.Rows.Add(tableRow);
            HtmlTableCell tableCell = new HtmlTableCell();
            tableRow.Cells.Add(tableCell);
            Label myLabel = new Label();
            myLabel.Text = HelpText;            
            tableCell.Controls.Add(myLabel);

            table = new HtmlTable();
            simpleRendererPanel.Controls.Add(table);
    
            tableRow = new HtmlTableRow();
            table.Rows.Add(tableRow);
            tableCell = new HtmlTableCell();
            tableRow.Cells.Add(tableCell);
            myLabel = new Label();
            myLabel.Text = ResourceUtility.GetStringResource("LayerSymbolsEditorDrawWith");            
            tableCell.Controls.Add(myLabel);

            tableCell = new HtmlTableCell();
            tableRow.Cells.Add(tableCell);
            defaultSymbolRendererEditor = new SimpleRendererEditor();                
            // Both child editors copy the CSS classes at creation time, so later changes to these
            // properties do not reach them.
            defaultSymbolRendererEditor.ModalDialogBackgroundCssClass = ModalDialogBackgroundCssClass;                
            defaultSymbolRendererEditor.ModalDialogHeaderCssClass = ModalDialogHeaderCssClass;
            tableCell.Controls.Add(defaultSymbolRendererEditor);

            tableRow = new HtmlTableRow();
            table.Rows.Add(tableRow);
            tableCell = new HtmlTableCell();
            tableRow.Cells.Add(tableCell);
            myLabel = new Label();
            myLabel.Text = ResourceUtility.GetStringResource("LayerSymbolsEditorHighlightWith");            
            tableCell.Controls.Add(myLabel);

            tableCell = new HtmlTableCell();
            tableRow.Cells.Add(tableCell);
            highlighSymbolRendererEditor = new SimpleRendererEditor();                
            highlighSymbolRendererEditor.ModalDialogBackgroundCssClass = ModalDialogBackgroundCssClass;                
            highlighSymbolRendererEditor.ModalDialogHeaderCssClass = ModalDialogHeaderCssClass;
            tableCell.Controls.Add(highlighSymbolRendererEditor);

            unsupportedRendererPanel = new HtmlGenericControl("div");
            Controls.Add(unsupportedRendererPanel);
            myLabel = new Label();
            myLabel.Text = ResourceUtility.GetStringResource("UnsupportedRendererType");
            unsupportedRendererPanel.Controls.Add(myLabel);

            layerGeometryUnavailablePanel = new HtmlGenericControl("div");
            // A fixed ID gives this panel a predictable ClientID, and display none keeps it hidden
            // until client script shows it.
            layerGeometryUnavailablePanel.ID = "layerGeometryUnavailablePanel";
            layerGeometryUnavailablePanel.Style.Add(HtmlTextWriterStyle.Display,"none");
            Controls.Add(layerGeometryUnavailablePanel);
            myLabel = new Label();
            myLabel.Text = ResourceUtility.GetStringResource("LayerFormatEditorLabelNoneGeometry");
            layerGeometryUnavailablePanel.Controls.Add(myLabel);
        }

        /// <remarks>
        /// This property overrides the base class's property in order to correct the behavior
        /// for the TagKey. By default if the CustomControl's base class is WebControl the 
        /// TagKey is Span. This is incorrect for this control. This control is a composite 
        /// control which contains a table with controls inside of it. The TagKey must be Div for 
        /// it to render correctly.
        /// </remarks>
        protected override HtmlTextWriterTag TagKey
        {
            get
            {
                return HtmlTextWriterTag.Div;
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            //Startup script to specify the the clientId of the client control.
            //Only if we are not in ASP.NET AJAX.
            if (!IsAsync)
            {
                // Skipped during asynchronous postbacks, so the client component is created only
                // on a full page load.
                StringBuilder sbStartupScript = new StringBuilder();
                sbStartupScript.AppendLine("Sys.Application.add_init(function() {");
                // Doubled braces are literal braces in string.Format. For ClientID "lse", the tail
                // reads null, null, $get('lse'), and the JSON object passes CallbackFunctionString
                // and the five child client IDs.
                string createString = string.Format("$create(ESRI.ADF.UI.LayerSymbolsEditor, " +
                    "{{\"callbackFunctionString\":\"{1}\"," +
                    "\"defaultRendererComponentID\":\"{2}\"," +
                    "\"highlightRendererComponentID\":\"{3}\"," +
                    "\"simpleRendererPanelID\":\"{4}\"," +
                    "\"unsupportedRendererPanelID\":\"{5}\"," +
                    "\"layerGeometryUnavailablePanelID\":\"{6}\"}}, " +
                    "null, null, $get('{0}'));",
                    ClientID, CallbackFunctionString, defaultSymbolRendererEditor.ClientID,
                    highlighSymbolRendererEditor.ClientID, simpleRendererPanel.ClientID,
                    unsupportedRendererPanel.ClientID, layerGeometryUnavailablePanel.ClientID);
                sbStartupScript.AppendLine(createString);
                sbStartupScript.AppendLine("});");
                // Appended after the init block, so set_renderersOnLoad runs on load, after the
                // component exists.
                sbStartupScript.AppendLine(Get_OnInitialLoadScript());

                // The key built from ClientID keeps one script per control instance, and true
                // wraps it in script tags.
                ScriptManager.RegisterStartupScript(
                    this,
                    GetType(),
                    ClientID + "_startup",
                 sbStartupScript.ToString(),
                 true );
            }
        }

        string Get_OnInitialLoadScript()
        {
            StringBuilder sbOnInitialLoadScript = new StringBuilder();
            // Returns an empty string unless both renderers are set and both implement
            // IJsonSerializable.
            if ((_defaultRenderer != null) && (_highlightRenderer != null))
            {
                IJsonSerializable defaultRendererJsonAdapter = _defaultRenderer as IJsonSerializable;
                IJsonSerializable highlightRendererJsonAdapter = _highlightRenderer as IJsonSerializable;
                if ((defaultRendererJsonAdapter != null) && (highlightRendererJsonAdapter != null))
                {
                    sbOnInitialLoadScript.AppendLine("Sys.Application.add_load(function() {");
                    sbOnInitialLoadScript.AppendFormat(
                        "$find('{0}').set_renderersOnLoad({1},{2});",
                        ClientID, defaultRendererJsonAdapter.ToJson(), highlightRendererJsonAdapter.ToJson());
                    sbOnInitialLoadScript.AppendLine("});");
                }
            }
            return sbOnInitialLoadScript.ToString();
        }

        /// <summary>
        /// Reads EventArg from the callback argument string. Only the two renderer change events
        /// are handled; anything else returns the accumulated CallbackResults without raising an
        /// event.
        /// </summary>
        public override string GetCallbackResult()
        {
            System.Collections.Specialized.NameValueCollection callbackEventArguments =
              CallbackUtility.ParseStringIntoNameValueCollection(CallbackEventArgument);
            string eventArg = callbackEventArguments["EventArg"];

            IRenderer retrievedRenderer = null;
            if (eventArg == "defaultRendererOnChange" ||
              eventArg == "highlightRendererOnChange")
            {
                // When the client sends imageUrl, a raster marker symbol is looked up and wrapped
                // in a new SimpleRenderer; otherwise the renderer is rebuilt from rendererAsJSON.
                if (callbackEventArguments["imageUrl"] != null)
                {
                    string retrievedImageUrl = callbackEventArguments["imageUrl"];
                    // Strips the marker-directory placeholder prefix so the URL can be matched
                    // against files under the mapped physical marker directory.
                    retrievedImageUrl = retrievedImageUrl.Replace(RasterMarkerSymbol.MarkerSymbolDirPlaceHolder
                         + "/", "");
                    string markerSymbolDirUrl = RasterMarkerSymbol.GetMarkerSymbolDir();
                    RasterMarkerSymbol retrievedMarkerSymbol =
                    RasterMarkerSymbol.GetSymbolByUrl(
                    retrievedImageUrl,
                    System.Web.HttpContext.Current.Server.MapPath(markerSymbolDirUrl), RasterMarkerSymbol.MarkerSymbolDirPlaceHolder);

                    SimpleRenderer simpleRenderer = new SimpleRenderer();
                    simpleRenderer.Symbol = retrievedMarkerSymbol;
                    retrievedRenderer = simpleRenderer;
                    if (eventArg == "defaultRendererOnChange")
                    {
                        // The rebuilt renderer's JSON is sent back so the matching client renderer
                        // is set from the server's version.
                        CallbackResults.Add(this, "javascript",
                          new object[] { string.Format("this.set_defaultRenderer({0});",simpleRenderer.ToJson()) });
                    }
                    else
                    {
                        CallbackResults.Add(this, "javascript",
                          new object[] { string.Format("this.set_highlightRenderer({0});", simpleRenderer.ToJson()) });
                    }
                }
                else
                {
                    retrievedRenderer = ESRI.ArcGIS.ADF.Web.Display.Renderer.Renderer.CreateFromJson(callbackEventArguments["rendererAsJSON"]);
                }

                // Both the imageUrl path and the JSON path end here, so the event is raised with
                // whichever renderer was built.
                if (eventArg == "defaultRendererOnChange")
                {
                    OnDefaultRendererSymbolChanged(retrievedRenderer);
                }
                else
                {
                    OnHighlightRendererSymbolChanged(retrievedRenderer);
                }
            }
            // Serializes everything queued in CallbackResults, including the javascript entries
            // added above, as the callback response.
            return CallbackResults.ToString();
        }

        IRenderer _defaultRenderer;
        IRenderer _highlightRenderer;

        public delegate void DefaultRendererSymbolChangedEventHandler(object sender, IRenderer defaultRenderer);
        /// <summary>
        /// Backing delegate for the event accessors below; OnDefaultRendererSymbolChanged invokes
        /// it only when a handler is attached.
        /// </summary>
        DefaultRendererSymbolChangedEventHandler onDefaultRendererSymbolChanged;
        protected virtual void OnDefaultRendererSymbolChanged(IRenderer defaultRenderer)
        {
            if (onDefaultRendererSymbolChanged != null)
            {
                onDefaultRendererSymbolChanged(this, defaultRenderer);
            }
        }

        [ResCategoryAttribute("WebControlCategoryServerAction")]
        public event DefaultRendererSymbolChangedEventHandler DefaultRendererSymbolChanged
        {
            add
            {
                onDefaultRendererSymbolChanged += value;
            }
            remove
            {
                onDefaultRendererSymbolChanged -= value;
            }
        }

        /// <summary>
        /// Receives the renderer built in GetCallbackResult for a highlight change, either a
        /// SimpleRenderer around a raster marker or one rebuilt from JSON.
        /// </summary>
        public delegate void HighlightRendererSymbolChangedEventHandler(object sender, IRenderer highlightRenderer);
        HighlightRendererSymbolChangedEventHandler onHighlightRendererSymbolChanged;
        protected virtual void OnHighlightRendererSymbolChanged(IRenderer highlightRenderer)
        {
            if (onHighlightRendererSymbolChanged != null)
            {
                onHighlightRendererSymbolChanged(this, highlightRenderer);
            }
        }

        [ResCategoryAttribute("WebControlCategoryServerAction")]
        public event HighlightRendererSymbolChangedEventHandler HighlightRendererSymbolChanged
        {
            add
            {
                onHighlightRendererSymbolChanged += value;
            }
            remove
            {
                onHighlightRendererSymbolChanged -= value;
            }
        }
    }

}
