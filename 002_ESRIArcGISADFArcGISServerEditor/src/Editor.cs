/*
 * Builds and serves the server side of a map editing task: a layer dropdown, an editing toolbar
 * and a set of editor panels, with per-session editing state such as the chosen layer, version,
 * edit flags and snap settings kept in StateManager. OnLoad wires the owning task's Shown and Hide
 * events, and on the first request it selects the single configured version and starts an edit
 * session if the panel is visible. Hiding the task either prompts to save pending edits or stops
 * editing and calls taskClosed, which clears graphics, selections and the chosen version. Child
 * controls must exist before rendering or answering callbacks, so most panel accessors call
 * EnsureChildControls first. Render shows only an error message unless ValidateConfiguration
 * passes; otherwise it emits the client component scripts, the dropdown, the toolbars and the
 * panels, while GetCallbackResult dispatches client callbacks by their EventArg value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text;
using System.Runtime.InteropServices;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web.Services;
using System.ComponentModel;

using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using CompositeControl = ESRI.ArcGIS.ADF.Web.UI.WebControls.CompositeControl;
using ResourceUtility = ESRI.ArcGIS.ADF.Web.UI.WebControls.ResourceUtility;
using ESRI.ArcGIS.ADF.ArcGISServer;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer;
using ESRI.ArcGIS.ADF.ArcGISServer.Editor.Tools;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.ADF.Web;
using System.Drawing;
using ESRI.ArcGIS.ADF.Web.Display.Graphics;
using ESRI.ArcGIS.ADF.Web.Geometry;
using ESRI.ArcGIS.ADF.Web.DataSources.Graphics;
using System.Globalization;
using Map = ESRI.ArcGIS.ADF.Web.UI.WebControls.Map;
using MapFunctionality = ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.MapFunctionality;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor
{
    using Color = System.Drawing.Color;
    /// <summary>
    /// Attaches the design-time designer and registers two embedded JavaScript resources through
    /// the toolkit attribute, so the scripts are loaded with the control.
    /// </summary>
    [System.ComponentModel.Designer(typeof(ESRI.ArcGIS.ADF.ArcGISServer.Editor.Design.EditorTaskDesigner))]
    [AjaxControlToolkit.ClientScriptResourceAttribute("display_editortask", "ESRI.ArcGIS.ADF.ArcGISServer.Editor.Resources.javascript.display_editortask.js")]
    [AjaxControlToolkit.ClientScriptResourceAttribute("display_editorSnapTips", "ESRI.ArcGIS.ADF.ArcGISServer.Editor.Resources.javascript.display_editorSnapTip.js")]
    [Serializable]
    public class Editor : CompositeControl, IDisposable
    {
        /// <summary>
        /// Read only by getFunctionalityFromMap, where a non-null value lets the map functionality
        /// be fetched even when the control has no Page.
        /// </summary>
        System.Web.UI.ControlCollection _additionalControls;
        /// <summary>
        /// Backing delegate for the LayerChanged event; it stays null until a handler subscribes.
        /// </summary>
        LayerChangedHandler onLayerChanged;

        internal bool refreshedMap;
        internal bool refreshedGraphics;

        #region fields

        /// <summary>
        /// Created only when the task lists version IDs and the layers are versioned; Render draws
        /// it ahead of the main div while NeedVersion is true.
        /// </summary>
        private EditorPanel m_versionIDPanel = null;

        /// <summary>
        /// These three fields are set by CreateEditorPanels and set back to null in
        /// CreateChildControls when the panel-created handlers remove them from the list, so a null
        /// here means the panel is disabled or was removed.
        /// </summary>
        private EditorPanel m_newFeatureCreator = null;
        private EditorPanel m_ExistingFeatureEditor = null;
        private EditorPanel m_AttributesEditorPanel = null;

        /// <summary>
        /// Owning task that supplies every configuration value this control reads (map ID, resource
        /// name, versions, snapping, titles, enable flags).
        /// </summary>
        private EditorTask m_task = null;

        /// <summary>
        /// Dropdown of editable layers; its item values are layer IDs as strings and its texts are
        /// layer names.
        /// </summary>
        private DropDownList m_layerList;
        /// <summary>
        /// Null until CreateChildControls runs with editable layers; toolbars without items are
        /// neither added nor rendered.
        /// </summary>
        private List<Toolbar> m_toolbars = null;
        private EditorPanelCollection m_editorPanels = null;
        /// <summary>
        /// Cached after the first successful lookup; while the map is missing it stays null and the
        /// lookup is retried on each read.
        /// </summary>
        private MapResourceManager m_MapResourceManager;

        /// <summary>
        /// Cached functionality for the task's resource; the MapFunctionality getter refreshes it
        /// when the server context has been lost.
        /// </summary>
        private MapFunctionality m_mapFunctionality = null;
        /// <summary>
        /// Cached graphics data set for the in-memory editor graphics layer; see GraphicsDataSet
        /// for how it is found or created.
        /// </summary>
        private GraphicsDataSet m_graphicsDataSet = null;
        /// <summary>
        /// Cached feature layer for SelectedLayerID; the layer-change callback sets it to null so
        /// the next read looks up the new layer.
        /// </summary>
        private IFeatureLayer m_featurelayer = null;
        private Map m_map;
        /// <summary>
        /// ToolGeometry.None marks the value as not yet computed; LayerGeometry fills it and the
        /// layer-change callback resets it.
        /// </summary>
        private ToolGeometry m_layerGeometry = ToolGeometry.None;
        #endregion

        #region constructor
        /// <summary>
        /// Keeps a reference to the owning task and gives the control the fixed ID "Editor", so its
        /// ClientID depends only on its naming container; the width is forced to 100%.
        /// </summary>
        public Editor(EditorTask task)
            : base()
        {
            m_task = task;
            ID = "Editor";
            Style.Add(HtmlTextWriterStyle.Width, "100%");
        }
        #endregion

        /// <summary>
        /// Ends the edit session through EditorUtilities.StopEditing when the control is disposed,
        /// so a disposed editor does not leave an open session behind.
        /// </summary>
        void IDisposable.Dispose()
        {
            EditorUtilities.StopEditing(this, true, false, true);
        }

        #region properties
        /// <summary>
        /// Returns the panel collection without calling EnsureChildControls, so it is null until
        /// CreateChildControls has run with editable layers.
        /// </summary>
        public EditorPanelCollection EditorPanels
        {
            get
            {
                return m_editorPanels;
            }
        }

        public EditorTask EditorTask
        {
            get { return m_task; }
        }

        /// <summary>
        /// Stores the version, switches the map resource to it, raises LayerChanged and notifies
        /// the task; it returns true only when ChangeVersion.SetVersion reports that the version
        /// actually changed.
        /// </summary>
        public bool SetVersion(string versionID)
        {
            // The value is stored before any check, so passing null or an empty string clears the
            // stored version and returns false without raising any event; taskClosed relies on
            // this to reset the version.
            StateManager.SetProperty("versionID", versionID);
            if (string.IsNullOrEmpty(versionID))
                return false;
            // A non-empty version can only be set outside an edit session; switching while Editing
            // is true throws an ApplicationException with a localized message.
            if (Editing)
                throw new System.ApplicationException(EditorUtilities.GetStringResource("EditTaskVersionChangeNotInEditSession"));

            bool versionChanged = false;
            // VersionID now reads back the value stored above, so the resource is switched
            // whenever a non-empty version is given.
            if (!string.IsNullOrEmpty(VersionID))
                versionChanged = ChangeVersion.SetVersion(this, versionID);
            
            // After the switch, LayerChanged handlers receive the feature layer looked up again
            // for the current SelectedLayerID.
            if (MapResource != null && !string.IsNullOrEmpty(versionID))
                OnLayerChanged(EditorUtilities.GetFeatureLayerbyID(MapFunctionality, SelectedLayerID));
            
            // The task is told about the new version through its SetVersion event arguments.
            if (!string.IsNullOrEmpty(versionID))
                this.EditorTask.OnSetVersion(new SetVersionEventArgs(versionID));
            
            return versionChanged;
        }

        /// <summary>
        /// Null when no version has been stored or after SetVersion(null).
        /// </summary>
        public string VersionID { get { return StateManager.GetProperty("versionID") as string; } }

        /// <summary>
        /// Lazily finds the resource item named "EditorGraphicsLayer" in the map resource manager
        /// and uses its graphics; if no such item exists yet, CreateGraphicsDataSet adds one. If
        /// creation returns null (no map or resource manager), nothing is cached and the next read
        /// tries again.
        /// </summary>
        public GraphicsDataSet GraphicsDataSet
        {
            get
            {
                if (m_graphicsDataSet == null)
                {
                    MapResourceItem rItem = MapResourceManager.ResourceItems.Find("EditorGraphicsLayer");
                    if (rItem == null)
                        m_graphicsDataSet = CreateGraphicsDataSet();
                    else
                    {
                        MapResource res = ((GISResourceItem)rItem).Resource as MapResource;
                        m_graphicsDataSet = res.Graphics;
                    }
                }
                return m_graphicsDataSet;
            }
        }


        /// <summary>
        /// Null when new-feature creation is disabled in the task or the panel was removed by an
        /// EditorPanelsCreated handler.
        /// </summary>
        public EditorPanel NewFeatureCreator
        {
            get
            {
                EnsureChildControls();
                return m_newFeatureCreator;
            }
        }
        public EditorPanel ExistingFeatureEditor
        {
            get
            {
                EnsureChildControls();
                return m_ExistingFeatureEditor;
            }
        }

        /// <summary>
        /// Uses an as-cast, so it is null when attribute editing is off or when an overridden
        /// CreateEditAttributesPanel returns a panel of another type.
        /// </summary>
        internal EditAttributesPanel EditAttributesPanel
        {
            get
            {
                EnsureChildControls();
                return m_AttributesEditorPanel as EditAttributesPanel;
            }
        }


        /// <summary>
        /// Alternative control collection consulted by getFunctionalityFromMap when the control has
        /// no Page.
        /// </summary>
        internal System.Web.UI.ControlCollection AdditionalControls
        {
            get
            {
                return _additionalControls;
            }
            set
            {
                _additionalControls = value;
            }
        }

        /// <summary>
        /// Same panel as EditAttributesPanel but typed as the base EditorPanel, so it is non-null
        /// even for a panel of another type.
        /// </summary>
        public EditorPanel AttributesEditor
        {
            get
            {
                EnsureChildControls();
                return m_AttributesEditorPanel;
            }
        }
        
        /// <summary>
        /// Built once from the map resource and the task's Snapping configuration and then cached
        /// in StateManager, so later changes to the task's snapping settings are not seen while the
        /// cached list remains in state.
        /// </summary>
        protected internal virtual List<SnapLayerSetting> SnappingSettings
        {
            get
            {
                List<SnapLayerSetting> snapSettings = StateManager.GetProperty("snapsettings") as List<SnapLayerSetting>;
                if (snapSettings == null)
                {
                    snapSettings = EditorUtilities.CreateSnapSettings(MapResource, this.EditorTask.Snapping);
                    StateManager.SetProperty("snapsettings", snapSettings);
                }
                return snapSettings;
            }
        }

        /// <summary>
        /// Refetches the functionality from the map when none is cached or when its local resource
        /// no longer has a server context, then initializes it if needed; initialization errors are
        /// swallowed, so callers may receive an uninitialized functionality.
        /// </summary>
        public MapFunctionality MapFunctionality
        {
            get
            {
                // The resource is cast to MapResourceLocal to reach ServerContextInfo; a null
                // ServerContext means the context was released and a fresh functionality must be
                // obtained.
                if (m_mapFunctionality == null || ((MapResourceLocal)(object)m_mapFunctionality.MapResource).ServerContextInfo.ServerContext == null)
                    getFunctionalityFromMap();
                if (m_mapFunctionality != null && !m_mapFunctionality.Initialized)
                {
                    try
                    {
                        // Any exception from Initialize is ignored; the method still returns the
                        // functionality, which stays uninitialized and is retried on the next
                        // read.
                        m_mapFunctionality.Initialize();
                    }
                    catch { }
                }
                return m_mapFunctionality;
            }
        }
        /// <summary>
        /// Returns the functionality's resource as a MapResourceLocal, making sure both its data
        /// source and the resource itself are initialized first; it is null when there is no
        /// functionality or the resource is not local.
        /// </summary>
        public MapResourceLocal MapResource
        {
            get
            {
                MapResourceLocal mapResource = MapFunctionality == null ? null : MapFunctionality.MapResource as MapResourceLocal;
                if (mapResource != null)
                {
                    if (!mapResource.DataSource.Initialized)
                        mapResource.DataSource.Initialize();
                    if (!mapResource.Initialized)
                        mapResource.Initialize();
                }
                return mapResource;
            }
        }

        /// <summary>
        /// Reads the layer name from state; when absent it falls back to the dropdown's selected
        /// item text and stores that, and returns an empty string when no dropdown exists.
        /// </summary>
        public string SelectedLayerName
        {
            get
            {
                string layerName = StateManager.GetProperty("layerName") as string;
                if (layerName == null)
                {
                    EnsureChildControls();
                    if (m_layerList != null)
                    {
                        StateManager.SetProperty("layerName", m_layerList.SelectedItem.Text);
                        return m_layerList.SelectedItem.Text;
                    }
                    layerName = "";
                }
                return layerName;
            }
        }
        /// <summary>
        /// Reads the layer ID from state; when absent it parses the dropdown's selected value,
        /// stores and returns it, e.g. a selected value "3" yields 3. It returns -1, without
        /// storing anything, when there is no dropdown or the value is not an integer.
        /// </summary>
        public int SelectedLayerID
        {
            get
            {
                object layerID = StateManager.GetProperty("layerID");
                if (layerID == null)
                {
                    EnsureChildControls();
                    int value;
                    if (m_layerList != null && Int32.TryParse(m_layerList.SelectedValue, out value))
                    {
                        StateManager.SetProperty("layerID", value);
                        return value;
                    }
                    return -1;
                }
                return (int)layerID;
            }
        }

        /// <summary>
        /// Stored Z value used for edits; 0 is returned until a value has been set.
        /// </summary>
        public Double CurrentZ
        {
            get
            {
                object z = StateManager.GetProperty("curZ");
                if (z != null)
                    return (Double)z;
                else
                    return 0;
            }
            set
            {
                StateManager.SetProperty("curZ", value);
            }
        }

        /// <summary>
        /// ID of the Map control configured on the task; Map resolves it to the actual control.
        /// </summary>
        public string MapID
        {
            get { return m_task.Map; }
        }


        /// <summary>
        /// Looked up through EditorUtilities.GetFeatureLayerbyID for SelectedLayerID and then
        /// cached; it stays null, and is looked up again on the next read, while no map resource is
        /// available.
        /// </summary>
        public IFeatureLayer FeatureLayer
        {
            get
            {
                if (m_featurelayer == null && MapResource != null)
                    m_featurelayer = EditorUtilities.GetFeatureLayerbyID(MapFunctionality, SelectedLayerID);
                return m_featurelayer;
            }
        }

        /// <summary>
        /// Resolves MapID to the Map control on the page; a failed lookup leaves the cache null so
        /// the search is repeated on the next read.
        /// </summary>
        public Map Map
        {
            get
            {
                if (m_map == null)
                    m_map = ADF.Web.UI.WebControls.Utility.FindControl(MapID, Page) as Map;
                return m_map;
            }
        }

        /// <summary>
        /// Converts the feature class shape type name to a ToolGeometry through
        /// EditorUtilities.GeomtypeFromString, using the name "esriGeometryPoint" when no feature
        /// layer is available. A result of ToolGeometry.None is indistinguishable from "not
        /// computed", so it is recomputed on every read.
        /// </summary>
        public ToolGeometry LayerGeometry
        {
            get
            {
                if (m_layerGeometry == ToolGeometry.None)
                {
                    string shapeType = FeatureLayer == null ? "esriGeometryPoint" : FeatureLayer.FeatureClass.ShapeType.ToString();
                    m_layerGeometry = EditorUtilities.GeomtypeFromString(shapeType);
                }
                return m_layerGeometry;
            }
        }
        /// <summary>
        /// Public read-only view of the Editing flag kept in state.
        /// </summary>
        public bool IsEditing
        {
            get { return Editing; }
        }

        /// <summary>
        /// Queues the client toolbar refresh without marking a layer change; see the internal
        /// overload for the script it emits.
        /// </summary>
        public void RefreshToolbars(CallbackResultCollection destination)
        {
            RefreshToolbars(destination, false);
        }

        #endregion

        /// <summary>
        /// Custom accessors route subscriptions into the onLayerChanged delegate raised by
        /// OnLayerChanged.
        /// </summary>
        public event LayerChangedHandler LayerChanged
        {
            add { onLayerChanged += value; }
            remove { onLayerChanged -= value; }
        }
        /// <summary>
        /// Occurs when the user has chosen a different layer in the layer list dropdown
        /// </summary>
        protected virtual void OnLayerChanged(IFeatureLayer featureLayer)
        {
            // Also raised by SetVersion and, on postbacks only, by SetLayer, so handlers see
            // version switches as well as dropdown changes; with no subscribers nothing happens.
            if (onLayerChanged != null)
                onLayerChanged(featureLayer);
        }

        #region OnCallback
        /// <summary>
        /// Handles client callbacks. CallbackEventArgument is parsed into name/value pairs, e.g.
        /// "EventArg=editTaskLayerListChanged&amp;layer=3" (the string built by the dropdown's
        /// onchange script) gives EventArg "editTaskLayerListChanged" and layer "3". Unknown
        /// EventArg values fall through and just return the results collected so far.
        /// </summary>
        public override string GetCallbackResult()
        {
            // Child controls must exist first because the layer-change branch reads m_layerList
            // directly.
            EnsureChildControls();

            // Without a map resource no callback can be processed, so only a localized error
            // naming the configured resource is returned.
            if (MapResource == null)
            {
                EditorUtilities.ReturnErrorMessage(this, String.Format(EditorUtilities.GetStringResource("EditAttributesPanelMapResourceIsNotAvailable"), m_task.Resource));
                return CallbackResults.ToString();
            }

            NameValueCollection nameValues = ADF.Web.UI.WebControls.CallbackUtility.ParseStringIntoNameValueCollection(CallbackEventArgument);
            string eventArg = nameValues["EventArg"];
            // Task execution is left entirely to the base control's callback handling.
            if (eventArg == "executeTask")
                return base.GetCallbackResult();

            // Snap tip request: x and y are parsed as integers; EditorUtilities.SnapPoint may move
            // the point by ref and names the layer snapped to, otherwise the label shows the
            // localized "None". If either coordinate fails to parse, no result is added.
            if (eventArg == "ShowSnapTip")
            {
                int x, y;
                if (int.TryParse(nameValues["x"], out x) && int.TryParse(nameValues["y"], out y))
                {
                    System.Drawing.Point point = new System.Drawing.Point(x, y);
                    string layerName;
                    if (EditorUtilities.SnapPoint(this, ref point, out layerName))
                        CallbackResults.Add(this, "setSnapTips", point.X, point.Y, string.Format("{0} {1}", EditorUtilities.GetStringResource("EditTaskSnappingLayerLabel"), layerName));
                    else
                        CallbackResults.Add(this, "setSnapTips", point.X, point.Y, string.Format("{0} {1}", EditorUtilities.GetStringResource("EditTaskSnappingLayerLabel"), EditorUtilities.GetStringResource("None")));
                }
                return base.GetCallbackResult();
            }
            // Layer change: an item is only acted on when the posted value matches a dropdown
            // value; unknown values are ignored. The cached layer and geometry are cleared before
            // SetLayer so that FeatureLayer and LayerGeometry are recomputed for the new layer
            // when the toolbars are refreshed.
            if (eventArg == "editTaskLayerListChanged")
            {
                string layerValue = nameValues["layer"];
                ListItem item = m_layerList.Items.FindByValue(layerValue);
                if (item != null)
                {
                    m_featurelayer = null;
                    m_layerGeometry = ToolGeometry.None;
                    SetLayer(System.Convert.ToInt32(item.Value), item.Text);
                    RefreshToolbars(CallbackResults, true);
                    // Hides the activity indicator that the dropdown's onchange script showed
                    // before issuing this callback.
                    CallbackResults.Add(this, "javascript", String.Format("showEditorElement(false,'{0}')", "ajaxActivityID"));
                }
            }
            else if (eventArg == "stopEditing")
            {
                // Ends the session and then runs the same cleanup as closing the task; taskClosed
                // queues part of its results on the task's collection, so those are copied into
                // this control's results to reach the client in this response.
                EditorUtilities.StopEditing(this, false, false, false);
                taskClosed();
                CallbackResults.CopyFrom(m_task.CallbackResults);
            }
            return CallbackResults.ToString();
        }
        #endregion

        #region internal properties

        /// <summary>
        /// Edit-session flag kept in state; false when it has never been set.
        /// </summary>
        internal bool Editing
        {
            get
            {
                object editing = StateManager.GetProperty("editing");
                if (editing == null)
                    return false;
                else
                    return (bool)editing;
            }
            set
            {
                StateManager.SetProperty("editing", value);
            }
        }

        /// <summary>
        /// Set to true by CreateLayerList when the dropdown ends up with at least one item;
        /// CreateChildControls builds toolbars and panels only when it is true.
        /// </summary>
        internal bool HasEditableLayers
        {
            get
            {
                object editable = StateManager.GetProperty("EdLayers");
                if (editable == null)
                    return false;
                else
                    return (bool)editable;
            }
            set
            {
                StateManager.SetProperty("EdLayers", value);
            }
        }

        /// <summary>
        /// Name of the client variable that records whether any snap layer setting is active, e.g.
        /// a map ClientID "Map1" gives "Map1_snapRulesDefined"; OnPreRender declares it.
        /// </summary>
        internal string SnapRulesVarName
        {
            get { return Map.ClientID + "_snapRulesDefined"; }
        }
        /// <summary>
        /// Resolves the map's MapResourceManager ID to the control on the page; needs Map to be
        /// found first.
        /// </summary>
        internal MapResourceManager MapResourceManager
        {
            get
            {
                if (m_MapResourceManager == null && Map != null)
                    m_MapResourceManager = ADF.Web.UI.WebControls.Utility.FindControl(this.Map.MapResourceManager, this.Page) as MapResourceManager;
                return m_MapResourceManager;
            }
        }
        private bool EnableNewFeatureCreation
        {
            get { return m_task.EnableNewFeatureCreation; }
        }

        private bool EnableEditExistingFeature
        {
            get { return m_task.EnableEditExistingFeature; }
        }

        private bool EnableEditAttributes
        {
            get { return m_task.EnableEditAttributes; }
        }
        /// <summary>
        /// True when the edited layers are not versioned. The answer from
        /// EditorUtilities.AreLayersVersioned is cached in state; if that call throws, true is
        /// returned without caching, so the check runs again on the next read.
        /// ValidateConfiguration also overwrites the cached value.
        /// </summary>
        internal bool EditNonVersioned
        {
            get
            {
                object value = StateManager.GetProperty("editNonVer");
                if (value != null)
                    return (bool)value;
                else
                {
                    bool editVer = false;
                    try
                    {
                        editVer = EditorUtilities.AreLayersVersioned(this);
                    }
                    catch
                    {
                        return !editVer;
                    }
                    EditNonVersioned = !editVer;
                    return !editVer;
                }
            }
            set
            {
                StateManager.SetProperty("editNonVer", value);
            }
        }
        /// <summary>
        /// True when the map resource's server context is pooled; the answer is cached in state.
        /// Any exception, including a null MapResource, returns false without caching, so the check
        /// is retried later.
        /// </summary>
        internal bool EditPooled
        {
            get
            {
                object value = StateManager.GetProperty("editPooled");
                if (value != null)
                    return (bool)value;
                else
                {
                    bool editPooled = false;
                    try
                    {
                        editPooled = MapResource.ServerContextInfo.IsServerContextPooled;
                    }
                    catch {
                        return editPooled;
                    }
                    EditPooled = editPooled;
                    return editPooled;
                }
            }
            set
            {
                StateManager.SetProperty("editPooled", value);
            }
        }

        #endregion

        /// <summary>
        /// When the task panel is shown, queues a client call that resets the title bar images, and
        /// starts an edit session only if no version still has to be chosen, a map resource exists
        /// and its context is not pooled.
        /// </summary>
        void m_task_Shown(object sender, EventArgs args)
        {
            CallbackResult result = new CallbackResult(this, "javascript", "resetAllTitleBarBackgroundImages();");
            EditorTask.CallbackResults.Add(result);

            if (!NeedVersion && MapResource != null && !EditPooled)
                EditorUtilities.StartEditing(this);
        }

        /// <summary>
        /// Runs when the task panel is hidden: hides the settings panel unless a version is still
        /// pending, hides the add-point panel on server and client, and then either prompts to save
        /// or ends the session.
        /// </summary>
        void m_task_Hide(object sender, EventArgs args)
        {
            if (m_task.EditorSettingsPanel != null && !NeedVersion)
            {
                string cmd = string.Format("hideFloatingPanel('{0}',false)", m_task.EditorSettingsPanel.ClientID);
                CallbackResult result = new CallbackResult(m_task.EditorSettingsPanel, "javascript", cmd);
                m_task.CallbackResults.Add(result);
            }
            m_task.AddPointPanel.Visible = false;

            string cmdAddPointPanel = string.Format("hideFloatingPanel('{0}',false)", m_task.AddPointPanel.ClientID);
            CallbackResult resultAddPointPanel = new CallbackResult(m_task.AddPointPanel, "javascript", cmdAddPointPanel);
            m_task.CallbackResults.Add(resultAddPointPanel);

            // Only non-pooled resources hold an edit session here; when unsaved edits exist the
            // client is asked to save and the method returns before taskClosed, leaving the
            // session open while the prompt is shown.
            if (MapResource != null && !EditPooled)
            {
                if (EditorUtilities.HasEdits(this))
                {
                    string cmd = String.Format("PromptToSaveEdits(\"{0}\",\"{1}\",\"{2}\")", EditorTask.ClientID, EditorUtilities.GetStringResource("EditTaskUnsavedEditsPrompt"), CallbackFunctionString);
                    CallbackResult result = new CallbackResult(this, "javascript", cmd);
                    m_task.CallbackResults.Add(result);
                    return;
                }
                else
                    EditorUtilities.StopEditing(this, false, false, false);
            }
            taskClosed();
        }
        /// <summary>
        /// Cleans up after the task closes: queues the client _stopEditing call, empties every
        /// graphics table, clears current selections, refreshes the map only if something was
        /// cleared, resets the attributes panel, clears the version when needed and finally
        /// refreshes the task.
        /// </summary>
        private void taskClosed()
        {
            bool bRefresh = false;
            string cmd = string.Format("$find('{0}')._stopEditing()", this.ClientID);
            CallbackResult result = new CallbackResult(EditorTask.EditorSettingsPanel, "javascript", cmd);
            m_task.CallbackResults.Add(result);

            // bRefresh becomes true only when some table actually had rows, which avoids a map
            // refresh when there was nothing to remove.
            foreach (System.Data.DataTable t in GraphicsDataSet.Tables)
            {
                if (t.Rows.Count > 0)
                {
                    t.Rows.Clear();
                    bRefresh = true;
                }
            }

            if (EditorUtilities.ClearCurrentSelections(m_task.EditableLayers, MapFunctionality))
                bRefresh = true;

            // The map refresh goes into this control's CallbackResults, unlike the other client
            // calls here which go to the task's collection.
            if (bRefresh && Map != null)
                EditorUtilities.RefreshMap(this, CallbackResults);

            if (EditAttributesPanel != null)
            {
                EditAttributesPanel.SetSelectedFeatures(null);
                EditAttributesPanel.ClearCache();
            }
            // With exactly one configured version it stays selected, since OnLoad only
            // auto-selects it on the first request; with zero or several versions the choice is
            // cleared, e.g. with two versions the user must pick one again next time.
            if (EditorTask.VersionIDs.Count != 1)
                SetVersion(null);

            m_task.Refresh();
        }

        #region CreateChildControls
        /// <summary>
        /// Builds the children in a fixed order: optional version panel, layer dropdown, then
        /// toolbars and panels. The toolbars and panels depend on HasEditableLayers, which
        /// CreateLayerList sets, so the dropdown must be created first.
        /// </summary>
        protected override void CreateChildControls()
        {
            Controls.Clear();
            base.CreateChildControls();

            // In the designer only the base children are created; no resource lookups are made.
            if (DesignMode)
                return;

            // The version picker is only needed when versions are configured and the layers are
            // versioned.
            if (m_task.VersionIDs.Count != 0 && !EditNonVersioned)
            {
                m_versionIDPanel = new VersionIDPanel(m_task);
                Controls.Add(m_versionIDPanel);
            }

            CreateLayerList();
            Controls.Add(m_layerList);

            if (HasEditableLayers)
            {
                m_toolbars = CreateToolbars();
                if (m_toolbars != null)
                {
                    // Handlers of the task's ToolsCreated event receive the toolbar list before it
                    // is added, so they can change its items; toolbars left empty are skipped.
                    m_task.OnToolsCreated(new ToolsCreatedEventArgs(this, m_toolbars));
                    foreach (Toolbar toolbar in m_toolbars)
                    {
                        if (toolbar != null && toolbar.ToolbarItems.Count > 0)
                            Controls.Add(toolbar);
                    }
                }

                List<EditorPanel> panels = CreateEditorPanels();
                // EditorPanelsCreated handlers can add, remove or replace panels in the list
                // before it is wrapped in the collection and added as children.
                EditorTask.OnEditorPanelsCreated(this, new EditorPanelsCreatedEventArgs(panels));
                m_editorPanels = new EditorPanelCollection(panels);
                foreach (EditorPanel panel in m_editorPanels)
                {
                    if (panel != null)
                        Controls.Add(panel);
                }

                // Any built-in panel removed by those handlers is forgotten so that accessors such
                // as AttributesEditor do not return a panel that is no longer part of the control.
                if (m_AttributesEditorPanel != null && !m_editorPanels.Contains(m_AttributesEditorPanel))
                    m_AttributesEditorPanel = null;

                if (m_ExistingFeatureEditor != null && !m_editorPanels.Contains(m_ExistingFeatureEditor))
                    m_ExistingFeatureEditor = null;

                if (m_newFeatureCreator != null && !m_editorPanels.Contains(m_newFeatureCreator))
                    m_newFeatureCreator = null;
            }
            // Marks creation complete so later EnsureChildControls calls do not rebuild the
            // children.
            ChildControlsCreated = true;
        }
        #endregion 

        /// <summary>
        /// Runs on every request: stores this editor in session state for non-pooled resources and
        /// wires the task's Hide and Shown handlers; first-request setup happens only on a GET that
        /// is neither postback nor callback.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The session key is the session ID followed by "_AGSEditor", so each session keeps
            // one editor instance.
            if (MapResource != null && !MapResource.ServerContextInfo.IsServerContextPooled)
                Page.Session[Page.Session.SessionID + "_AGSEditor"] = this;

            m_task.Hide += new FloatingPanelHideEventHandler(m_task_Hide);
            m_task.Shown += new FloatingPanelShowEventHandler(m_task_Shown);
            if (!Page.IsPostBack && !Page.IsCallback)
            {
                // Reading GraphicsDataSet here forces the editor graphics layer to be found or
                // created on the first request.
                m_graphicsDataSet = GraphicsDataSet;
                // When layers are versioned and exactly one version is configured, it is selected
                // automatically, unless an edit session is already open.
                if (!EditNonVersioned && m_task.VersionIDs.Count == 1 && !Editing)
                    SetVersion(m_task.VersionIDs[0]);
                // The parent is cast to FloatingPanel; editing starts at load only when that panel
                // is visible, no version is pending, a resource exists and its context is not
                // pooled.
                if (((FloatingPanel)Parent).Visible && !NeedVersion && MapResource != null && !EditPooled)
                {
                    EnsureChildControls();
                    EditorUtilities.StartEditing(this);
                }
                // Cyan is treated as the default selection color, so the resource's selection
                // color is changed only for another color.
                Color selectionColor = m_task.FeatureSelectionColor;
                if (selectionColor != Color.Cyan && MapResource != null)
                    EditorUtilities.SetSelectionColor(selectionColor.R, selectionColor.G, selectionColor.B, this);
            }
        }

        /// <summary>
        /// The control renders as a div element.
        /// </summary>
        protected override HtmlTextWriterTag TagKey
        {
            get
            {
                return HtmlTextWriterTag.Div;
            }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            Style["overflow-x"] = "hidden";
            Style["overflow-y"] = "auto";
            Style["border-style"] = "none";
            Style["border-width"] = "0px";
            Style["margin"] = "0px 0px 0px 0px";
        }

        /// <summary>
        /// Registers the ADF client script block on the page before the view state is saved.
        /// </summary>
        protected override object SaveViewState()
        {
            ADF.Web.UI.WebControls.ScriptsRegisterer.RegisterClientScriptBlock(Page);
            return base.SaveViewState();
        }

        /// <summary>
        /// Emits page-level styles and scripts once per page: the stylesheet link, the snap-rule
        /// flag, the snap tip color and the title-bar elements, all guarded by the
        /// "setTitleElements" key; then an "edState" script that initializes the client
        /// EditorState.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            Type type = typeof(Editor);
            if (MapResource != null && !Page.ClientScript.IsStartupScriptRegistered("setTitleElements"))
            {
                const string linkCode = "<link rel='stylesheet' text='text/css' href='{0}' />";
                string ssFilePath = Page.ClientScript.GetWebResourceUrl(type, "ESRI.ArcGIS.ADF.ArcGISServer.Editor.Resources.styles.editorStyles.css");
                LiteralControl link = new LiteralControl(string.Format(linkCode, ssFilePath));
                Page.Header.Controls.Add(link);

                string script;

                // Declares the variable named by SnapRulesVarName, e.g. "var Map1_snapRulesDefined
                // = true;" when at least one snap layer setting is active.
                script = String.Format("var {0} = {1};", this.SnapRulesVarName, EditorUtilities.HasActiveSnapLayerSetting(SnappingSettings) ? "true" : "false");
                Page.ClientScript.RegisterClientScriptBlock(type, "snapRulesDef", script, true);

                script = String.Format("snapTipColor = '{0}';", EditorUtilities.ColorToHex(EditorTask.SnapTipColor));
                Page.ClientScript.RegisterClientScriptBlock(type, "snapTipColor", script, true);

                string unsavedEdits = " " + EditorUtilities.GetStringResource("EditTaskUnsavedEdits");
                // Creates the unsaved-edits label and the activity indicator image inside the
                // task's title cell under the client IDs "unsavedEditsID" and "ajaxActivityID",
                // which later scripts show and hide.
                script = String.Format("createTitleEls('{0}','{1}','{2}','{3}','{4}');", EditorTask.ClientID + "_TitleCell", "unsavedEditsID", unsavedEdits,
                                                                                        "ajaxActivityID",
                                                                                        ADF.Web.UI.WebControls.ResourceUtility.GetImage("callbackActivityIndicator2.gif", this, typeof(Editor)));
                Page.ClientScript.RegisterStartupScript(type, "setTitleElements", script, true);
            }

            if (!Page.ClientScript.IsStartupScriptRegistered("edState"))
            {
                int selCount = 0;
                // The selection count comes from the layer description's SelectionFeatures; it
                // stays 0 when there is no feature layer or no selection.
                if (FeatureLayer != null)
                {
                    LayerDescription ld = EditorUtilities.GetLayerDescription(MapFunctionality, SelectedLayerID);
                    if (ld.SelectionFeatures != null)
                        selCount = ld.SelectionFeatures.Length;
                }

                // Undo and redo states are only reported for versioned layers, and unsaved edits
                // only for non-pooled resources, matching the buttons AddToolsToToolbar creates.
                bool undos = !EditNonVersioned && EditorUtilities.HasUndos(this) ? true : false;
                bool redos = !EditNonVersioned && EditorUtilities.HasRedos(this) ? true : false;
                bool edits = !EditPooled && EditorUtilities.HasEdits(this) ? true : false;

                StringBuilder sb = new StringBuilder();
                // For a polygon layer with two selected features and unsaved edits the script
                // becomes
                // "EditorState.shapeType='Polygon';EditorState.selCount=2;EditorState.edits=true;showEditorElement(true,'unsavedEditsID',true);";
                // flags that are false are simply omitted.
                sb.AppendFormat("EditorState.shapeType='{0}';", LayerGeometry.ToString());
                if (selCount > 0)
                    sb.AppendFormat("EditorState.selCount={0};", selCount);
                if (undos)
                    sb.Append("EditorState.undos=true;");
                if (redos)
                    sb.Append("EditorState.redos=true;");
                if (edits)
                {
                    sb.Append("EditorState.edits=true;");
                    sb.AppendFormat("showEditorElement(true,'{0}',true);", "unsavedEditsID");
                }

                Page.ClientScript.RegisterStartupScript(type, "edState", sb.ToString(), true);
            }
        }

        /// <summary>
        /// In the designer the base rendering is used; at run time a failed configuration check
        /// writes only the bold error message, otherwise the client components are registered and
        /// the version panel, when needed, is written before the main div.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            if (DesignMode)
            {
                base.Render(writer);
                return;
            }
            string errorMsg;
            if (!ValidateConfiguration(out errorMsg, false))
            {
                writer.Write("<strong>{0}</strong>", errorMsg);
                return;
            }
            RenderAjaxComponent();

            if (NeedVersion)
                m_versionIDPanel.RenderControl(writer);

            RenderBeginTag(writer);
            RenderContents(writer);
            RenderEndTag(writer);
        }

        /// <summary>
        /// Writes the header (layer label, dropdown and toolbars), the panels div and the settings
        /// link; while a version is still needed, all of it is wrapped in a hidden div so only the
        /// version panel is visible.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter writer)
        {
            if (NeedVersion)
            {
                writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
                writer.RenderBeginTag(HtmlTextWriterTag.Div);
            }

            writer.AddStyleAttribute(HtmlTextWriterStyle.MarginBottom, "3px");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);

            // Keeps the dropdown's selection in step with the layer ID held in state; if that ID
            // is not in the list, the dropdown keeps its own selection.
            ListItem selectedItem = m_layerList.Items.FindByValue(SelectedLayerID.ToString());
            if (selectedItem != null)
                m_layerList.SelectedValue = selectedItem.Value; 
            writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "100%");
            writer.RenderBeginTag(HtmlTextWriterTag.Table);
            writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "100%");
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "50px");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "inline-block");
            writer.RenderBeginTag(HtmlTextWriterTag.Span);
            writer.Write(EditorUtilities.GetStringResource("EditLayerLabel") + "  ");
            writer.RenderEndTag();
            writer.RenderEndTag();

            writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "100%");
            writer.RenderBeginTag(HtmlTextWriterTag.Td);

            // The onchange script shows the activity indicator and issues a callback with
            // "EventArg=editTaskLayerListChanged&layer=" plus the dropdown's current value, which
            // GetCallbackResult handles.
            string script = String.Format("javascript:showEditorElement(true, '{0}');var context;var argument='EventArg=editTaskLayerListChanged' + '&layer=' + document.getElementById('{1}').value; eval(\"{2}\");", "ajaxActivityID", m_layerList.ClientID, CallbackFunctionString);
            // Attributes added to the writer go onto the next begin tag it writes, which is the
            // dropdown's select element rendered just below.
            writer.AddAttribute("onchange", script);

            m_layerList.RenderControl(writer);
            writer.RenderEndTag();
            writer.RenderEndTag();
            writer.RenderEndTag();

            if (m_toolbars != null)
            {
                foreach (Toolbar toolbar in m_toolbars)
                {
                    if (toolbar != null && toolbar.ToolbarItems.Count > 0)
                        toolbar.RenderControl(writer);
                }
            }
            writer.RenderEndTag();

            // The panels container gets the ID of the task followed by "Panels".
            writer.AddAttribute(HtmlTextWriterAttribute.Id, EditorTask.ID + "Panels");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            RenderPanels(writer);
            writer.RenderEndTag();

            writer.AddStyleAttribute(HtmlTextWriterStyle.FontWeight, "normal");
            writer.AddStyleAttribute(HtmlTextWriterStyle.TextAlign, "right");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "100%");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            // Opens the task's settings panel on the client, e.g. task ClientID "EditorTask1" and
            // panel ID "Settings" give showFloatingPanel('EditorTask1_Settings').
            script = String.Format("javascript:showFloatingPanel('{0}_{1}')", m_task.ClientID, m_task.EditorSettingsPanel.ID);
            writer.Write(String.Format("<a style=\"text-decoration: none;\" href=\"{0}\">{1}</a>", script, EditorUtilities.GetStringResource("EditTaskSettings")));
            writer.RenderEndTag();

            // Closes the hidden wrapper opened at the top when a version was needed.
            if (NeedVersion)
                writer.RenderEndTag();
        }

        /// <summary>
        /// Selects the layer in the dropdown and records its name and ID in state. LayerChanged is
        /// raised only on postbacks, so the initial selection made while building the dropdown on a
        /// first request does not raise it.
        /// </summary>
        protected void SetLayer(int layerID, string layerName)
        {
            EnsureChildControls();
            m_layerList.Text = layerName;
            m_layerList.SelectedValue = layerID.ToString();
            StateManager.SetProperty("layerName", layerName);
            StateManager.SetProperty("layerID", layerID);
            if (Page.IsPostBack)
                OnLayerChanged(EditorUtilities.GetFeatureLayerbyID(MapFunctionality, layerID));
        }

        /// <summary>
        /// Builds the enabled built-in panels in the order create, edit existing, edit attributes,
        /// and remembers each in its field; overrides can return other panels, and
        /// CreateChildControls nulls any field whose panel is missing from the final list.
        /// </summary>
        protected virtual List<EditorPanel> CreateEditorPanels()
        {
            List<EditorPanel> editPanels = new List<EditorPanel>();

            if (EnableNewFeatureCreation)
            {
                m_newFeatureCreator = CreateCreateFeaturePanel(m_task);
                editPanels.Add(m_newFeatureCreator);
            }
            if (EnableEditExistingFeature)
            {
                m_ExistingFeatureEditor = CreateEditExistingFeaturePanel(m_task);
                editPanels.Add(m_ExistingFeatureEditor);
            }
            if (EnableEditAttributes)
            {
                m_AttributesEditorPanel = CreateEditAttributesPanel(m_task);
                editPanels.Add(m_AttributesEditorPanel);
            }
            return editPanels;
        }

        /// <summary>
        /// Builds a single image-only toolbar tied to the task's map as its buddy control, using
        /// this control's back color for the default, hover and disabled item styles.
        /// </summary>
        protected virtual List<Toolbar> CreateToolbars()
        {
            List<Toolbar> toolbars = new List<Toolbar>();
            //Main toolbar
            EditorToolbar toolbar = new EditorToolbar();
            toolbar.ID = "MainToolbar";
            toolbar.BuddyControlType = BuddyControlType.Map;
            toolbar.BuddyControls.Add(new BuddyControl(m_task.Map));
            toolbar.ToolbarStyle = ToolbarStyle.ImageOnly;
            toolbar.ToolbarItemDefaultStyle.BackColor = BackColor;
            toolbar.ToolbarItemHoverStyle.BackColor = this.BackColor;
            toolbar.ToolbarItemDisabledStyle.BackColor = BackColor;

            AddToolsToToolbar(toolbar);

            toolbars.Add(toolbar);
            return toolbars;
        }

        /// <summary>
        /// Adds select, clear selection and show vertices for every layer, undo and redo only for
        /// versioned layers, save only for non-pooled resources, and an enter-XY command that only
        /// opens the add-point panel on the client, with no server action class.
        /// </summary>
        protected virtual void AddToolsToToolbar(Toolbar toolbar)
        {
            EditorTool tSelectFeature = new EditorTool("SelectFeature", Map.ClientID, false, ToolGeometry.All, ToolbarItemGroup.Mode);
            tSelectFeature.ClientAction = "DragRectangle";
            tSelectFeature.DefaultImage = ResourceUtility.GetImage("edSelect-feature-editing.gif", this, typeof(Editor));
            tSelectFeature.HoverImage = ResourceUtility.GetImage("edSelect-feature-editing-OVER.gif", this, typeof(Editor));
            tSelectFeature.SelectedImage = ResourceUtility.GetImage("edSelect-feature-editing-ON.gif", this, typeof(Editor));
            tSelectFeature.ServerActionAssembly = "ESRI.ArcGIS.ADF.ArcGISServer.Editor";
            tSelectFeature.ServerActionClass = "ESRI.ArcGIS.ADF.ArcGISServer.Editor.Tools.SelectFeature";
            tSelectFeature.Text = EditorUtilities.GetStringResource("EditTaskSelectFeatures");
            tSelectFeature.ToolTip = tSelectFeature.Text;
            toolbar.ToolbarItems.Add(tSelectFeature);

            EditorCommand tClearSelection = new EditorCommand("ClearSelection", ToolGeometry.All, ToolbarItemGroup.Option);
            tClearSelection.DefaultImage = ResourceUtility.GetImage("edClear-selected-feature.gif", this, typeof(Editor));
            tClearSelection.HoverImage = ResourceUtility.GetImage("edClear-selected-feature-OVER.gif", this, typeof(Editor));
            tClearSelection.SelectedImage = ResourceUtility.GetImage("edClear-selected-feature-ON.gif", this, typeof(Editor));
            tClearSelection.ServerActionAssembly = "ESRI.ArcGIS.ADF.ArcGISServer.Editor";
            tClearSelection.ServerActionClass = "ESRI.ArcGIS.ADF.ArcGISServer.Editor.Tools.ClearSelection";
            tClearSelection.Text = EditorUtilities.GetStringResource("EditTaskClearFeatures");
            tClearSelection.ToolTip = tClearSelection.Text;
            toolbar.ToolbarItems.Add(tClearSelection);

            // Show vertices is offered only for line and polygon geometries; select and clear
            // apply to all geometries.
            EditorCommand tShowVertex = new EditorCommand("ShowVertex", ToolGeometry.Line | ToolGeometry.Polygon, ToolbarItemGroup.Option);
            tShowVertex.ClientAction = "";
            tShowVertex.DefaultImage = ResourceUtility.GetImage("edSelect-feature.gif", this, typeof(Editor));
            tShowVertex.HoverImage = ResourceUtility.GetImage("edSelect-feature-OVER.gif", this, typeof(Editor));
            tShowVertex.SelectedImage = ResourceUtility.GetImage("edSelect-feature-ON.gif", this, typeof(Editor));
            tShowVertex.ServerActionAssembly = "ESRI.ArcGIS.ADF.ArcGISServer.Editor";
            tShowVertex.ServerActionClass = "ESRI.ArcGIS.ADF.ArcGISServer.Editor.Tools.ShowVertex";
            tShowVertex.Text = EditorUtilities.GetStringResource("EditTaskShowVertices");
            tShowVertex.ToolTip = tShowVertex.Text;
            toolbar.ToolbarItems.Add(tShowVertex);


            if (!EditNonVersioned)
            {
                // Undo, redo and save all name SetEditState as their server action class.
                EditorCommand tUndo = new EditorCommand("Undo", ToolGeometry.None, ToolbarItemGroup.Mode);
                tUndo.DefaultImage = ResourceUtility.GetImage("edUndo.gif", this, typeof(Editor));
                tUndo.HoverImage = ResourceUtility.GetImage("edUndo-OVER.gif", this, typeof(Editor));
                tUndo.SelectedImage = ResourceUtility.GetImage("edUndo-ON.gif", this, typeof(Editor));
                tUndo.ServerActionAssembly = "ESRI.ArcGIS.ADF.ArcGISServer.Editor";
                tUndo.ServerActionClass = "ESRI.ArcGIS.ADF.ArcGISServer.Editor.Tools.SetEditState";
                tUndo.Text = EditorUtilities.GetStringResource("EditTaskUndo");
                tUndo.ToolTip = tUndo.Text;
                toolbar.ToolbarItems.Add(tUndo);

                EditorCommand tRedo = new EditorCommand("Redo", ToolGeometry.None, ToolbarItemGroup.Mode);
                tRedo.DefaultImage = ResourceUtility.GetImage("edRedo.gif", this, typeof(Editor));
                tRedo.HoverImage = ResourceUtility.GetImage("edRedo-OVER.gif", this, typeof(Editor));
                tRedo.SelectedImage = ResourceUtility.GetImage("edRedo-ON.gif", this, typeof(Editor));
                tRedo.ServerActionAssembly = "ESRI.ArcGIS.ADF.ArcGISServer.Editor";
                tRedo.ServerActionClass = "ESRI.ArcGIS.ADF.ArcGISServer.Editor.Tools.SetEditState";
                tRedo.Text = EditorUtilities.GetStringResource("EditTaskRedo");
                tRedo.ToolTip = tRedo.Text;
                toolbar.ToolbarItems.Add(tRedo);
            }
            if (!EditPooled)
            {
                EditorCommand tSave = new EditorCommand("SaveEdits", ToolGeometry.None, ToolbarItemGroup.Mode);
                tSave.ClientAction = "";
                tSave.DefaultImage = ResourceUtility.GetImage("edSave-editing.gif", this, typeof(Editor));
                tSave.HoverImage = ResourceUtility.GetImage("edSave-editing-OVER.gif", this, typeof(Editor));
                tSave.SelectedImage = ResourceUtility.GetImage("edSave-editing-ON.gif", this, typeof(Editor));
                tSave.ServerActionAssembly = "ESRI.ArcGIS.ADF.ArcGISServer.Editor";
                tSave.ServerActionClass = "ESRI.ArcGIS.ADF.ArcGISServer.Editor.Tools.SetEditState";
                tSave.Text = EditorUtilities.GetStringResource("EditTaskSaveEdits");
                tSave.ToolTip = tSave.Text;
                toolbar.ToolbarItems.Add(tSave);
            }

            Command tEnterXY = new Command("EnterXY");
            tEnterXY.ClientAction = string.Format("showFloatingPanel('{0}',false)", m_task.AddPointPanel.ClientID);
            tEnterXY.DefaultImage = ResourceUtility.GetImage("edEnter-xy.gif", this, typeof(Editor));
            tEnterXY.HoverImage = ResourceUtility.GetImage("edEnter-xy-OVER.gif", this, typeof(Editor));
            tEnterXY.SelectedImage = ResourceUtility.GetImage("edEnter-xy-ON.gif", this, typeof(Editor));
            tEnterXY.ServerActionAssembly = "ESRI.ArcGIS.ADF.ArcGISServer.Editor";
            tEnterXY.ServerActionClass = "";
            tEnterXY.Text = EditorUtilities.GetStringResource("AddPointPanelEnterXYValues");
            tEnterXY.ToolTip = tEnterXY.Text;
            toolbar.ToolbarItems.Add(tEnterXY);

            // Each item gets 35 pixels, e.g. versioned data on a non-pooled resource gives 7 items
            // and a 245-pixel toolbar, while non-versioned data on a pooled resource gives 4 items
            // and 140 pixels.
            toolbar.Width = 35 * toolbar.ToolbarItems.Count;
        }
        /// <summary>
        /// Builds the create-feature panel for the owning task and titles it from the task's
        /// configured title; the two factories below follow the same pattern for their panels.
        /// </summary>
        protected virtual EditorPanel CreateCreateFeaturePanel(EditorTask task)
        {
            CreateFeaturePanel panel = new CreateFeaturePanel(m_task);
            panel.Title = m_task.CreateNewFeatureTitle;
            return panel;
        }
        protected virtual EditorPanel CreateEditExistingFeaturePanel(EditorTask task)
        {
            EditExistingFeaturePanel panel = new EditExistingFeaturePanel(m_task);
            panel.Title = m_task.EditExistingFeatureTitle;
            return panel;
        }

        protected virtual EditorPanel CreateEditAttributesPanel(EditorTask task)
        {
            EditAttributesPanel panel = new EditAttributesPanel(m_task);
            panel.Title = m_task.EditAttributesTitle;
            return panel;
        }

        /// <summary>
        /// Renders each panel of the collection in order, skipping null entries; nothing is written
        /// before the collection exists.
        /// </summary>
        protected virtual void RenderPanels(HtmlTextWriter writer)
        {
            if (m_editorPanels != null)
            {
                foreach (EditorPanel panel in m_editorPanels)
                {
                    if (panel != null)
                        panel.RenderControl(writer);
                }
            }
        }

        /// <summary>
        /// Without a ScriptManager, writes one startup script that, on client init, creates the
        /// SnapTip component and then the Editor component that references it by the ID ClientID +
        /// "_snapTip"; with a ScriptManager, the same components come from GetScriptDescriptors.
        /// </summary>
        private void RenderAjaxComponent()
        {
            if (ScriptManager == null)
            {
                string clientID = this.ClientID + "_snapTip";
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("Sys.Application.add_init(function() {");

                // Doubled braces produce literal braces in the JSON-like argument; the invariant
                // culture keeps numbers such as the snap tolerance in a form JavaScript can parse
                // regardless of the server's locale.
                sb.AppendFormat(CultureInfo.InvariantCulture, "$create(ESRI.ADF.SnapTip, {{\"callbackFunctionString\":\"{0}\",\"clientID\":\"{1}\",\"color\":\"{2}\",\"id\":\"{3}\",\"snapRadius\":{4},\"showCircle\":{5},\"uniqueID\":\"{6}\"}}, null, {{\"map\":\"{7}\"}}, $get(\"{8}\"));",
                                CallbackFunctionString, ClientID, ADF.Web.UI.WebControls.Utility.ColorToHexString(m_task.SnapTipColor), clientID, m_task.SnapTolerance, m_task.ShowSnapCircle.ToString().ToLower(),
                                UniqueID, Map.ClientID, clientID);

                sb.AppendFormat(CultureInfo.InvariantCulture, "$create(ESRI.ADF.Editor, {{\"callbackFunctionString\":\"{0}\",\"id\":\"{1}\",\"msgs\":{2},\"uniqueID\":\"{3}\"}}, null, {{\"map\":\"{4}\",\"snapTip\":\"{5}\"}}, $get(\"{6}\"));",
                                CallbackFunctionString, ClientID, GetClientStringArray(), UniqueID, Map.ClientID, clientID, ClientID);

                sb.AppendLine("});");

                // The script key includes ClientID, so each editor registers its startup script
                // once per page.
                if (!Page.ClientScript.IsStartupScriptRegistered(this.ClientID + "_startup"))
                    Page.ClientScript.RegisterStartupScript(this.GetType(), this.ClientID + "_startup", sb.ToString(), true);
            }
            else
                this.ScriptManager.RegisterScriptDescriptors(this);
        }
        /// <summary>
        /// Queues a refreshToolbars client call carrying the map ID, layer geometry, selection
        /// count and undo, redo and edits flags, e.g.
        /// refreshToolbars('Map1','Point',0,true,false,false,false) right after switching to a
        /// point layer with nothing selected.
        /// </summary>
        internal void RefreshToolbars(CallbackResultCollection destination, bool layerChanged)
        {
            int selCount = 0;
            if (FeatureLayer != null)
            {
                LayerDescription ld = EditorUtilities.GetLayerDescription(MapFunctionality, SelectedLayerID);
                if (ld.SelectionFeatures != null)
                    selCount = ld.SelectionFeatures.Length;
            }
            // As in OnPreRender, undo and redo are always false for non-versioned layers and edits
            // always false for pooled resources.
            string undos = EditNonVersioned ? "false" : EditorUtilities.HasUndos(this) ? "true" : "false";
            string redos = EditNonVersioned ? "false" : EditorUtilities.HasRedos(this) ? "true" : "false";
            string edits = EditPooled ? "false" : EditorUtilities.HasEdits(this) ? "true" : "false";
            CallbackResult result = new CallbackResult(this, "javascript", new object[] { String.Format("refreshToolbars('{0}','{1}',{2},{3},{4},{5},{6})", Map.ClientID, LayerGeometry.ToString(), selCount, layerChanged.ToString().ToLower(), undos, redos, edits) });
            // The result is queued with priority 10 relative to other callback results in the same
            // response.
            result.Priority = 10;
            destination.Add(result);
        }
        /// <summary>
        /// Creates the in-memory graphics resource named "EditorGraphicsLayer", the name
        /// GraphicsDataSet searches for, and returns its graphics; it returns null when the map or
        /// its resource manager cannot be found.
        /// </summary>
        private GraphicsDataSet CreateGraphicsDataSet()
        {
            if (Map == null)
                return null;

            MapResourceManager resMgr = ADF.Web.UI.WebControls.Utility.FindControl(Map.MapResourceManager, Page) as MapResourceManager;
            if (resMgr == null)
                return null;

            MapResourceItem rItem = new MapResourceItem();
            rItem.Name = "EditorGraphicsLayer";
            GISResourceItemDefinition def = new GISResourceItemDefinition();
            def.DataSourceDefinition = "In Memory";
            def.DataSourceType = "GraphicsLayer";
            rItem.Parent = resMgr;
            rItem.Definition = def;
            // The layer is fully opaque but drawn on a transparent background, returns image data
            // inline and is hidden from the table of contents.
            rItem.DisplaySettings.Transparency = 0F;
            rItem.DisplaySettings.ImageDescriptor.TransparentBackground = true;
            rItem.DisplaySettings.ImageDescriptor.ReturnMimeData = true;
            rItem.DisplaySettings.DisplayInTableOfContents = false;
            // The item is inserted at position 0 of the resource items before the resource is
            // created, and the map then initializes functionality for it so it takes part in map
            // drawing.
            resMgr.ResourceItems.Insert(0, rItem);
            IMapResource res = resMgr.CreateResource(rItem);

            Map.InitializeFunctionality(rItem);

            return ((MapResource)res).Graphics;

        }

        /// <summary>
        /// Fills the dropdown from a cached name-to-ID dictionary in state, loading it once from
        /// the map resource and the task's editable layers. Without a resource and without a cached
        /// list, or with no layers at all, it returns early, leaving HasEditableLayers unchanged
        /// and the dropdown without items or ID.
        /// </summary>
        private void CreateLayerList()
        {
            m_layerList = new DropDownList();
            m_layerList.Style.Add(HtmlTextWriterStyle.Width, "100%");
            m_layerList.Style.Add(HtmlTextWriterStyle.ZIndex, "1");

            Dictionary<string, int> layers = StateManager.GetProperty("layerList") as Dictionary<string, int>;
            if (layers == null)
            {
                if (MapResource == null)
                    return;
                layers = EditorUtilities.GetLayerList(MapResource, m_task.EditableLayers, true);
                StateManager.SetProperty("layerList", layers);
            }
            foreach (KeyValuePair<string, int> layer in layers)
                m_layerList.Items.Add(new ListItem(layer.Key, layer.Value.ToString()));

            if (m_layerList.Items.Count == 0)
                return;
            HasEditableLayers = true;
            if (SelectedLayerName == null) // set initial layer
            {
                ListItem firstItem = m_layerList.Items[0];
                SetLayer(System.Convert.ToInt32(firstItem.Value), firstItem.Text);
            }
            // The fixed ID and disabled AutoPostBack mean layer changes reach the server only
            // through the onchange callback written in RenderContents.
            m_layerList.ID = "editTaskLayerList";
            m_layerList.AutoPostBack = false;
            m_layerList.EnableViewState = true;    
        }
        /// <summary>
        /// Clears the cached functionality and fetches it again from the map by the task's resource
        /// name; with neither a Page nor AdditionalControls it stays null.
        /// </summary>
        internal void getFunctionalityFromMap()
        {
            m_mapFunctionality = null;
            if (Page == null && AdditionalControls == null)
                return;

            Map.InitializeFunctionalities();

            // The as-cast leaves the field null when the map's functionality for that resource is
            // not an ArcGIS Server MapFunctionality.
            m_mapFunctionality = Map.GetFunctionality(m_task.Resource) as MapFunctionality;
        }
        /// <summary>
        /// True only for versioned layers when versions are configured but none has been chosen
        /// yet; non-versioned layers never need one.
        /// </summary>
        private bool NeedVersion
        {
            get{
                if (EditNonVersioned)
                    return false;
                return m_task.VersionIDs.Count > 0 && string.IsNullOrEmpty(VersionID);
            }
        }
        /// <summary>
        /// Checks, in order: a configured resource, an available map resource (skipped when
        /// isConfiguration is true), consistent layer versioning, and for versioned data at least
        /// one version and a non-pooled service. Success is cached in state so later calls return
        /// true at once; failures are not cached and are rechecked on every call.
        /// </summary>
        internal bool ValidateConfiguration(out string errorMsg, bool isConfiguration)
        {
            errorMsg = "";
            string key = "validatedConfigKey";
            object validatedConfig = StateManager.GetProperty(key);
            if (validatedConfig != null)
                return true;

            if (String.IsNullOrEmpty(m_task.MapResource))
            {
                errorMsg = EditorUtilities.GetStringResource("EditorNoResourceHasBeenConfiguredForEditing");
                return false;
            }
            if (MapResource == null && !isConfiguration)
            {
                string err = EditorUtilities.GetStringResource("ServerActionBaseMapResourceNotAvailable");
                errorMsg = String.Format(err, m_task.Resource);

                return false;
            }

            // Once we know that there is a MapResource, check for versioned and non versioned layers
            try
            {
                // On success the versioning answer also refreshes the EditNonVersioned value kept
                // in state.
                bool editVer = EditorUtilities.AreLayersVersioned(this);
                EditNonVersioned = !editVer;
            }
            catch (Exception ex)
            {
                if (ex is NoEditableLayersException)
                {
                    errorMsg = EditorUtilities.GetStringResource("EditorNoLayersHaveBeenConfiguredForEditing");
                    errorMsg += "<br><br>" + EditorUtilities.GetStringResource("EditorEditingIsOnlySupportedForDataHostedInAMultiUserWorkspace");

                    return false;
                }
                else if (ex is InconsistantLayerVersioningException)
                {
                    errorMsg = EditorUtilities.GetStringResource("EditorInvalidConfigurationTheLayersConfiguredForEditingMustBeAllVersionedOrAllNonVersioned");
                    return false;
                }
                else if (ex is MultipleWorkspaceLayersException)
                {
                    errorMsg = EditorUtilities.GetStringResource("EditorInvalidConfigurationTheLayersConfiguredForEditingMustAllExistInTheSameWorkspace");
                    return false;
                }
                else if (!isConfiguration)
                {
                    errorMsg = EditorUtilities.GetStringResource("EditorAnUnexpectedErrorHasOccurredThisTaskIsNotAvailable");
                    return false;
                }
            }

            // check for non pooled if layers are versioned
            if (!EditNonVersioned)
            {
                if (EditorTask.VersionIDs.Count == 0)
                {
                    errorMsg = EditorUtilities.GetStringResource("EditorInvalidConfigurationTheLayersConfiguredForEditingAreVersionedButNoEditableVersionsHaveBeenConfigured");
                    return false;
                }
                if (EditPooled)
                {
                    errorMsg = String.Format(EditorUtilities.GetStringResource("EditorMapResourceIsAPooledService"), MapResource.Name);
                    errorMsg += "<br><br>" + EditorUtilities.GetStringResource("EditorEditingOfVersionedDataIsOnlySupportedWithNonPooledServices");

                    return false;
                }
            }

            StateManager.SetProperty(key, true);
            return true;
        }

        /// <summary>
        /// Describes the same two client components as RenderAjaxComponent, SnapTip and Editor, for
        /// use with a ScriptManager; the map component references are only added when the Map
        /// control is found.
        /// </summary>
        public override IEnumerable<ScriptDescriptor> GetScriptDescriptors()
        {
            ScriptComponentDescriptor descriptor = new ScriptComponentDescriptor("ESRI.ADF.Editor");

            if(Map != null)
                descriptor.AddComponentProperty("map", Map.ClientID);
            descriptor.AddComponentProperty("snapTip", this.ClientID + "_snapTip");
            descriptor.AddProperty("uniqueID", UniqueID);
            descriptor.AddProperty("id", ClientID);
            descriptor.AddProperty("callbackFunctionString", CallbackFunctionString);
            descriptor.AddScriptProperty("msgs", GetClientStringArray());

            ScriptComponentDescriptor descriptor1 = new ScriptComponentDescriptor("ESRI.ADF.SnapTip");
            if (Map != null)
                descriptor1.AddComponentProperty("map", Map.ClientID);
            descriptor1.AddProperty("color", ADF.Web.UI.WebControls.Utility.ColorToHexString(m_task.SnapTipColor));
            descriptor1.AddProperty("snapRadius", m_task.SnapTolerance);
            descriptor1.AddProperty("showCircle", m_task.ShowSnapCircle);
            descriptor1.AddProperty("uniqueID", UniqueID);
            descriptor1.AddProperty("id", this.ClientID + "_snapTip");
            descriptor1.AddProperty("clientID", this.ClientID);
            descriptor1.AddProperty("callbackFunctionString", CallbackFunctionString);

            // SnapTip is listed before Editor, the same order in which RenderAjaxComponent creates
            // them.
            return new ScriptDescriptor[] { descriptor1, descriptor };
        }

        /// <summary>
        /// Builds a JavaScript object literal of localized client messages under the keys
        /// badCoords, outOfRange and noActiveTool, passed to the Editor component as its msgs
        /// property.
        /// </summary>
        private string GetClientStringArray()
        {
            StringBuilder sb = new StringBuilder("{");
            sb.AppendFormat("'badCoords':'{0}'", EditorUtilities.GetStringResource("Editor_InvalidCoordinates"));
            sb.AppendFormat(",'outOfRange':'{0}'", EditorUtilities.GetStringResource("Editor_OutOfRange"));
            sb.AppendFormat(",'noActiveTool':'{0}'", EditorUtilities.GetStringResource("Editor_NoCurrentTool"));

            sb.Append("}");
            return sb.ToString();
        }


        /// <summary>
        /// Signature of LayerChanged handlers; the layer may be null when no layer can be found for
        /// the selected ID.
        /// </summary>
        public delegate void LayerChangedHandler(ESRI.ArcGIS.Carto.IFeatureLayer featureLayer);
    }
}
