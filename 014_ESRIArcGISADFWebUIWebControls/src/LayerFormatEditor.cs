/*
 * A web composite control that hosts three tabbed sub-editors (symbols, fields and records) for a
 * LayerFormat and connects them to a client-side component. CreateChildControls builds the tab
 * container and editors. On a full page request, rendering registers a startup script that creates
 * the client component with the editors' client IDs. When Initialize supplied a LayerFormat, the
 * script also passes it as JSON and initialises the tabs. On callback, an ApplyChanges argument
 * carrying JSON is rebuilt into a LayerFormat and handed to ApplyChanges subscribers.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web.UI;
using AjaxControlToolkit;
using System.ComponentModel;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using System.Web;
using System.Web.Script.Serialization;
using System.Collections.Specialized;
using System.Web.UI.WebControls;
using System.Drawing.Design;
using System.Web.UI.Design.WebControls;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Registers the client script file as an embedded resource and requires the ModalPopupExtender
    /// scripts on the page.
    /// </summary>
    [RequiredScript(typeof(ModalPopupExtender))]
    [ClientScriptResource("ESRI.ADF.UI.LayerFormatEditor", "ESRI.ArcGIS.ADF.Web.UI.WebControls.LayerFormatEditor.JavaScript.ESRI.ADF.UI.LayerFormatEditor.js")]
    public class LayerFormatEditor : CompositeControl
    {

        #region Members
        /// <summary>
        /// Format sent to the client on first render. When it is null, the client component is
        /// created without one.
        /// </summary>
        private LayerFormat _layerFormat;
        #endregion

        #region Public methods
        /// <summary>
        /// Only stores the reference; it must be called before rendering for the format to reach
        /// the client.
        /// </summary>
        public void Initialize(LayerFormat layerformat)
        {
            _layerFormat = layerformat;
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Controls the height of the tab container and the fields editor (this is done so that the elements of the editor dialog fit properly)
        /// </summary>
        [PersistenceMode(PersistenceMode.Attribute),
        NotifyParentProperty(true),
        Description("Get or set the height of the editor"),
        Category("Dimension")]
        public Unit EditorHeight
        {
            get
            {
                // Unset state reads as -1 pixels, which CreateChildControls treats as no height.
                object height = this.StateManager.GetProperty("editorHeight");
                if (height == null)
                {
                    Unit ret = new Unit(-1, UnitType.Pixel);
                    return ret;
                }
                return (Unit)height;
            }
            set
            {
                this.StateManager.SetProperty("editorHeight", value);
            }
        }

        /// <summary>
        /// Set the css class of the modal background
        /// </summary>
        [PersistenceMode(PersistenceMode.Attribute),
         NotifyParentProperty(true),
         Category("Appearence"),
         Description("Get or set the CSS Class to assign to the background of the modal dialog windows")]
        public string ModalDialogBackgroundCssClass
        {
            get
            {
                // Unset state reads as an empty string.
                string cssOfModalDialog = this.StateManager.GetProperty("modalDialogBackgroundCssClass") as string;
                if (cssOfModalDialog == null)
                {
                    return string.Empty;
                }
                return cssOfModalDialog;
            }
            set
            {
                this.StateManager.SetProperty("modalDialogBackgroundCssClass", value);
            }
        }

        /// <summary>
        /// Set the css of the header of the modal dialogs
        /// </summary>
        [PersistenceMode(PersistenceMode.Attribute),
         NotifyParentProperty(true),
         Category("Appearance"),
         Description("Get or set the CSS Class to assign to the background of the modal dialog window's header")]
        public string ModalDialogHeaderCssClass
        {
            get
            {
                // Unset state falls back to the modalDialogHeaderRow class.
                string cssOfModalDialogHeader = this.StateManager.GetProperty("modalDialogHeaderCssClass") as string;
                if (cssOfModalDialogHeader == null)
                {
                    return "modalDialogHeaderRow";
                }
                return cssOfModalDialogHeader;
            }
            set
            {
                this.StateManager.SetProperty("modalDialogHeaderCssClass", value);
            }
        }

        #endregion

        #region Control Initialization
        /// <summary>
        /// Child controls created in CreateChildControls; RenderRuntime reads their client IDs.
        /// </summary>
        private TabContainer editorTabContainer = null;
        private LayerFieldsEditor layerFieldsEditor = null;
        private LayerSymbolsEditor layerSymbolsEditor = null;
        private LayerRecordsEditor layerRecordsEditor = null;

        protected override void CreateChildControls()
        {
            // At design time no children are built, and RenderDesignTime draws labels instead.
            if (DesignMode)
            {
                return;
            }

            this.Controls.Clear();
            // Children are rebuilt on every request, and with view state off none of them keeps
            // view state.
            this.EnableViewState = false;

            editorTabContainer = new TabContainer();
            this.Controls.Add(editorTabContainer);
            editorTabContainer.ID = "tabContainer";
            // The height is applied only when one was set.
            if (this.EditorHeight.Value > -1)
            {
                editorTabContainer.Height = EditorHeight;
            }

            #region Symbols

            TabPanel symbolsTab = new TabPanel();
            symbolsTab.ID = "Symbols";
            symbolsTab.HeaderText = ResourceUtility.GetStringResource("LayerFormatEditorSymbols");
            editorTabContainer.Tabs.Add(symbolsTab);

            layerSymbolsEditor = new LayerSymbolsEditor();
            // The symbols and records editors receive the dialog CSS classes; the fields editor
            // does not.
            layerSymbolsEditor.ModalDialogBackgroundCssClass = ModalDialogBackgroundCssClass;
            layerSymbolsEditor.ModalDialogHeaderCssClass = ModalDialogHeaderCssClass;
            symbolsTab.Controls.Add(layerSymbolsEditor);
            layerSymbolsEditor.ID = "layerSymbolsEditor";

            #endregion
            #region Fields

            TabPanel fieldsTab = new TabPanel();
            fieldsTab.ID = "Fields";
            fieldsTab.HeaderText = ResourceUtility.GetStringResource("LayerFormatEditorFields");
            editorTabContainer.Tabs.Add(fieldsTab);

            layerFieldsEditor = new LayerFieldsEditor();
            fieldsTab.Controls.Add(layerFieldsEditor);
            layerFieldsEditor.ID = "layerFieldsEditor";
            // The fields editor is 20 units shorter than the container in the same unit type, e.g.
            // 400px gives 380px.
            layerFieldsEditor.EditorHeight = new Unit(EditorHeight.Value - 20, EditorHeight.Type);

            #endregion
            #region Records

            TabPanel recordsTab = new TabPanel();
            recordsTab.ID = "Records";
            recordsTab.HeaderText = ResourceUtility.GetStringResource("LayerFormatEditorRecords");
            editorTabContainer.Tabs.Add(recordsTab);

            layerRecordsEditor = new LayerRecordsEditor();
            layerRecordsEditor.ModalDialogBackgroundCssClass = ModalDialogBackgroundCssClass;
            layerRecordsEditor.ModalDialogHeaderCssClass = ModalDialogHeaderCssClass;
            recordsTab.Controls.Add(layerRecordsEditor);
            layerRecordsEditor.ID = "layerRecordsEditor";

            #endregion
        }
        #endregion

        #region Design Time methods
        /// <summary>
        /// The design surface shows the client ID and a caption in 9-point Verdana.
        /// </summary>
        private void RenderDesignTime(HtmlTextWriter writer)
        {
            Label ctrlLabel = new Label();
            ctrlLabel.Font.Size = 9;
            ctrlLabel.Font.Name = "Verdana";
            ctrlLabel.Text = "&nbsp;" + ClientID + "<br>";

            Label labelServerLabel = new Label();
            labelServerLabel.Font.Size = 9;
            labelServerLabel.Font.Name = "Verdana";
            labelServerLabel.Text = "&nbsp;Layer Format Editor";

            ctrlLabel.RenderControl(writer);
            labelServerLabel.RenderControl(writer);
        }
        #endregion

        #region RunTime methods

        private void RenderRuntime(HtmlTextWriter writer)
        {
            // The script is registered only on full page loads, and only then is the active tab
            // reset to the first; asynchronous postbacks skip both.
            if (!IsAsync)
            {
                this.editorTabContainer.ActiveTabIndex = 0;

                StringBuilder sb = new StringBuilder();

                sb.AppendLine("Sys.Application.add_init(function() {");

                // Doubled braces are literal JSON braces in string.Format. {0} is the element the
                // component attaches to, and {1} to {5} supply the callback string and the child
                // client IDs.
                string createDesktopJson = string.Format("$create(ESRI.ADF.UI.LayerFormatEditor, {{\"callbackFunctionString\":\"{1}\",\"layerSymbolsEditorID\":\"{2}\",\"layerFieldsEditorID\":\"{3}\",\"layerRecordsEditorID\":\"{4}\",\"editorTabContainerID\":\"{5}\"}}, null, null, $get('{0}'));", this.ClientID, this.CallbackFunctionString, layerSymbolsEditor.ClientID, layerFieldsEditor.ClientID, layerRecordsEditor.ClientID, editorTabContainer.ClientID);
                sb.AppendLine(createDesktopJson);
                
                // Empty when no format was given, so the init handler then only creates the
                // component.
                string lfInit = LayerFormatToJavasciptInit(this._layerFormat);
                sb.AppendLine(lfInit);
           
                sb.AppendLine("});");
                //if the layerformat is not null, initialize
                if (_layerFormat != null)
                {
                    // _initTabContainer runs on load, after every init handler has created its
                    // component.
                    sb.AppendLine("Sys.Application.add_load(function() {");
                    sb.AppendLine(string.Format("$find('{0}')._initTabContainer();", this.ClientID));
                    sb.AppendLine("});");
                }

                // A key built from ClientID keeps one registration per control; true wraps the
                // code in script tags.
                ScriptManager.RegisterStartupScript(this, this.GetType(), this.ClientID + "_startup", sb.ToString(), true);
            }
        }
        #endregion

        #region Override
        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Div; }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            // Makes the control fill the height of its container.
            writer.AddStyleAttribute(HtmlTextWriterStyle.Height, "100%");
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            // Children render first, then either the design labels or the runtime script.
            base.RenderContents(writer);
            if (this.DesignMode)
            {
                RenderDesignTime(writer);
            }
            else
            {
                RenderRuntime(writer);
            }
        }
        #endregion

        #region Json Serialization
        /// <summary>
        /// Invoke the InitializeWithLayerFormat in JS
        /// </summary>
        private string LayerFormatToJavasciptInit(LayerFormat layerFormat)
        {
            if (layerFormat != null)
            {
                // Embeds the format's JSON directly into the call as a literal argument.
                return string.Format("$find('{0}')._initializeWithLayerFormat({1});", this.ClientID, layerFormat.ToJson());
            }
            else
            {
                return String.Empty;
            }
        }
        #endregion

        #region ApplyChanges
        public override string GetCallbackResult()
        {
            // The callback argument is parsed into name/value pairs. Only an EventArg of
            // ApplyChanges is handled; other values go straight to the base result.
            NameValueCollection nvc = CallbackUtility.ParseStringIntoNameValueCollection(this.CallbackEventArgument);
            string eventArg = nvc["EventArg"];
            switch (eventArg)
            {
                case "ApplyChanges":
                    string lyrFormatJSON = nvc["layerFormatAsJSON"];
                    // Restores & characters that arrive as the __amp__ token in the JSON.
                    lyrFormatJSON = lyrFormatJSON.Replace("__amp__", "&");
                    LayerFormat layerFormat = new LayerFormat();
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    // A JSON object deserializes to a Dictionary; anything else makes the cast
                    // yield null.
                    Dictionary<string, object> lyrFormatDictionary = serializer.DeserializeObject(lyrFormatJSON) as Dictionary<string, object>;
                    layerFormat.FromJson(lyrFormatDictionary);        
                    // Subscribers receive a newly built LayerFormat, not the one passed to
                    // Initialize.
                    OnApplyChanges(layerFormat);
                    break;
            }
            return base.GetCallbackResult();
        }

        public delegate void ApplyChangesEventHandler(object sender, LayerFormat layerFormat);
        private ApplyChangesEventHandler onApplyChanges;
        [ResCategory("WebControlCategoryServerAction")]
        public event ApplyChangesEventHandler ApplyChanges
        {
            add { onApplyChanges += value; }
            remove { onApplyChanges -= value; }
        }

        /// <summary>
        /// Raises ApplyChanges only when it has subscribers; derived classes can override this to
        /// intercept the format.
        /// </summary>
        protected virtual void OnApplyChanges(LayerFormat layerFormat)
        {
            if (onApplyChanges != null)
            {
                onApplyChanges(this, layerFormat);
            }
        } 
        #endregion
    }
}
