/*
 * Builds an ASP.NET configuration dialog for a SearchAttributesTask. It has three tabs (general
 * text, searchable layers and fields, result display) and OK and Cancel buttons. On each full page
 * load, OnPreRender fills the left tree with every queryable layer and field from the map resource
 * managers it can find. It then rebuilds the right tree from the task's SearchFields string and
 * registers a startup script that creates the client component, passing the task as JSON and the
 * client IDs of the inputs. Add and remove callbacks move nodes between the trees and send the
 * re-serialized search-field string and layer-format changes to the client. A taskConfiguredOk
 * callback writes the client's JSON back into the task, rebuilds its custom layer formats and
 * raises WebConfigurationCompleted with markup for the task.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.Script.Serialization;
using AjaxControlToolkit;

using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.Display;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.DataSources.Graphics;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;
using LayerFormatEditor = ESRI.ArcGIS.ADF.Web.UI.WebControls.LayerFormatEditor;

#endregion

namespace ESRI.ArcGIS.ADF.Tasks
{
    /// <summary>
    /// Web configurator control for the search attributes task.
    /// </summary>
    [ClientScriptResourceAttribute("ESRI.ADF.Tasks.UI.SearchAttributesTaskWebConfigurator", "ESRI.ArcGIS.ADF.Tasks.Runtime.JavaScript.ESRI.ArcGIS.ADF.Tasks.UI.SearchAttributesTaskWebConfigurator.js")]
    [ToolboxData("<{0}:SearchAttributesTaskWebConfigurator runat=\"server\" Font-Names=\"Verdana\" Font-Size=\"8pt\"> " + "</{0}:SearchAttributesTaskWebConfigurator>")]
    [RequiredScript(typeof(AjaxControlToolkit.ModalPopupExtender), 0)]
    public class SearchAttributesTaskWebConfigurator : ESRI.ArcGIS.ADF.Web.UI.WebControls.CompositeControl, IWebConfigurator, IBuddyControlSupport, IWebConfiguratorValidation
    {
       
        #region private variables

        // the UI for the configurator
        TabContainer tabsContainer;
        /// <summary>
        /// OK has no server-side click handler in this class; only its client ID is used, handed to
        /// the client component in RegisterScriptControl. Cancel is wired to cancelButton_Clicked,
        /// which raises WebConfigurationCanceled.
        /// </summary>
        CallbackButton okButton, cancelButton;
        TextBox titleText, toolTipText;
        /// <summary>
        /// maxRecords starts at "50" when GenerateResultsPanel creates it; the value the task
        /// actually receives comes back through the taskAsJSON callback key.
        /// </summary>
        TextBox buttonText, labelText, maxRecords;
        /// <summary>
        /// treeView1 holds every queryable resource, layer and field found on the page; treeView2
        /// holds only the chosen ones, and getSearchFields serializes treeView2 alone. Both use
        /// resource, layer and field levels, which the depth checks in the click handlers rely on.
        /// </summary>
        TreeViewPlus treeView1, treeView2;
        CallbackButton addField, removeField;
        CheckBox groupResultsByLayer, showResultAttributes, showResultsAsMapTips, showRelatedRecords;
        Label layerListLabel;
        /// <summary>
        /// Gets one item per chosen layer: the layer name as text and
        /// "managerId:::resourceId:::layerId" as value. LoadChosenFieldsTree clears and refills it
        /// on every full page load.
        /// </summary>
        HtmlSelect layersListDropDown;
        RadioButton layerFormatting, customFormatting;
        LayerFormatEditor layerFormatEditor;

        /// <summary>
        /// Backing field for AdditionalControls. When it is set and non-empty, every search for
        /// MapResourceManager and TaskResults controls in this class looks here instead of in
        /// Page.Controls.
        /// </summary>
        ControlCollection controls;

        // the mapping task and CallbackFunctionString to be configured
        SearchAttributesTask saTaskInstance;
 
        // event handler delegate for the OnWebconfigurationcomplete event
        WebConfigurationCompleteEventHandler onWebConfigurationComplete;
        // event handler delegate for the OnWebconfigurationcancel event
        WebConfigurationCanceledEventHandler onWebConfigurationCancel;

        /// <summary>
        /// Starts true and is set false only by ValidateResources when no resource supports a query
        /// "Find". While it is false, RegisterScriptControl registers no startup script, so the
        /// client component is never created.
        /// </summary>
        bool hasValidSetOfResources = true;

        #endregion

        #region instance variables

        /// <summary>
        /// Holds the ID of the task to configure in StateManager under "saTask".
        /// SearchAttributesTaskInstance uses that ID as a fallback lookup key.
        /// </summary>
        [DefaultValue(""), ResCategory("SearchAttributesTaskWebConfigurator"),
        Editor(typeof(BuddyControlEditor), typeof(UITypeEditor)),
        NotifyParentProperty(true), PersistenceMode(PersistenceMode.Attribute)]
        public string SearchAttributesTask
        {
            get
            {
                object o = StateManager.GetProperty("saTask");
                // Yields an empty string rather than null when no ID has been stored yet.
                return (o != null) ? o as String : String.Empty;
            }

            set
            {
                StateManager.SetProperty("saTask", value);
                // Dropping the cached instance makes the next read of SearchAttributesTaskInstance
                // resolve the task again under the new ID, instead of returning the control found
                // for the old one.
                saTaskInstance = null;
            }
        }

        [Browsable(false)]
        public SearchAttributesTask SearchAttributesTaskInstance
        {
            get
            {
                // Resolved lazily and cached in saTaskInstance. That same field backs
                // ControlToConfigure, so a task assigned there is returned here without any
                // lookup.
                if (saTaskInstance == null)
                {
                    saTaskInstance = ControlToConfigure as SearchAttributesTask;
                    // With nothing cached, the task is found by the stored ID among the page's
                    // controls. The result may still be null if no SearchAttributesTask has that
                    // ID, and callers such as OnPreRender and GenerateResultsPanel dereference it
                    // without a check.
                    if (saTaskInstance == null)
                        saTaskInstance = ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControl(this.SearchAttributesTask, this.Page) as SearchAttributesTask;
                }

                return saTaskInstance;
            }
        }
#endregion

        #region overriden base methods

        /// <summary>
        /// Renders the outer element of the configurator as a div.
        /// </summary>
        protected override HtmlTextWriterTag TagKey
        {
            get
            {
                return HtmlTextWriterTag.Div;
            }
        }

        /// <summary>
        /// Render this control to the output parameter specified.
        /// </summary>
        /// <param name="output"> The HTML writer to write out to </param>
        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            
            // 600px matches the width given to the button container in CreateChildControls, so the
            // OK and Cancel row lines up with the tabs.
            writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "600px");
        }

        /// <summary>
        /// initialize child controls.
        /// </summary>
        protected override void CreateChildControls()
        {
            // In design mode no child controls are built and every UI field stays null. Render
            // then draws only the placeholder from RenderDesignTimeHtml.
            if (ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.IsDesignMode(Page))
            {
                return;
            }
            // Clearing first keeps child controls from being added twice if the control tree is
            // rebuilt.
            this.Controls.Clear();

            Label description = new Label();
            description.Text = Utility.GetStringResource("SearchSpecifiedFieldsForAttributeValues");
            
            this.Controls.Add(description);
            
            tabsContainer = new TabContainer();
            tabsContainer.ID = "tabsContainerLayout";
            tabsContainer.Style[HtmlTextWriterStyle.PaddingTop] = "5px";
            // The container is 346px tall and each panel div gets 330px, leaving room for the tab
            // headers. The trees (275px) and the format editor sit inside those panels.
            tabsContainer.Height = Unit.Pixel(346);

            string panelHeight = "330px";

            TabPanel generalPanel = new TabPanel();
            generalPanel.ID = "general";
            generalPanel.HeaderText = Utility.GetStringResource("General");
            tabsContainer.Tabs.Add(generalPanel);
            // Each Generate*Panel method also assigns the text box, check box, tree and button
            // fields that OnPreRender, RegisterScriptControl and the click handlers use later.
            // These calls must run before any of those.
            GenerateGeneralPanel(generalPanel, panelHeight);


            TabPanel settingsPanel = new TabPanel();
            settingsPanel.ID = "settings";
            settingsPanel.HeaderText = Utility.GetStringResource("Settings");
            tabsContainer.Tabs.Add(settingsPanel);
            GenerateSettingsPanel(settingsPanel, panelHeight, 275);

            TabPanel resultsPanel = new TabPanel();
            resultsPanel.ID = "results";
            resultsPanel.HeaderText = Utility.GetStringResource("Results");
            tabsContainer.Tabs.Add(resultsPanel);
            // GenerateResultsPanel reads SearchAttributesTaskInstance.UseCustomLayerFormat to set
            // the radio buttons, so the task must already be resolvable (via ControlToConfigure or
            // the stored ID) when child controls are created.
            GenerateResultsPanel(resultsPanel, panelHeight, 181);

            this.Controls.Add(tabsContainer);

            HtmlGenericControl mButtonContainer = new HtmlGenericControl("div");
            mButtonContainer.ID = "buttons";
            mButtonContainer.Style[HtmlTextWriterStyle.TextAlign] = "right";
            mButtonContainer.Style[HtmlTextWriterStyle.Width] = "600px";
            mButtonContainer.Style[HtmlTextWriterStyle.PaddingTop] = "5px";

            okButton = new CallbackButton();
            okButton.ID = "OK";
            okButton.Text = Utility.GetStringResource("OK");
            okButton.Style[HtmlTextWriterStyle.MarginRight] = "5px";
            okButton.Width = Unit.Pixel(75);
            mButtonContainer.Controls.Add(okButton);

            cancelButton = new CallbackButton();
            cancelButton.ID = "Cancel";
            cancelButton.Text = Utility.GetStringResource("Cancel");
            cancelButton.Width = Unit.Pixel(75);
            // Cancel is handled on the server by raising WebConfigurationCanceled. Any closing or
            // discarding is left to that event's subscribers.
            cancelButton.Clicked += new CallbackButtonClickEventHandler(cancelButton_Clicked);
            // Registers Cancel with the ScriptManager as an asynchronous postback control, so its
            // click goes back as a partial-page request rather than a full postback.
            this.ScriptManager.RegisterAsyncPostBackControl(cancelButton);
            mButtonContainer.Controls.Add(cancelButton);



            this.Controls.Add(mButtonContainer);

        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
                        
            // All of this runs only on full page requests. Callbacks and async postbacks skip it,
            // so the trees, the drop-down and the startup script are rebuilt only when the whole
            // page is rendered.
            if (!IsAsync)
            {
                // Prepending "this.disabled=true;" disables each button as soon as it is clicked,
                // before the existing onclick script runs, so a second click cannot send a second
                // request.
                okButton.Attributes["onclick"] = "this.disabled=true;" + okButton.Attributes["onclick"];
                cancelButton.Attributes["onclick"] = "this.disabled=true;" + cancelButton.Attributes["onclick"];

                CurrentLayerDetails = string.Empty;

                // load the tree with layers and attributes
                LoadAvailableFieldsTree();
                // This must follow LoadAvailableFieldsTree: LoadChosenFieldsTree names each chosen
                // layer by finding the node with the same value path in treeView1. If treeView1
                // were still empty, every layer in the right tree would get an empty name.
                LayerFormatCollection initialLayerFormats = LoadChosenFieldsTree(SearchAttributesTaskInstance.SearchFields);

                RegisterScriptControl(initialLayerFormats);


            }
        }

        /// <summary>
        /// Emits the init script that creates the client-side
        /// ESRI.ADF.Tasks.UI.SearchAttributesTaskWebConfigurator on this control's element. It
        /// passes the task's current settings, the client IDs of every input it drives, and the
        /// initial layer formats. Nothing is emitted when ValidateResources has found no usable
        /// resource.
        /// </summary>
        private void RegisterScriptControl(LayerFormatCollection initialLayerFormats)
        {
            if (hasValidSetOfResources)
            {
                // Without a task the component is created with an empty JSON object in place of
                // the settings.
                string tempJson = SearchAttributesTaskInstance == null ? "{}" : TaskToJSONRespresentation(SearchAttributesTaskInstance);

                string layerFormatsJSON = String.Empty;
                // layerFormatsJSON stays an empty string when LoadChosenFieldsTree returned null
                // or an empty collection, and it is then placed verbatim into the set_layerFormats
                // call below.
                if (initialLayerFormats != null && initialLayerFormats.Count > 0)
                {
                    layerFormatsJSON = initialLayerFormats.ToJson();
                    // set the initial format to be the 1st layer in the set of layers
                    foreach (KeyValuePair<string, LayerFormat> lFormat in initialLayerFormats)
                    {
                        // Only the first entry is used: the editor is initialized with the first
                        // chosen layer's format, and the loop breaks right away.
                        layerFormatEditor.Initialize(lFormat.Value);
                        string layerID = lFormat.Key;
                        break;
                    }
                }

                StringBuilder sb = new StringBuilder();
                sb.AppendLine("Sys.Application.add_init(function() {");
                // In this format string, doubled braces become literal JSON braces. {0} is the
                // element the component attaches to, {2} is raw task JSON inserted without quotes,
                // and {3} goes into the component-references argument, so the client gets the
                // layer format editor as a component rather than an ID.
                string initScript = "$create(ESRI.ADF.Tasks.UI.SearchAttributesTaskWebConfigurator, {{\"callbackFunctionString\":\"{1}\",\"SearchAttributesTaskInstance\":{2},\"layersLabelID\":\"{4}\",\"layersDropDownID\":\"{5}\",\"buttonTextID\":\"{6}\",\"labelTextID\":\"{7}\",\"titleTextID\":\"{8}\",\"toolTipTextID\":\"{9}\",\"maxRecordsID\":\"{10}\",\"groupResultsByLayerID\":\"{11}\",\"showResultAttributesID\":\"{12}\",\"showResultsAsMapTipsID\":\"{13}\",\"useLayerFormattingID\":\"{14}\",\"useCustomFormattingID\":\"{15}\",\"okButtonID\":\"{16}\",\"showRelatedRecordsID\":\"{17}\"}}, null, {{\"layerFormatEditor\":\"{3}\"}}, $get('{0}'));";


                // The argument order must match the placeholder numbers in initScript. For
                // example, the twelfth argument (index 11) fills groupResultsByLayerID and the
                // last (index 17) fills showRelatedRecordsID.
                string createSAT4cfg = string.Format(initScript,
                    this.ClientID,
                    this.CallbackFunctionString,
                    tempJson,
                    layerFormatEditor.ClientID,
                    layerListLabel.ClientID,
                    layersListDropDown.ClientID,
                    buttonText.ClientID,
                    labelText.ClientID,
                    titleText.ClientID,
                    toolTipText.ClientID,
                    maxRecords.ClientID,
                    groupResultsByLayer.ClientID,
                    showResultAttributes.ClientID,
                    showResultsAsMapTips.ClientID,
                    layerFormatting.ClientID,
                    customFormatting.ClientID,
                    okButton.ClientID,
                    showRelatedRecords.ClientID
                       );

                sb.AppendLine(createSAT4cfg);
                // Runs after $create in the same init handler, so $find can already locate the
                // component under this control's client ID.
                sb.AppendFormat("$find('{0}').set_layerFormats({1});", this.ClientID, layerFormatsJSON);
                // Sets overflow to auto on the element whose ID is the tab container's client ID
                // plus "_body", so tall panel content scrolls inside the tabs.
                sb.AppendFormat("$get('{0}_body').style.overflow='auto';", tabsContainer.ClientID);

                sb.AppendLine("});");

                // The key is built from the client ID, so each configurator instance on a page
                // registers its own startup block.
                ScriptManager.RegisterStartupScript(this, typeof(SearchAttributesTaskWebConfigurator), this.ClientID + "_startup", sb.ToString(), true);
            }
        }

        /// <summary>
        /// Render this control to the output parameter specified.
        /// </summary>
        /// <param name="output"> The HTML writer to write out to </param>
        protected override void Render(HtmlTextWriter writer)
        {
            // At design time only the placeholder is drawn, since CreateChildControls builds
            // nothing in design mode.
            if (base.DesignMode)
            {
                RenderDesignTimeHtml(writer);
            }
            else
            {
                base.Render(writer);
            }
        }

        protected virtual void RenderDesignTimeHtml(HtmlTextWriter writer)
        {
            // The placeholder is a div wrapping a span that shows the control's ID.
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            writer.RenderBeginTag(HtmlTextWriterTag.Span);
            writer.WriteLine(string.Format("{0}", ID));
            writer.RenderEndTag();
            writer.RenderEndTag();
        }
        #endregion

        #region form action event handlers
        /// <summary>
        /// Handling cancel button clicked.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="args">CallbackButtonClickEventArgs</param>
        private void cancelButton_Clicked(object sender, EventArgs args)
        {
            // Passes empty event args; subscribers are told of the cancel with no further data.
            OnWebConfigurationCancel(EventArgs.Empty);
        }

        /// <summary>
        /// Callback handler for the add button. It copies the node selected in treeView1 (a layer
        /// or one of its fields) into treeView2. The button's callback results carry the client's
        /// layerAdded call, the redraw of treeView2 and the new search-field string back to the
        /// browser.
        /// </summary>
        private void addField_Clicked(object sender, EventArgs args)
        {
            CallbackButton b = sender as CallbackButton;

            TreeViewPlusNode node = treeView1.SelectedNode;
            if (node != null)
            {

                // AddLayer returns null when a resource node is selected (only layer and field
                // depths are accepted) or when no layer format can be found. In either case the
                // tree is left unchanged.
                CallbackResult result = AddLayer(node);
                if (result != null)
                {
                    b.CallbackResults.Add(result);

                    // add nodes to treeview2
                    treeView2.Nodes.AddNodeTree(treeView1.SelectedNode);
                    // Refresh lets treeView2 produce callback results for its new content, and the
                    // next line forwards those results to the client.
                    treeView2.Refresh();
                    // These are copied into the button's own results because the button's results
                    // are what this callback returns to the browser.
                    b.CallbackResults.CopyFrom(treeView2.CallbackResults);

                    // The selectedNode argument is not consulted; the search-field string is
                    // rebuilt from all of treeView2 after the change.
                    b.CallbackResults.Add(UpdateSearchFieldClientSide(node));
                }
            }

        }



        /// <summary>
        /// Removes the node selected in treeView2 and climbs to the parent whenever the removal
        /// would leave an empty layer or resource. Example: resource R has layers L1 and L2, and L1
        /// has fields A and B. Removing A removes only A and sends no layerRemoved call. Then
        /// removing B removes all of L1 (B was its only field), and later removing L2 also removes
        /// R.
        /// </summary>
        private void removeField_Clicked(object sender, EventArgs args)
        {
            CallbackButton b = sender as CallbackButton;

            TreeViewPlusNode node = treeView2.SelectedNode;
            if (node != null)
            {
                CallbackResult result = null;
                // Depth 2 is a layer node, so removing it always tells the client the layer is
                // gone.
                if (node.Depth == 2)
                {
                    result = RemoveLayer(node);
                }
                else if (node.Parent.Nodes.Count == 1)
                {
                    // A field that is its layer's only field: the removal widens to the layer, so
                    // treeView2 never keeps a layer with no fields.
                    node = node.Parent as TreeViewPlusNode;
                    result = RemoveLayer(node);
                }
                if (result != null)
                {
                    b.CallbackResults.Add(result);
                    // After a layer removal, if that layer is the resource's only child, the
                    // resource node is removed instead, so no empty resource stays in treeView2.
                    if (node.Parent.Nodes.Count == 1)
                        node = node.Parent as TreeViewPlusNode;
                }

                // node is now the widest node chosen above (field, layer or resource), and the
                // whole subtree under it is dropped.
                treeView2.Nodes.Remove(node);
                treeView2.Refresh();
                b.CallbackResults.CopyFrom(treeView2.CallbackResults);

                b.CallbackResults.Add(UpdateSearchFieldClientSide(node));
            }
        }
        #endregion form action event handlers

        #region overriden base properties and and methods

        /// <summary>
        /// Handles callbacks sent by the client component. The CallbackEventArgument is split into
        /// name/value pairs, and only an EventArg of "taskConfiguredOk" does any work. Any other
        /// value just returns the callback results gathered so far, serialized with ToString.
        /// </summary>
        public override string GetCallbackResult()
        {
            NameValueCollection keyValues = CallbackUtility.ParseStringIntoNameValueCollection(CallbackEventArgument);
            string eventArg = keyValues["EventArg"];

            switch (eventArg)
            {
                case "taskConfiguredOk":
                    {
                        string tempJson = keyValues["taskAsJSON"];
                        // Copies the settings the client edited (text, max records, find option,
                        // check boxes, search fields, format mode) into the task. This must happen
                        // first, because the branch below and getDesignTimeTag both read the
                        // updated values.
                        TaskFromJSONRepresentation(tempJson);

                        // Custom formats are rebuilt from scratch from the "layerFormatsAsJSON"
                        // key, so layers the user dropped on the client are not carried over from
                        // the old collection.
                        if (SearchAttributesTaskInstance.UseCustomLayerFormat)
                        {
                            SearchAttributesTaskInstance.CustomLayerFormats = new LayerFormatCollection();

                            string layerFormats = keyValues["layerFormatsAsJSON"];
                            Dictionary<string, LayerFormat> layerFormatsDict = LayerFormatsFromJSON(layerFormats);

                            foreach (KeyValuePair<string, LayerFormat> kvp in layerFormatsDict)
                            {
                                // Entries whose key is empty are skipped. LayerFormatsFromJSON
                                // already removes empty keys, so this is a second guard on the
                                // same rule.
                                if (!String.IsNullOrEmpty(kvp.Key))
                                {
                                    SearchAttributesTaskInstance.CustomLayerFormats.Add(kvp.Key, kvp.Value);
                                }
                            }
                        }
                        else
                        {
                            // With layer formatting chosen, the custom formats are cleared, and
                            // the design-time tag then writes an empty CustomLayerFormats
                            // attribute.
                            SearchAttributesTaskInstance.CustomLayerFormats = null;
                        }


                        //This is for design time
                        string controlTag = getDesignTimeTag();

                        //Only refresh task if we are in designtime
                        if (SearchAttributesTaskInstance.Page != null &&
                            Page.Application != null)
                        {
                            // Refreshing rebuilds the task's child controls from its new settings.
                            // Its callback results are then copied into this control's results, so
                            // the returned string also updates the task on the client.
                            SearchAttributesTaskInstance.RefreshChildControls();
                            SearchAttributesTaskInstance.Refresh();
                            CallbackResults.CopyFrom(SearchAttributesTaskInstance.CallbackResults);
                        }
                        // Subscribers get the task plus the markup from getDesignTimeTag, which
                        // reflects the values set above.
                        OnWebConfigurationComplete(new WebConfigurationCompleteEventArgs(SearchAttributesTaskInstance, controlTag));
                    }
                    break;
            }
            // For any event argument other than taskConfiguredOk, this is the only step that runs.
            return CallbackResults.ToString();
        }
        #endregion

        #region private methods


        /// <summary>
        /// Reads one entry from the Hashtable kept in a node's Data. Returns null if Data is not a
        /// Hashtable or the key is absent, so callers cannot tell a missing key from a stored null.
        /// </summary>
        private object GetNodeData(TreeViewPlusNode node, string hashKey)
        {
            Hashtable h = node.Data as Hashtable;
            if (h == null)
                return null;
            if (h.ContainsKey(hashKey))
                return h[hashKey];

            return null;
        }

        /// <summary>
        /// Stores a value in the node's Hashtable bag, creating the bag on first use. If Data held
        /// some other kind of object it is replaced by the new Hashtable.
        /// </summary>
        private void SetNodeData(TreeViewPlusNode node, string hashKey, object hashValue)
        {
            Hashtable h = node.Data as Hashtable;
            if (h == null)
            {
                h = new Hashtable();
                node.Data = h;
            }
            h[hashKey] = hashValue;
        }

        /// <summary>
        /// Returns the LayerFormat for a layer node, cached in the node's data under "LayerFormat".
        /// On a miss it builds the three-part layer key from the parent resource node and asks the
        /// task for the format. The parent's value must hold at least two parts joined by ":::" or
        /// the index lookups below throw.
        /// </summary>
        private LayerFormat GetLayerFormatFromLayerNode(TreeViewPlusNode layerNode)
        {

            LayerFormat lFormat = GetNodeData(layerNode, "LayerFormat") as LayerFormat;
            if (lFormat == null)
            {
                TreeViewPlusNode resourceNode = layerNode.Parent as TreeViewPlusNode;
                if (resourceNode != null)
                {
                    //resource id is stored as node.Value in the form managerid:::resourceid
                    //also layer format is uploaded as managerid:::resourceid:::layerid
                    //so make sure that we are sending uploading the correct id
                    string resourceId = resourceNode.Value;
                    // Empty parts are dropped by the split. For example, resource value
                    // "mrm1:::Roads" with layer value "0" splits into "mrm1" and "Roads", and the
                    // key becomes "mrm1:::Roads:::0".
                    string[] splitStrings = resourceId.Split(new string[] { ":::" }, StringSplitOptions.RemoveEmptyEntries);

                    string managerId = splitStrings[0];
                    string tempResourceId = splitStrings[1];
                    string layerID = layerNode.Value;

                    string layerDetails = String.Format("{0}:::{1}:::{2}", managerId, tempResourceId, layerID);

                    //store the firstlayerformat
                    lFormat = SearchAttributesTaskInstance.GetLayerFormat(layerDetails, getMapResourceManager(managerId));
                    // A null result is cached too, but GetNodeData cannot tell a stored null from
                    // no entry. A layer with no format is therefore looked up again on every call.
                    SetNodeData(layerNode, "LayerFormat", lFormat);
                }

            }
            return lFormat;
        }


        /// <summary>
        /// Returns the first MapResourceManager whose ID matches exactly, or null if none does. It
        /// searches AdditionalControls when that is non-empty, otherwise the page's controls.
        /// </summary>
        private MapResourceManager getMapResourceManager(string id)
        {
            List<MapResourceManager> mapResourceManagers;
            if (AdditionalControls != null && AdditionalControls.Count > 0)
            {
                mapResourceManagers = ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControls<MapResourceManager>(AdditionalControls);
            }
            else
            {
                mapResourceManagers = ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControls<MapResourceManager>(Page.Controls);
            }

            foreach (MapResourceManager mrm in mapResourceManagers)
            {
                if (mrm.ID == id)
                    return mrm;
            }

            return null;
        }

        /// <summary>
        /// Joins the parent resource value and the layer value with ":::". Since resource values
        /// are "managerId:::resourceName", this gives the same three-part key that
        /// GetLayerFormatFromLayerNode builds. A node with no parent yields an empty string.
        /// </summary>
        private string GetLayerDetailsFromLayerNode(TreeViewPlusNode layerNode)
        {
            TreeViewPlusNode resourceNode = layerNode.Parent as TreeViewPlusNode;
            if (resourceNode != null)
            {
                string resourceValueName = resourceNode.Value;
                string layerValueName = layerNode.Value;

                string layerDetails = String.Format("{0}:::{1}", resourceValueName, layerValueName);
                return layerDetails;
            }
            return string.Empty;
        }

        /// <summary>
        /// Builds a script that calls layerRemoved on the client component with the layer's display
        /// text and its three-part key. Both are placed inside single-quoted JavaScript strings.
        /// </summary>
        private CallbackResult RemoveLayer(TreeViewPlusNode node)
        {
            string layerName = GetLayerDetailsFromLayerNode(node);
            if (layerName != null)
            {
                string script = String.Format("$find('{0}').layerRemoved('{1}','{2}');", this.ClientID, node.Text, layerName);
                return new CallbackResult(null, null, "javascript", script);
            }

            return null;
        }

        /// <summary>
        /// Maps the selected node to its layer: a depth-2 node is the layer itself, and a depth-3
        /// field node uses its parent. Other depths return null. The returned script calls
        /// layerAdded with the layer text, its three-part key and its format serialized as a JSON
        /// object literal.
        /// </summary>
        private CallbackResult AddLayer(TreeViewPlusNode node)
        {

            TreeViewPlusNode layerNode = null;

            if (node.Depth == 2)
            {
                layerNode = node;
            }
            else if (node.Depth == 3)
            {
                layerNode = node.Parent as TreeViewPlusNode;
            }
            else
            {
                return null;
            }
            LayerFormat layerFormat = GetLayerFormatFromLayerNode(layerNode);
            if (layerFormat != null)
            {
                string layerFormatAsJSON = layerFormat.ToJson();
                // The format JSON is inserted without quotes as the third argument, so the client
                // receives an object rather than a string.
                string javaScript = string.Format("$find('{0}').layerAdded('{1}','{2}',{3});", this.ClientID, layerNode.Text, GetLayerDetailsFromLayerNode(layerNode), layerFormatAsJSON);
                return CallbackResult.CreateJavaScript(javaScript);
            }
            return null;
        }

        /// <summary>
        /// Sends the current search-field string to the client component via set_searchFields. The
        /// value is placed inside single quotes in the script.
        /// </summary>
        private CallbackResult UpdateSearchFieldClientSide(TreeViewPlusNode selectedNode)
        {
            string searchFields = getSearchFields();

            string script = string.Format("$find('{0}').set_searchFields('{1}');", this.ClientID, searchFields);

            return new CallbackResult(null, null, "javascript", script);
        }

        private TreeViewPlusNode findNodeForLayer(string layerID)
        {
            for (int i = 0; i < treeView2.Nodes.Count; i++)
            {
                TreeViewPlusNode mapNode = treeView2.Nodes[i];
                for (int j = 0; j < mapNode.Nodes.Count; j++)
                {
                    TreeViewPlusNode layerNode = mapNode.Nodes[j];
                    if (string.Compare(layerNode.Value, layerID) == 0)
                    {
                        return layerNode;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Serializes treeView2 into the task's SearchFields format: one entry per layer, entries
        /// joined by "^^^", each entry being resource value, layer value and field texts joined by
        /// ":::". Example: resource "mrm1:::Roads" with stored hash "42", layer "0" with fields
        /// NAME and TYPE, and layer "3" with field ID give
        /// "mrm1:::Roads$$$42:::0:::NAME:::TYPE^^^mrm1:::Roads$$$42:::3:::ID".
        /// </summary>
        private string getSearchFields()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = 0; i < treeView2.Nodes.Count; i++)
            {

                TreeViewPlusNode resourceNode = treeView2.Nodes[i];
                string resourceName = resourceNode.Text;
                string resourceValueName = resourceNode.Value;

                string defHashcode = GetNodeData(resourceNode, "ResourceDefinitionHashcode") as string;

                //also save the hashcode of the resource definition
                if (!string.IsNullOrEmpty(defHashcode))
                {
                    // The hash recorded for the resource definition is added after "$$$" to the
                    // resource part of every entry for that resource.
                    resourceValueName = resourceValueName + "$$$" + defHashcode;
                }

                for (int j = 0; j < resourceNode.Nodes.Count; j++)
                {
                    TreeViewPlusNode layerNode = resourceNode.Nodes[j];
                    string layerName = layerNode.Text;
                    string layerValueName = layerNode.Value;

                    // Only the first entry has no "^^^" prefix; the check looks at whether
                    // anything has been written yet.
                    if (sb.ToString() == "")
                        sb.AppendFormat("{0}:::{1}", resourceValueName, layerValueName);
                    else
                        sb.AppendFormat("^^^{0}:::{1}", resourceValueName, layerValueName);


                    for (int k = 0; k < layerNode.Nodes.Count; k++)
                    {
                        TreeViewPlusNode fieldNode = layerNode.Nodes[k];
                        string fieldName = fieldNode.Text;
                        // Field texts are used, not values. Fields copied from treeView1 carry
                        // text only, so text is the one property set on both kinds of field node.
                        sb.AppendFormat(":::{0}", fieldName);

                    }

                }

            }

            return sb.ToString();
        }
        //load list of all available iqf layers and fields into tree-view on left
        private void LoadAvailableFieldsTree()
        {
            // The tree is rebuilt from the map resource managers on every full page load, so
            // layers and fields reflect the resources as they are now.
            treeView1.Nodes.Clear();

            ArrayList controlList = new ArrayList();
            // Same choice of search scope as elsewhere: the supplied AdditionalControls when
            // non-empty, otherwise the page's own controls.
            if (AdditionalControls != null && AdditionalControls.Count > 0)
            {
                ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControls(typeof(MapResourceManager), AdditionalControls, ref controlList);
            }
            else
            {
                ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControls(typeof(MapResourceManager), this.Page.Controls, ref controlList);
            }

            for (int x = 0; x < controlList.Count; x++)
            {
                MapResourceManager mrm = controlList[x] as MapResourceManager;
                if (mrm != null)
                {
                    // for each item in mrm
                    for (int i = 0; i < mrm.ResourceItems.Count; i++)
                    {
                        MapResourceItem mapResourceItem = mrm.ResourceItems[i];
                        if (mapResourceItem != null)
                        {
                            IMapResource mapResource = mapResourceItem.Resource as IMapResource;
                            if (mapResource != null)
                            {
                                //initialize it if not initialized.
                                if (!mapResource.Initialized)
                                {
                                    // An exception from Initialize is only written to the console.
                                    // The loop goes on, and the resource is still tested for query
                                    // support below.
                                    try
                                    {
                                        mapResource.Initialize();
                                    }
                                    catch (Exception e)
                                    {
                                        Console.WriteLine(e.Message + "\r\n" + e.StackTrace);
                                    }
                                }

                                // A recorded initialization failure is also just logged; it does
                                // not exclude the resource from the tree.
                                if (mapResourceItem.FailedToInitialize)
                                {
                                    Console.WriteLine(mapResourceItem.InitializationFailure.Message);
                                }


                                // we are only interested in mapResourceItems that offer IQueryFunctionality
                                if (mapResource.SupportsFunctionality(typeof(IQueryFunctionality)))
                                {
                                    //create the maptree item

                                    TreeViewPlusNode resourceNode = new TreeViewPlusNode(mapResource.Name);
                                    resourceNode.ClickBehavior = TreeViewPlusNodeClickBehavior.PerformNoAction;
                                    resourceNode.AlwaysShowExpandCollapseButton = true;
                                    resourceNode.ShowCheckBox = false;
                                    // The node value is "managerID:::resourceName".
                                    // GetLayerFormatFromLayerNode and getSearchFields later split
                                    // or reuse this value, and LoadChosenFieldsTree builds the
                                    // same form so value paths match across the trees.
                                    resourceNode.Value = ((MapResourceManager)controlList[x]).ID + ":::" + mapResource.Name;
                                    // The hash of the definition's string form is kept as text in
                                    // the node's data. When the node is copied into treeView2,
                                    // getSearchFields appends it after "$$$".
                                    SetNodeData(resourceNode, "ResourceDefinitionHashcode", mrm.ResourceItems[i].Definition.ToString().GetHashCode().ToString());
                                    treeView1.Nodes.Add(resourceNode);

                                    //create the query functionality
                                    IQueryFunctionality iqf = mapResource.CreateFunctionality(typeof(IQueryFunctionality), "iqf_" + this.ID) as IQueryFunctionality;
                                    //if we get the iqf then add layers as child nodes.
                                    if (iqf != null)
                                    {
                                        //request the queryable layers
                                        string[] layerIds = null;
                                        string[] names = null;
                                        // The query functionality fills two parallel arrays;
                                        // layerIds[y] is the ID of the layer named names[y].
                                        iqf.GetQueryableLayers(null, out layerIds, out names);



                                        //if there are layers defined then add them as children of map node
                                        if (names != null)
                                        {
                                            for (int y = 0; y < names.Length; y++)
                                            {
                                                // Each layer node takes the layer name as text and
                                                // the layer ID as value, and its fields are fetched
                                                // with that same ID.
                                                TreeViewPlusNode layerNode = createLayerNode(names[y], layerIds[y].ToString());
                                                resourceNode.Nodes.Add(layerNode);

                                                //request the attribute list
                                                string[] fields = iqf.GetFields(null, layerIds[y]);

                                                //if there are fields defined then add them  as children of associated layer
                                                if (fields != null)
                                                {
                                                    for (int z = 0; z < fields.Length; z++)
                                                    {
                                                        // Field nodes here get text but no value, which is
                                                        // why getSearchFields reads field text.
                                                        TreeViewPlusNode fieldNode = new TreeViewPlusNode();
                                                        fieldNode.ShowCheckBox = false;
                                                        fieldNode.Text = fields[z];
                                                        fieldNode.ClickBehavior = TreeViewPlusNodeClickBehavior.Select;
                                                        layerNode.Nodes.Add(fieldNode);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        // load list of chosen items into tree-view on right
        // displays iqf layers with list of associated fields
        private LayerFormatCollection LoadChosenFieldsTree(string searchFields)
        {
            // Rebuilds treeView2 and the layer drop-down from a SearchFields string. It returns
            // the formats of the listed layers keyed by "managerId:::resourceId:::layerId", or
            // null when the string is empty or validation fails. Both the tree and the drop-down
            // are cleared even on the null path.
            try
            {
                if (!string.IsNullOrEmpty(searchFields))
                {
                    ArrayList controlList = null;
                    if (AdditionalControls != null && AdditionalControls.Count > 0)
                    {
                        ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControls(typeof(MapResourceManager), AdditionalControls, ref controlList);
                    }
                    else
                    {
                        ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControls(typeof(MapResourceManager), this.Page.Controls, ref controlList);
                    }

                    // The task checks its resources against the managers found. Any exception from
                    // that check or the lookup is caught below.
                    SearchAttributesTaskInstance.ValidateMapResource(controlList);
                }

            }
            catch
            {
                // On any failure the definition is treated as empty, so the right tree and
                // drop-down come up blank instead of the page failing.
                searchFields = "";
            }

            LayerFormatCollection resultOfLoading = new LayerFormatCollection();
            layersListDropDown.Items.Clear();
            treeView2.Nodes.Clear();
            if (string.IsNullOrEmpty(searchFields))
            {
                // RegisterScriptControl accepts null here and then sends no layer formats to the
                // client.
                return null;
            }

            // Maps "managerId:::resourceId" to its node, so several entries for one resource share
            // one resource node instead of each creating its own.
            Hashtable parents = new Hashtable();
            foreach (string resourceDefinition in searchFields.Split(new string[] { "^^^" }, StringSplitOptions.None))
            {
                // Each "^^^"-separated entry is parsed into manager ID, resource ID, layer ID,
                // definition hash and field list. Empty segments are not dropped by the split and
                // are parsed like any other entry.
                SearchFieldsDefinition definition = ESRI.ArcGIS.ADF.Tasks.SearchAttributesTask.ParseDefinition(resourceDefinition);

                string[] fields = definition.fieldList.ToArray();


                //resourceValueName(eg. iqf_1:::mrm_Map3_Resource_Facilities)
                //doesn't contain Definitionhashcode we need to search for that node
                //according to the resourceName
                string resourceValueName = string.Format("{0}:::{1}", definition.managerId, definition.resourceId);

                // check if we already have a node for this resource
                // if not then create one
                TreeViewPlusNode mapNode = parents[resourceValueName] as TreeViewPlusNode;
                // The resource node's text is the resource ID. Its value omits the hash, which
                // goes into node data so getSearchFields can append it again after "$$$".
                if (mapNode == null)
                {
                    TreeViewPlusNode rNode = new TreeViewPlusNode(definition.resourceId);
                    rNode.Value = definition.managerId + ":::" + definition.resourceId;
                    rNode.ShowCheckBox = false;
                    SetNodeData(rNode, "ResourceDefinitionHashcode", definition.defHashcode);
                    treeView2.Nodes.Add(rNode);
                    rNode.ClickBehavior = TreeViewPlusNodeClickBehavior.PerformNoAction;

                    mapNode = rNode;
                    parents[resourceValueName] =rNode;
                }

                TreeViewPlusNode layerNode = new TreeViewPlusNode();
                // The layer node is attached to its parent before use. Both getLayerName (value
                // path lookup) and GetLayerFormatFromLayerNode (reads the parent's value) need
                // that parent link.
                mapNode.Nodes.Add(layerNode);
                layerNode.Value = definition.layerId;
                layerNode.ShowCheckBox = false;
                layerNode.ClickBehavior = TreeViewPlusNodeClickBehavior.Select;
                // The display name comes from the node with the same value path in treeView1. A
                // layer missing from the available tree gets an empty name.
                string layerName = getLayerName(layerNode);
                layerNode.Text = layerName;

                // Layers whose format cannot be found get no entry in the result but still appear
                // in the tree and the drop-down.
                LayerFormat lFormat = GetLayerFormatFromLayerNode(layerNode);
                string tempLayerUniqueName = String.Format("{0}:::{1}:::{2}", definition.managerId, definition.resourceId, definition.layerId);
                if (lFormat != null)
                {
                    resultOfLoading.Add(tempLayerUniqueName, lFormat);
                }

                // The drop-down value is the same three-part key used for the returned formats, so
                // a selected item can be matched to its format.
                ListItem item = new ListItem(layerName, tempLayerUniqueName);
                layersListDropDown.Items.Add(item);

                //add the associated attributes for each layer
                for (int z = 0; z < fields.Length; z++)
                {
                    // Unlike the available tree, chosen field nodes set both text and value to the
                    // field name.
                    TreeViewPlusNode fieldNode = new TreeViewPlusNode(fields[z]);
                    fieldNode.Value = fields[z];
                    fieldNode.ShowCheckBox = false;
                    fieldNode.ClickBehavior = TreeViewPlusNodeClickBehavior.Select;
                    layerNode.Nodes.Add(fieldNode);
                }
            }

            return resultOfLoading;
        }


        /// <summary>
        /// Builds the General tab: task name, a help line spanning both columns, then button text,
        /// label text and tool tip, each as a label cell beside a text box cell. The text boxes are
        /// kept in fields so their client IDs can go to the client component.
        /// </summary>
        private void GenerateGeneralPanel(TabPanel panel, string height)
        {
            HtmlGenericControl generalContainer = new HtmlGenericControl("div");
            generalContainer.ID = "generalControls";

            generalContainer.Style[HtmlTextWriterStyle.Height] = height;

            Table generalLayout = new Table();
            generalLayout.ID = "generalControlsLayout";
            generalContainer.Controls.Add(generalLayout);

            TableRow tr = new TableRow();
            generalLayout.Rows.Add(tr);

            TableCell tc = new TableCell();
            tr.Cells.Add(tc);

            Label tasknameLable = new Label();
            tasknameLable.Text = Utility.GetStringResource("TaskName");
            tc.Controls.Add(tasknameLable);

            tc = new TableCell();
            tr.Cells.Add(tc);

            titleText = new TextBox();
            Utility.CancelEnterKeyForTextBox(titleText);
            titleText.ID = "titleText";
            tc.Controls.Add(titleText);
            // The ID is assigned twice; the later value "title" is the one in effect when the
            // client ID is taken.
            titleText.ID = "title";

            tr = new TableRow();
            generalLayout.Rows.Add(tr);      
                      

            tr = new TableRow();
            generalLayout.Rows.Add(tr);

            tc = new TableCell();
            tc.ColumnSpan = 2;
            Label description = new Label();
            tc.Controls.Add(description);
            description.Text = Utility.GetStringResource("QueryAttributesGeneralHelp");
            tr.Cells.Add(tc);

            tr = new TableRow();
            generalLayout.Rows.Add(tr);

            tc = new TableCell();
            tr.Cells.Add(tc);

            Label buttonTextLabel = new Label();
            tc.Controls.Add(buttonTextLabel);
            buttonTextLabel.Text = Utility.GetStringResource("ButtonText");

            tc = new TableCell();
            tr.Cells.Add(tc);

            buttonText = new TextBox();
            Utility.CancelEnterKeyForTextBox(buttonText);
            // Starts with the localized "Find" text; the client component then receives the task's
            // actual ButtonText in the settings JSON.
            buttonText.Text = Utility.GetStringResource("Find");
            buttonText.ID = "buttonText";
            tc.Controls.Add(buttonText);

            tr = new TableRow();
            generalLayout.Rows.Add(tr);

            tc = new TableCell();
            tr.Cells.Add(tc);

            Label buttonLabelTextLabel = new Label();
            tc.Controls.Add(buttonLabelTextLabel);
            buttonLabelTextLabel.Text = Utility.GetStringResource("LabelText");

            tc = new TableCell();
            tr.Cells.Add(tc);

            labelText = new TextBox();
            Utility.CancelEnterKeyForTextBox(labelText);
            tc.Controls.Add(labelText);
            labelText.ID = "labelText";

            tr = new TableRow();
            generalLayout.Rows.Add(tr);

            tc = new TableCell();
            tr.Cells.Add(tc);

            Label buttonToolTipLabel = new Label();
            tc.Controls.Add(buttonToolTipLabel);
            buttonToolTipLabel.Text = Utility.GetStringResource("HelpTip");

            tc = new TableCell();
            tr.Cells.Add(tc);

            toolTipText = new TextBox();
            Utility.CancelEnterKeyForTextBox(toolTipText);
            tc.Controls.Add(toolTipText);
            toolTipText.ID = "toolTipText";

            panel.Controls.Add(generalContainer);
        }

        /// <summary>
        /// Builds the Settings tab as a three-column table: the available tree, a column with the
        /// add and remove buttons, and the chosen tree. treeViewHeight sets the height of both
        /// trees.
        /// </summary>
        private void GenerateSettingsPanel(TabPanel panel, string height, int treeViewHeight)
        {
            HtmlGenericControl settingContainer = new HtmlGenericControl("div");
            settingContainer.ID = "settingControls";
            settingContainer.Style[HtmlTextWriterStyle.Height] = height;
            Table settingLayout = new Table();
            settingLayout.ID = "settingControlsLayout";
            settingContainer.Controls.Add(settingLayout);

            // instruction

            TableRow tr = new TableRow();
            settingLayout.Rows.Add(tr);
            TableCell tc = new TableCell();
            tr.Cells.Add(tc);
            tc.ColumnSpan = 3;
            Label instruction = new Label();
            instruction.Text = Utility.GetStringResource("SearchAttributesTaskWebConfiguratorSpecifyTheLayersFieldsToSearch");
            tc.Controls.Add(instruction);
           
            
            tr = new TableRow();
            settingLayout.Rows.Add(tr);

            tc = new TableCell();
            tr.Cells.Add(tc);
            Label layerLabel = new Label();
            layerLabel.Text = Utility.GetStringResource("AvailableFields");
            tc.Controls.Add(layerLabel);

            tc = new TableCell();
            tr.Cells.Add(tc);
            Label spaceLabel = new Label();
            spaceLabel.Text = "";
            tc.Controls.Add(spaceLabel);

            tc = new TableCell();
            tr.Cells.Add(tc);
            Label fieldLabel = new Label();
            fieldLabel.Text = Utility.GetStringResource("SearchFields");
            tc.Controls.Add(fieldLabel);
            
            tr = new TableRow();
            settingLayout.Rows.Add(tr);

            tc = new TableCell();
            tr.Cells.Add(tc);

            // layers and attributes list ========================================
            // treeview control 1
            treeView1 = new TreeViewPlus();
            tc.Controls.Add(treeView1);
            treeView1.ID = "treeView1";
            treeView1.Style[HtmlTextWriterStyle.Overflow] = "auto";
            treeView1.Width = Unit.Pixel(250);
            treeView1.Height = Unit.Pixel(treeViewHeight);
            treeView1.BorderColor = System.Drawing.Color.Black;
            treeView1.BorderStyle = BorderStyle.Solid;
            treeView1.BorderWidth = Unit.Pixel(1);
            treeView1.PageSize = 0;
            // Both trees use the same separator. A node's value path in treeView2 can then be
            // looked up in treeView1 by getLayerName, because the resource and layer values match
            // in both.
            treeView1.ValuePathSeparator = '|';



            tc = new TableCell();
            tc.VerticalAlign = VerticalAlign.Middle;
            tc.HorizontalAlign = HorizontalAlign.Center;
            tr.Cells.Add(tc);

            // The nested table stacks the add button above the remove button in the middle cell.
            Table btnTable = new Table();
            btnTable.ID = "btntbl";
            tc.Controls.Add(btnTable);

            TableRow btnRow = new TableRow();
            btnTable.Controls.Add(btnRow);

            TableCell btnCell = new TableCell();
            btnRow.Cells.Add(btnCell);
            // button add item
            addField = new CallbackButton();
            // The add and remove buttons are the only controls that change treeView2 on the
            // server; each sends its changes back as callback results.
            addField.Clicked += new CallbackButtonClickEventHandler(addField_Clicked);
            addField.ID = "addField";
            btnCell.Controls.Add(addField);
            addField.Text = Utility.GetStringResource("AddItem");
            addField.Style[HtmlTextWriterStyle.Width] = "35px";

            addField.Attributes.Add("runat", "server");
            addField.Attributes.Add("type", "button");

            btnRow = new TableRow();
            btnTable.Controls.Add(btnRow);

            btnCell = new TableCell();
            btnRow.Cells.Add(btnCell);
            // button remove item
            removeField = new CallbackButton();
            removeField.Clicked += new CallbackButtonClickEventHandler(removeField_Clicked);
            removeField.ID = "removeField";
            btnCell.Controls.Add(removeField);
            removeField.Text = Utility.GetStringResource("RemoveItem");
            removeField.Style[HtmlTextWriterStyle.Width] = "35px";
            removeField.Attributes.Add("runat", "server");
            removeField.Attributes.Add("type", "button");

            tc = new TableCell();
            tr.Cells.Add(tc);

            // layes and attributes selected
            // treeview control 2
            treeView2 = new TreeViewPlus();
            tc.Controls.Add(treeView2);
            treeView2.ID = "treeView2";
            treeView2.Style[HtmlTextWriterStyle.Overflow] = "auto";
            treeView2.Width = Unit.Pixel(250);
            treeView2.Height = Unit.Pixel(treeViewHeight);
            treeView2.BorderColor = System.Drawing.Color.Black;
            treeView2.BorderStyle = BorderStyle.Solid;
            treeView2.BorderWidth = Unit.Pixel(1);
            treeView2.PageSize = 0;
            treeView2.ValuePathSeparator = '|';

            panel.Controls.Add(settingContainer);
        }

        /// <summary>
        /// Builds the Results tab: the record limit, the map tips, group-by-layer, attribute and
        /// related-record check boxes, the layer or custom formatting choice, and the layer
        /// drop-down. The layer format editor comes last, outside the table. The editorHeight
        /// argument is not read.
        /// </summary>
        private void GenerateResultsPanel(TabPanel panel, string height, int editorHeight)
        {
            HtmlGenericControl resultContainer = new HtmlGenericControl("div");
            resultContainer.Style[HtmlTextWriterStyle.Height] = height;
            resultContainer.ID = "resultControls";
            Table resultControlsLayout = new Table();
            resultControlsLayout.ID = "resultControlsLayout";
            resultContainer.Controls.Add(resultControlsLayout);


            TableRow tr = new TableRow();
            resultControlsLayout.Rows.Add(tr);
                        
            TableCell tc = new TableCell();
            tr.Cells.Add(tc);
            Label limitSearchRecordsLabel = new Label();
            limitSearchRecordsLabel.Text = Utility.GetStringResource("LimitSearchResultsTo");
            tc.Controls.Add(limitSearchRecordsLabel);

            maxRecords = new TextBox();
            Utility.CancelEnterKeyForTextBox(maxRecords);
            tc.Controls.Add(maxRecords);
            // Default record limit shown before the client component applies the task's MaxRecords
            // from the settings JSON.
            maxRecords.Text = "50";
            maxRecords.Style[HtmlTextWriterStyle.MarginLeft] = "5px";
            maxRecords.Style[HtmlTextWriterStyle.MarginRight] = "5px";

            maxRecords.Width = Unit.Pixel(50);
            maxRecords.ID = "maxRecords";

            Label limitSearchRecordsRecordLabel = new Label();
            limitSearchRecordsRecordLabel.Text = Utility.GetStringResource("LimitSearchToRecords");
            tc.Controls.Add(limitSearchRecordsRecordLabel);

            tc = new TableCell();
            tr.Cells.Add(tc);

            showResultsAsMapTips = new CheckBox();
            showResultsAsMapTips.Text = Utility.GetStringResource("ShowMapTips");
            showResultsAsMapTips.ID = "showResultsAsMapTips";
            tc.Controls.Add(showResultsAsMapTips);


            tr = new TableRow();
            resultControlsLayout.Rows.Add(tr);


            tc = new TableCell();
            tr.Cells.Add(tc);

            groupResultsByLayer = new CheckBox();
            groupResultsByLayer.Text = Utility.GetStringResource("GroupByLayerInResultsPanel");
            groupResultsByLayer.ID = "groupResultsByLayer";
            tc.Controls.Add(groupResultsByLayer);

            tc = new TableCell();
            tr.Cells.Add(tc);
            showResultAttributes = new CheckBox();
            showResultAttributes.Text = Utility.GetStringResource("ShowAttributesInResultsPanel");
            showResultAttributes.ID = "showResultAttributes";
            tc.Controls.Add(showResultAttributes);

            tr = new TableRow();
            resultControlsLayout.Rows.Add(tr);

            tc = new TableCell();
            tr.Cells.Add(tc);
            showRelatedRecords = new CheckBox();
            showRelatedRecords.Text = Utility.GetStringResource("ShowRelatedRecordsInResultsPanel");
            showRelatedRecords.ID = "showRelatedRecords";
            tc.Controls.Add(showRelatedRecords);

            tr = new TableRow();
            resultControlsLayout.Rows.Add(tr);

            tc = new TableCell();
            tr.Cells.Add(tc);
            tc.ColumnSpan = 2;
            Label layerFormattingTitleLabel = new Label();
            layerFormattingTitleLabel.Text = Utility.GetStringResource("DisplayResultsUsing");
            tc.Controls.Add(layerFormattingTitleLabel);

            layerFormatting = new RadioButton();
            layerFormatting.Text = Utility.GetStringResource("LayerFormatting");
            layerFormatting.Style[HtmlTextWriterStyle.MarginRight] = "5px";

            layerFormatting.ID = "layerFormatting";
            // The two radio buttons start as opposites, both taken from the task's
            // UseCustomLayerFormat. This is why the task must already be resolvable when
            // CreateChildControls runs.
            layerFormatting.Checked = !SearchAttributesTaskInstance.UseCustomLayerFormat;
            tc.Controls.Add(layerFormatting);

            customFormatting = new RadioButton();
            customFormatting.Text = Utility.GetStringResource("CustomFormatting");
            customFormatting.ID = "customFormatting";
            customFormatting.Checked = SearchAttributesTaskInstance.UseCustomLayerFormat;
            tc.Controls.Add(customFormatting);

            tr = new TableRow();
            resultControlsLayout.Rows.Add(tr);

            tc = new TableCell();
            tr.Cells.Add(tc);

            layerListLabel = new Label();
            layerListLabel.Text = Utility.GetStringResource("Layer");
            layerListLabel.Style[HtmlTextWriterStyle.MarginRight] = "5px";
            layerListLabel.ID = "LayerListLabel";
            tc.Controls.Add(layerListLabel);
            layersListDropDown = new HtmlSelect();
            // With view state off, the drop-down keeps no items between requests;
            // LoadChosenFieldsTree refills it on each full page load.
            layersListDropDown.EnableViewState = false;
            layersListDropDown.ID = "layersListDropDown";
            tc.Controls.Add(layersListDropDown);

            layerFormatEditor = new LayerFormatEditor();
            layerFormatEditor.ID = "layerFormatEditor";
            // Added to the results container after the table, so the editor is laid out below the
            // layer drop-down.
            resultContainer.Controls.Add(layerFormatEditor);
            panel.Controls.Add(resultContainer);
        }

        private MapResourceItem FindMapResourceItem(string mapresourcemgrID, string mapresourceName)
        {
            ArrayList controlList = null;
            if (AdditionalControls != null && AdditionalControls.Count > 0)
            {
                ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControls(typeof(MapResourceManager), AdditionalControls, ref controlList);
            }
            else
            {
                ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControls(typeof(MapResourceManager), this.Page.Controls, ref controlList);
            }
            MapResourceManager mapResourceMgr = null;
            if (controlList != null)
            {
                foreach (MapResourceManager mrm in controlList)
                {
                    if (string.Compare(mrm.ID, mapresourcemgrID) == 0)
                    {
                        mapResourceMgr = mrm;
                        break;
                    }
                }
            }
            if (mapResourceMgr != null)
            {
                foreach (MapResourceItem item in mapResourceMgr.ResourceItems)
                {
                    if (string.Compare(item.Name, mapresourceName) == 0)
                    {
                        return item;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Looks up the node in treeView1 with the same value path as the given node and returns
        /// its text. Returns an empty string when the node is null or treeView1 has no match.
        /// </summary>
        private string getLayerName(TreeViewPlusNode layerNode)
        {

            if (layerNode == null)
                return string.Empty;


            // search for the item in the available tree (treeView1) to get 
            // associated name
            TreeViewPlusNode node = treeView1.FindNodeByValuePath(layerNode.ValuePath);
            if (node != null)
                return node.Text;


            return string.Empty;

        }

        /// <summary>
        /// Layer nodes are selectable with no check box, so a click selects the layer for the add
        /// or remove buttons.
        /// </summary>
        private TreeViewPlusNode createLayerNode(string nodeText, string nodeValue)
        {
            TreeViewPlusNode layerNode = new TreeViewPlusNode();
            layerNode.ClickBehavior = TreeViewPlusNodeClickBehavior.Select;
            layerNode.ShowCheckBox = false;
            layerNode.Text = nodeText;
            layerNode.Value = nodeValue;
            return layerNode;
        }

        /// <summary>
        /// Builds server-control markup for the configured task from its current property values.
        /// It includes a TaskResultsContainers block naming the first TaskResults control found,
        /// when there is one. The values are written into the attributes as they are, without
        /// escaping.
        /// </summary>
        private string getDesignTimeTag()
        {
            string attribs = "<esriTasks:SearchAttributesTask ID=\"{0}\" runat=\"server\" Style=\"z-index: 10000; left: 100px; position: absolute; top: 100px\" Width=\"200px\" Visible=\"False\" ButtonText=\"{1}\" MaxRecords=\"{2}\" FindOption=\"{3}\" DefaultValue=\"{4}\" LabelText=\"{5}\" SearchFields=\"{6}\" Title=\"{7}\" ToolTip=\"{8}\" NavigationPath=\"{9}\" GroupResultsByTable=\"{10}\" ShowFieldAttributes=\"{11}\" FeatureSelectionColor=\"{12}\" ShowResultsAsMapTips=\"{13}\" CustomLayerFormats=\"{14}\" UseCustomLayerFormat=\"{15}\" ShowRelatedRecords=\"{16}\">";

            // FeatureSelectionColor is always written as the HTML form of Aqua, whatever the task
            // holds. CustomLayerFormats uses the collection's ToString, or an empty string when it
            // is null.
            attribs = String.Format(attribs,
                SearchAttributesTaskInstance.ID,
                SearchAttributesTaskInstance.ButtonText,
                SearchAttributesTaskInstance.MaxRecords,
                SearchAttributesTaskInstance.FindOption,
                SearchAttributesTaskInstance.DefaultValue,
                SearchAttributesTaskInstance.LabelText,
                SearchAttributesTaskInstance.SearchFields,
                SearchAttributesTaskInstance.Title,
                SearchAttributesTaskInstance.ToolTip,
                SearchAttributesTaskInstance.NavigationPath,
                SearchAttributesTaskInstance.GroupResultsByTable,
                SearchAttributesTaskInstance.ShowFieldAttributes,
                ColorTranslator.ToHtml(Color.Aqua),
                SearchAttributesTaskInstance.ShowResultsAsMapTips,
                SearchAttributesTaskInstance.CustomLayerFormats == null ? string.Empty : SearchAttributesTaskInstance.CustomLayerFormats.ToString(),
                SearchAttributesTaskInstance.UseCustomLayerFormat,
                SearchAttributesTaskInstance.ShowRelatedRecords);

            StringBuilder sb = new StringBuilder();

            ArrayList taskResultsControls = new ArrayList();
            if (this.AdditionalControls != null && AdditionalControls.Count > 0)
            {
                ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControls(typeof(TaskResults), AdditionalControls, ref taskResultsControls);
            }
            else
            {
                ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControls(typeof(TaskResults), Page.Controls, ref taskResultsControls);
            }

            string taskResultsControlID = string.Empty;
            if (taskResultsControls != null && taskResultsControls.Count > 0)
            {
                // Only the first TaskResults control found becomes the buddy control, even if
                // several exist.
                taskResultsControlID = (taskResultsControls[0] as TaskResults).ID;
            }
            if (!String.IsNullOrEmpty(taskResultsControlID))
            {
                sb.Append("<TaskResultsContainers>");
                sb.AppendFormat("<esri:BuddyControl Name=\"{0}\" />",
                    taskResultsControlID);
                sb.Append("</TaskResultsContainers>");
            }

            string closingTag = "</esriTasks:SearchAttributesTask>";


            StringBuilder closingString = new StringBuilder();

            closingString.Append(attribs);
            closingString.Append(sb.ToString());
            closingString.Append(closingTag);

            return closingString.ToString();
        }

        /// <summary>
        /// Kept in StateManager under "CurrentLayerDetails"; OnPreRender resets it to an empty
        /// string on each full page load.
        /// </summary>
        private string CurrentLayerDetails
        {
            get { return StateManager.GetProperty("CurrentLayerDetails") as string; }
            set { StateManager.SetProperty("CurrentLayerDetails", value); }
        }

        /// <summary>
        /// Turns the client's layer formats JSON (an object whose keys are layer keys and whose
        /// values are format objects) into LayerFormat instances. Values that are not objects and
        /// entries with empty keys are skipped. Input that is not a JSON object gives an empty
        /// dictionary.
        /// </summary>
        private Dictionary<string, LayerFormat> LayerFormatsFromJSON(string json)
        {
            Dictionary<string, LayerFormat> returnDictionary = new Dictionary<string, LayerFormat>();

            JavaScriptSerializer ser = new JavaScriptSerializer();
            Dictionary<string, object> tempDict = ser.DeserializeObject(json) as Dictionary<string, object>;

            if (tempDict != null)
            {
                foreach (KeyValuePair<string, object> layerFormatKVP in tempDict)
                {
                    LayerFormat lFormat = null;
                    // A null value or a scalar value fails this cast, and that entry is dropped
                    // below.
                    Dictionary<string, object> propertyToValueDictionary = layerFormatKVP.Value as Dictionary<string, object>;
                    if (propertyToValueDictionary != null)
                    {
                        lFormat = new LayerFormat();
                        lFormat.FromJson(propertyToValueDictionary);

                    }

                    string key = layerFormatKVP.Key;
                    if (!String.IsNullOrEmpty(key) && lFormat != null)
                    {
                        returnDictionary.Add(key, lFormat);
                    }

                }
            }

            return returnDictionary;
        }

        /// <summary>
        /// Writes the task's client-editable settings as one JSON object. The property names must
        /// match the keys TaskFromJSONRepresentation reads back. Separators go between properties
        /// only, so no trailing comma follows UseCustomLayerFormat.
        /// </summary>
        private string TaskToJSONRespresentation(SearchAttributesTask task)
        {
            JsonSerializer json = new JsonSerializer(true);
            json.StartObject();

            // The four text properties are decoded here and encoded again by
            // TaskFromJSONRepresentation, so the client edits the decoded text.
            json.WriteProperty("ButtonText", Utility.Decode(task.ButtonText));
            json.AddSeparator();
            json.WriteProperty("LabelText", Utility.Decode(task.LabelText));
            json.AddSeparator();
            json.WriteProperty("ToolTip", Utility.Decode(task.ToolTip));
            json.AddSeparator();
            json.WriteProperty("Title", Utility.Decode(task.Title));
            json.AddSeparator();
            json.WriteProperty("MaxRecords", task.MaxRecords);
            json.AddSeparator();
            json.WriteProperty("FindOption", task.FindOption);
            json.AddSeparator();
            json.WriteProperty("DefaultValue", task.DefaultValue);
            json.AddSeparator();
            json.WriteProperty("SearchFields", task.SearchFields);
            json.AddSeparator();
            json.WriteProperty("GroupResultsByTable", task.GroupResultsByTable);
            json.AddSeparator();
            json.WriteProperty("ShowFieldAttributes", task.ShowFieldAttributes);
            json.AddSeparator();
            json.WriteProperty("ShowResultsAsMapTips", task.ShowResultsAsMapTips);
            json.AddSeparator();
            json.WriteProperty("ShowRelatedRecords", task.ShowRelatedRecords);
            json.AddSeparator();
            json.WriteProperty("UseCustomLayerFormat", task.UseCustomLayerFormat);

            json.EndObject();
            return json.ToString();
        }

        /// <summary>
        /// Applies settings from the client's JSON to the task. Keys that are absent leave the
        /// task's current value untouched. Values are converted with Convert, so a MaxRecords that
        /// is not numeric throws and ends the callback.
        /// </summary>
        private void TaskFromJSONRepresentation(string jsonString)
        {
            JavaScriptSerializer ser = new JavaScriptSerializer();
            Dictionary<string, object> dictFromJSON = ser.DeserializeObject(jsonString) as Dictionary<string, object>;

            // The dictionary cast is not checked; a JSON string that is not an object makes this
            // line throw.
            if (dictFromJSON.ContainsKey("ButtonText"))
                SearchAttributesTaskInstance.ButtonText = Utility.Encode(Convert.ToString(dictFromJSON["ButtonText"]));

            if (dictFromJSON.ContainsKey("LabelText"))
                SearchAttributesTaskInstance.LabelText = Utility.Encode(Convert.ToString(dictFromJSON["LabelText"]));

            if (dictFromJSON.ContainsKey("ToolTip"))
                SearchAttributesTaskInstance.ToolTip = Utility.Encode(Convert.ToString(dictFromJSON["ToolTip"]));

            if (dictFromJSON.ContainsKey("Title"))
                SearchAttributesTaskInstance.Title = Utility.Encode(Convert.ToString(dictFromJSON["Title"]));

            // A string such as "25" and a JSON number both convert to 25.
            if (dictFromJSON.ContainsKey("MaxRecords"))
                SearchAttributesTaskInstance.MaxRecords = Convert.ToInt32(dictFromJSON["MaxRecords"]);

            if (dictFromJSON.ContainsKey("FindOption"))
            {
                // An empty or non-string FindOption leaves the current option. A string that names
                // no enum member makes Enum.Parse throw.
                string findOptionString = dictFromJSON["FindOption"] as string;
                if (!string.IsNullOrEmpty(findOptionString))
                {
                    SearchAttributesTaskInstance.FindOption = (ESRI.ArcGIS.ADF.Web.FindOption)Enum.Parse(typeof(ESRI.ArcGIS.ADF.Web.FindOption), findOptionString);
                }
            }

            if (dictFromJSON.ContainsKey("DefaultValue"))
                SearchAttributesTaskInstance.DefaultValue = Convert.ToString(dictFromJSON["DefaultValue"]);

            if (dictFromJSON.ContainsKey("SearchFields"))
                SearchAttributesTaskInstance.SearchFields = Convert.ToString(dictFromJSON["SearchFields"]);

            if (dictFromJSON.ContainsKey("GroupResultsByTable"))
                SearchAttributesTaskInstance.GroupResultsByTable = Convert.ToBoolean(dictFromJSON["GroupResultsByTable"]);

            if (dictFromJSON.ContainsKey("ShowFieldAttributes"))
                SearchAttributesTaskInstance.ShowFieldAttributes = Convert.ToBoolean(dictFromJSON["ShowFieldAttributes"]);

            if (dictFromJSON.ContainsKey("ShowResultsAsMapTips"))
                SearchAttributesTaskInstance.ShowResultsAsMapTips = Convert.ToBoolean(dictFromJSON["ShowResultsAsMapTips"]);

            if (dictFromJSON.ContainsKey("ShowRelatedRecords"))
                SearchAttributesTaskInstance.ShowRelatedRecords = Convert.ToBoolean(dictFromJSON["ShowRelatedRecords"]);

            if (dictFromJSON.ContainsKey("UseCustomLayerFormat"))
                SearchAttributesTaskInstance.UseCustomLayerFormat = Convert.ToBoolean(dictFromJSON["UseCustomLayerFormat"]);
        }

        #endregion

        #region IWebConfigurator Members
        /// <summary>
        /// get or set the control collection
        /// </summary>
        [Browsable(false)]
        public ControlCollection AdditionalControls
        {
            // Set by the hosting environment; when non-empty it replaces the page's controls as
            // the search scope for resource managers and TaskResults controls.
            get { return controls; }
            set { controls = value; }
        }

        [Browsable(false)]
        public Control ControlToConfigure
        {
            // Returns the cached task field directly. Setting the SearchAttributesTask ID clears
            // that field, so this can read null until SearchAttributesTaskInstance resolves the
            // task again.
            get
            {
                return saTaskInstance;
            }
            set
            {
                // Anything that is not a SearchAttributesTask, null included, is rejected with an
                // ArgumentException.
                if (!(value is SearchAttributesTask))
                {
                    throw new ArgumentException();
                }
                saTaskInstance = value as SearchAttributesTask;
            }
        }

        #endregion

        #region IWebConfiguratorValidation Members
        //Check if Resource Manager is available or not
        public bool ValidateResources(out string message)
        {
            // Returns true as soon as any resource offers query functionality that supports
            // "Find". Otherwise it sets the message and clears hasValidSetOfResources. The break
            // leaves only the inner loop, but once true the result cannot turn false again.
            message = null;
            ArrayList controlList = new ArrayList();
            if (AdditionalControls != null && AdditionalControls.Count > 0)
            {
                ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControls(typeof(MapResourceManager), AdditionalControls, ref controlList);
            }
            else
            {
                ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControls(typeof(MapResourceManager), this.Page.Controls, ref controlList);
            }

            bool isResourceValid = false;
            for (int x = 0; x < controlList.Count; x++)
            {
                MapResourceManager mrm = controlList[x] as MapResourceManager;
                if (mrm != null)
                {
                    for (int i = 0; i < mrm.ResourceItems.Count; i++)
                    {
                        if (mrm.ResourceItems[i] != null)
                        {
                            IMapResource mapResource = mrm.ResourceItems[i].Resource as IMapResource;
                            if (mapResource != null && mapResource.SupportsFunctionality(typeof(IQueryFunctionality)))
                            {
                                IQueryFunctionality iqf = mapResource.CreateFunctionality(typeof(IQueryFunctionality), "iqf_" + this.ID) as IQueryFunctionality;
                                // Query support alone is not enough; the functionality must also
                                // report support for "Find".
                                if (iqf != null && iqf.Supports("Find"))
                                {
                                    isResourceValid = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            if (!isResourceValid)
            {
                // Clearing this keeps RegisterScriptControl from emitting the client component
                // script for the rest of the request.
                hasValidSetOfResources = false;
                message = Utility.GetStringResource("TaskRequiresMapResourceThatSupportsQueryOperation");
                return isResourceValid;
            }

            return isResourceValid;
        }

        #endregion

        #region IWebConfigurator event handlers management
        /// <summary>
        /// Event indicating that the user has completed the page and it is ok to
        /// apply the changes to the BuddyControl
        /// </summary>
        public event WebConfigurationCompleteEventHandler WebConfigurationCompleted
        {
            // Subscribers are kept in a private delegate field; OnWebConfigurationComplete invokes
            // them when a taskConfiguredOk callback finishes.
            add { onWebConfigurationComplete += value; }
            remove { onWebConfigurationComplete -= value; }
        }

        /// <summary>
        /// Send the event to subscribers
        /// </summary>
        /// <param name="args">Arguments of the event</param>
        protected virtual void OnWebConfigurationComplete(WebConfigurationCompleteEventArgs args)
        {
            // Does nothing when there are no subscribers.
            if (onWebConfigurationComplete != null)
                onWebConfigurationComplete(this, args);
        }

        /// <summary>
        /// Event  indicating that the user has cancelled the propertties and it is ok
        /// to discard.  
        /// </summary>
        public event WebConfigurationCanceledEventHandler WebConfigurationCanceled
        {
            add { onWebConfigurationCancel += value; }
            remove { onWebConfigurationCancel -= value; }
        }

        /// <summary>
        /// Send the event to subscribers
        /// </summary>
        /// <param name="args">Arguments of the event</param>
        protected virtual void OnWebConfigurationCancel(EventArgs args)
        {
            // Does nothing when there are no subscribers; called from the cancel button's click
            // handler.
            if (onWebConfigurationCancel != null)
                onWebConfigurationCancel(this, args);
        }


        #endregion

        #region IBuddyControlSupport Members
        /// <summary>
        /// Returns the array of the supported buddy control types.  
        /// Web Configureator uses this information to create the 
        /// UI element.  For example, it can be a drop down list.
        /// </summary>
        /// <returns></returns>
        public System.Type[] GetSupportedBuddyControlTypes()
        {
            // The array has exactly one entry, so SearchAttributesTask is the only buddy control
            // type offered.
            Type[] types = new Type[1];

            types[0] = typeof(SearchAttributesTask);

            return types;
        }
        #endregion

        #region IWebConfiguratorValidation Members

        public bool IsConfigurationValid(out string message)
        {
            // Validation is delegated wholly to the resolved task, which fills the message.
            return SearchAttributesTaskInstance.IsConfigurationValid(out message);
        }

        #endregion
    }
}
