// Written from InitializeComponent (SearchWindowControl.MosaicComponentAndNestedClasses.cs): the designer's field declarations.
namespace ESRI.ArcGISExplorer.SearchControl
{
    partial class SearchWindowControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonBack;
        private System.Windows.Forms.ToolStripButton toolStripButtonForward;
        private System.Windows.Forms.ToolStripButton toolStripButtonHome;
        private System.Windows.Forms.ToolStripButton toolStripButtonRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButtonOptions;
        private System.Windows.Forms.ToolStripMenuItem addAllToMosaicToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enableScaleBasedSpatialFilterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem indexSearchOptionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem searchMyOrganizationOnlyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showAllExtentsToolStripMenuItem;
        private System.Windows.Forms.ComboBox comboBoxAddressBar;
        private System.Windows.Forms.ToolTip toolTip1;

        /// <summary>
        /// Created by the host's dockable window (by reflection in the explorer application).
        /// </summary>
        public SearchWindowControl()
        {
            InitializeComponent();
        }
    }
}
