namespace ESRI.ArcGIS.Mobile.Client.Pages
{
	partial class ListViewPage
	{
		/// <summary>

		/// Required designer variable.

		/// </summary>

		private System.ComponentModel.IContainer components = null;

		internal ESRI.ArcGIS.Mobile.Client.Controls.ExtendedListView m_listView;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListViewPage));
			this.m_listView = new ESRI.ArcGIS.Mobile.Client.Controls.ExtendedListView();
			this.SuspendLayout();
			// 

			// RightSoftKey

			// 

			resources.ApplyResources(this.RightSoftKey, "RightSoftKey");
			// 

			// TitleBar

			// 

			resources.ApplyResources(this.TitleBar, "TitleBar");
			// 

			// m_listView

			// 

			resources.ApplyResources(this.m_listView, "m_listView");
			this.m_listView.Name = "m_listView";
			this.m_listView.TabStop = false;
			this.m_listView.ItemActivated += new System.EventHandler(this.ListViewItemActivated);
			// 

			// ListViewPage

			// 

			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.m_listView);
			this.Name = "ListViewPage";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Controls.SetChildIndex(this.TitleBar, 0);
			this.Controls.SetChildIndex(this.m_listView, 0);
			this.ResumeLayout(false);
		}

		#endregion

	}
}
