using System.ComponentModel;
using System.Windows.Forms;

namespace ESRI.ArcGIS.ReportWriter.Controls
{
    partial class ReportDesignerControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::ESRI.ArcGIS.ReportWriter.Controls.ReportDesignerControl));
            this.ActiveReport31 = new global::DataDynamics.ActiveReports.ActiveReport3();
            this.PageHeader1 = new global::DataDynamics.ActiveReports.PageHeader();
            this.Detail1 = new global::DataDynamics.ActiveReports.Detail();
            this.PageFooter1 = new global::DataDynamics.ActiveReports.PageFooter();
            this.splitterProperties = new global::System.Windows.Forms.Splitter();
            this.splitterToolbox = new global::System.Windows.Forms.Splitter();
            this.pnlProperties = new global::System.Windows.Forms.Panel();
            this.arPropertyGrid = new global::ESRI.ArcGIS.ReportWriter.Controls.DesignerWrappers.DesignerPropertyGrid();
            this.propertiesLabel = new global::System.Windows.Forms.Label();
            this.splitterReportExplorerPropertyGrid = new global::System.Windows.Forms.Splitter();
            this.arReportExplorer = new global::DataDynamics.ActiveReports.Design.ReportExplorer.ReportExplorer();
            this.arDesigner = new global::DataDynamics.ActiveReports.Design.Designer();
            this.pnlToolbox = new global::System.Windows.Forms.Panel();
            this.arStatus = new global::System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new global::System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new global::System.Windows.Forms.ToolStripStatusLabel();
            this.ToolbarImages = new global::System.Windows.Forms.ImageList(this.components);
            this.pnlDesigner = new global::System.Windows.Forms.Panel();
            this.tabSubreports = new global::ESRI.ArcGIS.ReportWriter.Controls.ReportTabControl();
            ((global::System.ComponentModel.ISupportInitialize)(this.ActiveReport31)).BeginInit();
            this.pnlProperties.SuspendLayout();
            this.arStatus.SuspendLayout();
            this.pnlDesigner.SuspendLayout();
            this.SuspendLayout();
            // 
            // ActiveReport31
            // 
            this.ActiveReport31.DataMember = null;
            this.ActiveReport31.DataSource = null;
            this.ActiveReport31.LayoutAction = ((global::DataDynamics.ActiveReports.LayoutAction)((global::DataDynamics.ActiveReports.LayoutAction.MoveLayout | global::DataDynamics.ActiveReports.LayoutAction.NextRecord) | global::DataDynamics.ActiveReports.LayoutAction.PrintSection));
            this.ActiveReport31.MasterReport = false;
            this.ActiveReport31.MaxPages = 0;
            this.ActiveReport31.Name = "ActiveReport31";
            this.ActiveReport31.PageSettings.PaperHeight = 11F;
            this.ActiveReport31.PageSettings.PaperWidth = 8.5F;
            this.ActiveReport31.PrintWidth = 6.5F;
            this.ActiveReport31.Script = "";
            this.ActiveReport31.Sections.Add(this.PageHeader1);
            this.ActiveReport31.Sections.Add(this.Detail1);
            this.ActiveReport31.Sections.Add(this.PageFooter1);
            this.ActiveReport31.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: nor" +
                        "mal; font-size: 10pt; color: Black; ", "Normal"));
            this.ActiveReport31.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.ActiveReport31.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style" +
                        ": italic; ", "Heading2", "Normal"));
            this.ActiveReport31.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            this.ActiveReport31.Watermark = null;
            this.ActiveReport31.WatermarkPrintOnPages = null;
            // 
            // PageHeader1
            // 
            this.PageHeader1.Height = 0.25F;
            this.PageHeader1.Name = "PageHeader1";
            // 
            // Detail1
            // 
            this.Detail1.ColumnSpacing = 0F;
            this.Detail1.Height = 2F;
            this.Detail1.Name = "Detail1";
            // 
            // PageFooter1
            // 
            this.PageFooter1.Height = 0.25F;
            this.PageFooter1.Name = "PageFooter1";
            // 
            // splitterProperties
            // 
            this.splitterProperties.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.splitterProperties, "splitterProperties");
            this.splitterProperties.Name = "splitterProperties";
            this.splitterProperties.TabStop = false;
            // 
            // splitterToolbox
            // 
            this.splitterToolbox.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.splitterToolbox, "splitterToolbox");
            this.splitterToolbox.Name = "splitterToolbox";
            this.splitterToolbox.TabStop = false;
            // 
            // pnlProperties
            // 
            this.pnlProperties.Controls.Add(this.arPropertyGrid);
            this.pnlProperties.Controls.Add(this.propertiesLabel);
            this.pnlProperties.Controls.Add(this.splitterReportExplorerPropertyGrid);
            this.pnlProperties.Controls.Add(this.arReportExplorer);
            resources.ApplyResources(this.pnlProperties, "pnlProperties");
            this.pnlProperties.Name = "pnlProperties";
            // 
            // arPropertyGrid
            // 
            resources.ApplyResources(this.arPropertyGrid, "arPropertyGrid");
            this.arPropertyGrid.Name = "arPropertyGrid";
            this.arPropertyGrid.PropertyValueChanged += new PropertyValueChangedEventHandler(this.arPropertyGrid_PropertyValueChanged);

            // 
            // propertiesLabel
            // 
            this.propertiesLabel.BackColor = global::System.Drawing.SystemColors.ControlDark;
            resources.ApplyResources(this.propertiesLabel, "propertiesLabel");
            this.propertiesLabel.Name = "propertiesLabel";
            // 
            // splitterReportExplorerPropertyGrid
            // 
            this.splitterReportExplorerPropertyGrid.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.splitterReportExplorerPropertyGrid, "splitterReportExplorerPropertyGrid");
            this.splitterReportExplorerPropertyGrid.Name = "splitterReportExplorerPropertyGrid";
            this.splitterReportExplorerPropertyGrid.TabStop = false;
            // 
            // arReportExplorer
            // 
            resources.ApplyResources(this.arReportExplorer, "arReportExplorer");
            this.arReportExplorer.FieldsVisible = true;
            this.arReportExplorer.Name = "arReportExplorer";
            this.arReportExplorer.ParametersVisible = false;
            this.arReportExplorer.ReportDesigner = this.arDesigner;
            // 
            // arDesigner
            // 
            resources.ApplyResources(this.arDesigner, "arDesigner");
            this.arDesigner.EnablePreview = false;
            this.arDesigner.EnableScripting = false;
            this.arDesigner.IsDirty = true;
            this.arDesigner.LockControls = false;
            this.arDesigner.Name = "arDesigner";
            this.arDesigner.PropertyGrid = this.arPropertyGrid;
            this.arDesigner.ReportTabsVisible = false;
            this.arDesigner.ShowDataSourceIcon = false;
            this.arDesigner.Toolbox = null;
            this.arDesigner.ToolBoxItem = null;

            this.arDesigner.SelectionChanged += new global::DataDynamics.ActiveReports.Design.SelectionChangedEventHandler(this.Designer_SelectionChanged);
            this.arDesigner.DoubleClick += new global::System.EventHandler(this.arDesigner_DoubleClick);
            this.arDesigner.ContextMenuOpen += new global::DataDynamics.ActiveReports.Design.ContextMenuOpenEventHandler(this.arDesigner_ContextMenuOpen);
            this.arDesigner.LayoutChanged += new global::DataDynamics.ActiveReports.Design.LayoutChangedEventHandler(this.arDesigner_LayoutChanged);

            // 
            // pnlToolbox
            // 
            resources.ApplyResources(this.pnlToolbox, "pnlToolbox");
            this.pnlToolbox.Name = "pnlToolbox";
            // 
            // arStatus
            // 
            this.arStatus.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            resources.ApplyResources(this.arStatus, "arStatus");
            this.arStatus.Name = "arStatus";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            this.toolStripStatusLabel1.Spring = true;
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            resources.ApplyResources(this.toolStripStatusLabel2, "toolStripStatusLabel2");
            this.toolStripStatusLabel2.Spring = true;
            // 
            // ToolbarImages
            // 
            this.ToolbarImages.ColorDepth = global::System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.ToolbarImages, "ToolbarImages");
            this.ToolbarImages.TransparentColor = global::System.Drawing.Color.Transparent;
            // 
            // pnlDesigner
            // 
            this.pnlDesigner.Controls.Add(this.tabSubreports);
            this.pnlDesigner.Controls.Add(this.arDesigner);
            resources.ApplyResources(this.pnlDesigner, "pnlDesigner");
            this.pnlDesigner.Name = "pnlDesigner";
            // 
            // tabSubreports
            // 
            resources.ApplyResources(this.tabSubreports, "tabSubreports");
            this.tabSubreports.Name = "tabSubreports";
            this.tabSubreports.SelectedIndex = 0;
            this.tabSubreports.SelectedReport = null;
            this.tabSubreports.SelectedIndexChanged += new global::System.EventHandler(this.tabSubreports_SelectedIndexChanged);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlDesigner);
            this.Controls.Add(this.splitterProperties);
            this.Controls.Add(this.splitterToolbox);
            this.Controls.Add(this.pnlProperties);
            this.Controls.Add(this.pnlToolbox);
            this.Controls.Add(this.arStatus);
            this.Name = "ReportDesignerControl";
            this.Load += new global::System.EventHandler(this.ReportDesignerControl_Load);
            ((global::System.ComponentModel.ISupportInitialize)(this.ActiveReport31)).EndInit();
            this.pnlProperties.ResumeLayout(false);
            this.arStatus.ResumeLayout(false);
            this.arStatus.PerformLayout();
            this.pnlDesigner.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private global::DataDynamics.ActiveReports.Design.Designer arDesigner;
        private global::ESRI.ArcGIS.ReportWriter.Controls.DesignerWrappers.DesignerPropertyGrid arPropertyGrid;
        private global::System.Windows.Forms.Splitter splitterProperties;
        private global::System.Windows.Forms.Splitter splitterToolbox;
        private global::System.Windows.Forms.Panel pnlProperties;
        private global::DataDynamics.ActiveReports.Design.ReportExplorer.ReportExplorer arReportExplorer;
        private global::System.Windows.Forms.Panel pnlToolbox;
        private global::System.Windows.Forms.StatusStrip arStatus;
        private global::System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private global::System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private global::System.Windows.Forms.ImageList ToolbarImages;
        private DataDynamics.ActiveReports.ActiveReport3 ActiveReport31;
        private DataDynamics.ActiveReports.PageHeader PageHeader1;
        private DataDynamics.ActiveReports.Detail Detail1;
        private DataDynamics.ActiveReports.PageFooter PageFooter1;

        private global::System.Windows.Forms.Splitter splitterReportExplorerPropertyGrid;
        private global::System.Windows.Forms.Label propertiesLabel;
        private global::System.Windows.Forms.Panel pnlDesigner;
        private ReportTabControl tabSubreports;

    }
}
