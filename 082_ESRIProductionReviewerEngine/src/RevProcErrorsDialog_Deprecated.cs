/*
 * Shows the processing warnings and errors for one named source in a tree that has two fixed
 * top-level nodes, both created once in the constructor. Initialize clears both nodes and refills
 * each from the collection's string enumerator, up to 5000 entries per node. It then hides any
 * node left empty and expands the rest. A context menu or Ctrl+C copies the selected node text to
 * the clipboard, and the resize handler lays out the group box, button and tree from the client
 * size.
 */
using Infragistics.Win.UltraWinTree;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ESRI.Production.Engine;
using System.Resources;
using System.Reflection;

namespace ESRI.Production.Reviewer.Engine
{
    /// <summary>
    /// Summary description for RevProcErrorsDialog.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("23C072A3-CAB9-47f8-8409-B92191B130E0")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class RevProcErrorsDialog_Deprecated : ESRI.Production.Engine.BaseDialog, ESRI.Production.Engine.IRevProcErrorsDialog
    {
        private Infragistics.Win.UltraWinTree.UltraTreeNode m_ErrorsNode;
        private Infragistics.Win.UltraWinTree.UltraTreeNode m_WarningNode;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnClose;
        private Infragistics.Win.UltraWinTree.UltraTree treeProcErrors;
        private System.Windows.Forms.GroupBox grpSource;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem copyToolStripMenuItem;

        #region Constructor
        public RevProcErrorsDialog_Deprecated()
        {
            InitializeComponent();

            // The two top-level node labels are read from this assembly's resources under the
            // given base name.
            ResourceManager rm = new ResourceManager("ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet", this.GetType().Assembly);
            m_WarningNode = new UltraTreeNode(rm.GetString("RevProcessingErrorsDlgWarning"));
            m_ErrorsNode = new UltraTreeNode(rm.GetString("RevProcessingErrorsDlgError"));

            // Warnings are added first, so they are listed above errors.
            treeProcErrors.Nodes.Add(m_WarningNode);
            treeProcErrors.Nodes.Add(m_ErrorsNode);
        }

        #endregion

        #region Public Methods
        public void Initialize(string SourceName, ESRI.Production.Engine.IPLTSProcessingErrorCollection ErrCollect)
        {
            this.grpSource.Text = SourceName;
            this.m_ErrorsNode.Nodes.Clear();
            this.m_WarningNode.Nodes.Clear();
            // Per-category cap. treatedValue counts only messages that were actually added, so a
            // message whose Add throws is skipped and does not count toward the cap.
            int messageCount = 5000;
            int treatedValue = 0;
            if (ErrCollect.WarningCount > 0)
            {
                try
                {
                    ESRI.ArcGIS.esriSystem.IEnumBSTR enumBSTR = ErrCollect.Warnings;
                    enumBSTR.Reset();
                    string bstrMsg = enumBSTR.Next();
                    // The end of the enumerator is detected by a null or empty string, so an empty
                    // message also ends the loop.
                    while (!string.IsNullOrEmpty(bstrMsg))
                    {
                        // With 6000 warnings, for example, the first 5000 are listed and the
                        // remaining 1000 are never read.
                        if (treatedValue >= messageCount)
                            break;

                        try
                        {
                            this.m_WarningNode.Nodes.Add(bstrMsg);
                            treatedValue++;
                        }
                        catch
                        {

                        }
                        bstrMsg = enumBSTR.Next();
                    }
                }
#pragma warning disable 168
                catch (Exception ee)
#pragma warning restore 168
                {

                }

            }
            if (ErrCollect.ErrorCount > 0)
            {
                // Resetting the counter gives errors their own 5000-entry limit, independent of
                // how many warnings were added.
                treatedValue = 0;
                try
                {
                    ESRI.ArcGIS.esriSystem.IEnumBSTR enumBSTR = ErrCollect.Errors;
                    enumBSTR.Reset();
                    string bstrMsg = enumBSTR.Next();
                    while (!string.IsNullOrEmpty(bstrMsg))
                    {
                        if (treatedValue >= messageCount)
                            break;

                        try
                        {
                            this.m_ErrorsNode.Nodes.Add(bstrMsg);
                            treatedValue++;
                        }
                        catch
                        {

                        }
                        bstrMsg = enumBSTR.Next();
                    }
                }
#pragma warning disable 168
                catch (Exception ee)
#pragma warning restore 168
                {

                }

            }

            // Visibility depends only on the child count after filling, so a category with nothing
            // to show does not appear as an empty header.
            if (this.m_ErrorsNode.Nodes.Count == 0)
            {
                this.m_ErrorsNode.Visible = false;
            }
            else
            {
                this.m_ErrorsNode.Visible = true;
                this.m_ErrorsNode.ExpandAll();
            }
            if (this.m_WarningNode.Nodes.Count == 0)
            {
                this.m_WarningNode.Visible = false;

            }
            else
            {
                this.m_WarningNode.Visible = true;
                this.m_WarningNode.ExpandAll();
            }
        }
        #endregion

        private void treeProcErrors_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+C runs the menu item's click handler, so the keyboard and the menu share one
            // copy path.
            if (e.Control && e.KeyCode.Equals(Keys.C))
            {
                copyToolStripMenuItem.PerformClick();
            }
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // Copy is disabled while nothing is selected, so the menu cannot run it with an empty
            // selection.
            if (this.treeProcErrors.SelectedNodes.Count < 1)
            {
                copyToolStripMenuItem.Enabled = false;
            }
            else
            {
                copyToolStripMenuItem.Enabled = true;
            }
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StringBuilder copyString = new StringBuilder();
            // Each selected node's text ends with CRLF. Because a header node can also be
            // selected, its label can be copied too.
            foreach (UltraTreeNode node in treeProcErrors.SelectedNodes)
            {
                copyString.Append(node.Text + "\r\n");
            }
            // When nothing was appended, the clipboard is left unchanged.
            if (copyString.Length > 0)
                Clipboard.SetText(copyString.ToString());
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void RevProcErrorsDialog_Resize(object sender, System.EventArgs e)
        {
            // Example with a 400x300 client area and a 75x23 button: the group box becomes
            // 376x239, the button x is 200-75=125, and the tree becomes 352x215.
            Size dialogSize = this.ClientSize;
            int gapWithForm = 12;
            int formButtonGap = 2;
            int sourceWidth = dialogSize.Width - 2 * gapWithForm;
            int sourceHeight = dialogSize.Height - (3 * gapWithForm + formButtonGap + this.btnClose.Height);
            this.grpSource.Size = new Size(sourceWidth, sourceHeight);

            // The button's left edge is placed one full button width left of the horizontal
            // centre.
            int buttonCoordX = (int)(dialogSize.Width / 2.0 - this.btnClose.Width);
            this.btnClose.Location = new Point(buttonCoordX, this.grpSource.Bottom + formButtonGap);

            int treeWidth = sourceWidth - 2 * gapWithForm;
            int treeHeight = sourceHeight - 2 * gapWithForm;
            this.treeProcErrors.Size = new Size(treeWidth, treeHeight);
        }

        private void treeProcErrors_AfterSelect(object sender, SelectEventArgs e)
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the context menu, so disposing it releases the menu along with the
            // form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// ApplyResources reads each control's text, size and position from the form's resource
        /// file. The DialogText property is copied from Text only after the form's own resources
        /// have been applied.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevProcErrorsDialog_Deprecated));
            Infragistics.Win.UltraWinTree.Override treeOverride = new Infragistics.Win.UltraWinTree.Override();
            this.btnClose = new System.Windows.Forms.Button();
            this.treeProcErrors = new Infragistics.Win.UltraWinTree.UltraTree();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grpSource = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.treeProcErrors)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.grpSource.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // treeProcErrors
            // 
            this.treeProcErrors.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.treeProcErrors, "treeProcErrors");
            this.treeProcErrors.Name = "treeProcErrors";
            treeOverride.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
            this.treeProcErrors.Override = treeOverride;
            this.treeProcErrors.SelectionBehavior = Infragistics.Win.UltraWinTree.SelectionBehavior.ExplorerStyle;
            this.treeProcErrors.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.treeProcErrors_AfterSelect);
            this.treeProcErrors.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeProcErrors_KeyDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            resources.ApplyResources(this.copyToolStripMenuItem, "copyToolStripMenuItem");
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // grpSource
            // 
            this.grpSource.Controls.Add(this.treeProcErrors);
            resources.ApplyResources(this.grpSource, "grpSource");
            this.grpSource.Name = "grpSource";
            this.grpSource.TabStop = false;
            // 
            // RevProcErrorsDialog_Deprecated
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.grpSource);
            this.Controls.Add(this.btnClose);
            this.DialogText = this.Text;
            this.Name = "RevProcErrorsDialog_Deprecated";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Resize += new System.EventHandler(this.RevProcErrorsDialog_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.treeProcErrors)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.grpSource.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
