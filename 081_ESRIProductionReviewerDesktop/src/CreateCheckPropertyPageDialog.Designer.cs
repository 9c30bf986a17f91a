namespace ESRI.Production.Reviewer.Desktop
{
  partial class CreateCheckPropertyPageDialog
  {
    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      this.OnOK = new System.Windows.Forms.Button();
      this.OnCancel = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // OnOK
      // 
      this.OnOK.CausesValidation = false;
      this.OnOK.Location = new System.Drawing.Point(77, 27);
      this.OnOK.Name = "OnOK";
      this.OnOK.Size = new System.Drawing.Size(74, 23);
      this.OnOK.TabIndex = 15;
      this.OnOK.Text = "OK";
      this.OnOK.Click += new System.EventHandler(this.OnOK_Click);
      // 
      // OnCancel
      // 
      this.OnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.OnCancel.Location = new System.Drawing.Point(160, 27);
      this.OnCancel.Name = "OnCancel";
      this.OnCancel.Size = new System.Drawing.Size(72, 23);
      this.OnCancel.TabIndex = 16;
      this.OnCancel.Text = "Cancel";
      this.OnCancel.Click += new System.EventHandler(this.OnCancel_Click);
      // 
      // CreateCheckPropertyPageDialog
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.ClientSize = new System.Drawing.Size(304, 65);
      this.ControlBox = false;
      this.Controls.Add(this.OnCancel);
      this.Controls.Add(this.OnOK);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Location = new System.Drawing.Point(0, 0);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "CreateCheckPropertyPageDialog";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Data Reviewer Check Editor";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CreateCheckPropertyPageDialog_FormClosing);
      this.Resize += new System.EventHandler(this.OnResize);
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Button OnOK;
    private System.Windows.Forms.Button OnCancel;
  }
}
