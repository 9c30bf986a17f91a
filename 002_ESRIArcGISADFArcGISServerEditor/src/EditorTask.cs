/*
 * Keeps every setting of the editor task in StateManager through the get and set helpers, each
 * under a short key, with the getter's default used while the key is unset. MapResource is one
 * string that the Map and Resource properties split on "::", and the dependency list and
 * design-time lookups use those parts. CreateChildControls builds the Editor, the settings panel
 * when EnableChangeSettings allows it, and a hidden panel with X and Y text boxes. OnLoad writes
 * the task's UniqueID into the session. The On... methods raise the public events, and any
 * exception message or non-empty ReturnMessage from a handler goes into the caller's StringList
 * rather than propagating.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using ESRI.ArcGIS.ADF.ArcGISServer.Editor.Tools;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor
{
    using Color = System.Drawing.Color;
    /// <summary>
    /// The editor task: a task panel that edits the features of a map resource of a GIS server local (DCOM)
    /// connection. MapResource names the map and resource ("map::resource"); EditableLayers and VersionIDs limit
    /// what can be edited; the Editor child control holds the layer list, tools and panels, and the settings panel
    /// holds snapping and selection options. Edits raise the Pre/Post attribute, tool and command events.
    /// </summary>
    [ToolboxData("<{0}:EditorTask runat=\"server\" Width=\"200px\" Transparency=\"35\" BackColor=\"White\" TitleBarColor=\"WhiteSmoke\" TitleBarSeparatorLine=\"False\" TitleBarHeight=\"20px\" BorderColor=\"LightSteelBlue\" BorderStyle=\"Outset\" BorderWidth=\"1px\" Font-Names=\"Verdana\" Font-Size=\"8pt\" ForeColor=\"Black\"></{0}:EditorTask>")]
    [Designer(typeof(ESRI.ArcGIS.ADF.ArcGISServer.Editor.Design.EditorTaskDesigner))]
    public class EditorTask : FloatingPanelTask
    {
        /// <summary>
        /// Split uses StringSplitOptions.None, so "Map1::" gives two parts with an empty second
        /// part, and Resource then returns an empty string.
        /// </summary>
        private const string MapResourceSeparator = "::";

        /// <summary>
        /// Created in CreateChildControls. Read it through the Editor property, which calls
        /// EnsureChildControls first.
        /// </summary>
        private Editor m_editor;
        /// <summary>
        /// Stays null when EnableChangeSettings was false at the time the child controls were
        /// created.
        /// </summary>
        private EditorSettingsPanel m_settingsPanel;
        private FloatingPanel m_addPointPanel;
        /// <summary>
        /// True only while RenderChildren runs; the finally block there resets it even if a child
        /// throws.
        /// </summary>
        private bool m_isRenderingChildren;

        /// <summary>Raised after the geodatabase version was set.</summary>
        public event SetVersionEventHandler VersionSet;
        /// <summary>Raised after the editor created its panels.</summary>
        public event EditorPanelsCreatedEventHandler EditorPanelsCreated;
        /// <summary>Raised after the settings panel created its panels.</summary>
        public event EditorPanelsCreatedEventHandler SettingsPanelsCreated;
        /// <summary>Raised after the editor created its toolbars.</summary>
        public event ToolsCreatedEventHandler ToolsCreated;
        /// <summary>Raised before an attribute is changed; may cancel.</summary>
        public event PreAttributeEditEventHandler PreAttributeEdit;
        /// <summary>Raised after an attribute was changed.</summary>
        public event PostAttributeEditEventHandler PostAttributeEdit;
        /// <summary>Raised before an editor tool runs; may cancel.</summary>
        public event PreToolExecuteEventHandler PreToolExecute;
        /// <summary>Raised after an editor tool ran.</summary>
        public event PostToolExecuteEventHandler PostToolExecute;
        /// <summary>Raised before an editor command runs; may cancel.</summary>
        public event PreCommandExecuteEventHandler PreCommandExecute;
        /// <summary>Raised after an editor command ran.</summary>
        public event PostCommandExecuteEventHandler PostCommandExecute;

        public EditorTask()
        {
        }

        #region State helpers

        /// <summary>
        /// A null from StateManager means the key is unset, so the default is returned. A stored
        /// value must be of type T itself, because the unboxing cast throws InvalidCastException
        /// otherwise; for example, an int cannot be read back as long.
        /// </summary>
        private T get<T>(string key, T defaultValue)
        {
            object o = StateManager.GetProperty(key);
            return o == null ? defaultValue : (T)o;
        }

        private void set(string key, object value)
        {
            StateManager.SetProperty(key, value);
        }

        #endregion

        #region Resource

        /// <summary>
        /// Gets or sets the map and map resource edited, as "map ID::resource name".
        /// </summary>
        [ResCategory("EditorTaskCategoryResource")]
        [DefaultValue("")]
        public string MapResource
        {
            // Empty until set, so Map is then "" and Resource is "".
            get { return get("mapResource", string.Empty); }
            set { set("mapResource", value); }
        }

        private string[] mapResourceParts()
        {
            // String.Split always returns at least one element. "Map1::Res0" gives
            // ["Map1","Res0"], "Map1" gives ["Map1"], and "" gives [""]. "a::b::c" gives three
            // parts, of which Resource uses only "b".
            return MapResource.Split(new string[] { MapResourceSeparator }, StringSplitOptions.None);
        }

        /// <summary>
        /// Gets the ID of the map (the part of MapResource before "::").
        /// </summary>
        [Browsable(false)]
        public string Map
        {
            // Index 0 always exists (see the split above), so this getter does not throw, even on
            // an empty MapResource.
            get { return mapResourceParts()[0]; }
        }

        /// <summary>
        /// Gets the name of the map resource item (the part of MapResource after "::").
        /// </summary>
        [Browsable(false)]
        public string Resource
        {
            get
            {
                string[] parts = mapResourceParts();
                // Without a "::" there is only one part, so the resource name is empty and
                // GetGISResourceItemDependencies returns no dependency.
                return parts.Length > 1 ? parts[1] : string.Empty;
            }
        }

        /// <summary>
        /// Gets or sets the IDs of the layers that may be edited (all when empty).
        /// </summary>
        [ResCategory("EditorTaskCategoryResource")]
        [TypeConverter(typeof(StringListConverter))]
        public StringList EditableLayers
        {
            // On first read an empty list is stored under the key and returned, so later reads
            // find the stored list instead of building a new one.
            get { return get("editableLayers", (StringList)null) ?? setDefault("editableLayers", new StringList()); }
            set { set("editableLayers", value); }
        }

        /// <summary>
        /// Gets or sets the geodatabase versions that may be edited.
        /// </summary>
        [ResCategory("EditorTaskCategoryResource")]
        [TypeConverter(typeof(StringListConverter))]
        public StringList VersionIDs
        {
            get { return get("versionIDs", (StringList)null) ?? setDefault("versionIDs", new StringList()); }
            set { set("versionIDs", value); }
        }

        /// <summary>
        /// Gets or sets the snapping rules: per layer "layer ID:snap types".
        /// </summary>
        [ResCategory("EditorTaskCategorySnapping")]
        [TypeConverter(typeof(StringListConverter))]
        public StringList Snapping
        {
            get { return get("snapping", (StringList)null) ?? setDefault("snapping", new StringList()); }
            set { set("snapping", value); }
        }

        /// <summary>
        /// Stores and returns the same list, so each list getter fits in one ?? expression.
        /// </summary>
        private StringList setDefault(string key, StringList value)
        {
            set(key, value);
            return value;
        }

        /// <summary>
        /// Gets or sets how attributes of each layer are shown.
        /// </summary>
        [Browsable(false)]
        public AttributeDisplay AttributeDisplay
        {
            get
            {
                // Uses "as" rather than get<T>, so a stored value of another type counts as
                // missing and is replaced, instead of throwing.
                AttributeDisplay display = StateManager.GetProperty("attributeDisplay") as AttributeDisplay;
                if (display == null)
                {
                    // Created on first access and stored, so later reads return this instance from
                    // state.
                    display = new AttributeDisplay();
                    set("attributeDisplay", display);
                }
                return display;
            }
            set { set("attributeDisplay", value); }
        }

        #endregion

        #region Behaviour

        /// <summary>
        /// Each DefaultValue attribute in this region matches the default passed to get, so the
        /// designer treats the unset value as the default.
        /// </summary>
        [ResCategory("EditorTaskCategoryBehavior")]
        [DefaultValue(true)]
        public bool EnableNewFeatureCreation
        {
            get { return get("enNew", true); }
            set { set("enNew", value); }
        }

        [ResCategory("EditorTaskCategoryBehavior")]
        [DefaultValue(true)]
        public bool EnableEditExistingFeature
        {
            get { return get("enExisting", true); }
            set { set("enExisting", value); }
        }

        [ResCategory("EditorTaskCategoryBehavior")]
        [DefaultValue(true)]
        public bool EnableEditAttributes
        {
            get { return get("enAttributes", true); }
            set { set("enAttributes", value); }
        }

        [ResCategory("EditorTaskCategoryBehavior")]
        [DefaultValue(true)]
        public bool EnableChangeSettings
        {
            // Read only when the child controls are created. Changing it afterwards does not add
            // or remove the settings panel that already exists.
            get { return get("enSettings", true); }
            set { set("enSettings", value); }
        }

        [ResCategory("EditorTaskCategoryBehavior")]
        [DefaultValue(FeatureSelectionMode.CreateNew)]
        public FeatureSelectionMode FeatureSelectionMode
        {
            get { return get("selMode", FeatureSelectionMode.CreateNew); }
            set { set("selMode", value); }
        }

        [ResCategory("EditorTaskCategoryBehavior")]
        [DefaultValue(3)]
        public int SelectionTolerance
        {
            // Default 3 while unset.
            get { return get("selTolerance", 3); }
            set { set("selTolerance", value); }
        }

        [ResCategory("EditorTaskCategoryBehavior")]
        [DefaultValue(500)]
        public int SelectionLimit
        {
            // Default 500 while unset.
            get { return get("selLimit", 500); }
            set { set("selLimit", value); }
        }

        [ResCategory("EditorTaskCategoryBehavior")]
        [DefaultValue(true)]
        public bool NotifyOnConflicts
        {
            get { return get("notifyConflicts", true); }
            set { set("notifyConflicts", value); }
        }

        [ResCategory("EditorTaskCategoryBehavior")]
        [DefaultValue(ConflictLevel.Row)]
        public ConflictLevel ConflictLevel
        {
            get { return get("conflictLevel", ConflictLevel.Row); }
            set { set("conflictLevel", value); }
        }

        [ResCategory("EditorTaskCategoryBehavior")]
        [DefaultValue(ConflictResolution.EditVersion)]
        public ConflictResolution ConflictResolution
        {
            get { return get("conflictResolution", ConflictResolution.EditVersion); }
            set { set("conflictResolution", value); }
        }

        #endregion

        #region Snapping and display

        [ResCategory("EditorTaskCategorySnapping")]
        [DefaultValue(10)]
        public int SnapTolerance
        {
            get { return get("snapTolerance", 10); }
            set { set("snapTolerance", value); }
        }

        [ResCategory("EditorTaskCategorySnapping")]
        [DefaultValue(true)]
        public bool ShowSnapCircle
        {
            get { return get("showSnapCircle", true); }
            set { set("showSnapCircle", value); }
        }

        /// <summary>
        /// The Color properties carry no DefaultValue attribute; their defaults (red, blue, cyan,
        /// yellow) come only from the value passed to get.
        /// </summary>
        [ResCategory("EditorTaskCategorySnapping")]
        public Color SnapTipColor
        {
            get { return get("snapTipColor", Color.Red); }
            set { set("snapTipColor", value); }
        }

        [ResCategory("EditorTaskCategoryAppearance")]
        public Color VertexColor
        {
            get { return get("vertexColor", Color.Blue); }
            set { set("vertexColor", value); }
        }

        [ResCategory("EditorTaskCategoryAppearance")]
        public Color FeatureSelectionColor
        {
            get { return get("selColor", Color.Cyan); }
            set { set("selColor", value); }
        }

        [ResCategory("EditorTaskCategoryAppearance")]
        public Color FeatureHighlightColor
        {
            get { return get("highlightColor", Color.Yellow); }
            set { set("highlightColor", value); }
        }

        [ResCategory("EditorTaskCategoryAppearance")]
        [DefaultValue(true)]
        public bool ShowFeatureHighlight
        {
            get { return get("showHighlight", true); }
            set { set("showHighlight", value); }
        }

        [ResCategory("EditorTaskCategoryAppearance")]
        public string CreateNewFeatureTitle
        {
            // While unset, each read fetches the default title from the string resources; a set
            // value is stored and replaces it.
            get { return get("titleNew", EditorUtilities.GetStringResource("EditTaskCreateNewFeatureTitle")); }
            set { set("titleNew", value); }
        }

        [ResCategory("EditorTaskCategoryAppearance")]
        public string EditExistingFeatureTitle
        {
            get { return get("titleExisting", EditorUtilities.GetStringResource("EditTaskEditExistingFeatureTitle")); }
            set { set("titleExisting", value); }
        }

        [ResCategory("EditorTaskCategoryAppearance")]
        public string EditAttributesTitle
        {
            get { return get("titleAttributes", EditorUtilities.GetStringResource("EditTaskEditAttributesTitle")); }
            set { set("titleAttributes", value); }
        }

        #endregion

        #region Child controls

        /// <summary>
        /// Gets the editor control of the task.
        /// </summary>
        [Browsable(false)]
        public Editor Editor
        {
            get
            {
                // EnsureChildControls runs CreateChildControls if needed, so m_editor is set
                // before it is returned.
                EnsureChildControls();
                return m_editor;
            }
        }

        /// <summary>
        /// Gets the settings panel (snapping, selection), or null when settings can't be changed.
        /// </summary>
        [Browsable(false)]
        public EditorSettingsPanel EditorSettingsPanel
        {
            get
            {
                EnsureChildControls();
                // Still null after EnsureChildControls when EnableChangeSettings was false at
                // creation time.
                return m_settingsPanel;
            }
        }

        /// <summary>
        /// Gets the panel in which a point is entered by its coordinates.
        /// </summary>
        [Browsable(false)]
        public FloatingPanel AddPointPanel
        {
            get
            {
                EnsureChildControls();
                return m_addPointPanel;
            }
        }

        /// <summary>
        /// Gets whether the task is writing its children (the panels render differently then).
        /// </summary>
        [Browsable(false)]
        public bool IsRenderingChildren
        {
            get { return m_isRenderingChildren; }
        }

        protected override void CreateChildControls()
        {
            // The base children are added first, so they come before the editor and panels in
            // Controls.
            base.CreateChildControls();
            // The editor gets this task as its owner.
            m_editor = new Editor(this);
            Controls.Add(m_editor);

            if (EnableChangeSettings)
            {
                m_settingsPanel = new EditorSettingsPanel(this);
                Controls.Add(m_settingsPanel);
            }

            // Starts hidden; the task itself never makes it visible.
            m_addPointPanel = new FloatingPanel();
            m_addPointPanel.ID = "AddPointPanel";
            m_addPointPanel.Title = EditorUtilities.GetStringResource("EditTaskEnterXY");
            m_addPointPanel.Visible = false;
            // Copies the task's web resource settings, so the floating panel loads its scripts and
            // images from the same place.
            m_addPointPanel.UseDefaultWebResources = UseDefaultWebResources;
            m_addPointPanel.WebResourceLocation = WebResourceLocation;
            Table table = new Table();
            // Builds two rows, one for X and one for Y. Each row has a label cell and a cell with
            // a TextBox.
            foreach (string coordinate in new string[] { "X", "Y" })
            {
                TableRow row = new TableRow();
                TableCell label = new TableCell();
                label.Text = coordinate;
                row.Cells.Add(label);
                TableCell cell = new TableCell();
                TextBox input = new TextBox();
                // Gives the fixed IDs "AddPointX" and "AddPointY".
                input.ID = "AddPoint" + coordinate;
                cell.Controls.Add(input);
                row.Cells.Add(cell);
                table.Rows.Add(row);
            }
            m_addPointPanel.Controls.Add(table);
            Controls.Add(m_addPointPanel);
        }

        protected override void OnLoad(EventArgs e)
        {
            // Every EditorTask writes under the same session key, so with two tasks on a page the
            // one loaded last wins.
            base.OnLoad(e);
            // The tools find the task of the session by this ID.
            if (Page != null && Page.Session != null)
                Page.Session[Page.Session.SessionID + "_EdTaskID"] = UniqueID;
        }

        protected override void RenderChildren(HtmlTextWriter writer)
        {
            // Set before the base renders, so the panels can check IsRenderingChildren while they
            // are being written.
            m_isRenderingChildren = true;
            try
            {
                base.RenderChildren(writer);
            }
            finally
            {
                m_isRenderingChildren = false;
            }
        }

        #endregion

        #region Events

        internal void OnSetVersion(SetVersionEventArgs args)
        {
            // Unlike the panel events, this is raised with the task as sender.
            if (VersionSet != null)
                VersionSet(this, args);
        }

        /// <summary>
        /// Passes on the sender it was given (the control that created the panels), not the task.
        /// </summary>
        internal void OnEditorPanelsCreated(object sender, EditorPanelsCreatedEventArgs args)
        {
            if (EditorPanelsCreated != null)
                EditorPanelsCreated(sender, args);
        }

        internal void OnSettingsPanelsCreated(object sender, EditorPanelsCreatedEventArgs args)
        {
            if (SettingsPanelsCreated != null)
                SettingsPanelsCreated(sender, args);
        }

        internal void OnToolsCreated(ToolsCreatedEventArgs args)
        {
            if (ToolsCreated != null)
                ToolsCreated(this, args);
        }

        /// <summary>
        /// Raises PreAttributeEdit; a handler's return message or failure is added to the messages shown.
        /// </summary>
        internal void OnPreAttributeEdit(PreAttributeEditEventArgs args, StringList messages)
        {
            // ReturnMessage is added even when a handler threw. For example, a handler that sets
            // ReturnMessage "x" and then throws "y" leaves messages ending in "y", "x".
            raise(delegate { if (PreAttributeEdit != null) PreAttributeEdit(this, args); }, messages);
            addMessage(args.ReturnMessage, messages);
        }

        internal void OnPostAttributeEdit(PostAttributeEditEventArgs args, StringList messages)
        {
            raise(delegate { if (PostAttributeEdit != null) PostAttributeEdit(this, args); }, messages);
            addMessage(args.ReturnMessage, messages);
        }

        internal void OnPreToolExecute(PreToolExecuteEventArgs args, StringList messages)
        {
            // Only an exception message is collected here; ReturnMessage is not read.
            raise(delegate { if (PreToolExecute != null) PreToolExecute(this, args); }, messages);
        }

        internal void OnPostToolExecute(EditorToolEventArgs args, StringList messages)
        {
            raise(delegate { if (PostToolExecute != null) PostToolExecute(this, args); }, messages);
            addMessage(args.ReturnMessage, messages);
        }

        internal void OnPreCommandExecute(PreCommandExecuteEventArgs args, StringList messages)
        {
            // As with PreToolExecute, only an exception message is collected.
            raise(delegate { if (PreCommandExecute != null) PreCommandExecute(this, args); }, messages);
        }

        internal void OnPostCommandExecute(EditorCommandEventArgs args, StringList messages)
        {
            raise(delegate { if (PostCommandExecute != null) PostCommandExecute(this, args); }, messages);
            addMessage(args.ReturnMessage, messages);
        }

        /// <summary>
        /// Catches every exception and records only its Message. In a multicast event, the handlers
        /// after the one that threw do not run.
        /// </summary>
        private static void raise(Action handler, StringList messages)
        {
            try
            {
                handler();
            }
            catch (Exception ex)
            {
                messages.Add(ex.Message);
            }
        }

        private static void addMessage(string message, StringList messages)
        {
            // Null and empty messages are skipped, so a handler that leaves ReturnMessage unset
            // adds nothing.
            if (!string.IsNullOrEmpty(message))
                messages.Add(message);
        }

        #endregion

        #region ITask

        /// <summary>
        /// Editing runs through the editor's tools and panels, not as one task run.
        /// </summary>
        public override void ExecuteTask()
        {
            // Clears Results, so a task run shows no result.
            Results = null;
        }

        /// <summary>
        /// The task depends on the map resource it edits.
        /// </summary>
        public override List<GISResourceItemDependency> GetGISResourceItemDependencies()
        {
            List<GISResourceItemDependency> dependencies = new List<GISResourceItemDependency>();
            // Without a page or a resource name, the list is empty.
            if (Page == null || string.IsNullOrEmpty(Resource))
                return dependencies;
            // Looks the map up by the ID part of MapResource. If no Map control has that ID, the
            // list stays empty.
            Map map = ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControl(Map, Page) as Map;
            if (map != null)
                dependencies.Add(new GISResourceItemDependency(typeof(MapResourceItem), Resource, typeof(MapResourceManager), map.MapResourceManager));
            return dependencies;
        }

        #endregion
    }
}
