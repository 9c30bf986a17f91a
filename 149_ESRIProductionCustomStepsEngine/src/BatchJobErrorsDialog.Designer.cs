namespace ESRI.Production.CustomSteps.Engine
{
  partial class BatchJobErrorsDialog
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BatchJobErrorsDialog));
      this.btnClose = new System.Windows.Forms.Button();
      this.grpBatchJobProcErrors = new System.Windows.Forms.GroupBox();
      this.ValidationErrorultraTree = new Infragistics.Win.UltraWinTree.UltraTree();
      this.grpBatchJobProcErrors.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ValidationErrorultraTree)).BeginInit();
      this.SuspendLayout();
      // 
      // btnClose
      // 
      resources.ApplyResources(this.btnClose, "btnClose");
      this.btnClose.Name = "btnClose";
      this.btnClose.UseVisualStyleBackColor = true;
      this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
      // 
      // grpBatchJobProcErrors
      // 
      resources.ApplyResources(this.grpBatchJobProcErrors, "grpBatchJobProcErrors");
      this.grpBatchJobProcErrors.Controls.Add(this.ValidationErrorultraTree);
      this.grpBatchJobProcErrors.Name = "grpBatchJobProcErrors";
      this.grpBatchJobProcErrors.TabStop = false;
      // 
      // ValidationErrorultraTree
      // 
      resources.ApplyResources(this.ValidationErrorultraTree, "ValidationErrorultraTree");
      this.ValidationErrorultraTree.Name = "ValidationErrorultraTree";
      // 
      // BatchJobErrorsDialog
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.btnClose);
      this.Controls.Add(this.grpBatchJobProcErrors);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
      this.Name = "BatchJobErrorsDialog";
      this.ShowIcon = false;
      this.grpBatchJobProcErrors.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ValidationErrorultraTree)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private Infragistics.Win.UltraWinTree.UltraTree ValidationErrorultraTree;
    private System.Windows.Forms.Button btnClose;
    private System.Windows.Forms.GroupBox grpBatchJobProcErrors;

  }
}
