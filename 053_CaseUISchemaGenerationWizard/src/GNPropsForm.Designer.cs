namespace CaseUI.SchemaGenerationWizard
{
	partial class GNPropsForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GNPropsForm));
            this.components = new System.ComponentModel.Container();
            this.tabProperties = new System.Windows.Forms.TabControl();
            this._tabProperties_TabPage0 = new System.Windows.Forms.TabPage();
            this.lbllblGNName = new System.Windows.Forms.Label();
            this.lblConfigKeyword = new System.Windows.Forms.Label();
            this.fraFClasses = new System.Windows.Forms.GroupBox();
            this.lvwFClasses = new System.Windows.Forms.ListView();
            this._lvwFClasses_ColumnHeader_1 = new System.Windows.Forms.ColumnHeader();
            this._lvwFClasses_ColumnHeader_2 = new System.Windows.Forms.ColumnHeader();
            this.lblFClasses = new System.Windows.Forms.Label();
            this.cboConfigKeyword = new System.Windows.Forms.ComboBox();
            this.txtGNName = new System.Windows.Forms.TextBox();
            this._picHelpIcon_0 = new System.Windows.Forms.PictureBox();
            this._tabProperties_TabPage1 = new System.Windows.Forms.TabPage();
            this.lblSelFClass = new System.Windows.Forms.Label();
            this.lblConnections = new System.Windows.Forms.Label();
            this.lblThrough = new System.Windows.Forms.Label();
            this.lblSubtypes = new System.Windows.Forms.Label();
            this.tvwThroughSubtypes = new System.Windows.Forms.TreeView();
            this.ilstImages = new System.Windows.Forms.ImageList(this.components);
            this.tvwConnSubtypes = new System.Windows.Forms.TreeView();
            this.cboSelFClass = new System.Windows.Forms.ComboBox();
            this.fraCard = new System.Windows.Forms.GroupBox();
            this.lblCardJunctions = new System.Windows.Forms.Label();
            this.lblCardEdges = new System.Windows.Forms.Label();
            this.lblJunctionMaxCard = new System.Windows.Forms.Label();
            this.lblJunctionMinCard = new System.Windows.Forms.Label();
            this.lbllblJunctionMaxCard = new System.Windows.Forms.Label();
            this.lbllblJunctionMinCard = new System.Windows.Forms.Label();
            this.lblEdgeMaxCard = new System.Windows.Forms.Label();
            this.lblEdgeMinCard = new System.Windows.Forms.Label();
            this.lbllblEdgeMaxCard = new System.Windows.Forms.Label();
            this.lbllblEdgeMinCard = new System.Windows.Forms.Label();
            this.lstCRSubtypes = new System.Windows.Forms.ListBox();
            this.picDisableThroughSubtypes = new System.Windows.Forms.PictureBox();
            this._picHelpIcon_1 = new System.Windows.Forms.PictureBox();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tabProperties.SuspendLayout();
            this._tabProperties_TabPage0.SuspendLayout();
            this.fraFClasses.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._picHelpIcon_0)).BeginInit();
            this._tabProperties_TabPage1.SuspendLayout();
            this.fraCard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDisableThroughSubtypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._picHelpIcon_1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabProperties
            // 
            this.tabProperties.Controls.Add(this._tabProperties_TabPage0);
            this.tabProperties.Controls.Add(this._tabProperties_TabPage1);
            this.tabProperties.ItemSize = new System.Drawing.Size(42, 18);
            this.tabProperties.Location = new System.Drawing.Point(12, 12);
            this.tabProperties.Name = "tabProperties";
            this.tabProperties.SelectedIndex = 0;
            this.tabProperties.Size = new System.Drawing.Size(572, 487);
            this.tabProperties.TabIndex = 6;
            // 
            // _tabProperties_TabPage0
            // 
            this._tabProperties_TabPage0.Controls.Add(this.lbllblGNName);
            this._tabProperties_TabPage0.Controls.Add(this.lblConfigKeyword);
            this._tabProperties_TabPage0.Controls.Add(this.fraFClasses);
            this._tabProperties_TabPage0.Controls.Add(this.cboConfigKeyword);
            this._tabProperties_TabPage0.Controls.Add(this.txtGNName);
            this._tabProperties_TabPage0.Controls.Add(this._picHelpIcon_0);
            this._tabProperties_TabPage0.Location = new System.Drawing.Point(4, 22);
            this._tabProperties_TabPage0.Name = "_tabProperties_TabPage0";
            this._tabProperties_TabPage0.Size = new System.Drawing.Size(564, 461);
            this._tabProperties_TabPage0.TabIndex = 0;
            this._tabProperties_TabPage0.Text = "General";
            // 
            // lbllblGNName
            // 
            this.lbllblGNName.BackColor = System.Drawing.SystemColors.Control;
            this.lbllblGNName.Cursor = System.Windows.Forms.Cursors.Default;
            this.lbllblGNName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbllblGNName.Location = new System.Drawing.Point(3, 10);
            this.lbllblGNName.Name = "lbllblGNName";
            this.lbllblGNName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbllblGNName.Size = new System.Drawing.Size(150, 20);
            this.lbllblGNName.TabIndex = 14;
            this.lbllblGNName.Tag = "4701";
            this.lbllblGNName.Text = "Name:";
            // 
            // lblConfigKeyword
            // 
            this.lblConfigKeyword.BackColor = System.Drawing.SystemColors.Control;
            this.lblConfigKeyword.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblConfigKeyword.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblConfigKeyword.Location = new System.Drawing.Point(3, 39);
            this.lblConfigKeyword.Name = "lblConfigKeyword";
            this.lblConfigKeyword.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblConfigKeyword.Size = new System.Drawing.Size(150, 18);
            this.lblConfigKeyword.TabIndex = 29;
            this.lblConfigKeyword.Text = "Configuration Keyword:";
            // 
            // fraFClasses
            // 
            this.fraFClasses.BackColor = System.Drawing.SystemColors.Control;
            this.fraFClasses.Controls.Add(this.lvwFClasses);
            this.fraFClasses.Controls.Add(this.lblFClasses);
            this.fraFClasses.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fraFClasses.Location = new System.Drawing.Point(6, 63);
            this.fraFClasses.Name = "fraFClasses";
            this.fraFClasses.Padding = new System.Windows.Forms.Padding(0);
            this.fraFClasses.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fraFClasses.Size = new System.Drawing.Size(555, 395);
            this.fraFClasses.TabIndex = 15;
            this.fraFClasses.TabStop = false;
            // 
            // lvwFClasses
            // 
            this.lvwFClasses.BackColor = System.Drawing.SystemColors.Window;
            this.lvwFClasses.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this._lvwFClasses_ColumnHeader_1,
            this._lvwFClasses_ColumnHeader_2});
            this.lvwFClasses.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lvwFClasses.FullRowSelect = true;
            this.lvwFClasses.Location = new System.Drawing.Point(6, 50);
            this.lvwFClasses.Name = "lvwFClasses";
            this.lvwFClasses.Size = new System.Drawing.Size(546, 342);
            this.lvwFClasses.TabIndex = 3;
            this.lvwFClasses.UseCompatibleStateImageBehavior = false;
            this.lvwFClasses.View = System.Windows.Forms.View.Details;
            // 
            // _lvwFClasses_ColumnHeader_1
            // 
            this._lvwFClasses_ColumnHeader_1.Tag = "4703";
            this._lvwFClasses_ColumnHeader_1.Text = "Feature Class Name";
            this._lvwFClasses_ColumnHeader_1.Width = 353;
            // 
            // _lvwFClasses_ColumnHeader_2
            // 
            this._lvwFClasses_ColumnHeader_2.Tag = "4704";
            this._lvwFClasses_ColumnHeader_2.Text = "Role";
            this._lvwFClasses_ColumnHeader_2.Width = 200;
            // 
            // lblFClasses
            // 
            this.lblFClasses.BackColor = System.Drawing.SystemColors.Control;
            this.lblFClasses.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblFClasses.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFClasses.Location = new System.Drawing.Point(3, 13);
            this.lblFClasses.Name = "lblFClasses";
            this.lblFClasses.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblFClasses.Size = new System.Drawing.Size(334, 34);
            this.lblFClasses.TabIndex = 16;
            this.lblFClasses.Tag = "4702";
            this.lblFClasses.Text = "Feature classes participating in this geometric network and their behavior classe" +
    "s (roles).";
            // 
            // cboConfigKeyword
            // 
            this.cboConfigKeyword.BackColor = System.Drawing.SystemColors.Window;
            this.cboConfigKeyword.Cursor = System.Windows.Forms.Cursors.Default;
            this.cboConfigKeyword.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConfigKeyword.Enabled = false;
            this.cboConfigKeyword.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cboConfigKeyword.Location = new System.Drawing.Point(159, 36);
            this.cboConfigKeyword.Name = "cboConfigKeyword";
            this.cboConfigKeyword.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cboConfigKeyword.Size = new System.Drawing.Size(381, 21);
            this.cboConfigKeyword.Sorted = true;
            this.cboConfigKeyword.TabIndex = 2;
            // 
            // txtGNName
            // 
            this.txtGNName.AcceptsReturn = true;
            this.txtGNName.BackColor = System.Drawing.SystemColors.Window;
            this.txtGNName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtGNName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGNName.Location = new System.Drawing.Point(159, 10);
            this.txtGNName.MaxLength = 0;
            this.txtGNName.Name = "txtGNName";
            this.txtGNName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtGNName.Size = new System.Drawing.Size(381, 20);
            this.txtGNName.TabIndex = 1;
            // 
            // _picHelpIcon_0
            // 
            this._picHelpIcon_0.BackColor = System.Drawing.SystemColors.Window;
            this._picHelpIcon_0.Cursor = System.Windows.Forms.Cursors.Default;
            this._picHelpIcon_0.ForeColor = System.Drawing.SystemColors.WindowText;
            this._picHelpIcon_0.Image = ((System.Drawing.Image)(resources.GetObject("_picHelpIcon_0.Image")));
            this._picHelpIcon_0.Location = new System.Drawing.Point(546, 3);
            this._picHelpIcon_0.Name = "_picHelpIcon_0";
            this._picHelpIcon_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._picHelpIcon_0.Size = new System.Drawing.Size(15, 15);
            this._picHelpIcon_0.TabIndex = 30;
            this._picHelpIcon_0.TabStop = false;
            // 
            // _tabProperties_TabPage1
            // 
            this._tabProperties_TabPage1.Controls.Add(this.lblSelFClass);
            this._tabProperties_TabPage1.Controls.Add(this.lblConnections);
            this._tabProperties_TabPage1.Controls.Add(this.lblThrough);
            this._tabProperties_TabPage1.Controls.Add(this.lblSubtypes);
            this._tabProperties_TabPage1.Controls.Add(this.tvwThroughSubtypes);
            this._tabProperties_TabPage1.Controls.Add(this.tvwConnSubtypes);
            this._tabProperties_TabPage1.Controls.Add(this.cboSelFClass);
            this._tabProperties_TabPage1.Controls.Add(this.fraCard);
            this._tabProperties_TabPage1.Controls.Add(this.lstCRSubtypes);
            this._tabProperties_TabPage1.Controls.Add(this.picDisableThroughSubtypes);
            this._tabProperties_TabPage1.Controls.Add(this._picHelpIcon_1);
            this._tabProperties_TabPage1.Location = new System.Drawing.Point(4, 22);
            this._tabProperties_TabPage1.Name = "_tabProperties_TabPage1";
            this._tabProperties_TabPage1.Size = new System.Drawing.Size(564, 461);
            this._tabProperties_TabPage1.TabIndex = 1;
            this._tabProperties_TabPage1.Text = "Connectivity";
            // 
            // lblSelFClass
            // 
            this.lblSelFClass.BackColor = System.Drawing.SystemColors.Control;
            this.lblSelFClass.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblSelFClass.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSelFClass.Location = new System.Drawing.Point(9, 39);
            this.lblSelFClass.Name = "lblSelFClass";
            this.lblSelFClass.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblSelFClass.Size = new System.Drawing.Size(214, 19);
            this.lblSelFClass.TabIndex = 17;
            this.lblSelFClass.Tag = "4711";
            this.lblSelFClass.Text = "Connectivity rules for (feature class):";
            // 
            // lblConnections
            // 
            this.lblConnections.BackColor = System.Drawing.SystemColors.Control;
            this.lblConnections.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblConnections.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblConnections.Location = new System.Drawing.Point(12, 264);
            this.lblConnections.Name = "lblConnections";
            this.lblConnections.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblConnections.Size = new System.Drawing.Size(151, 21);
            this.lblConnections.TabIndex = 21;
            this.lblConnections.Tag = "4713";
            this.lblConnections.Text = "Subtypes in the Network:";
            // 
            // lblThrough
            // 
            this.lblThrough.BackColor = System.Drawing.SystemColors.Control;
            this.lblThrough.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblThrough.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblThrough.Location = new System.Drawing.Point(297, 264);
            this.lblThrough.Name = "lblThrough";
            this.lblThrough.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblThrough.Size = new System.Drawing.Size(202, 21);
            this.lblThrough.TabIndex = 22;
            this.lblThrough.Tag = "4721";
            this.lblThrough.Text = "Junction subtypes:";
            // 
            // lblSubtypes
            // 
            this.lblSubtypes.BackColor = System.Drawing.SystemColors.Control;
            this.lblSubtypes.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblSubtypes.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSubtypes.Location = new System.Drawing.Point(12, 95);
            this.lblSubtypes.Name = "lblSubtypes";
            this.lblSubtypes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblSubtypes.Size = new System.Drawing.Size(199, 21);
            this.lblSubtypes.TabIndex = 23;
            this.lblSubtypes.Tag = "4712";
            this.lblSubtypes.Text = "Subtypes in this Feature Class:";
            // 
            // tvwThroughSubtypes
            // 
            this.tvwThroughSubtypes.FullRowSelect = true;
            this.tvwThroughSubtypes.ImageIndex = 0;
            this.tvwThroughSubtypes.ImageList = this.ilstImages;
            this.tvwThroughSubtypes.Indent = 15;
            this.tvwThroughSubtypes.Location = new System.Drawing.Point(297, 285);
            this.tvwThroughSubtypes.Name = "tvwThroughSubtypes";
            this.tvwThroughSubtypes.SelectedImageIndex = 0;
            this.tvwThroughSubtypes.Size = new System.Drawing.Size(248, 162);
            this.tvwThroughSubtypes.TabIndex = 9;
            // 
            // ilstImages
            // 
            this.ilstImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilstImages.ImageStream")));
            this.ilstImages.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.ilstImages.Images.SetKeyName(0, "");
            this.ilstImages.Images.SetKeyName(1, "");
            this.ilstImages.Images.SetKeyName(2, "");
            this.ilstImages.Images.SetKeyName(3, "");
            this.ilstImages.Images.SetKeyName(4, "");
            this.ilstImages.Images.SetKeyName(5, "");
            this.ilstImages.Images.SetKeyName(6, "");
            // 
            // tvwConnSubtypes
            // 
            this.tvwConnSubtypes.FullRowSelect = true;
            this.tvwConnSubtypes.ImageIndex = 0;
            this.tvwConnSubtypes.ImageList = this.ilstImages;
            this.tvwConnSubtypes.Indent = 15;
            this.tvwConnSubtypes.Location = new System.Drawing.Point(15, 285);
            this.tvwConnSubtypes.Name = "tvwConnSubtypes";
            this.tvwConnSubtypes.SelectedImageIndex = 0;
            this.tvwConnSubtypes.Size = new System.Drawing.Size(256, 162);
            this.tvwConnSubtypes.TabIndex = 8;
            // 
            // cboSelFClass
            // 
            this.cboSelFClass.BackColor = System.Drawing.SystemColors.Window;
            this.cboSelFClass.Cursor = System.Windows.Forms.Cursors.Default;
            this.cboSelFClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSelFClass.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cboSelFClass.Location = new System.Drawing.Point(15, 63);
            this.cboSelFClass.Name = "cboSelFClass";
            this.cboSelFClass.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cboSelFClass.Size = new System.Drawing.Size(256, 21);
            this.cboSelFClass.TabIndex = 6;
            this.cboSelFClass.SelectedIndexChanged += new System.EventHandler(this.cboSelFClass_SelectedIndexChanged);
            // 
            // fraCard
            // 
            this.fraCard.BackColor = System.Drawing.SystemColors.Control;
            this.fraCard.Controls.Add(this.lblCardJunctions);
            this.fraCard.Controls.Add(this.lblCardEdges);
            this.fraCard.Controls.Add(this.lblJunctionMaxCard);
            this.fraCard.Controls.Add(this.lblJunctionMinCard);
            this.fraCard.Controls.Add(this.lbllblJunctionMaxCard);
            this.fraCard.Controls.Add(this.lbllblJunctionMinCard);
            this.fraCard.Controls.Add(this.lblEdgeMaxCard);
            this.fraCard.Controls.Add(this.lblEdgeMinCard);
            this.fraCard.Controls.Add(this.lbllblEdgeMaxCard);
            this.fraCard.Controls.Add(this.lbllblEdgeMinCard);
            this.fraCard.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fraCard.Location = new System.Drawing.Point(300, 57);
            this.fraCard.Name = "fraCard";
            this.fraCard.Padding = new System.Windows.Forms.Padding(0);
            this.fraCard.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fraCard.Size = new System.Drawing.Size(248, 196);
            this.fraCard.TabIndex = 18;
            this.fraCard.TabStop = false;
            this.fraCard.Tag = "4714";
            this.fraCard.Text = "Cardinality:";
            // 
            // lblCardJunctions
            // 
            this.lblCardJunctions.BackColor = System.Drawing.SystemColors.Control;
            this.lblCardJunctions.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblCardJunctions.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCardJunctions.Location = new System.Drawing.Point(24, 111);
            this.lblCardJunctions.Name = "lblCardJunctions";
            this.lblCardJunctions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCardJunctions.Size = new System.Drawing.Size(187, 28);
            this.lblCardJunctions.TabIndex = 27;
            this.lblCardJunctions.Tag = "4718";
            this.lblCardJunctions.Text = "Number of junctions an edge can connect to.";
            // 
            // lblCardEdges
            // 
            this.lblCardEdges.BackColor = System.Drawing.SystemColors.Control;
            this.lblCardEdges.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblCardEdges.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCardEdges.Location = new System.Drawing.Point(24, 24);
            this.lblCardEdges.Name = "lblCardEdges";
            this.lblCardEdges.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCardEdges.Size = new System.Drawing.Size(187, 28);
            this.lblCardEdges.TabIndex = 26;
            this.lblCardEdges.Tag = "4715";
            this.lblCardEdges.Text = "Number of edges a junction can connect to.";
            // 
            // lblJunctionMaxCard
            // 
            this.lblJunctionMaxCard.BackColor = System.Drawing.SystemColors.Control;
            this.lblJunctionMaxCard.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblJunctionMaxCard.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblJunctionMaxCard.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblJunctionMaxCard.Location = new System.Drawing.Point(129, 159);
            this.lblJunctionMaxCard.Name = "lblJunctionMaxCard";
            this.lblJunctionMaxCard.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblJunctionMaxCard.Size = new System.Drawing.Size(67, 21);
            this.lblJunctionMaxCard.TabIndex = 13;
            this.lblJunctionMaxCard.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblJunctionMinCard
            // 
            this.lblJunctionMinCard.BackColor = System.Drawing.SystemColors.Control;
            this.lblJunctionMinCard.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblJunctionMinCard.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblJunctionMinCard.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblJunctionMinCard.Location = new System.Drawing.Point(27, 159);
            this.lblJunctionMinCard.Name = "lblJunctionMinCard";
            this.lblJunctionMinCard.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblJunctionMinCard.Size = new System.Drawing.Size(67, 21);
            this.lblJunctionMinCard.TabIndex = 12;
            this.lblJunctionMinCard.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbllblJunctionMaxCard
            // 
            this.lbllblJunctionMaxCard.BackColor = System.Drawing.SystemColors.Control;
            this.lbllblJunctionMaxCard.Cursor = System.Windows.Forms.Cursors.Default;
            this.lbllblJunctionMaxCard.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbllblJunctionMaxCard.Location = new System.Drawing.Point(130, 144);
            this.lbllblJunctionMaxCard.Name = "lbllblJunctionMaxCard";
            this.lbllblJunctionMaxCard.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbllblJunctionMaxCard.Size = new System.Drawing.Size(45, 21);
            this.lbllblJunctionMaxCard.TabIndex = 25;
            this.lbllblJunctionMaxCard.Tag = "4720";
            this.lbllblJunctionMaxCard.Text = "Max:";
            // 
            // lbllblJunctionMinCard
            // 
            this.lbllblJunctionMinCard.BackColor = System.Drawing.SystemColors.Control;
            this.lbllblJunctionMinCard.Cursor = System.Windows.Forms.Cursors.Default;
            this.lbllblJunctionMinCard.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbllblJunctionMinCard.Location = new System.Drawing.Point(27, 144);
            this.lbllblJunctionMinCard.Name = "lbllblJunctionMinCard";
            this.lbllblJunctionMinCard.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbllblJunctionMinCard.Size = new System.Drawing.Size(45, 21);
            this.lbllblJunctionMinCard.TabIndex = 24;
            this.lbllblJunctionMinCard.Tag = "4719";
            this.lbllblJunctionMinCard.Text = "Min:";
            // 
            // lblEdgeMaxCard
            // 
            this.lblEdgeMaxCard.BackColor = System.Drawing.SystemColors.Control;
            this.lblEdgeMaxCard.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblEdgeMaxCard.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblEdgeMaxCard.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblEdgeMaxCard.Location = new System.Drawing.Point(126, 72);
            this.lblEdgeMaxCard.Name = "lblEdgeMaxCard";
            this.lblEdgeMaxCard.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblEdgeMaxCard.Size = new System.Drawing.Size(67, 21);
            this.lblEdgeMaxCard.TabIndex = 11;
            this.lblEdgeMaxCard.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblEdgeMinCard
            // 
            this.lblEdgeMinCard.BackColor = System.Drawing.SystemColors.Control;
            this.lblEdgeMinCard.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblEdgeMinCard.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblEdgeMinCard.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblEdgeMinCard.Location = new System.Drawing.Point(24, 72);
            this.lblEdgeMinCard.Name = "lblEdgeMinCard";
            this.lblEdgeMinCard.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblEdgeMinCard.Size = new System.Drawing.Size(67, 21);
            this.lblEdgeMinCard.TabIndex = 10;
            this.lblEdgeMinCard.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbllblEdgeMaxCard
            // 
            this.lbllblEdgeMaxCard.BackColor = System.Drawing.SystemColors.Control;
            this.lbllblEdgeMaxCard.Cursor = System.Windows.Forms.Cursors.Default;
            this.lbllblEdgeMaxCard.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbllblEdgeMaxCard.Location = new System.Drawing.Point(127, 57);
            this.lbllblEdgeMaxCard.Name = "lbllblEdgeMaxCard";
            this.lbllblEdgeMaxCard.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbllblEdgeMaxCard.Size = new System.Drawing.Size(45, 21);
            this.lbllblEdgeMaxCard.TabIndex = 20;
            this.lbllblEdgeMaxCard.Tag = "4717";
            this.lbllblEdgeMaxCard.Text = "Max:";
            // 
            // lbllblEdgeMinCard
            // 
            this.lbllblEdgeMinCard.BackColor = System.Drawing.SystemColors.Control;
            this.lbllblEdgeMinCard.Cursor = System.Windows.Forms.Cursors.Default;
            this.lbllblEdgeMinCard.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbllblEdgeMinCard.Location = new System.Drawing.Point(24, 57);
            this.lbllblEdgeMinCard.Name = "lbllblEdgeMinCard";
            this.lbllblEdgeMinCard.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbllblEdgeMinCard.Size = new System.Drawing.Size(41, 21);
            this.lbllblEdgeMinCard.TabIndex = 19;
            this.lbllblEdgeMinCard.Tag = "4716";
            this.lbllblEdgeMinCard.Text = "Min:";
            // 
            // lstCRSubtypes
            // 
            this.lstCRSubtypes.BackColor = System.Drawing.SystemColors.Window;
            this.lstCRSubtypes.Cursor = System.Windows.Forms.Cursors.Default;
            this.lstCRSubtypes.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lstCRSubtypes.Location = new System.Drawing.Point(15, 119);
            this.lstCRSubtypes.Name = "lstCRSubtypes";
            this.lstCRSubtypes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lstCRSubtypes.Size = new System.Drawing.Size(256, 134);
            this.lstCRSubtypes.Sorted = true;
            this.lstCRSubtypes.TabIndex = 7;
            this.lstCRSubtypes.SelectedIndexChanged += new System.EventHandler(this.lstCRSubtypes_SelectedIndexChanged);
            // 
            // picDisableThroughSubtypes
            // 
            this.picDisableThroughSubtypes.BackColor = System.Drawing.SystemColors.Control;
            this.picDisableThroughSubtypes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picDisableThroughSubtypes.Cursor = System.Windows.Forms.Cursors.Default;
            this.picDisableThroughSubtypes.ForeColor = System.Drawing.SystemColors.ControlText;
            this.picDisableThroughSubtypes.Location = new System.Drawing.Point(354, 342);
            this.picDisableThroughSubtypes.Name = "picDisableThroughSubtypes";
            this.picDisableThroughSubtypes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.picDisableThroughSubtypes.Size = new System.Drawing.Size(178, 93);
            this.picDisableThroughSubtypes.TabIndex = 28;
            this.picDisableThroughSubtypes.TabStop = false;
            // 
            // _picHelpIcon_1
            // 
            this._picHelpIcon_1.BackColor = System.Drawing.SystemColors.Window;
            this._picHelpIcon_1.Cursor = System.Windows.Forms.Cursors.Default;
            this._picHelpIcon_1.ForeColor = System.Drawing.SystemColors.WindowText;
            this._picHelpIcon_1.Image = ((System.Drawing.Image)(resources.GetObject("_picHelpIcon_1.Image")));
            this._picHelpIcon_1.Location = new System.Drawing.Point(530, 32);
            this._picHelpIcon_1.Name = "_picHelpIcon_1";
            this._picHelpIcon_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._picHelpIcon_1.Size = new System.Drawing.Size(15, 15);
            this._picHelpIcon_1.TabIndex = 31;
            this._picHelpIcon_1.TabStop = false;
            // 
            // cmdOK
            // 
            this.cmdOK.BackColor = System.Drawing.SystemColors.Control;
            this.cmdOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdOK.Location = new System.Drawing.Point(436, 505);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmdOK.Size = new System.Drawing.Size(71, 25);
            this.cmdOK.TabIndex = 7;
            this.cmdOK.Tag = "4722";
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = false;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.BackColor = System.Drawing.SystemColors.Control;
            this.cmdCancel.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdCancel.Location = new System.Drawing.Point(513, 505);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmdCancel.Size = new System.Drawing.Size(71, 25);
            this.cmdCancel.TabIndex = 8;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = false;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // GNPropsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(596, 542);
            this.Controls.Add(this.tabProperties);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GNPropsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Tag = "4699";
            this.Text = "Geometric Network Properties";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmGNProps_FormClosed);
            this.tabProperties.ResumeLayout(false);
            this._tabProperties_TabPage0.ResumeLayout(false);
            this._tabProperties_TabPage0.PerformLayout();
            this.fraFClasses.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._picHelpIcon_0)).EndInit();
            this._tabProperties_TabPage1.ResumeLayout(false);
            this.fraCard.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picDisableThroughSubtypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._picHelpIcon_1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
		public System.Windows.Forms.TabControl tabProperties;
		public System.Windows.Forms.TabPage _tabProperties_TabPage0;
		public System.Windows.Forms.Label lbllblGNName;
		public System.Windows.Forms.Label lblConfigKeyword;
		public System.Windows.Forms.GroupBox fraFClasses;
		public System.Windows.Forms.ListView lvwFClasses;
		public System.Windows.Forms.ColumnHeader _lvwFClasses_ColumnHeader_1;
		public System.Windows.Forms.ColumnHeader _lvwFClasses_ColumnHeader_2;
		public System.Windows.Forms.Label lblFClasses;
		public System.Windows.Forms.ComboBox cboConfigKeyword;
		public System.Windows.Forms.TextBox txtGNName;
		public System.Windows.Forms.PictureBox _picHelpIcon_0;
		public System.Windows.Forms.TabPage _tabProperties_TabPage1;
		public System.Windows.Forms.Label lblSelFClass;
		public System.Windows.Forms.Label lblConnections;
		public System.Windows.Forms.Label lblThrough;
		public System.Windows.Forms.Label lblSubtypes;
		public System.Windows.Forms.TreeView tvwThroughSubtypes;
		public System.Windows.Forms.ImageList ilstImages;
		public System.Windows.Forms.TreeView tvwConnSubtypes;
		public System.Windows.Forms.ComboBox cboSelFClass;
		public System.Windows.Forms.GroupBox fraCard;
		public System.Windows.Forms.Label lblCardJunctions;
		public System.Windows.Forms.Label lblCardEdges;
		public System.Windows.Forms.Label lblJunctionMaxCard;
		public System.Windows.Forms.Label lblJunctionMinCard;
		public System.Windows.Forms.Label lbllblJunctionMaxCard;
		public System.Windows.Forms.Label lbllblJunctionMinCard;
		public System.Windows.Forms.Label lblEdgeMaxCard;
		public System.Windows.Forms.Label lblEdgeMinCard;
		public System.Windows.Forms.Label lbllblEdgeMaxCard;
		public System.Windows.Forms.Label lbllblEdgeMinCard;
		public System.Windows.Forms.ListBox lstCRSubtypes;
		public System.Windows.Forms.PictureBox picDisableThroughSubtypes;
		public System.Windows.Forms.PictureBox _picHelpIcon_1;
		public System.Windows.Forms.ToolTip ToolTip1;
		public System.Windows.Forms.Button cmdOK;
		public System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.ImageList imageList1;
	}
}
