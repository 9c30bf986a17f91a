using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ESRI.Reviewer.CustomSteps.Desktop
{
    partial class StartRevSessionDialog
    {
        #region Private Members

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.GroupBox grpJobID;
    private System.Windows.Forms.TextBox txtJobID;
    private System.Windows.Forms.GroupBox grpJobName;
    private System.Windows.Forms.TextBox txtJobName;
    private System.Windows.Forms.GroupBox grpRevSession;
    private System.Windows.Forms.DataGridView dtgvStartRevSession;
    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.DataGridViewTextBoxColumn colID;
    private System.Windows.Forms.DataGridViewTextBoxColumn colName;
    private System.Windows.Forms.DataGridViewTextBoxColumn colVersionName;
    private System.Windows.Forms.DataGridViewTextBoxColumn colWorkspace;
        #endregion
    
        #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StartRevSessionDialog));
      this.grpJobID = new System.Windows.Forms.GroupBox();
      this.txtJobID = new System.Windows.Forms.TextBox();
      this.grpJobName = new System.Windows.Forms.GroupBox();
      this.txtJobName = new System.Windows.Forms.TextBox();
      this.grpRevSession = new System.Windows.Forms.GroupBox();
      this.dtgvStartRevSession = new System.Windows.Forms.DataGridView();
      this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colVersionName = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colWorkspace = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.btnOK = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.grpJobID.SuspendLayout();
      this.grpJobName.SuspendLayout();
      this.grpRevSession.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dtgvStartRevSession)).BeginInit();
      this.SuspendLayout();
      // 
      // grpJobID
      // 
      resources.ApplyResources(this.grpJobID, "grpJobID");
      this.grpJobID.Controls.Add(this.txtJobID);
      this.grpJobID.Name = "grpJobID";
      this.grpJobID.TabStop = false;
      // 
      // txtJobID
      // 
      resources.ApplyResources(this.txtJobID, "txtJobID");
      this.txtJobID.Name = "txtJobID";
      this.txtJobID.ReadOnly = true;
      // 
      // grpJobName
      // 
      resources.ApplyResources(this.grpJobName, "grpJobName");
      this.grpJobName.Controls.Add(this.txtJobName);
      this.grpJobName.Name = "grpJobName";
      this.grpJobName.TabStop = false;
      // 
      // txtJobName
      // 
      resources.ApplyResources(this.txtJobName, "txtJobName");
      this.txtJobName.Name = "txtJobName";
      this.txtJobName.ReadOnly = true;
      // 
      // grpRevSession
      // 
      resources.ApplyResources(this.grpRevSession, "grpRevSession");
      this.grpRevSession.Controls.Add(this.dtgvStartRevSession);
      this.grpRevSession.Name = "grpRevSession";
      this.grpRevSession.TabStop = false;
      // 
      // dtgvStartRevSession
      // 
      this.dtgvStartRevSession.AllowUserToAddRows = false;
      this.dtgvStartRevSession.AllowUserToDeleteRows = false;
      resources.ApplyResources(this.dtgvStartRevSession, "dtgvStartRevSession");
      this.dtgvStartRevSession.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dtgvStartRevSession.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colID,
            this.colName,
            this.colVersionName,
            this.colWorkspace});
      this.dtgvStartRevSession.MultiSelect = false;
      this.dtgvStartRevSession.Name = "dtgvStartRevSession";
      // 
      // colID
      // 
      resources.ApplyResources(this.colID, "colID");
      this.colID.Name = "colID";
      this.colID.ReadOnly = true;
      // 
      // colName
      // 
      resources.ApplyResources(this.colName, "colName");
      this.colName.Name = "colName";
      this.colName.ReadOnly = true;
      // 
      // colVersionName
      // 
      resources.ApplyResources(this.colVersionName, "colVersionName");
      this.colVersionName.Name = "colVersionName";
      this.colVersionName.ReadOnly = true;
      // 
      // colWorkspace
      // 
      resources.ApplyResources(this.colWorkspace, "colWorkspace");
      this.colWorkspace.Name = "colWorkspace";
      this.colWorkspace.ReadOnly = true;
      // 
      // btnOK
      // 
      resources.ApplyResources(this.btnOK, "btnOK");
      this.btnOK.Name = "btnOK";
      this.btnOK.UseVisualStyleBackColor = true;
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // btnCancel
      // 
      resources.ApplyResources(this.btnCancel, "btnCancel");
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // StartRevSessionDialog
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.grpRevSession);
      this.Controls.Add(this.grpJobName);
      this.Controls.Add(this.grpJobID);
      this.DialogText = "Start Reviewer Session";
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "StartRevSessionDialog";
      this.ShowIcon = false;
      this.Load += new System.EventHandler(this.StartRevSessionDialog_Load);
      this.grpJobID.ResumeLayout(false);
      this.grpJobID.PerformLayout();
      this.grpJobName.ResumeLayout(false);
      this.grpJobName.PerformLayout();
      this.grpRevSession.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dtgvStartRevSession)).EndInit();
      this.ResumeLayout(false);
    }

        #endregion
    }
}
