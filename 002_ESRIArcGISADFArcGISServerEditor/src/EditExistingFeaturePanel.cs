using System;

using System.Web.UI;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.ArcGISServer.Editor.Tools;
using ResourceUtility = ESRI.ArcGIS.ADF.Web.UI.WebControls.ResourceUtility;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor
{
    /// <summary>
    /// Holds the toolbar of the tools that change features already in the layer: move, copy,
    /// delete, split and the vertex tools. Each tool works on the current selection.
    /// </summary>
    [Serializable]
    public class EditExistingFeaturePanel : EditorPanel
    {
        private EditorToolbar m_toolbar;

        public EditExistingFeaturePanel(EditorTask task)
            : base("", task, "editExistingFeaturePanel")
        {
        }

        /// <summary>
        /// Gets the toolbar holding the panel's tools.
        /// </summary>
        public Toolbar Toolbar
        {
            get
            {
                EnsureChildControls();
                return m_toolbar;
            }
        }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            m_toolbar = new EditorToolbar();
            m_toolbar.ID = "existingToolbar";
            m_toolbar.Group = "EditorToolbarGroup";
            m_toolbar.BuddyControlType = BuddyControlType.Map;
            m_toolbar.BuddyControls.Add(new BuddyControl(ParentEditor.Map.ID));
            m_toolbar.ToolbarStyle = ToolbarStyle.ImageOnly;
            m_toolbar.ToolbarItemDefaultStyle.BackColor = Task.BackColor;
            m_toolbar.ToolbarItemHoverStyle.BackColor = Task.BackColor;
            m_toolbar.ToolbarItemDisabledStyle.BackColor = Task.BackColor;

            string mapID = ParentEditor.Map.ClientID;
            // Moving and copying take the drawn line as the offset; the vertex tools take the
            // clicked point (moving a vertex, the line from the vertex to its new place).
            AddTool("MoveFeature", "Line", "edMove-feature", "EditTaskMoveFeature", mapID, ToolGeometry.All);
            AddTool("CopyFeature", "Line", "edCopy-feature", "EditTaskCopyFeature", mapID, ToolGeometry.All);
            AddTool("AddVertex", "Point", "edAdd-vertex", "EditTaskAddVertex", mapID, ToolGeometry.Line | ToolGeometry.Polygon);
            AddTool("MoveVertex", "Line", "edMove-vertex", "EditTaskMoveVertex", mapID, ToolGeometry.Line | ToolGeometry.Polygon);
            AddTool("DeleteVertex", "Point", "edDelete-vertex", "EditTaskDeleteVertex", mapID, ToolGeometry.Line | ToolGeometry.Polygon);
            AddTool("SplitFeature", "Polyline", "edSplit-feature", "EditTaskSplitFeature", mapID, ToolGeometry.Line | ToolGeometry.Polygon);

            EditorCommand tDelete = new EditorCommand("DeleteFeature", ToolGeometry.All, 1);
            tDelete.DefaultImage = ResourceUtility.GetImage("edDelete-feature.gif", this, typeof(Editor));
            tDelete.HoverImage = ResourceUtility.GetImage("edDelete-feature-OVER.gif", this, typeof(Editor));
            tDelete.SelectedImage = ResourceUtility.GetImage("edDelete-feature-ON.gif", this, typeof(Editor));
            tDelete.ServerActionAssembly = "ESRI.ArcGIS.ADF.ArcGISServer.Editor";
            tDelete.ServerActionClass = "ESRI.ArcGIS.ADF.ArcGISServer.Editor.Tools.DeleteFeature";
            tDelete.Text = EditorUtilities.GetStringResource("EditTaskDeleteFeature");
            tDelete.ToolTip = tDelete.Text;
            m_toolbar.ToolbarItems.Add(tDelete);

            // Width allows 35 pixels per toolbar item.
            m_toolbar.Width = 35 * m_toolbar.ToolbarItems.Count;
            Controls.Add(m_toolbar);
        }

        // Adds a map tool that runs the named server action on the current selection (at least
        // one selected feature).
        private void AddTool(string name, string clientAction, string image, string textKey, string mapID, ToolGeometry geometry)
        {
            EditorTool tool = new EditorTool(name, mapID, true, geometry, 1);
            tool.ClientAction = clientAction;
            tool.DefaultImage = ResourceUtility.GetImage(image + ".gif", this, typeof(Editor));
            tool.HoverImage = ResourceUtility.GetImage(image + "-OVER.gif", this, typeof(Editor));
            tool.SelectedImage = ResourceUtility.GetImage(image + "-ON.gif", this, typeof(Editor));
            tool.ServerActionAssembly = "ESRI.ArcGIS.ADF.ArcGISServer.Editor";
            tool.ServerActionClass = "ESRI.ArcGIS.ADF.ArcGISServer.Editor.Tools." + name;
            tool.Text = EditorUtilities.GetStringResource(textKey);
            tool.ToolTip = tool.Text;
            m_toolbar.ToolbarItems.Add(tool);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            if (m_toolbar != null && m_toolbar.ToolbarItems.Count > 0)
                m_toolbar.RenderControl(writer);
        }
    }
}
