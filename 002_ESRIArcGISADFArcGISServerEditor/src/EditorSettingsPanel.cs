/*
 * Provides a floating settings dialog for the editor task that hosts the snapping and selection
 * panels. CreateEditorPanels builds the child list, the task's OnSettingsPanelsCreated hook then
 * sees it, and the result becomes both EditorPanels and the control tree. When the task forbids
 * changing settings, the title says so and the panel renders disabled. Rendering is skipped while
 * the task is rendering its children, and a script callback is queued each time the panel is
 * shown.
 */
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web.UI;
using ESRI.ArcGIS.ADF.Web;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.Web;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor
{
    [Serializable]
    public class EditorSettingsPanel : EditorPanel
    {
        public EditorSettingsPanel(EditorTask task)
            : base(EditorUtilities.GetStringResource("EditTaskSettings"), task, "EdSettingsPanel")
        {
            Draggable = true;
            CloseButton = true;
            WidthResizable = true;
            Visible = false;
            Font.Name = Task.Font.Name;
            Font.Size = Task.Font.Size;

            // A high z-index and absolute top-left placement let the draggable panel float above
            // the rest of the page.
            Style[HtmlTextWriterStyle.ZIndex] = "11999";
            Style[HtmlTextWriterStyle.Position] = "absolute";
            Style[HtmlTextWriterStyle.Top] = "0px";
            Style[HtmlTextWriterStyle.Left] = "0px";
            Style[HtmlTextWriterStyle.Width] = "380px";

            if (!Task.EnableChangeSettings)
                Title += " (Read Only)";
        }

        private EditorPanelCollection m_panels;
        public EditorPanelCollection EditorPanels
        {
            get
            {
                // Forces CreateChildControls to run, so the collection exists before it is
                // returned.
                EnsureChildControls();

                return m_panels;
            }
        }

        /// <summary>
        /// Set by CreateEditorPanels; it stays null before child controls are created and is
        /// cleared if the final collection no longer contains it.
        /// </summary>
        private SnappingPanel m_snappingPanel;
        public SnappingPanel SnappingPanel
        {
            get
            {
                return m_snappingPanel;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Falls back to 300 pixels only when no width has been set.
            if (Width == Unit.Empty)
                Width = new Unit(300, UnitType.Pixel);

            Shown += new FloatingPanelShowEventHandler(EditorSettingsPanel_Shown);
        }

        private void EditorSettingsPanel_Shown(object sender, EventArgs args)
        {
            string javaScript = "resetAllTitleBarBackgroundImages();";
            CallbackResults.Add(new CallbackResult(this, "javascript",
                new object[] { javaScript }));
        }

        protected override void CreateChildControls()
        {
            Controls.Clear();

            base.CreateChildControls();

            List<EditorPanel> panels = CreateEditorPanels();
            // The hook runs before the list is wrapped; the check below then drops the snapping
            // reference if the resulting collection no longer holds that panel.
            ParentEditor.EditorTask.OnSettingsPanelsCreated(this, new EditorPanelsCreatedEventArgs(panels));

            m_panels = new EditorPanelCollection(panels);

            foreach (EditorPanel panel in m_panels)
            {
                // Null entries in the collection are skipped rather than added.
                if (panel != null)
                {
                    Controls.Add(panel);
                }
            }

            if (m_snappingPanel != null && !m_panels.Contains(m_snappingPanel))
                m_snappingPanel = null;

            ChildControlsCreated = true;
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);

            if (!Task.EnableChangeSettings)
                writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
        }

        protected override void Render(HtmlTextWriter writer)
        {
            if (Task.IsRenderingChildren)
                return;

            base.Render(writer);
        }

        /// <summary>
        /// Overridable; the order of this list is the order in which the panels are added to the
        /// control tree.
        /// </summary>
        protected virtual List<EditorPanel> CreateEditorPanels()
        {
            List<EditorPanel> panels = new List<EditorPanel>();

            m_snappingPanel = new SnappingPanel(Task);
            panels.Add(m_snappingPanel);

            EditorPanel selPanel = new SelectionPanel(Task);
            panels.Add(selPanel);

            return panels;
        }

        protected override void RenderHiddenFields(HtmlTextWriter writer)
        {
            // Hidden fields are written only when no ScriptManager is present.
            if (ScriptManager != null) return;

            base.RenderHiddenFields(writer);
        }
    }
}
