/*
 * Shows a map resource's layer definitions in a modal dialog. A tree on the left mirrors the
 * collection's nested nodes, and selecting a tree node puts that node's definition into the
 * property grid on the right, which edits the object in place. The constructor builds every
 * control, fills the tree recursively through addNodes and then expands it. OK and Cancel only set
 * DialogResult, and the form keeps no copy of the definitions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    /// <summary>
    /// The layer definitions dialog: the layers of a map resource item in a tree (groups as folders) and the
    /// selected layer's definition in a property grid.
    /// </summary>
    internal class LayerDefinitionCollectionEditorForm : Form
    {
        private LayerDefinitionCollection layerDefinitions;
        private TreeView treeView;
        private PropertyGrid propertyGrid;

        /// <summary>
        /// Instantiate the dialog on a collection; the collection is edited in place.
        /// </summary>
        public LayerDefinitionCollectionEditorForm(LayerDefinitionCollection layerDefinitions)
        {
            this.layerDefinitions = layerDefinitions;
            Text = ResourceUtility.GetStringResource("LayerProperties");
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(560, 380);

            treeView = new TreeView();
            treeView.SetBounds(8, 8, 220, 326);
            treeView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            treeView.HideSelection = false;
            // The delegate reads the propertyGrid field when it runs, not when it is attached, so
            // it fills the grid created below. A node whose Tag is not a TreeNode<LayerDefinition>
            // clears the grid.
            treeView.AfterSelect += delegate(object sender, TreeViewEventArgs e)
            {
                TreeNode<LayerDefinition> node = e.Node.Tag as TreeNode<LayerDefinition>;
                propertyGrid.SelectedObject = node == null ? null : node.Data;
            };
            Controls.Add(treeView);

            propertyGrid = new PropertyGrid();
            propertyGrid.SetBounds(236, 8, 316, 326);
            // The grid is anchored on all four sides, so it takes up any extra width when the
            // dialog is resized. The tree is anchored left and keeps its 220 pixels.
            propertyGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Controls.Add(propertyGrid);

            Button ok = new Button();
            ok.Text = ResourceUtility.GetStringResource("WebControlOk");
            ok.DialogResult = DialogResult.OK;
            // Cancel starts at 477 (396 + 75 + 6), and both buttons end at 552, the same right
            // edge as the grid (236 + 316).
            ok.SetBounds(396, 344, 75, 25);
            ok.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Controls.Add(ok);
            Button cancel = new Button();
            cancel.Text = ResourceUtility.GetStringResource("WebControlCancel");
            cancel.DialogResult = DialogResult.Cancel;
            cancel.SetBounds(477, 344, 75, 25);
            cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Controls.Add(cancel);
            // These make Enter close with OK and Esc close with Cancel.
            AcceptButton = ok;
            CancelButton = cancel;

            // A null collection leaves the tree empty.
            if (layerDefinitions != null)
                addNodes(layerDefinitions.Nodes, treeView.Nodes);
            treeView.ExpandAll();
        }

        /// <summary>
        /// Works depth first. Each TreeNode&lt;LayerDefinition&gt; becomes one WinForms node with
        /// its Text, and keeps the source node in Tag for the AfterSelect handler. For example, a
        /// group holding two layers becomes a folder node with two children. A null or empty Nodes
        /// list ends the recursion.
        /// </summary>
        private static void addNodes(List<TreeNode<LayerDefinition>> nodes, TreeNodeCollection target)
        {
            foreach (TreeNode<LayerDefinition> node in nodes)
            {
                TreeNode treeNode = new TreeNode(node.Text);
                treeNode.Tag = node;
                target.Add(treeNode);
                if (node.Nodes != null && node.Nodes.Count > 0)
                    addNodes(node.Nodes, treeNode.Nodes);
            }
        }

        /// <summary>
        /// Gets the collection edited.
        /// </summary>
        public LayerDefinitionCollection LayerDefinitions
        {
            get { return layerDefinitions; }
        }
    }
}
