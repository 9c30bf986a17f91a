namespace ESRI.Reviewer.Desktop
{
	partial class ReviewerInfragisticsStatusTreeView
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReviewerInfragisticsStatusTreeView));
			Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet1 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
			this.m_lstImages = new System.Windows.Forms.ImageList(this.components);
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// m_lstImages
			// 
			this.m_lstImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			resources.ApplyResources(this.m_lstImages, "m_lstImages");
			this.m_lstImages.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// ReviewerInfragisticsStatusTreeView
			// 
			this.AllowDrop = true;
			this.ColumnSettings.RootColumnSet = ultraTreeColumnSet1;
			this.ImageList = this.m_lstImages;
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

		}

        private System.Windows.Forms.ImageList m_lstImages;

	}
}
