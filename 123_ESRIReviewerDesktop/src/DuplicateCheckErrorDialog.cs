/*
 * Shows duplicate-check errors in a resizable tool window as a two-level tree, with each
 * dictionary key as a top node and each string in its list as a child of that node. Callers fill
 * the tree through AddDuplicateCheckGeneratorErrors, and the Close button dismisses the form;
 * layout and text come from the form's resources.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Reviewer.Engine;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ESRI.Reviewer.Desktop
{
  public class DuplicateCheckErrorDialog : System.Windows.Forms.Form
  {
    #region Windows Controls

    private System.Windows.Forms.GroupBox grpDupCheckErrors;
    private System.Windows.Forms.TreeView DupChkErrs;
    private System.Windows.Forms.Button btnClose;
    private System.ComponentModel.IContainer components = null;

    #endregion

    #region constructors
    public DuplicateCheckErrorDialog()
    {
      InitializeComponent();
    }
    #endregion

    #region public methods
    /// <summary>
    /// Replaces whatever the tree held before rather than appending. Groups appear in the
    /// dictionary's enumeration order, and a key with an empty list becomes a group node with no
    /// children.
    /// </summary>
    public void AddDuplicateCheckGeneratorErrors(Dictionary<string, List<string>> dictDuplicateCheckErrors)
    {
      DupChkErrs.Nodes.Clear();
      // BeginUpdate holds off repainting while nodes are added and is paired with EndUpdate below.
      // ExpandAll runs last so every group opens showing its children.
      DupChkErrs.BeginUpdate();
      TreeNode grpNode;
      TreeNode childNode;

      foreach (KeyValuePair<string, List<string>> group in dictDuplicateCheckErrors)
      {
        string strGroupName = group.Key;
        List<string> lResourceList = group.Value;

        grpNode = new TreeNode(group.Key);

        foreach (string resource in group.Value)
        {
          childNode = new TreeNode(resource);
          grpNode.Nodes.Add(childNode);
        }

        DupChkErrs.Nodes.Add(grpNode);

      }
      DupChkErrs.EndUpdate();
      DupChkErrs.ExpandAll();
    }
    #endregion

    #region event handlers
    private void btnClose_Click(object sender, EventArgs e)
    {
      this.Close();
    }
    #endregion

    #region designer
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DuplicateCheckErrorDialog));
      this.grpDupCheckErrors = new System.Windows.Forms.GroupBox();
      this.DupChkErrs = new System.Windows.Forms.TreeView();
      this.btnClose = new System.Windows.Forms.Button();
      this.grpDupCheckErrors.SuspendLayout();
      this.SuspendLayout();
      // 
      // grpDupCheckErrors
      // 
      resources.ApplyResources(this.grpDupCheckErrors, "grpDupCheckErrors");
      this.grpDupCheckErrors.Controls.Add(this.DupChkErrs);
      this.grpDupCheckErrors.Name = "grpDupCheckErrors";
      this.grpDupCheckErrors.TabStop = false;
      // 
      // DupChkErrs
      // 
      resources.ApplyResources(this.DupChkErrs, "DupChkErrs");
      this.DupChkErrs.Name = "DupChkErrs";
      // 
      // btnClose
      // 
      resources.ApplyResources(this.btnClose, "btnClose");
      this.btnClose.Name = "btnClose";
      this.btnClose.UseVisualStyleBackColor = true;
      this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
      // 
      // DuplicateCheckErrorDialog
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.btnClose);
      this.Controls.Add(this.grpDupCheckErrors);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
      this.Name = "DuplicateCheckErrorDialog";
      this.ShowIcon = false;
      this.grpDupCheckErrors.ResumeLayout(false);
      this.ResumeLayout(false);
    }
    #endregion
  }
}
