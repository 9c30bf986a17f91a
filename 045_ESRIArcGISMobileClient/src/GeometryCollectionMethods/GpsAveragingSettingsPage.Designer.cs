namespace ESRI.ArcGIS.Mobile.Client.GeometryCollectionMethods
{
	partial class GpsAveragingSettingsPage
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
				components.Dispose();

			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( GpsAveragingSettingsPage ) );
			this.GroupView = new ESRI.ArcGIS.Mobile.Client.Controls.Groups.GroupView();
			this.SuspendLayout();
			// 
			// RightSoftKey
			// 
			resources.ApplyResources( this.RightSoftKey, "RightSoftKey" );
			// 
			// LeftSoftKey
			// 
			resources.ApplyResources( this.LeftSoftKey, "LeftSoftKey" );
			// 
			// TitleBar
			// 
			resources.ApplyResources( this.TitleBar, "TitleBar" );
			// 
			// GroupView
			// 
			resources.ApplyResources( this.GroupView, "GroupView" );
			this.GroupView.Name = "GroupView";
			this.GroupView.SelectedItem = null;
			this.GroupView.SelectedTextColor = System.Drawing.SystemColors.HighlightText;
			this.GroupView.SelectionColor = System.Drawing.SystemColors.Highlight;
			this.GroupView.ShowLineSeparators = true;
			this.GroupView.VerticalPad = 8;
			// 
			// GpsAveragingSettingsPage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 96F, 96F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			resources.ApplyResources( this, "$this" );
			this.Controls.Add( this.GroupView );
			this.Name = "GpsAveragingSettingsPage";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Controls.SetChildIndex( this.TitleBar, 0 );
			this.Controls.SetChildIndex( this.GroupView, 0 );
			this.ResumeLayout( false );
		}

		private ESRI.ArcGIS.Mobile.Client.Controls.Groups.GroupView GroupView;
	}
}
