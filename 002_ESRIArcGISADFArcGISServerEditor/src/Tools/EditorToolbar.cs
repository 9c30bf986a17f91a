using System;
using System.Collections.Generic;
using System.Web.UI;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web.DataSources;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor.Tools
{
    /// <summary>
    /// A web tools toolbar specific for webediting.
    /// </summary>
    public class EditorToolbar : Toolbar
    {
        /// <summary>
        /// Construct a new EditorToolbar.
        /// </summary>
        public EditorToolbar()
        {
            // View state is off, so the toolbar state is rebuilt on every request from the
            // editor's current layer.
            EnableViewState = false;
            base.Group = "EditorToolbarGroup";
        }

        /// <summary>
        /// OnPreRender is overridden in order to add javascript for each ToolbarItem in the EditorTools collection.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // The startup script is keyed by ClientID, so the client setup is emitted only once
            // per page.
            if (!Page.ClientScript.IsStartupScriptRegistered(this.ClientID))
            {
                List<IEditorToolbarItem> tools = new List<IEditorToolbarItem>();

                IEditorToolbarItem tool = null;
                foreach (ToolbarItem item in ToolbarItems) {
                    tool = item as IEditorToolbarItem;
                    if (tool != null)
                    {
                        tools.Add(tool);
                    }
                }

                if (tools.Count > 0)
                {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    // The first buddy control is assumed to be the map; an empty BuddyControls
                    // collection throws here.
                    sb.AppendFormat("CreateEditorToolbar('{0}', '{1}'",
                        ClientID,
                        BuddyControls[0].Name);
                    foreach (IEditorToolbarItem item in tools)
                    {
                        // Each tool adds four positional arguments in this order: name, geometry,
                        // minimum selection, pre-execute script. The client must read them in the
                        // same order.
                        sb.AppendFormat(",'{0}','{1}','{2}','{3}'",
                            item.Name,
                            item.GeometryType,
                            item.MinSelectedFeatures,
                            item.PreExecuteJavascript
                            );
                    }
                    sb.Append(");");
                    Page.ClientScript.RegisterStartupScript(typeof(EditorToolbar),
                                                            this.ClientID,
                                                            sb.ToString(),
                                                            true);

                }
            }
        }

        /// <summary>
        /// Overridden to disable or hide toolbar items based on the geometry type of a selected
        /// editable layer.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter writer)
        {
            // Visibility is updated just before rendering, so it reflects the layer selected
            // during this request.
            Editor editor = EditorUtilities.GetParentEditor(this);
            if (editor != null)
            {
                Update(editor);
            }
            base.RenderContents(writer);
            // InitToolbar is registered only on the initial page load.
            if (!this.Page.IsPostBack)
            {
                string script = string.Format("InitToolbar('{0}');", ClientID);
                Page.ClientScript.RegisterStartupScript(typeof(EditorToolbar), ClientID + "refresh", script, true);
            }
        }

        private void Update(Editor editor)
        {
            IEditorToolbarItem tool;
            foreach (ToolbarItem item in ToolbarItems)
            {
                tool = item as IEditorToolbarItem;
                //Don't change display properties of non geometry dependent tools.
                if (tool != null && tool.GeometryType != ToolGeometry.None)
                {
                    // With no editable layer geometry, every geometry-dependent tool is hidden.
                    if (editor.LayerGeometry == ToolGeometry.None)
                    {
                        item.Visible = false;
                    }
                    else
                    {
                        // Visible when the tool's flags cover the layer's geometry. For example, a
                        // tool of type Line|Polygon (0x6) on a Line layer (0x2) gives 0x6 & 0x2 =
                        // 0x2, so it is visible; on a Point layer (0x1) it gives 0, so it is
                        // hidden.
                        tool.Visible = ((editor.LayerGeometry & tool.GeometryType) == editor.LayerGeometry);
                        tool.Disabled = false;
                    }
                }
            }
        }
    }

    /// <summary>
    /// A web tools acting as a toolbar item command specific for webediting.
    /// Contains informmation about geometry type this command will work against and
    /// preexecute javascript to run before associated tool.
    /// </summary>
    public class EditorCommand : Command, IEditorToolbarItem
    {
        /// <summary>
        /// A toolbar command that carries the geometry type, minimum selection count and
        /// pre-execute script the client toolbar needs.
        /// </summary>
        private ToolGeometry m_geomType;
        private int m_minSelFeatures;
        private string m_preExecuteJS;

        /// <summary>
        /// Construct a new EditorCommand.
        /// </summary>
        /// <param name="name">The name of the command.</param>
        /// <param name="geometryType">The geometry type this command works against.</param>
        /// <param name="minSelectedFeatures">The minimum selected features for this command to fire.</param>
        public EditorCommand(string name, ToolGeometry geometryType, int minSelectedFeatures)
            : base(name)
        {
            m_geomType = geometryType;
            m_minSelFeatures = minSelectedFeatures;
        }

        /// <summary>
        /// Construct a new empty EditorCommand.
        /// </summary>
        public EditorCommand()
            : base()
        { }

        /// <summary>
        /// Gets or Sets the geometry type this command works against.
        /// </summary>
        public ToolGeometry GeometryType
        {
            get
            {
                return m_geomType;
            }
            set
            {
                m_geomType = value;
            }
        }

        /// <summary>
        /// Gets or Sets the minimum selected features for this command to fire.
        /// </summary>
        public int MinSelectedFeatures
        {
            get
            {
                return m_minSelFeatures;
            }
            set
            {
                m_minSelFeatures = value;
            }
        }

        /// <summary>
        /// Gets or Sets the pre execute javascript to run before the associated tool.
        /// </summary>
        public string PreExecuteJavascript
        {
            get
            {
                // Null or empty falls back to the default script and stores it, so the script is
                // never empty once it has been read.
                if (String.IsNullOrEmpty(m_preExecuteJS))
                {
                    m_preExecuteJS = DefaultJavascript;
                }
                return m_preExecuteJS;
            }
            set
            {
                m_preExecuteJS = value;
            }
        }

        protected string DefaultJavascript
        {
            get
            {
                return "showEditorAjaxIndicator();";
            }
        }

        /// <summary>
        /// The extra fields are stored in the toolbar item hashtable so they survive state round
        /// trips; the keys must match those in LoadFromHashtable.
        /// </summary>
        protected override System.Collections.Hashtable SaveToHashtable()
        {
            System.Collections.Hashtable h = base.SaveToHashtable();
            h["geomType"] = m_geomType;
            h["minSel"] = m_minSelFeatures;
            // The getter is used here, so the default script is saved when none was set.
            h["pejs"] = PreExecuteJavascript;
            return h;
        }

        protected override void LoadFromHashtable(System.Collections.Hashtable hash)
        {
            base.LoadFromHashtable(hash);
            // Throws if a saved state lacks these keys, because unboxing a null to an enum or int
            // fails.
            m_geomType = (ToolGeometry)hash["geomType"];
            m_minSelFeatures = (int)hash["minSel"];
            m_preExecuteJS = hash["pejs"] as string;
        }

        /// <summary>
        /// Explicit implementation so the interface can set Disabled through the base Command
        /// property.
        /// </summary>
        bool IEditorToolbarItem.Disabled
        {
            get { return base.Disabled; }
            set { base.Disabled = value; }
        }
    }
    
    /// <summary>
    /// Defines the type of geometry being edited/created.
    /// </summary>
    [Flags]
    public enum ToolGeometry
    {
        /// <summary>
        /// No geometry
        /// </summary>
        None = 0x0000,
        /// <summary>
        /// Point geometry
        /// </summary>
        Point = 0x0001,
        /// <summary>
        /// Line geometry
        /// </summary>
        Line = 0x0002,
        /// <summary>
        /// Polygon geometry
        /// </summary>
        Polygon = 0x0004,
        /// <summary>
        /// All geometry types.
        /// </summary>
        All = Point | Line | Polygon
    }

    /// <summary>
    /// A web tools toolbar item with extra properties specific for webediting.
    /// Contains information about geometry type this tool will work against and
    /// preexecute javascript to run before itself.
    /// </summary>
    public interface IEditorToolbarItem
    {
        /// <summary>
        /// The geometry type this tool works against.
        /// </summary>
        ToolGeometry GeometryType { get; }

        /// <summary>
        /// The minimum amount of features needed to be selected for this tool to fire.
        /// </summary>
        int MinSelectedFeatures { get; }

        /// <summary>
        /// The name of this tool.
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Whether this tool is disabled.
        /// </summary>
        bool Disabled { get; set; }

        /// <summary>
        /// Whether this tool is visible.
        /// </summary>
        bool Visible { get; set; }

        /// <summary>
        /// The javascript to execute before this tool starts.
        /// </summary>
        string PreExecuteJavascript { get; set; }
    }
}
