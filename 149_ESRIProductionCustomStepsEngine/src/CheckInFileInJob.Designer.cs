namespace ESRI.Production.CustomSteps.Engine
{
  partial class CheckInFileInJob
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckInFileInJob));
      this.txtComments = new System.Windows.Forms.TextBox();
      this.btnCancel2 = new System.Windows.Forms.Button();
      this.btnOK2 = new System.Windows.Forms.Button();
      this.label1 = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // txtComments
      // 
      resources.ApplyResources(this.txtComments, "txtComments");
      this.txtComments.Name = "txtComments";
      // 
      // btnCancel2
      // 
      resources.ApplyResources(this.btnCancel2, "btnCancel2");
      this.btnCancel2.Name = "btnCancel2";
      this.btnCancel2.UseVisualStyleBackColor = true;
      this.btnCancel2.Click += new System.EventHandler(this.btnCancel2_Click);
      // 
      // btnOK2
      // 
      resources.ApplyResources(this.btnOK2, "btnOK2");
      this.btnOK2.Name = "btnOK2";
      this.btnOK2.UseVisualStyleBackColor = true;
      this.btnOK2.Click += new System.EventHandler(this.btnOK2_Click);
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // CheckInFileInJob
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ControlBox = false;
      this.Controls.Add(this.label1);
      this.Controls.Add(this.btnCancel2);
      this.Controls.Add(this.btnOK2);
      this.Controls.Add(this.txtComments);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "CheckInFileInJob";
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.TextBox txtComments;
    private System.Windows.Forms.Button btnCancel2;
    private System.Windows.Forms.Button btnOK2;
    private System.Windows.Forms.Label label1;
  }
}
