/*
 * Gives an EditorTask four design-time verbs, each of which opens a dialog form. The forms set the
 * task's map resource, editable layers, editable versions and snapping rules. Each handler shows
 * its form and writes back only when the user presses OK and the chosen value differs from the
 * task's current one. The write goes through DesignUtil.ApplyEditsInDesignTransaction, labelled
 * with a localized description. The layer, version and snapping handlers need a map resource
 * first: if the task has none, they run the resource dialog and stop unless it leaves a non-empty
 * resource.
 */
using System;
using System.Windows.Forms;
using System.Web.UI;
using ESRI.ArcGIS.ADF.ArcGISServer;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.Display.Graphics;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.Designers;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Server;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor.Design
{
    public class EditorTaskDesigner : TaskDesigner
    {
        public EditorTaskDesigner()
        {
            // Verbs are added in this order, and each caption is a localized string looked up by
            // its resource key.
            verbs = new System.ComponentModel.Design.DesignerVerbCollection();
            verbs.Add(new System.ComponentModel.Design.DesignerVerb(EditorUtilities.GetStringResource("WebEditorTaskDesignSelectResourceToEdit"), new EventHandler(OnSelectResource)));
            verbs.Add(new System.ComponentModel.Design.DesignerVerb(EditorUtilities.GetStringResource("WebEditorTaskDesignSelectEditableLayers"), new EventHandler(OnSetEditableLayers)));
            verbs.Add(new System.ComponentModel.Design.DesignerVerb(EditorUtilities.GetStringResource("WebEditorTaskDesignSelectEditableVersions"), new EventHandler(OnSetEditableVersions)));
            verbs.Add(new System.ComponentModel.Design.DesignerVerb(EditorUtilities.GetStringResource("WebEditorTaskDesignSetSnappingRules"), new EventHandler(OnSetSnappingRules)));
        }

        protected void OnSelectResource(object sender, EventArgs e)
        {
            EditorTask task = this.Component as EditorTask;

            MapResourceSelectionEditorForm form = new MapResourceSelectionEditorForm(task);
            if (form.ShowDialog() == DialogResult.OK)
            {
                // An unchanged selection skips the design transaction entirely, so re-picking the
                // current resource records nothing.
                if (task.MapResource != form.Value)
                {
                    DesignUtil.ApplyEditsInDesignTransaction(task, EditorUtilities.GetStringResource("EditorTaskMapResourceTransactionDescription"), new DesignUtil.ApplyEdits(form.ApplyEdits));
                }
            }
        }

        protected void OnSetEditableLayers(object sender, EventArgs e)
        {
            EditorTask task = this.Component as EditorTask;
            // Because of short-circuiting, GetResource runs only when no resource is set; if the
            // dialog still leaves none, the handler returns and the layer form never opens for a
            // task without a map resource.
            if (string.IsNullOrEmpty(task.MapResource) && !GetResource(task, sender, e))
                return;

            EditableLayersEditorForm form = new EditableLayersEditorForm(task);
            if (form.ShowDialog() == DialogResult.OK)
            {
                // Equals on the current and edited layer lists decides whether anything needs
                // writing back.
                if (!task.EditableLayers.Equals(form.EditableLayers))
                {
                    DesignUtil.ApplyEditsInDesignTransaction(task, EditorUtilities.GetStringResource("EditorTaskEditLayersTransactionDescription"), new DesignUtil.ApplyEdits(form.ApplyEdits));
                }
            }
        }

        protected void OnSetEditableVersions(object sender, EventArgs e)
        {
            EditorTask task = this.Component as EditorTask;
            // Same guard as the layer handler: the version form opens only once the task has a map
            // resource.
            if (string.IsNullOrEmpty(task.MapResource) && !GetResource(task, sender, e))
                return;

            VersionIDsEditorForm form = new VersionIDsEditorForm(task);
            if (form.ShowDialog() == DialogResult.OK)
            {
                if (!task.VersionIDs.Equals(form.VersionIDs))
                {
                    DesignUtil.ApplyEditsInDesignTransaction(task, EditorUtilities.GetStringResource("EditorTaskEditVersionsTransactionDescription1"), new DesignUtil.ApplyEdits(form.ApplyEdits));
                }
            }
        }

        protected void OnSetSnappingRules(object sender, EventArgs e)
        {
            EditorTask task = this.Component as EditorTask;
            // Same guard again: snapping rules are edited only after a map resource exists.
            if (string.IsNullOrEmpty(task.MapResource) && !GetResource(task, sender, e))
                return;

            SnappingEditorForm form = new SnappingEditorForm(task);
            if (form.ShowDialog() == DialogResult.OK)
            {
                if (!task.Snapping.Equals(form.Snapping))
                {
                    DesignUtil.ApplyEditsInDesignTransaction(task, EditorUtilities.GetStringResource("EditorTaskSnappingTransactionDescription11"), new DesignUtil.ApplyEdits(form.ApplyEdits));
                }
            }
        }

        /// <summary>
        /// Runs the resource dialog and reports whether the task now has a non-empty map resource.
        /// For example, cancelling while the resource is empty leaves it empty and returns false.
        /// </summary>
        private bool GetResource(EditorTask task, object sender, EventArgs e)
        {
            OnSelectResource(sender, e);
            return (!string.IsNullOrEmpty(task.MapResource));
        }
    }
}
