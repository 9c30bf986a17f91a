namespace ESRI.ArcGISExplorer.SearchControl.Dialogs
{
    partial class ItemDescriptionDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemDescriptionDialog));
            this.webBrowserItemDesc = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowserItemDesc
            // 
            resources.ApplyResources(this.webBrowserItemDesc, "webBrowserItemDesc");
            this.webBrowserItemDesc.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserItemDesc.Name = "webBrowserItemDesc";
            // 
            // ItemDescriptionDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.webBrowserItemDesc);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ItemDescriptionDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.WebBrowser webBrowserItemDesc;
    }
}
