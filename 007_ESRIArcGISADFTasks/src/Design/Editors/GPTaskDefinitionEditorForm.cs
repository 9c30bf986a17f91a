/*
 * Builds a modal WinForms dialog that shows, as a three-level tree, every geoprocessing resource
 * manager found among the page's controls, its resource items, and the task names each resource
 * reports. Only task nodes carry a Tag, which is the definition string built by
 * GeoprocessingTask.ToTaskDefinition. The node whose Tag equals the value passed in is
 * preselected. The OK click copies the selected task node's Tag into value, and the caller reads
 * it back through Value after ShowDialog returns.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Web.UI;
using System.Windows.Forms;

using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;

namespace ESRI.ArcGIS.ADF.Tasks.Design.Editors
{
    /// <summary>
    /// Dialog in which the task of a geoprocessing task control is chosen: the tasks of every geoprocessing
    /// resource of every geoprocessing resource manager on the page, under their manager and resource.
    /// </summary>
    public class GPTaskDefinitionEditorForm : Form
    {
        private TreeView tree;
        /// <summary>
        /// Holds the value being edited and changes only when OK is clicked with a task node
        /// selected. After Cancel, or after OK on a manager or resource node, Value returns the
        /// original.
        /// </summary>
        private object value;

        public GPTaskDefinitionEditorForm(Page page, object value)
        {
            this.value = value;
            Text = Utility.GetStringResource("GeoprocessingTaskDesignerChooseTaskDefinition");
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 360);

            tree = new TreeView();
            tree.SetBounds(8, 8, 344, 306);
            tree.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // Keeps the preselected node highlighted while the tree lacks focus, so the current
            // task is visible when the dialog opens.
            tree.HideSelection = false;
            Controls.Add(tree);

            Button ok = new Button();
            ok.Text = Utility.GetStringResource("SharedButtonOkText");
            ok.DialogResult = DialogResult.OK;
            ok.SetBounds(196, 324, 75, 25);
            ok.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ok.Click += delegate
            {
                // Manager and resource nodes have a null Tag, so the string test skips them and
                // value is left as it was.
                if (tree.SelectedNode != null && tree.SelectedNode.Tag is string)
                    this.value = tree.SelectedNode.Tag;
            };
            Controls.Add(ok);
            Button cancel = new Button();
            cancel.Text = Utility.GetStringResource("SharedButtonCancelText");
            cancel.DialogResult = DialogResult.Cancel;
            cancel.SetBounds(277, 324, 75, 25);
            cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;

            fill(page);
        }

        private void fill(Page page)
        {
            if (page == null)
                return;
            ArrayList managers = new ArrayList();
            // Fills managers with every matching control found anywhere in the page's control
            // tree.
            ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControls(typeof(GeoprocessingResourceManager), page.Controls, ref managers);
            foreach (GeoprocessingResourceManager manager in managers)
            {
                TreeNode managerNode = tree.Nodes.Add(manager.ID);
                foreach (GeoprocessingResourceItem item in manager.ResourceItems)
                {
                    // The resource node is added before the checks below. A resource without
                    // geoprocessing support therefore still appears, with no children.
                    TreeNode resourceNode = managerNode.Nodes.Add(item.Name);
                    // Initializes each resource item so that its Resource can be asked for
                    // geoprocessing functionality.
                    item.InitializeResource();
                    IGISResource resource = item.Resource;
                    if (resource == null || !resource.SupportsFunctionality(typeof(IGeoprocessingFunctionality)))
                        continue;
                    IGeoprocessingFunctionality functionality = resource.CreateFunctionality(typeof(IGeoprocessingFunctionality), null) as IGeoprocessingFunctionality;
                    if (functionality == null)
                        continue;
                    if (!functionality.Initialized)
                        functionality.Initialize();
                    foreach (string taskName in functionality.GetTaskNames())
                    {
                        TreeNode taskNode = resourceNode.Nodes.Add(taskName);
                        taskNode.Tag = GeoprocessingTask.ToTaskDefinition(manager.ID, item.Name, taskName);
                        // Equals on the string Tag compares text. For example, the Tag
                        // "GeoprocessingResourceManager1::Resource0::Buffer" matches a value with
                        // exactly that text, and a null value never matches.
                        if (taskNode.Tag.Equals(value))
                            tree.SelectedNode = taskNode;
                    }
                }
            }
            // Expands every level so that a preselected task deep in the tree is in view.
            tree.ExpandAll();
        }

        /// <summary>
        /// Gets the task definition chosen (the value given when none was chosen).
        /// </summary>
        public object Value
        {
            get { return value; }
        }
    }
}
