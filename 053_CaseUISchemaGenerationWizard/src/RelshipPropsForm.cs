/*
 * Shows and edits the properties of one relationship class passed to Init: its primary and foreign
 * key fields, its notification setting, the cardinalities of its subtype rules and, for a
 * relationship with fields, its field properties through a FieldProps helper. Init fills the
 * controls while mbFormIsBeingLoaded makes the combo handlers return early, then snapshots the
 * editable properties. After that, each combo handler writes the user's choice straight onto mpRC
 * and sets mbDDLChanges. Cancel, or the user closing the window, restores the snapshot through
 * DiscardEdits and hides the form; OK only hides it. DDLChanges joins the form's flag with the
 * field helper's result, which is copied into mbFieldDDLChanges when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.CaseTools;
using ESRI.ArcGIS.Geodatabase;
using CaseUI.CaseUICommon;

namespace CaseUI.SchemaGenerationWizard {
	/// <summary>
	/// Summary description for RelshipPropsForm.
	/// </summary>
	internal class RelshipPropsForm : System.Windows.Forms.Form {

		/// <summary>
		/// Indexes into tabProps.TabPages; they match the order in which InitializeComponent adds
		/// the General, Rules and Fields pages.
		/// </summary>
		private const short GENERALTAB = 0;
		private const short RULESTAB = 1;
		private const short FIELDSTAB = 2;
		private const short PICHELP_GENERAL = 0;
		private const short PICHELP_RULES = 1;
		private const short PICHELP_FIELDS = 2;
		/// <summary>
		/// String resource ids passed to WizardUIUtils.GetString for the four notification
		/// captions. UpdateGeneralInfo looks the same captions up again to select the current
		/// setting.
		/// </summary>
		private const int NOT_FORW = 40026;
		private const int NOT_BACK = 40027;
		private const int NOT_BOTH = 40028;
		private const int NOT_NONE = 40029;

		private System.ComponentModel.IContainer components;
		public TabPage _tabProps_TabPage2;
		public GroupBox fraRelUmlClass;
		public Button cmdRasterDefSR;
		public PictureBox _picHelpIcon_2;
		public CheckBox chkIsNullable;
		public TextBox txtScale;
		public TextBox txtLength;
		public TextBox txtPrecision;
		public ListBox lstFields;
		public Label lblRasterDefSR;
		public Label Label2;
		public Label lblFieldType;
		public ToolTip ToolTip1;
		public Label lblScale;
		public Label lblLength;
		public Label lblPrecision;
		public Label lblRelshipClassFieldsExplanation;
		public Label lblFieldTypeNm;
		public GroupBox fraLabels;
		public Label lbllblFLabel;
		public Label lbllblBLabel;
		public Label lblFLabel;
		public Label lblBLabel;
		public GroupBox fraOrigSubtypeCard;
		public Label lblOMax;
		public Label lblOMin;
		public Label lbllblOMax;
		public Label lbllblOMin;
		public ListBox lstDestSubtype;
		public Label lbllblDMax;
		public GroupBox fraDest;
		public ComboBox cboDestForeignKey;
		public ComboBox cboDestPrimKey;
		public Label lblDestForeignKey;
		public Label lblDestPrimKey;
		public Label lblDestGO;
		public Label lbllblDest;
		public Label lbllblDMin;
		public ComboBox cboNotification;
		public ListBox lstOriginSubtype;
		public PictureBox _picHelpIcon_1;
		public Label lbllblRelName;
		public Label lbllblRelshipType;
		public Label lbllblCard;
		public Label lblName;
		public Label lblRelshipType;
		public Label lblRelshipCard;
		public Label lblNotification;
		public GroupBox fraOrigin;
		public ComboBox cboOriginForeignKey;
		public ComboBox cboOriginPrimKey;
		public Label lblOriginForeignKey;
		public Label lblOrigPrimKey;
		public Label lblOriginGO;
		public Label lbllblOrigin;
		public Label lblDMin;
		public Label lblDMax;
		public TabPage _tabProps_TabPage0;
		public PictureBox _picHelpIcon_0;
		public TabControl tabProps;
		public TabPage _tabProps_TabPage1;
		public Label lblDestSubtype;
		public Label lblOriginSubtype;
		public GroupBox fraDestSubtypeCard;
		public Button cmdCancel;
		public Button cmdOK;

		/// <summary>
		/// The relationship class being edited, set by Init. Handlers change it in place, so the
		/// snapshot fields below are the only way back.
		/// </summary>
		private IURelationshipClass mpRC = null;
		/// <summary>
		/// Created in Init only when the relationship has fields, and set to null again in
		/// FormClosed.
		/// </summary>
		private FieldProps mpFieldPropsHandler;
		/// <summary>
		/// True for the whole of Init, so combo selections made while loading are not written back
		/// to mpRC or counted as changes.
		/// </summary>
		private bool mbFormIsBeingLoaded;
		/// <summary>
		/// Set by the combo handlers whenever a user selection is written to mpRC.
		/// </summary>
		private bool mbDDLChanges;
		/// <summary>
		/// The FieldProps result, copied in FormClosed so DDLChanges can still answer after the
		/// helper is released.
		/// </summary>
		private bool mbFieldDDLChanges;
		//backups of data for discarding edits
		private IUField mpOldOPK;
		private IUField mpOldOFK;
		private IUField mpOldDPK;
		private IUField mpOldDFK;

		/// <summary>
		/// Completes the snapshot taken by BackupEditableProperties. mcOldFields is filled only
		/// when the relationship has fields.
		/// </summary>
		private esriRelNotification miOldNot;
		private Dictionary<string, IUField> mcOldFields;
		private enum SettingAction {
			CHANGE_SETTINGS = 0,
			RESTORE_PREVVAL = 1
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Builds the General tab (names, key combos, notification, labels), the Rules tab (origin
		/// and destination subtype lists with cardinality labels) and the Fields tab. It wires
		/// SelectedIndexChanged for the combos and subtype lists, Click for OK and Cancel, and the
		/// form's closing events. Cancel is also the form's CancelButton, so Esc runs
		/// cmdCancel_Click.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RelshipPropsForm));
			this._tabProps_TabPage2 = new TabPage();
			this.fraRelUmlClass = new GroupBox();
			this.cmdRasterDefSR = new Button();
			this._picHelpIcon_2 = new PictureBox();
			this.chkIsNullable = new CheckBox();
			this.txtScale = new TextBox();
			this.txtLength = new TextBox();
			this.txtPrecision = new TextBox();
			this.lstFields = new ListBox();
			this.lblRasterDefSR = new Label();
			this.Label2 = new Label();
			this.lblFieldType = new Label();
			this.lblScale = new Label();
			this.lblLength = new Label();
			this.lblPrecision = new Label();
			this.lblRelshipClassFieldsExplanation = new Label();
			this.lblFieldTypeNm = new Label();
			this.ToolTip1 = new ToolTip(this.components);
			this.fraLabels = new GroupBox();
			this.lbllblFLabel = new Label();
			this.lbllblBLabel = new Label();
			this.lblFLabel = new Label();
			this.lblBLabel = new Label();
			this.fraOrigSubtypeCard = new GroupBox();
			this.lblOMax = new Label();
			this.lblOMin = new Label();
			this.lbllblOMax = new Label();
			this.lbllblOMin = new Label();
			this.lstDestSubtype = new ListBox();
			this.lbllblDMax = new Label();
			this.fraDest = new GroupBox();
			this.cboDestForeignKey = new ComboBox();
			this.cboDestPrimKey = new ComboBox();
			this.lblDestForeignKey = new Label();
			this.lblDestPrimKey = new Label();
			this.lblDestGO = new Label();
			this.lbllblDest = new Label();
			this.lbllblDMin = new Label();
			this.cboNotification = new ComboBox();
			this.lstOriginSubtype = new ListBox();
			this._picHelpIcon_1 = new PictureBox();
			this.lbllblRelName = new Label();
			this.lbllblRelshipType = new Label();
			this.lbllblCard = new Label();
			this.lblName = new Label();
			this.lblRelshipType = new Label();
			this.lblRelshipCard = new Label();
			this.lblNotification = new Label();
			this.fraOrigin = new GroupBox();
			this.cboOriginForeignKey = new ComboBox();
			this.cboOriginPrimKey = new ComboBox();
			this.lblOriginForeignKey = new Label();
			this.lblOrigPrimKey = new Label();
			this.lblOriginGO = new Label();
			this.lbllblOrigin = new Label();
			this.lblDMin = new Label();
			this.lblDMax = new Label();
			this._tabProps_TabPage0 = new TabPage();
			this._picHelpIcon_0 = new PictureBox();
			this.tabProps = new TabControl();
			this._tabProps_TabPage1 = new TabPage();
			this.lblDestSubtype = new Label();
			this.lblOriginSubtype = new Label();
			this.fraDestSubtypeCard = new GroupBox();
			this.cmdCancel = new Button();
			this.cmdOK = new Button();
			this._tabProps_TabPage2.SuspendLayout();
			this.fraRelUmlClass.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._picHelpIcon_2)).BeginInit();
			this.fraLabels.SuspendLayout();
			this.fraOrigSubtypeCard.SuspendLayout();
			this.fraDest.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._picHelpIcon_1)).BeginInit();
			this.fraOrigin.SuspendLayout();
			this._tabProps_TabPage0.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._picHelpIcon_0)).BeginInit();
			this.tabProps.SuspendLayout();
			this._tabProps_TabPage1.SuspendLayout();
			this.fraDestSubtypeCard.SuspendLayout();
			this.SuspendLayout();
			// 
			// _tabProps_TabPage2
			// 
			this._tabProps_TabPage2.BackColor = SystemColors.Control;
			this._tabProps_TabPage2.Controls.Add(this.fraRelUmlClass);
			this._tabProps_TabPage2.Location = new Point(4, 22);
			this._tabProps_TabPage2.Name = "_tabProps_TabPage2";
			this._tabProps_TabPage2.Size = new Size(442, 466);
			this._tabProps_TabPage2.TabIndex = 2;
			this._tabProps_TabPage2.Text = "Fields";
			// 
			// fraRelUmlClass
			// 
			this.fraRelUmlClass.BackColor = SystemColors.Control;
			this.fraRelUmlClass.Controls.Add(this.cmdRasterDefSR);
			this.fraRelUmlClass.Controls.Add(this._picHelpIcon_2);
			this.fraRelUmlClass.Controls.Add(this.chkIsNullable);
			this.fraRelUmlClass.Controls.Add(this.txtScale);
			this.fraRelUmlClass.Controls.Add(this.txtLength);
			this.fraRelUmlClass.Controls.Add(this.txtPrecision);
			this.fraRelUmlClass.Controls.Add(this.lstFields);
			this.fraRelUmlClass.Controls.Add(this.lblRasterDefSR);
			this.fraRelUmlClass.Controls.Add(this.Label2);
			this.fraRelUmlClass.Controls.Add(this.lblFieldType);
			this.fraRelUmlClass.Controls.Add(this.lblScale);
			this.fraRelUmlClass.Controls.Add(this.lblLength);
			this.fraRelUmlClass.Controls.Add(this.lblPrecision);
			this.fraRelUmlClass.Controls.Add(this.lblRelshipClassFieldsExplanation);
			this.fraRelUmlClass.Controls.Add(this.lblFieldTypeNm);
			this.fraRelUmlClass.ForeColor = SystemColors.ControlText;
			this.fraRelUmlClass.Location = new Point(3, 3);
			this.fraRelUmlClass.Name = "fraRelUmlClass";
			this.fraRelUmlClass.Padding = new Padding(0);
			this.fraRelUmlClass.RightToLeft = RightToLeft.No;
			this.fraRelUmlClass.Size = new Size(436, 262);
			this.fraRelUmlClass.TabIndex = 46;
			this.fraRelUmlClass.TabStop = false;
			this.fraRelUmlClass.Tag = "40031";
			this.fraRelUmlClass.Text = "Relationship Class Fields";
			// 
			// cmdRasterDefSR
			// 
			this.cmdRasterDefSR.BackColor = SystemColors.Control;
			this.cmdRasterDefSR.Cursor = Cursors.Default;
			this.cmdRasterDefSR.ForeColor = SystemColors.ControlText;
			this.cmdRasterDefSR.Location = new Point(402, 216);
			this.cmdRasterDefSR.Name = "cmdRasterDefSR";
			this.cmdRasterDefSR.RightToLeft = RightToLeft.No;
			this.cmdRasterDefSR.Size = new Size(28, 21);
			this.cmdRasterDefSR.TabIndex = 59;
			this.cmdRasterDefSR.Text = "...";
			this.cmdRasterDefSR.UseVisualStyleBackColor = false;
			// 
			// _picHelpIcon_2
			// 
			this._picHelpIcon_2.BackColor = SystemColors.Window;
			this._picHelpIcon_2.Cursor = Cursors.Default;
			this._picHelpIcon_2.ForeColor = SystemColors.WindowText;
			this._picHelpIcon_2.Image = ((Image)(resources.GetObject("_picHelpIcon_2.Image")));
			this._picHelpIcon_2.Location = new Point(418, 16);
			this._picHelpIcon_2.Name = "_picHelpIcon_2";
			this._picHelpIcon_2.RightToLeft = RightToLeft.No;
			this._picHelpIcon_2.Size = new Size(15, 15);
			this._picHelpIcon_2.TabIndex = 58;
			this._picHelpIcon_2.TabStop = false;
			// 
			// chkIsNullable
			// 
			this.chkIsNullable.BackColor = SystemColors.Control;
			this.chkIsNullable.Cursor = Cursors.Default;
			this.chkIsNullable.ForeColor = SystemColors.ControlText;
			this.chkIsNullable.Location = new Point(171, 174);
			this.chkIsNullable.Name = "chkIsNullable";
			this.chkIsNullable.RightToLeft = RightToLeft.No;
			this.chkIsNullable.Size = new Size(152, 25);
			this.chkIsNullable.TabIndex = 29;
			this.chkIsNullable.TabStop = false;
			this.chkIsNullable.Tag = "5505";
			this.chkIsNullable.Text = "Allow Null Values";
			this.chkIsNullable.UseVisualStyleBackColor = false;
			// 
			// txtScale
			// 
			this.txtScale.AcceptsReturn = true;
			this.txtScale.BackColor = SystemColors.Window;
			this.txtScale.Cursor = Cursors.IBeam;
			this.txtScale.ForeColor = SystemColors.WindowText;
			this.txtScale.Location = new Point(271, 118);
			this.txtScale.MaxLength = 0;
			this.txtScale.Name = "txtScale";
			this.txtScale.RightToLeft = RightToLeft.No;
			this.txtScale.Size = new Size(58, 20);
			this.txtScale.TabIndex = 27;
			// 
			// txtLength
			// 
			this.txtLength.AcceptsReturn = true;
			this.txtLength.BackColor = SystemColors.Window;
			this.txtLength.Cursor = Cursors.IBeam;
			this.txtLength.ForeColor = SystemColors.WindowText;
			this.txtLength.Location = new Point(271, 142);
			this.txtLength.MaxLength = 0;
			this.txtLength.Name = "txtLength";
			this.txtLength.RightToLeft = RightToLeft.No;
			this.txtLength.Size = new Size(58, 20);
			this.txtLength.TabIndex = 28;
			// 
			// txtPrecision
			// 
			this.txtPrecision.AcceptsReturn = true;
			this.txtPrecision.BackColor = SystemColors.Window;
			this.txtPrecision.Cursor = Cursors.IBeam;
			this.txtPrecision.ForeColor = SystemColors.WindowText;
			this.txtPrecision.Location = new Point(271, 94);
			this.txtPrecision.MaxLength = 0;
			this.txtPrecision.Name = "txtPrecision";
			this.txtPrecision.RightToLeft = RightToLeft.No;
			this.txtPrecision.Size = new Size(58, 20);
			this.txtPrecision.TabIndex = 26;
			// 
			// lstFields
			// 
			this.lstFields.BackColor = SystemColors.Window;
			this.lstFields.Cursor = Cursors.Default;
			this.lstFields.ForeColor = SystemColors.WindowText;
			this.lstFields.Location = new Point(3, 70);
			this.lstFields.Name = "lstFields";
			this.lstFields.RightToLeft = RightToLeft.No;
			this.lstFields.Size = new Size(159, 160);
			this.lstFields.TabIndex = 25;
			// 
			// lblRasterDefSR
			// 
			this.lblRasterDefSR.BackColor = SystemColors.Control;
			this.lblRasterDefSR.Cursor = Cursors.Default;
			this.lblRasterDefSR.ForeColor = SystemColors.ControlText;
			this.lblRasterDefSR.Location = new Point(171, 220);
			this.lblRasterDefSR.Name = "lblRasterDefSR";
			this.lblRasterDefSR.RightToLeft = RightToLeft.No;
			this.lblRasterDefSR.Size = new Size(225, 21);
			this.lblRasterDefSR.TabIndex = 61;
			// 
			// Label2
			// 
			this.Label2.BackColor = SystemColors.Control;
			this.Label2.Cursor = Cursors.Default;
			this.Label2.ForeColor = SystemColors.ControlText;
			this.Label2.Location = new Point(168, 202);
			this.Label2.Name = "Label2";
			this.Label2.RightToLeft = RightToLeft.No;
			this.Label2.Size = new Size(161, 18);
			this.Label2.TabIndex = 60;
			this.Label2.Tag = "4515";
			this.Label2.Text = "Spatial Reference:";
			// 
			// lblFieldType
			// 
			this.lblFieldType.BackColor = SystemColors.Control;
			this.lblFieldType.Cursor = Cursors.Default;
			this.lblFieldType.ForeColor = SystemColors.ControlText;
			this.lblFieldType.Location = new Point(271, 70);
			this.lblFieldType.Name = "lblFieldType";
			this.lblFieldType.RightToLeft = RightToLeft.No;
			this.lblFieldType.Size = new Size(89, 17);
			this.lblFieldType.TabIndex = 51;
			this.lblFieldType.Tag = "5506";
			this.lblFieldType.Text = "(Field Type)";
			this.ToolTip1.SetToolTip(this.lblFieldType, "Type of the field");
			// 
			// lblScale
			// 
			this.lblScale.BackColor = SystemColors.Control;
			this.lblScale.Cursor = Cursors.Default;
			this.lblScale.ForeColor = SystemColors.ControlText;
			this.lblScale.Location = new Point(168, 118);
			this.lblScale.Name = "lblScale";
			this.lblScale.RightToLeft = RightToLeft.No;
			this.lblScale.Size = new Size(85, 13);
			this.lblScale.TabIndex = 50;
			this.lblScale.Tag = "5503";
			this.lblScale.Text = "Scale:";
			// 
			// lblLength
			// 
			this.lblLength.BackColor = SystemColors.Control;
			this.lblLength.Cursor = Cursors.Default;
			this.lblLength.ForeColor = SystemColors.ControlText;
			this.lblLength.Location = new Point(168, 142);
			this.lblLength.Name = "lblLength";
			this.lblLength.RightToLeft = RightToLeft.No;
			this.lblLength.Size = new Size(82, 13);
			this.lblLength.TabIndex = 49;
			this.lblLength.Tag = "5504";
			this.lblLength.Text = "Length:";
			// 
			// lblPrecision
			// 
			this.lblPrecision.BackColor = SystemColors.Control;
			this.lblPrecision.Cursor = Cursors.Default;
			this.lblPrecision.ForeColor = SystemColors.ControlText;
			this.lblPrecision.Location = new Point(168, 94);
			this.lblPrecision.Name = "lblPrecision";
			this.lblPrecision.RightToLeft = RightToLeft.No;
			this.lblPrecision.Size = new Size(82, 13);
			this.lblPrecision.TabIndex = 48;
			this.lblPrecision.Tag = "5502";
			this.lblPrecision.Text = "Precision:";
			// 
			// lblRelshipClassFieldsExplanation
			// 
			this.lblRelshipClassFieldsExplanation.BackColor = SystemColors.Control;
			this.lblRelshipClassFieldsExplanation.Cursor = Cursors.Default;
			this.lblRelshipClassFieldsExplanation.ForeColor = SystemColors.ControlText;
			this.lblRelshipClassFieldsExplanation.Location = new Point(3, 25);
			this.lblRelshipClassFieldsExplanation.Name = "lblRelshipClassFieldsExplanation";
			this.lblRelshipClassFieldsExplanation.RightToLeft = RightToLeft.No;
			this.lblRelshipClassFieldsExplanation.Size = new Size(304, 42);
			this.lblRelshipClassFieldsExplanation.TabIndex = 47;
			this.lblRelshipClassFieldsExplanation.Tag = "40032";
			this.lblRelshipClassFieldsExplanation.Text = "An attributed relationship class was found in the model. Please set schema properties for fields in the relationship class.";
			// 
			// lblFieldTypeNm
			// 
			this.lblFieldTypeNm.BackColor = SystemColors.Control;
			this.lblFieldTypeNm.Cursor = Cursors.Default;
			this.lblFieldTypeNm.ForeColor = SystemColors.ControlText;
			this.lblFieldTypeNm.Location = new Point(168, 70);
			this.lblFieldTypeNm.Name = "lblFieldTypeNm";
			this.lblFieldTypeNm.RightToLeft = RightToLeft.No;
			this.lblFieldTypeNm.Size = new Size(66, 17);
			this.lblFieldTypeNm.TabIndex = 52;
			this.lblFieldTypeNm.Tag = "5501";
			this.lblFieldTypeNm.Text = "Type:";
			// 
			// fraLabels
			// 
			this.fraLabels.BackColor = SystemColors.Control;
			this.fraLabels.Controls.Add(this.lbllblFLabel);
			this.fraLabels.Controls.Add(this.lbllblBLabel);
			this.fraLabels.Controls.Add(this.lblFLabel);
			this.fraLabels.Controls.Add(this.lblBLabel);
			this.fraLabels.ForeColor = SystemColors.ControlText;
			this.fraLabels.Location = new Point(6, 366);
			this.fraLabels.Name = "fraLabels";
			this.fraLabels.Padding = new Padding(0);
			this.fraLabels.RightToLeft = RightToLeft.No;
			this.fraLabels.Size = new Size(433, 97);
			this.fraLabels.TabIndex = 33;
			this.fraLabels.TabStop = false;
			this.fraLabels.Tag = "40023";
			this.fraLabels.Text = "Labels";
			// 
			// lbllblFLabel
			// 
			this.lbllblFLabel.AutoSize = true;
			this.lbllblFLabel.BackColor = SystemColors.Control;
			this.lbllblFLabel.Cursor = Cursors.Default;
			this.lbllblFLabel.ForeColor = SystemColors.ControlText;
			this.lbllblFLabel.Location = new Point(18, 32);
			this.lbllblFLabel.Name = "lbllblFLabel";
			this.lbllblFLabel.RightToLeft = RightToLeft.No;
			this.lbllblFLabel.Size = new Size(77, 13);
			this.lbllblFLabel.TabIndex = 37;
			this.lbllblFLabel.Tag = "40024";
			this.lbllblFLabel.Text = "Forward Label:";
			// 
			// lbllblBLabel
			// 
			this.lbllblBLabel.AutoSize = true;
			this.lbllblBLabel.BackColor = SystemColors.Control;
			this.lbllblBLabel.Cursor = Cursors.Default;
			this.lbllblBLabel.ForeColor = SystemColors.ControlText;
			this.lbllblBLabel.Location = new Point(18, 61);
			this.lbllblBLabel.Name = "lbllblBLabel";
			this.lbllblBLabel.RightToLeft = RightToLeft.No;
			this.lbllblBLabel.Size = new Size(87, 13);
			this.lbllblBLabel.TabIndex = 36;
			this.lbllblBLabel.Tag = "40025";
			this.lbllblBLabel.Text = "Backward Label:";
			// 
			// lblFLabel
			// 
			this.lblFLabel.BackColor = SystemColors.Control;
			this.lblFLabel.Cursor = Cursors.Default;
			this.lblFLabel.ForeColor = SystemColors.ControlText;
			this.lblFLabel.Location = new Point(114, 32);
			this.lblFLabel.Name = "lblFLabel";
			this.lblFLabel.RightToLeft = RightToLeft.No;
			this.lblFLabel.Size = new Size(153, 21);
			this.lblFLabel.TabIndex = 35;
			this.lblFLabel.Text = "lblFLabel";
			// 
			// lblBLabel
			// 
			this.lblBLabel.BackColor = SystemColors.Control;
			this.lblBLabel.Cursor = Cursors.Default;
			this.lblBLabel.ForeColor = SystemColors.ControlText;
			this.lblBLabel.Location = new Point(114, 61);
			this.lblBLabel.Name = "lblBLabel";
			this.lblBLabel.RightToLeft = RightToLeft.No;
			this.lblBLabel.Size = new Size(153, 21);
			this.lblBLabel.TabIndex = 34;
			this.lblBLabel.Text = "lblBLabel";
			// 
			// fraOrigSubtypeCard
			// 
			this.fraOrigSubtypeCard.BackColor = SystemColors.Control;
			this.fraOrigSubtypeCard.Controls.Add(this.lblOMax);
			this.fraOrigSubtypeCard.Controls.Add(this.lblOMin);
			this.fraOrigSubtypeCard.Controls.Add(this.lbllblOMax);
			this.fraOrigSubtypeCard.Controls.Add(this.lbllblOMin);
			this.fraOrigSubtypeCard.ForeColor = SystemColors.ControlText;
			this.fraOrigSubtypeCard.Location = new Point(229, 33);
			this.fraOrigSubtypeCard.Name = "fraOrigSubtypeCard";
			this.fraOrigSubtypeCard.Padding = new Padding(0);
			this.fraOrigSubtypeCard.RightToLeft = RightToLeft.No;
			this.fraOrigSubtypeCard.Size = new Size(210, 121);
			this.fraOrigSubtypeCard.TabIndex = 41;
			this.fraOrigSubtypeCard.TabStop = false;
			this.fraOrigSubtypeCard.Tag = "40042";
			this.fraOrigSubtypeCard.Text = "Origin Cardinality:";
			// 
			// lblOMax
			// 
			this.lblOMax.BackColor = SystemColors.Control;
			this.lblOMax.BorderStyle = BorderStyle.Fixed3D;
			this.lblOMax.Cursor = Cursors.Default;
			this.lblOMax.ForeColor = SystemColors.ControlText;
			this.lblOMax.Location = new Point(116, 56);
			this.lblOMax.Name = "lblOMax";
			this.lblOMax.RightToLeft = RightToLeft.No;
			this.lblOMax.Size = new Size(70, 21);
			this.lblOMax.TabIndex = 20;
			this.lblOMax.TextAlign = ContentAlignment.TopCenter;
			// 
			// lblOMin
			// 
			this.lblOMin.BackColor = SystemColors.Control;
			this.lblOMin.BorderStyle = BorderStyle.Fixed3D;
			this.lblOMin.Cursor = Cursors.Default;
			this.lblOMin.ForeColor = SystemColors.ControlText;
			this.lblOMin.Location = new Point(27, 57);
			this.lblOMin.Name = "lblOMin";
			this.lblOMin.RightToLeft = RightToLeft.No;
			this.lblOMin.Size = new Size(70, 21);
			this.lblOMin.TabIndex = 19;
			this.lblOMin.TextAlign = ContentAlignment.TopCenter;
			// 
			// lbllblOMax
			// 
			this.lbllblOMax.AutoSize = true;
			this.lbllblOMax.BackColor = SystemColors.Control;
			this.lbllblOMax.Cursor = Cursors.Default;
			this.lbllblOMax.ForeColor = SystemColors.ControlText;
			this.lbllblOMax.Location = new Point(113, 36);
			this.lbllblOMax.Name = "lbllblOMax";
			this.lbllblOMax.RightToLeft = RightToLeft.No;
			this.lbllblOMax.Size = new Size(30, 13);
			this.lbllblOMax.TabIndex = 43;
			this.lbllblOMax.Tag = "40044";
			this.lbllblOMax.Text = "Max:";
			this.lbllblOMax.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lbllblOMin
			// 
			this.lbllblOMin.AutoSize = true;
			this.lbllblOMin.BackColor = SystemColors.Control;
			this.lbllblOMin.Cursor = Cursors.Default;
			this.lbllblOMin.ForeColor = SystemColors.ControlText;
			this.lbllblOMin.Location = new Point(24, 36);
			this.lbllblOMin.Name = "lbllblOMin";
			this.lbllblOMin.RightToLeft = RightToLeft.No;
			this.lbllblOMin.Size = new Size(27, 13);
			this.lbllblOMin.TabIndex = 42;
			this.lbllblOMin.Tag = "40043";
			this.lbllblOMin.Text = "Min:";
			this.lbllblOMin.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lstDestSubtype
			// 
			this.lstDestSubtype.BackColor = SystemColors.Window;
			this.lstDestSubtype.Cursor = Cursors.Default;
			this.lstDestSubtype.ForeColor = SystemColors.WindowText;
			this.lstDestSubtype.Location = new Point(6, 190);
			this.lstDestSubtype.Name = "lstDestSubtype";
			this.lstDestSubtype.RightToLeft = RightToLeft.No;
			this.lstDestSubtype.Size = new Size(217, 121);
			this.lstDestSubtype.Sorted = true;
			this.lstDestSubtype.TabIndex = 18;
			this.lstDestSubtype.SelectedIndexChanged += new System.EventHandler(this.lstDestSubtype_SelectedIndexChanged);
			// 
			// lbllblDMax
			// 
			this.lbllblDMax.AutoSize = true;
			this.lbllblDMax.BackColor = SystemColors.Control;
			this.lbllblDMax.Cursor = Cursors.Default;
			this.lbllblDMax.ForeColor = SystemColors.ControlText;
			this.lbllblDMax.Location = new Point(113, 35);
			this.lbllblDMax.Name = "lbllblDMax";
			this.lbllblDMax.RightToLeft = RightToLeft.No;
			this.lbllblDMax.Size = new Size(30, 13);
			this.lbllblDMax.TabIndex = 40;
			this.lbllblDMax.Tag = "40044";
			this.lbllblDMax.Text = "Max:";
			this.lbllblDMax.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// fraDest
			// 
			this.fraDest.BackColor = SystemColors.Control;
			this.fraDest.Controls.Add(this.cboDestForeignKey);
			this.fraDest.Controls.Add(this.cboDestPrimKey);
			this.fraDest.Controls.Add(this.lblDestForeignKey);
			this.fraDest.Controls.Add(this.lblDestPrimKey);
			this.fraDest.Controls.Add(this.lblDestGO);
			this.fraDest.Controls.Add(this.lbllblDest);
			this.fraDest.ForeColor = SystemColors.ControlText;
			this.fraDest.Location = new Point(6, 234);
			this.fraDest.Name = "fraDest";
			this.fraDest.Padding = new Padding(0);
			this.fraDest.RightToLeft = RightToLeft.No;
			this.fraDest.Size = new Size(433, 126);
			this.fraDest.TabIndex = 23;
			this.fraDest.TabStop = false;
			this.fraDest.Tag = "40020";
			this.fraDest.Text = "Destination Object/Feature Class";
			// 
			// cboDestForeignKey
			// 
			this.cboDestForeignKey.BackColor = SystemColors.Window;
			this.cboDestForeignKey.Cursor = Cursors.Default;
			this.cboDestForeignKey.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboDestForeignKey.ForeColor = SystemColors.WindowText;
			this.cboDestForeignKey.Location = new Point(114, 87);
			this.cboDestForeignKey.Name = "cboDestForeignKey";
			this.cboDestForeignKey.RightToLeft = RightToLeft.No;
			this.cboDestForeignKey.Size = new Size(316, 21);
			this.cboDestForeignKey.TabIndex = 5;
			this.cboDestForeignKey.SelectedIndexChanged += new System.EventHandler(this.cboDestForeignKey_SelectedIndexChanged);
			// 
			// cboDestPrimKey
			// 
			this.cboDestPrimKey.BackColor = SystemColors.Window;
			this.cboDestPrimKey.Cursor = Cursors.Default;
			this.cboDestPrimKey.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboDestPrimKey.ForeColor = SystemColors.WindowText;
			this.cboDestPrimKey.Location = new Point(114, 55);
			this.cboDestPrimKey.Name = "cboDestPrimKey";
			this.cboDestPrimKey.RightToLeft = RightToLeft.No;
			this.cboDestPrimKey.Size = new Size(316, 21);
			this.cboDestPrimKey.TabIndex = 4;
			this.cboDestPrimKey.SelectedIndexChanged += new System.EventHandler(this.cboDestPrimKey_SelectedIndexChanged);
			// 
			// lblDestForeignKey
			// 
			this.lblDestForeignKey.AutoSize = true;
			this.lblDestForeignKey.BackColor = SystemColors.Control;
			this.lblDestForeignKey.Cursor = Cursors.Default;
			this.lblDestForeignKey.ForeColor = SystemColors.ControlText;
			this.lblDestForeignKey.Location = new Point(18, 90);
			this.lblDestForeignKey.Name = "lblDestForeignKey";
			this.lblDestForeignKey.RightToLeft = RightToLeft.No;
			this.lblDestForeignKey.Size = new Size(66, 13);
			this.lblDestForeignKey.TabIndex = 54;
			this.lblDestForeignKey.Tag = "40034";
			this.lblDestForeignKey.Text = "Foreign Key:";
			// 
			// lblDestPrimKey
			// 
			this.lblDestPrimKey.AutoSize = true;
			this.lblDestPrimKey.BackColor = SystemColors.Control;
			this.lblDestPrimKey.Cursor = Cursors.Default;
			this.lblDestPrimKey.ForeColor = SystemColors.ControlText;
			this.lblDestPrimKey.Location = new Point(18, 58);
			this.lblDestPrimKey.Name = "lblDestPrimKey";
			this.lblDestPrimKey.RightToLeft = RightToLeft.No;
			this.lblDestPrimKey.Size = new Size(65, 13);
			this.lblDestPrimKey.TabIndex = 32;
			this.lblDestPrimKey.Tag = "40022";
			this.lblDestPrimKey.Text = "Primary Key:";
			// 
			// lblDestGO
			// 
			this.lblDestGO.AutoSize = true;
			this.lblDestGO.BackColor = SystemColors.Control;
			this.lblDestGO.Cursor = Cursors.Default;
			this.lblDestGO.ForeColor = SystemColors.ControlText;
			this.lblDestGO.Location = new Point(114, 28);
			this.lblDestGO.Name = "lblDestGO";
			this.lblDestGO.RightToLeft = RightToLeft.No;
			this.lblDestGO.Size = new Size(55, 13);
			this.lblDestGO.TabIndex = 30;
			this.lblDestGO.Text = "lblDestGO";
			// 
			// lbllblDest
			// 
			this.lbllblDest.AutoSize = true;
			this.lbllblDest.BackColor = SystemColors.Control;
			this.lbllblDest.Cursor = Cursors.Default;
			this.lbllblDest.ForeColor = SystemColors.ControlText;
			this.lbllblDest.Location = new Point(18, 28);
			this.lbllblDest.Name = "lbllblDest";
			this.lbllblDest.RightToLeft = RightToLeft.No;
			this.lbllblDest.Size = new Size(38, 13);
			this.lbllblDest.TabIndex = 24;
			this.lbllblDest.Tag = "40006";
			this.lbllblDest.Text = "Name:";
			// 
			// lbllblDMin
			// 
			this.lbllblDMin.AutoSize = true;
			this.lbllblDMin.BackColor = SystemColors.Control;
			this.lbllblDMin.Cursor = Cursors.Default;
			this.lbllblDMin.ForeColor = SystemColors.ControlText;
			this.lbllblDMin.Location = new Point(24, 35);
			this.lbllblDMin.Name = "lbllblDMin";
			this.lbllblDMin.RightToLeft = RightToLeft.No;
			this.lbllblDMin.Size = new Size(27, 13);
			this.lbllblDMin.TabIndex = 39;
			this.lbllblDMin.Tag = "40043";
			this.lbllblDMin.Text = "Min:";
			this.lbllblDMin.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// cboNotification
			// 
			this.cboNotification.BackColor = SystemColors.Window;
			this.cboNotification.Cursor = Cursors.Default;
			this.cboNotification.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboNotification.ForeColor = SystemColors.WindowText;
			this.cboNotification.Location = new Point(120, 84);
			this.cboNotification.Name = "cboNotification";
			this.cboNotification.RightToLeft = RightToLeft.No;
			this.cboNotification.Size = new Size(316, 21);
			this.cboNotification.TabIndex = 1;
			this.cboNotification.SelectedIndexChanged += new System.EventHandler(this.cboNotification_SelectedIndexChanged);
			// 
			// lstOriginSubtype
			// 
			this.lstOriginSubtype.BackColor = SystemColors.Window;
			this.lstOriginSubtype.Cursor = Cursors.Default;
			this.lstOriginSubtype.ForeColor = SystemColors.WindowText;
			this.lstOriginSubtype.Location = new Point(6, 33);
			this.lstOriginSubtype.Name = "lstOriginSubtype";
			this.lstOriginSubtype.RightToLeft = RightToLeft.No;
			this.lstOriginSubtype.Size = new Size(217, 121);
			this.lstOriginSubtype.Sorted = true;
			this.lstOriginSubtype.TabIndex = 17;
			this.lstOriginSubtype.SelectedIndexChanged += new System.EventHandler(this.lstOriginSubtype_SelectedIndexChanged);
			// 
			// _picHelpIcon_1
			// 
			this._picHelpIcon_1.BackColor = SystemColors.Window;
			this._picHelpIcon_1.Cursor = Cursors.Default;
			this._picHelpIcon_1.ForeColor = SystemColors.WindowText;
			this._picHelpIcon_1.Image = ((Image)(resources.GetObject("_picHelpIcon_1.Image")));
			this._picHelpIcon_1.Location = new Point(424, 3);
			this._picHelpIcon_1.Name = "_picHelpIcon_1";
			this._picHelpIcon_1.RightToLeft = RightToLeft.No;
			this._picHelpIcon_1.Size = new Size(15, 15);
			this._picHelpIcon_1.TabIndex = 57;
			this._picHelpIcon_1.TabStop = false;
			// 
			// lbllblRelName
			// 
			this.lbllblRelName.AutoSize = true;
			this.lbllblRelName.BackColor = SystemColors.Control;
			this.lbllblRelName.Cursor = Cursors.Default;
			this.lbllblRelName.ForeColor = SystemColors.ControlText;
			this.lbllblRelName.Location = new Point(3, 6);
			this.lbllblRelName.Name = "lbllblRelName";
			this.lbllblRelName.RightToLeft = RightToLeft.No;
			this.lbllblRelName.Size = new Size(38, 13);
			this.lbllblRelName.TabIndex = 6;
			this.lbllblRelName.Tag = "40004";
			this.lbllblRelName.Text = "Name:";
			// 
			// lbllblRelshipType
			// 
			this.lbllblRelshipType.AutoSize = true;
			this.lbllblRelshipType.BackColor = SystemColors.Control;
			this.lbllblRelshipType.Cursor = Cursors.Default;
			this.lbllblRelshipType.ForeColor = SystemColors.ControlText;
			this.lbllblRelshipType.Location = new Point(3, 34);
			this.lbllblRelshipType.Name = "lbllblRelshipType";
			this.lbllblRelshipType.RightToLeft = RightToLeft.No;
			this.lbllblRelshipType.Size = new Size(34, 13);
			this.lbllblRelshipType.TabIndex = 14;
			this.lbllblRelshipType.Tag = "40007";
			this.lbllblRelshipType.Text = "Type:";
			// 
			// lbllblCard
			// 
			this.lbllblCard.AutoSize = true;
			this.lbllblCard.BackColor = SystemColors.Control;
			this.lbllblCard.Cursor = Cursors.Default;
			this.lbllblCard.ForeColor = SystemColors.ControlText;
			this.lbllblCard.Location = new Point(3, 60);
			this.lbllblCard.Name = "lbllblCard";
			this.lbllblCard.RightToLeft = RightToLeft.No;
			this.lbllblCard.Size = new Size(58, 13);
			this.lbllblCard.TabIndex = 16;
			this.lbllblCard.Tag = "40016";
			this.lbllblCard.Text = "Cardinality:";
			// 
			// lblName
			// 
			this.lblName.AutoSize = true;
			this.lblName.BackColor = SystemColors.Control;
			this.lblName.Cursor = Cursors.Default;
			this.lblName.ForeColor = SystemColors.ControlText;
			this.lblName.Location = new Point(114, 6);
			this.lblName.Name = "lblName";
			this.lblName.RightToLeft = RightToLeft.No;
			this.lblName.Size = new Size(45, 13);
			this.lblName.TabIndex = 7;
			this.lblName.Text = "lblName";
			// 
			// lblRelshipType
			// 
			this.lblRelshipType.AutoSize = true;
			this.lblRelshipType.BackColor = SystemColors.Control;
			this.lblRelshipType.Cursor = Cursors.Default;
			this.lblRelshipType.ForeColor = SystemColors.ControlText;
			this.lblRelshipType.Location = new Point(114, 34);
			this.lblRelshipType.Name = "lblRelshipType";
			this.lblRelshipType.RightToLeft = RightToLeft.No;
			this.lblRelshipType.Size = new Size(76, 13);
			this.lblRelshipType.TabIndex = 13;
			this.lblRelshipType.Text = "lblRelshipType";
			// 
			// lblRelshipCard
			// 
			this.lblRelshipCard.AutoSize = true;
			this.lblRelshipCard.BackColor = SystemColors.Control;
			this.lblRelshipCard.Cursor = Cursors.Default;
			this.lblRelshipCard.ForeColor = SystemColors.ControlText;
			this.lblRelshipCard.Location = new Point(114, 60);
			this.lblRelshipCard.Name = "lblRelshipCard";
			this.lblRelshipCard.RightToLeft = RightToLeft.No;
			this.lblRelshipCard.Size = new Size(74, 13);
			this.lblRelshipCard.TabIndex = 15;
			this.lblRelshipCard.Text = "lblRelshipCard";
			// 
			// lblNotification
			// 
			this.lblNotification.AutoSize = true;
			this.lblNotification.BackColor = SystemColors.Control;
			this.lblNotification.Cursor = Cursors.Default;
			this.lblNotification.ForeColor = SystemColors.ControlText;
			this.lblNotification.Location = new Point(3, 87);
			this.lblNotification.Name = "lblNotification";
			this.lblNotification.RightToLeft = RightToLeft.No;
			this.lblNotification.Size = new Size(63, 13);
			this.lblNotification.TabIndex = 55;
			this.lblNotification.Tag = "40030";
			this.lblNotification.Text = "Notification:";
			// 
			// fraOrigin
			// 
			this.fraOrigin.BackColor = SystemColors.Control;
			this.fraOrigin.Controls.Add(this.cboOriginForeignKey);
			this.fraOrigin.Controls.Add(this.cboOriginPrimKey);
			this.fraOrigin.Controls.Add(this.lblOriginForeignKey);
			this.fraOrigin.Controls.Add(this.lblOrigPrimKey);
			this.fraOrigin.Controls.Add(this.lblOriginGO);
			this.fraOrigin.Controls.Add(this.lbllblOrigin);
			this.fraOrigin.ForeColor = SystemColors.ControlText;
			this.fraOrigin.Location = new Point(6, 111);
			this.fraOrigin.Name = "fraOrigin";
			this.fraOrigin.Padding = new Padding(0);
			this.fraOrigin.RightToLeft = RightToLeft.No;
			this.fraOrigin.Size = new Size(433, 117);
			this.fraOrigin.TabIndex = 8;
			this.fraOrigin.TabStop = false;
			this.fraOrigin.Tag = "40013";
			this.fraOrigin.Text = "Origin Object/Feature Class";
			// 
			// cboOriginForeignKey
			// 
			this.cboOriginForeignKey.BackColor = SystemColors.Window;
			this.cboOriginForeignKey.Cursor = Cursors.Default;
			this.cboOriginForeignKey.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboOriginForeignKey.ForeColor = SystemColors.WindowText;
			this.cboOriginForeignKey.Location = new Point(114, 82);
			this.cboOriginForeignKey.Name = "cboOriginForeignKey";
			this.cboOriginForeignKey.RightToLeft = RightToLeft.No;
			this.cboOriginForeignKey.Size = new Size(316, 21);
			this.cboOriginForeignKey.TabIndex = 3;
			this.cboOriginForeignKey.SelectedIndexChanged += new System.EventHandler(this.cboOriginForeignKey_SelectedIndexChanged);
			// 
			// cboOriginPrimKey
			// 
			this.cboOriginPrimKey.BackColor = SystemColors.Window;
			this.cboOriginPrimKey.Cursor = Cursors.Default;
			this.cboOriginPrimKey.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboOriginPrimKey.ForeColor = SystemColors.WindowText;
			this.cboOriginPrimKey.Location = new Point(114, 55);
			this.cboOriginPrimKey.Name = "cboOriginPrimKey";
			this.cboOriginPrimKey.RightToLeft = RightToLeft.No;
			this.cboOriginPrimKey.Size = new Size(316, 21);
			this.cboOriginPrimKey.TabIndex = 2;
			this.cboOriginPrimKey.SelectedIndexChanged += new System.EventHandler(this.cboOriginPrimKey_SelectedIndexChanged);
			// 
			// lblOriginForeignKey
			// 
			this.lblOriginForeignKey.AutoSize = true;
			this.lblOriginForeignKey.BackColor = SystemColors.Control;
			this.lblOriginForeignKey.Cursor = Cursors.Default;
			this.lblOriginForeignKey.ForeColor = SystemColors.ControlText;
			this.lblOriginForeignKey.Location = new Point(18, 85);
			this.lblOriginForeignKey.Name = "lblOriginForeignKey";
			this.lblOriginForeignKey.RightToLeft = RightToLeft.No;
			this.lblOriginForeignKey.Size = new Size(66, 13);
			this.lblOriginForeignKey.TabIndex = 53;
			this.lblOriginForeignKey.Tag = "40033";
			this.lblOriginForeignKey.Text = "Foreign Key:";
			// 
			// lblOrigPrimKey
			// 
			this.lblOrigPrimKey.AutoSize = true;
			this.lblOrigPrimKey.BackColor = SystemColors.Control;
			this.lblOrigPrimKey.Cursor = Cursors.Default;
			this.lblOrigPrimKey.ForeColor = SystemColors.ControlText;
			this.lblOrigPrimKey.Location = new Point(18, 58);
			this.lblOrigPrimKey.Name = "lblOrigPrimKey";
			this.lblOrigPrimKey.RightToLeft = RightToLeft.No;
			this.lblOrigPrimKey.Size = new Size(65, 13);
			this.lblOrigPrimKey.TabIndex = 31;
			this.lblOrigPrimKey.Tag = "40021";
			this.lblOrigPrimKey.Text = "Primary Key:";
			// 
			// lblOriginGO
			// 
			this.lblOriginGO.AutoSize = true;
			this.lblOriginGO.BackColor = SystemColors.Control;
			this.lblOriginGO.Cursor = Cursors.Default;
			this.lblOriginGO.ForeColor = SystemColors.ControlText;
			this.lblOriginGO.Location = new Point(114, 28);
			this.lblOriginGO.Name = "lblOriginGO";
			this.lblOriginGO.RightToLeft = RightToLeft.No;
			this.lblOriginGO.Size = new Size(60, 13);
			this.lblOriginGO.TabIndex = 12;
			this.lblOriginGO.Text = "lblOriginGO";
			// 
			// lbllblOrigin
			// 
			this.lbllblOrigin.AutoSize = true;
			this.lbllblOrigin.BackColor = SystemColors.Control;
			this.lbllblOrigin.Cursor = Cursors.Default;
			this.lbllblOrigin.ForeColor = SystemColors.ControlText;
			this.lbllblOrigin.Location = new Point(18, 28);
			this.lbllblOrigin.Name = "lbllblOrigin";
			this.lbllblOrigin.RightToLeft = RightToLeft.No;
			this.lbllblOrigin.Size = new Size(38, 13);
			this.lbllblOrigin.TabIndex = 10;
			this.lbllblOrigin.Tag = "40005";
			this.lbllblOrigin.Text = "Name:";
			// 
			// lblDMin
			// 
			this.lblDMin.BackColor = SystemColors.Control;
			this.lblDMin.BorderStyle = BorderStyle.Fixed3D;
			this.lblDMin.Cursor = Cursors.Default;
			this.lblDMin.ForeColor = SystemColors.ControlText;
			this.lblDMin.Location = new Point(27, 56);
			this.lblDMin.Name = "lblDMin";
			this.lblDMin.RightToLeft = RightToLeft.No;
			this.lblDMin.Size = new Size(70, 21);
			this.lblDMin.TabIndex = 21;
			this.lblDMin.TextAlign = ContentAlignment.TopCenter;
			// 
			// lblDMax
			// 
			this.lblDMax.BackColor = SystemColors.Control;
			this.lblDMax.BorderStyle = BorderStyle.Fixed3D;
			this.lblDMax.Cursor = Cursors.Default;
			this.lblDMax.ForeColor = SystemColors.ControlText;
			this.lblDMax.Location = new Point(116, 56);
			this.lblDMax.Name = "lblDMax";
			this.lblDMax.RightToLeft = RightToLeft.No;
			this.lblDMax.Size = new Size(70, 21);
			this.lblDMax.TabIndex = 22;
			this.lblDMax.TextAlign = ContentAlignment.TopCenter;
			// 
			// _tabProps_TabPage0
			// 
			this._tabProps_TabPage0.BackColor = SystemColors.Control;
			this._tabProps_TabPage0.Controls.Add(this.lbllblRelName);
			this._tabProps_TabPage0.Controls.Add(this.lbllblRelshipType);
			this._tabProps_TabPage0.Controls.Add(this.lbllblCard);
			this._tabProps_TabPage0.Controls.Add(this.lblName);
			this._tabProps_TabPage0.Controls.Add(this.lblRelshipType);
			this._tabProps_TabPage0.Controls.Add(this.lblRelshipCard);
			this._tabProps_TabPage0.Controls.Add(this.lblNotification);
			this._tabProps_TabPage0.Controls.Add(this.fraOrigin);
			this._tabProps_TabPage0.Controls.Add(this.fraDest);
			this._tabProps_TabPage0.Controls.Add(this.fraLabels);
			this._tabProps_TabPage0.Controls.Add(this.cboNotification);
			this._tabProps_TabPage0.Controls.Add(this._picHelpIcon_0);
			this._tabProps_TabPage0.Location = new Point(4, 22);
			this._tabProps_TabPage0.Name = "_tabProps_TabPage0";
			this._tabProps_TabPage0.Size = new Size(442, 466);
			this._tabProps_TabPage0.TabIndex = 0;
			this._tabProps_TabPage0.Text = "General";
			// 
			// _picHelpIcon_0
			// 
			this._picHelpIcon_0.BackColor = SystemColors.Window;
			this._picHelpIcon_0.Cursor = Cursors.Default;
			this._picHelpIcon_0.ForeColor = SystemColors.WindowText;
			this._picHelpIcon_0.Image = ((Image)(resources.GetObject("_picHelpIcon_0.Image")));
			this._picHelpIcon_0.Location = new Point(424, 3);
			this._picHelpIcon_0.Name = "_picHelpIcon_0";
			this._picHelpIcon_0.RightToLeft = RightToLeft.No;
			this._picHelpIcon_0.Size = new Size(15, 15);
			this._picHelpIcon_0.TabIndex = 56;
			this._picHelpIcon_0.TabStop = false;
			// 
			// tabProps
			// 
			this.tabProps.Controls.Add(this._tabProps_TabPage0);
			this.tabProps.Controls.Add(this._tabProps_TabPage1);
			this.tabProps.Controls.Add(this._tabProps_TabPage2);
			this.tabProps.ItemSize = new Size(42, 18);
			this.tabProps.Location = new Point(12, 12);
			this.tabProps.Name = "tabProps";
			this.tabProps.SelectedIndex = 0;
			this.tabProps.Size = new Size(450, 492);
			this.tabProps.TabIndex = 12;
			// 
			// _tabProps_TabPage1
			// 
			this._tabProps_TabPage1.BackColor = SystemColors.Control;
			this._tabProps_TabPage1.Controls.Add(this.lblDestSubtype);
			this._tabProps_TabPage1.Controls.Add(this.lblOriginSubtype);
			this._tabProps_TabPage1.Controls.Add(this.fraDestSubtypeCard);
			this._tabProps_TabPage1.Controls.Add(this.fraOrigSubtypeCard);
			this._tabProps_TabPage1.Controls.Add(this.lstDestSubtype);
			this._tabProps_TabPage1.Controls.Add(this.lstOriginSubtype);
			this._tabProps_TabPage1.Controls.Add(this._picHelpIcon_1);
			this._tabProps_TabPage1.Location = new Point(4, 22);
			this._tabProps_TabPage1.Name = "_tabProps_TabPage1";
			this._tabProps_TabPage1.Size = new Size(442, 466);
			this._tabProps_TabPage1.TabIndex = 1;
			this._tabProps_TabPage1.Text = "Rules";
			// 
			// lblDestSubtype
			// 
			this.lblDestSubtype.BackColor = SystemColors.Control;
			this.lblDestSubtype.Cursor = Cursors.Default;
			this.lblDestSubtype.ForeColor = SystemColors.ControlText;
			this.lblDestSubtype.Location = new Point(3, 166);
			this.lblDestSubtype.Name = "lblDestSubtype";
			this.lblDestSubtype.RightToLeft = RightToLeft.No;
			this.lblDestSubtype.Size = new Size(153, 21);
			this.lblDestSubtype.TabIndex = 44;
			this.lblDestSubtype.Tag = "40041";
			this.lblDestSubtype.Text = "Destination Subtype";
			// 
			// lblOriginSubtype
			// 
			this.lblOriginSubtype.BackColor = SystemColors.Control;
			this.lblOriginSubtype.Cursor = Cursors.Default;
			this.lblOriginSubtype.ForeColor = SystemColors.ControlText;
			this.lblOriginSubtype.Location = new Point(3, 9);
			this.lblOriginSubtype.Name = "lblOriginSubtype";
			this.lblOriginSubtype.RightToLeft = RightToLeft.No;
			this.lblOriginSubtype.Size = new Size(153, 21);
			this.lblOriginSubtype.TabIndex = 45;
			this.lblOriginSubtype.Tag = "40040";
			this.lblOriginSubtype.Text = "Origin Subtype:";
			// 
			// fraDestSubtypeCard
			// 
			this.fraDestSubtypeCard.BackColor = SystemColors.Control;
			this.fraDestSubtypeCard.Controls.Add(this.lblDMax);
			this.fraDestSubtypeCard.Controls.Add(this.lblDMin);
			this.fraDestSubtypeCard.Controls.Add(this.lbllblDMax);
			this.fraDestSubtypeCard.Controls.Add(this.lbllblDMin);
			this.fraDestSubtypeCard.ForeColor = SystemColors.ControlText;
			this.fraDestSubtypeCard.Location = new Point(229, 190);
			this.fraDestSubtypeCard.Name = "fraDestSubtypeCard";
			this.fraDestSubtypeCard.Padding = new Padding(0);
			this.fraDestSubtypeCard.RightToLeft = RightToLeft.No;
			this.fraDestSubtypeCard.Size = new Size(210, 121);
			this.fraDestSubtypeCard.TabIndex = 38;
			this.fraDestSubtypeCard.TabStop = false;
			this.fraDestSubtypeCard.Tag = "40045";
			this.fraDestSubtypeCard.Text = "Destination Cardinality:";
			// 
			// cmdCancel
			// 
			this.cmdCancel.BackColor = SystemColors.Control;
			this.cmdCancel.CausesValidation = false;
			this.cmdCancel.Cursor = Cursors.Default;
			this.cmdCancel.DialogResult = DialogResult.Cancel;
			this.cmdCancel.ForeColor = SystemColors.ControlText;
			this.cmdCancel.Location = new Point(381, 510);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.RightToLeft = RightToLeft.No;
			this.cmdCancel.Size = new Size(81, 25);
			this.cmdCancel.TabIndex = 14;
			this.cmdCancel.Tag = "101";
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.UseVisualStyleBackColor = false;
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// cmdOK
			// 
			this.cmdOK.BackColor = SystemColors.Control;
			this.cmdOK.Cursor = Cursors.Default;
			this.cmdOK.ForeColor = SystemColors.ControlText;
			this.cmdOK.Location = new Point(294, 510);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.RightToLeft = RightToLeft.No;
			this.cmdOK.Size = new Size(81, 25);
			this.cmdOK.TabIndex = 13;
			this.cmdOK.Tag = "10003";
			this.cmdOK.Text = "OK";
			this.cmdOK.UseVisualStyleBackColor = false;
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// RelshipPropsForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new Size(475, 547);
			this.Controls.Add(this.tabProps);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdOK);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RelshipPropsForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "Relationship Properties";
			this.FormClosed += new FormClosedEventHandler(this.frmRelshipProps_FormClosed);
			this.FormClosing += new FormClosingEventHandler(this.frmRelshipProps_FormClosing);
			this._tabProps_TabPage2.ResumeLayout(false);
			this.fraRelUmlClass.ResumeLayout(false);
			this.fraRelUmlClass.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._picHelpIcon_2)).EndInit();
			this.fraLabels.ResumeLayout(false);
			this.fraLabels.PerformLayout();
			this.fraOrigSubtypeCard.ResumeLayout(false);
			this.fraOrigSubtypeCard.PerformLayout();
			this.fraDest.ResumeLayout(false);
			this.fraDest.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._picHelpIcon_1)).EndInit();
			this.fraOrigin.ResumeLayout(false);
			this.fraOrigin.PerformLayout();
			this._tabProps_TabPage0.ResumeLayout(false);
			this._tabProps_TabPage0.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._picHelpIcon_0)).EndInit();
			this.tabProps.ResumeLayout(false);
			this._tabProps_TabPage1.ResumeLayout(false);
			this.fraDestSubtypeCard.ResumeLayout(false);
			this.fraDestSubtypeCard.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		public RelshipPropsForm() {
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary>
		/// When the user closes the window from the title bar or system menu, the close is turned
		/// into a Cancel click and then cancelled. The edits are discarded and the form is only
		/// hidden, not disposed. Every other close reason lets the form close without calling
		/// DiscardEdits.
		/// </summary>
		private void frmRelshipProps_FormClosing(System.Object eventSender, System.Windows.Forms.FormClosingEventArgs eventArgs) {
			CloseReason cr = eventArgs.CloseReason;
			switch (cr) {
				case CloseReason.None:
				case CloseReason.WindowsShutDown:
				case CloseReason.MdiFormClosing:
				case CloseReason.TaskManagerClosing:
				case CloseReason.FormOwnerClosing:
				case CloseReason.ApplicationExitCall:
					break;
				case CloseReason.UserClosing:
					cmdCancel.PerformClick();
					eventArgs.Cancel = true;
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// DDLChanges reads mbFieldDDLChanges, so the FieldProps result is copied here before the
		/// handler is dropped. Before that, DDLChanges reads the handler directly.
		/// </summary>
		private void frmRelshipProps_FormClosed(System.Object eventSender, System.Windows.Forms.FormClosedEventArgs eventArgs) {
			if (mpFieldPropsHandler != null)
				mbFieldDDLChanges = mpFieldPropsHandler.DDLChanges;
			mpFieldPropsHandler = null;
		}

		/// <summary>
		/// Restores the snapshot first, because the handlers have already changed mpRC. Hide leaves
		/// the form undisposed, so DDLChanges and the field helper stay readable afterwards.
		/// </summary>
		private void cmdCancel_Click(System.Object eventSender, System.EventArgs eventArgs) {
			DiscardEdits();
			this.Hide();
		}

		/// <summary>
		/// The handlers have already written every edit into mpRC, so OK has nothing to commit and
		/// only hides the form.
		/// </summary>
		private void cmdOK_Click(System.Object eventSender, System.EventArgs eventArgs) {
			try {

				this.Hide();

			} catch (System.Exception ex) {
				MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		#region Functions

		//Whether anything in the form or the fields has changed that
		//  would affect the DDL
		public bool DDLChanges {
			// Requires Init to have run, because mpRC is read here. The bitwise | evaluates both
			// sides. Example: the helper reports false and mbDDLChanges is true, so the result is
			// true.
			get {
				IUFields fields = null;
				fields = mpRC as IUFields;
				if (fields.FieldCount > 0) {
					// The live helper is asked while it exists; after FormClosed the copy saved
					// there is used instead.
					return (mpFieldPropsHandler != null ? mpFieldPropsHandler.DDLChanges : mbFieldDDLChanges) 
						| mbDDLChanges;
				} else {
					return mbDDLChanges;
				}
			}
		}

		/// <summary>
		/// The order matters here. The load flag is set before any combo is filled. Captions come
		/// from resource strings that are loaded before the window title is built. Key combos are
		/// filled before UpdateGeneralInfo may disable them. Notifications are listed before one is
		/// selected. The snapshot is taken while the flag still suppresses write-back, so it
		/// matches pRC as passed in.
		/// </summary>
		public void Init(ref IURelationshipClass pRC) {
			//set flag that tells us that the form is still being loaded so we don't bother updating the ESRI object with
			//the property changes during the initial load
			mbFormIsBeingLoaded = true;
			mpRC = pRC;

			//populate the captions on the tabs
			tabProps.TabPages[GENERALTAB].Text = WizardUIUtils.GetString(40000);
			tabProps.TabPages[RULESTAB].Text = WizardUIUtils.GetString(40003);
            tabProps.TabPages[FIELDSTAB].Text = WizardUIUtils.GetString(40002);
			
			//populated the rest of the controls with their resource strings
			Form form = this;
			WizardUIUtils.LoadResStrings(ref form);

			//attributed?
			IUFields fields = pRC as IUFields;
			// A relationship with no fields gets no FieldProps helper, and its Fields tab page is
			// disabled.
			if (fields.FieldCount > 0) {
				//init field props -- only if this is an attributed relationship
                mpFieldPropsHandler = new FieldProps();
                mpFieldPropsHandler.OnInitPhase = true;
                form = this;
				// The helper receives the form and two help-icon boxes, and starts in its init
				// phase so it follows the form's loading state.
				mpFieldPropsHandler.Init(ref form, pRC.Name, false, fields, _picHelpIcon_1, _picHelpIcon_2);
			} else {
				//otherwise, kill the fields tab
				tabProps.TabPages[FIELDSTAB].Enabled = false;
			}

			//load the GO fields
			LoadGOFields();

			//load the origin subtypes
			LoadOriginSubtypes();

			//set controls as disabled if this isn't an attributed relationship so the user can't change property values as they won't take
			if (!mpRC.IsAttributed) {
				// A relationship without fields keeps only one foreign key, shown in
				// cboDestForeignKey, so these controls are deactivated. Their handlers also return
				// early in that case.
				Control[] ctrls = { lblDestPrimKey, cboDestPrimKey, lblOriginForeignKey, cboOriginForeignKey };
				CaseUI.CaseUICommon.UIUtils.Disactivate(ctrls);
			}

			//notifications
			LoadNotifications();

			//rest of the general tab
			UpdateGeneralInfo();

			//rules
			IURelationshipRules rules = null;
			rules = mpRC as IURelationshipRules;
			// With no rules, the Rules tab is disabled. Otherwise, selecting index 0 fires the
			// origin subtype handler, which does not check the load flag. That handler fills the
			// destination list and the cardinality labels during Init. This relies on the origin
			// class having at least one subtype whenever rules exist.
			if (rules.RelationshipRuleCount == 0) {
				//kill the tab if there aren't any rules present
				tabProps.TabPages[RULESTAB].Enabled = false;
			} else {
				//set the first value as selected so the next subtypes update gets triggered
				lstOriginSubtype.SelectedIndex = 0;
			}

			//caption - can't do this until after the resstrings have been
			//loaded so that the objname explorer name can be obtained
			string objExplorerName;
			//get the string itself
			objExplorerName = WizardUIUtils.GetString(40050);
			//send token replacement string to the utility class
			string nm;
			nm = mpRC.Name;
			string owner = "";
			// Replaces the tokens in resource string 40050 with the relationship name and an empty
			// owner to build the window title.
			this.Text = CaseUI.CaseUICommon.UIUtils.ReplaceTopicTokens(objExplorerName, nm, owner);

			// Taken after loading. Because the handlers were suppressed, no load step has changed
			// mpRC before this point.
			BackupEditableProperties();

			//reset flag
			mbFormIsBeingLoaded = false;
			// Ends the helper's init phase only after the form's own loading is complete.
			if (mpFieldPropsHandler != null)
				mpFieldPropsHandler.OnInitPhase = false;
		}

		private void BackupEditableProperties() {
			// The key fields are stored by reference. This is enough because the handlers replace
			// the key properties with other field objects instead of editing the existing ones.
			mpOldOPK = mpRC.OriginPrimaryKey;
			mpOldOFK = mpRC.OriginForeignKey;
			mpOldDPK = mpRC.DestinationPrimaryKey;
			mpOldDFK = mpRC.DestinationForeignKey;
			miOldNot = mpRC.Notification;
			
			IUFields fields = null;
			fields = mpRC as IUFields;
			if (fields.FieldCount > 0) {
				// The fields snapshot is whatever GConstants.CloneFields returns; DiscardEdits
				// passes it back to GConstants.CopyFields.
				mcOldFields = GConstants.CloneFields(mpRC as IUFields);
			}
		}
		
		private void DiscardEdits() {
			// Writes every snapshot value back, including ones that were never changed.
			mpRC.OriginPrimaryKey = mpOldOPK;
			mpRC.OriginForeignKey = mpOldOFK;
			mpRC.DestinationPrimaryKey = mpOldDPK;
			mpRC.DestinationForeignKey = mpOldDFK;
			mpRC.Notification = miOldNot;

			IUFields fields = null;
			fields = mpRC as IUFields;
			if (fields.FieldCount > 0) {
				IUFields ufields = mpRC as IUFields;
				// CopyFields takes the fields by ref, so mpRC is reassigned from the possibly
				// replaced reference. The snapshot is then released.
				GConstants.CopyFields(mcOldFields, ref ufields);
				mpRC = ufields as IURelationshipClass;
			}
			mcOldFields = null;
		}

		//Determine whether the UML field is an ancillary role field based on its input object class. Return true if so, false if otherwise.
		private bool IsAncillaryRoleField(ref IUFields pFields, ref IUField pField) {
			//you can't mess w/ the settings unless the OC is a networkFC
			if (!(pFields is IUNetworkFeatureClass)) return false;

			//compare the input field to the existing ancillary role field
			IUNetworkFeatureClass networkFC = null;
			networkFC = pFields as IUNetworkFeatureClass;
			// == on interface references compares object identity, so only the exact ancillary
			// role field object matches; a different field with the same name does not.
			if (networkFC.AncillaryRoleField == pField) {
				return true;
			} else {
				return false;
			}
		}

		//Determine whether the UML field is an enabled field based on its input object class. Return true if so, false if otherwise.
		private bool IsEnabledField(ref IUFields pFields, ref IUField pField) {
			//you can't mess w/ the settings unless the OC is a networkFC
			if (!(pFields is IUNetworkFeatureClass)) return false;

			//compare the input field to the existing enabled field
			IUNetworkFeatureClass networkFC = null;
			networkFC = pFields as IUNetworkFeatureClass;
			if (networkFC.EnabledField == pField) {
				return true;
			} else {
				return false;
			}
		}

		//Determine whether the UML field is a valid foreign key for its input object class. Return true if so, false if otherwise.
		private bool UmlFieldIsValidKey(ref IUFields cFields, ref IUField pField) {
			// Rules out geometry and blob fields, and, on a network feature class, its ancillary
			// role and enabled fields. OID fields pass this check; LoadFieldsInCombo removes them
			// only from foreign key lists. The non-short-circuit & runs both network checks every
			// time.
			esriFieldType nType = default(esriFieldType);
			nType = pField.FieldDefinition.Type;

			//filter for valid foreign key
			return (nType != esriFieldType.esriFieldTypeGeometry)
				& (nType != esriFieldType.esriFieldTypeBlob)
				& !IsAncillaryRoleField(ref cFields, ref pField)
				& !IsEnabledField(ref cFields, ref pField);
		}

		//Determine whether the enterprise field is a valid primary key for its input object class. Return true if so, false if otherwise.
		private bool EFieldIsValidKey(ref IField pEField) {
			// Geodatabase fields are filtered by type only, with no network-role check.
			esriFieldType nType = default(esriFieldType);
			nType = pEField.Type;

			//filter for valid primary key
			return (nType != esriFieldType.esriFieldTypeGeometry) & (nType != esriFieldType.esriFieldTypeBlob);
		}

		//load the input combobox with the appropriate field set from the input object class
        private void LoadFieldsInCombo(ref IUFields cFields, ref ComboBox cbo, ref bool bIsForeignKey) {
			// Clears the combo, then lists the key candidates. Example: for fields OBJECTID (OID),
			// Shape (geometry) and ParcelID (string), a primary key list shows OBJECTID and
			// ParcelID, while a foreign key list shows only ParcelID. A null cFields leaves the
			// combo empty. bIsForeignKey is only read, even though it is passed by ref.
			IField eField = null;
			IFields eFields = null;
			IUField field = null;
			IUFields fields = null;
			int fieldCnt = 0;
			//init the combo box
			cbo.Items.Clear();

			//load the fields (either enterprise fields or UML fields)
			if (cFields is IFields) {
	            // An object that also implements IFields is treated as a geodatabase field set and
	            // listed by Name. Other field sets are listed by ModelName, which the combo
	            // handlers later resolve with get_FieldByModelName.
	            eFields = cFields as IFields;
				//enterprise field for UML object - use eFields
				for (fieldCnt = 0; fieldCnt <= eFields.FieldCount - 1; fieldCnt++) {
					eField = eFields.get_Field(fieldCnt);
					//filter to show a reasonable set of fields in the combo box
					if (EFieldIsValidKey(ref eField)) {
						//further filtering for type depending on bIsForeignKey
						if (bIsForeignKey) {
							if (eField.Type != esriFieldType.esriFieldTypeOID) {
								cbo.Items.Add(eField.Name);
							}
						} else {
							cbo.Items.Add(eField.Name);
						}
					}
				}
			} else if (cFields != null) {
				//UML field for an original object -- use cFields
				fields = cFields;
				for (fieldCnt = 0; fieldCnt <= fields.FieldCount - 1; fieldCnt++) {
					field = fields.get_Field(fieldCnt);

					//filter to show a reasonable set of fields in the combo box
					if (UmlFieldIsValidKey(ref fields, ref field)) {
						//show even less for a non-foreign key
						if (bIsForeignKey) {
							if (field.FieldDefinition.Type != esriFieldType.esriFieldTypeOID) {
								cbo.Items.Add(field.ModelName);
							}
						} else {
							//add it anyways -- it is a type that we might be able to use for a foreign key
							cbo.Items.Add(field.ModelName);
						}
					}
				}
			}
		}

		//varying behavior for display + editable primary keys depending on object class type
		private void LoadGOFields() {
			IUFields fields = null;

			//if this attributed relationship is part of an existing relationship class we need to display the fields and their values. In this case you can't
			//alter the info. So note that schemagen operates on uncommitted objects. We don't want to give users the impression that they're actually changing
			//an existing relationship class, and that the changes will be committed straight away. So that's why you can't alter these fields w/ the wizard.
			if (!(mpRC.ExistingRelationshipClass == null)) {
				// A relationship that already exists in the workspace is shown from the
				// geodatabase objects instead; its keys are stored as names, not field objects.
				LoadGOFieldsWithExistingRelshipClass();
				return;
			}

			//the UML fields of the original class
			fields = mpRC.OriginClass as IUFields;

			//origin primary key
			bool bIsKey;
			bIsKey = false;
			// The origin primary key list always comes from the origin class fields, and the
			// current key is selected by its ModelName.
			LoadFieldsInCombo(ref fields, ref cboOriginPrimKey, ref bIsKey);
			if (!(mpRC.OriginPrimaryKey == null)) {
				//select the appropriate value in the combo box based on the modelname
				CaseUI.CaseUICommon.UIUtils.SelectTextInComboBox(ref cboOriginPrimKey, mpRC.OriginPrimaryKey.ModelName);
			}

			//if this is an attributed relationship we want to let the user set the primary/foreign keys
			if (mpRC.IsAttributed) {
				//cast the RC so we can get its fields
				IUTable tbl = mpRC as IUTable;
				//based on which FK the user is setting, use the table fields or the dest class's fields
				if (mpRC.IsAttributed) {
					// For a relationship with fields, both foreign key lists come from the
					// relationship's own table fields, and the destination primary key list comes
					// from the destination class.
					fields = tbl as IUFields;
				} else {
					fields = mpRC.DestinationClass as IUFields;
				}
				//origin foreign key
				bIsKey = true;
				LoadFieldsInCombo(ref fields, ref cboOriginForeignKey, ref bIsKey);
				if (!(mpRC.OriginForeignKey == null)) {
					//select the appropriate value in the combo box based on the modelname
					CaseUI.CaseUICommon.UIUtils.SelectTextInComboBox(ref cboOriginForeignKey, mpRC.OriginForeignKey.ModelName);
				}

				//so we can get the destination fields
				fields = mpRC.DestinationClass as IUFields;

				//destination primary key
				bIsKey = false;
				LoadFieldsInCombo(ref fields, ref cboDestPrimKey, ref bIsKey);
				if (!(mpRC.DestinationPrimaryKey == null)) {
					//select the appropriate value in the combo box based on the modelname
					CaseUI.CaseUICommon.UIUtils.SelectTextInComboBox(ref cboDestPrimKey, mpRC.DestinationPrimaryKey.ModelName);
				}

				//based on which FK the user is setting, use the table fields or the dest class's fields
				if (mpRC.IsAttributed) {
					fields = tbl as IUFields;
				} else {
					fields = mpRC.DestinationClass as IUFields;
				}

				//destination foreign key
				bIsKey = true;
				LoadFieldsInCombo(ref fields, ref cboDestForeignKey, ref bIsKey);
				if (!(mpRC.DestinationForeignKey == null)) {
					//select the appropriate value in the combo box based on the modelname
					CaseUI.CaseUICommon.UIUtils.SelectTextInComboBox(ref cboDestForeignKey, mpRC.DestinationForeignKey.ModelName);
				}

			} else {
				//not attributed -- user is only setting one foreign key
				fields = mpRC.DestinationClass as IUFields;
				bIsKey = true;
				// Without fields, the single foreign key is chosen from the destination class but
				// stored as OriginForeignKey. This is why the selection is read from
				// OriginForeignKey, matching what cboDestForeignKey_SelectedIndexChanged writes.
				// cboOriginForeignKey and cboDestPrimKey stay empty.
				LoadFieldsInCombo(ref fields, ref cboDestForeignKey, ref bIsKey);
				if (!(mpRC.OriginForeignKey == null)) {
					//select the appropriate value in the combo box based on the modelname
					CaseUI.CaseUICommon.UIUtils.SelectTextInComboBox(ref cboDestForeignKey, mpRC.OriginForeignKey.ModelName);
				}
			}
		}

		private void LoadGOFieldsWithExistingRelshipClass() {
			IRelationshipClass eRC = null;
			IFields fields = null;
			ITable tbl = null;

			//the ESRI relationship class
			eRC = mpRC.ExistingRelationshipClass;

			//the ESRI fields of the original class
	        fields = eRC.OriginClass.Fields;

			//origin primary key
			bool bIsKey = false;
			// If the geodatabase field set does not implement IUFields, the as-cast yields null
			// and LoadFieldsInCombo leaves the combo empty. Keys are selected by the name strings
			// stored on the geodatabase relationship class.
			IUFields ufields = fields as IUFields;
			LoadFieldsInCombo(ref ufields, ref cboOriginPrimKey, ref bIsKey);
			CaseUI.CaseUICommon.UIUtils.SelectTextInComboBox(ref cboOriginPrimKey, eRC.OriginPrimaryKey);

			//if this is an attributed relationship we want to let the user set the primary/foreign keys
			if (eRC.IsAttributed) {
				//cast the RC so we can get its fields
				tbl = eRC as ITable;
				// The relationship's own table supplies both foreign key lists, as in the branch
				// for a new relationship.
				fields = tbl.Fields;

				//origin foreign key
				bIsKey = true;
                ufields = fields as IUFields;
				LoadFieldsInCombo(ref ufields, ref cboOriginForeignKey, ref bIsKey);
				CaseUI.CaseUICommon.UIUtils.SelectTextInComboBox(ref cboOriginForeignKey, eRC.OriginForeignKey);

				//so we can get the destination field
				fields = eRC.DestinationClass.Fields;

				//destination primary key
				bIsKey = false;
				ufields = fields as IUFields;
				LoadFieldsInCombo(ref ufields, ref cboDestPrimKey, ref bIsKey);
				CaseUI.CaseUICommon.UIUtils.SelectTextInComboBox(ref cboDestPrimKey, eRC.DestinationPrimaryKey);

				//destination foreign key
				fields = tbl.Fields;

				//destination foreign key
				bIsKey = true;
				ufields = fields as IUFields;
				LoadFieldsInCombo(ref ufields, ref cboDestForeignKey, ref bIsKey);
				CaseUI.CaseUICommon.UIUtils.SelectTextInComboBox(ref cboDestForeignKey, eRC.DestinationForeignKey);

			} else {
				//not attributed -- user is only setting one foreign key
				fields = eRC.DestinationClass.Fields;
				bIsKey = true;
				ufields = fields as IUFields;
				LoadFieldsInCombo(ref ufields, ref cboDestForeignKey, ref bIsKey);
				// The single foreign key is taken from OriginForeignKey but shown in the
				// destination combo, matching LoadGOFields.
				CaseUI.CaseUICommon.UIUtils.SelectTextInComboBox(ref cboDestForeignKey, eRC.OriginForeignKey);
			}
		}

		private void LoadNotifications() {
			ESRIRelNotificationType type = null;

			//clear the combobox
			cboNotification.Items.Clear();

			//populate the list of notification types
			int stringid;
			// Adds the four settings in a fixed order: Forward, Backward, Both, None. Each item
			// carries its display caption and its enum value.
			stringid = NOT_FORW;
			type = new ESRIRelNotificationType();
			type.esriRelNotificationDisplay = WizardUIUtils.GetString(stringid);
			type.esriRelNotificationValue = esriRelNotification.esriRelNotificationForward;
			cboNotification.Items.Add(type);

			stringid = NOT_BACK;
			type = new ESRIRelNotificationType();
			type.esriRelNotificationDisplay = WizardUIUtils.GetString(stringid);
			type.esriRelNotificationValue = esriRelNotification.esriRelNotificationBackward;
			cboNotification.Items.Add(type);

			stringid = NOT_BOTH;
			type = new ESRIRelNotificationType();
			type.esriRelNotificationDisplay = WizardUIUtils.GetString(stringid);
			type.esriRelNotificationValue = esriRelNotification.esriRelNotificationBoth;
			cboNotification.Items.Add(type);

			stringid = NOT_NONE;
			type = new ESRIRelNotificationType();
			type.esriRelNotificationDisplay = WizardUIUtils.GetString(stringid);
			type.esriRelNotificationValue = esriRelNotification.esriRelNotificationNone;
			cboNotification.Items.Add(type);
			// These name properties of ESRIRelNotificationType; the combo shows the caption, while
			// the handler reads the value from the selected item itself.
			cboNotification.DisplayMember = "esriRelNotificationDisplay";
			cboNotification.ValueMember = "esriRelNotificationValue";

	        // Selecting index 0 fires the notification handler, which returns early while the form
	        // is loading.
	        if (cboNotification.Items.Count > 0) {
				//default selection?
		        cboNotification.SelectedIndex = 0;
			}
		}

		//populate the rest of the general tab
		private void UpdateGeneralInfo() {
			IDataset dataset = null;
			string notify = null;
			esriRelNotification nNot;

			//if we're not dealing w/ an existing non-attributed relshipclass
			if (mpRC.ExistingRelationshipClass == null | !mpRC.IsAttributed) {
				lblName.Text = mpRC.Name;
				lblOriginGO.Text = mpRC.OriginClass.ModelName;
				lblDestGO.Text = mpRC.DestinationClass.ModelName;
				lblRelshipType.Text = mpRC.IsComposite ? WizardUIUtils.GetString(40009) : WizardUIUtils.GetString(40008);
				lblRelshipCard.Text = CaseUI.CaseUICommon.ConversionUtils.RelCardConstToRelCardName(mpRC.Cardinality);
				lblFLabel.Text = mpRC.ForwardLabel;
				lblBLabel.Text = mpRC.BackwardLabel;
				nNot = mpRC.Notification;
				_picHelpIcon_0.Image = WizardUIUtils.GetBMP(10);
			} else {
				//get the dataset
				dataset = mpRC.ExistingRelationshipClass as IDataset;
				lblName.Text = dataset.Name;
				dataset = mpRC.ExistingRelationshipClass.OriginClass as IDataset;
				lblOriginGO.Text = dataset.Name;
				dataset = mpRC.ExistingRelationshipClass.DestinationClass as IDataset;
				lblDestGO.Text = dataset.Name;
				lblRelshipType.Text = mpRC.ExistingRelationshipClass.IsComposite ? WizardUIUtils.GetString(40009) : WizardUIUtils.GetString(40008);
				lblRelshipCard.Text = CaseUI.CaseUICommon.ConversionUtils.RelCardConstToRelCardName(mpRC.ExistingRelationshipClass.Cardinality);
				lblFLabel.Text = mpRC.ExistingRelationshipClass.ForwardPathLabel;
				lblBLabel.Text = mpRC.ExistingRelationshipClass.BackwardPathLabel;
				nNot = mpRC.ExistingRelationshipClass.Notification;
				_picHelpIcon_0.Image = WizardUIUtils.GetBMP(11);
			}

			//set the notification combo box selection
			switch (nNot) {
				case esriRelNotification.esriRelNotificationForward:
					notify = WizardUIUtils.GetString(NOT_FORW);
					break;
				case esriRelNotification.esriRelNotificationBackward:
					notify = WizardUIUtils.GetString(NOT_BACK);
					break;
				case esriRelNotification.esriRelNotificationBoth:
					notify = WizardUIUtils.GetString(NOT_BOTH);
					break;
				case esriRelNotification.esriRelNotificationNone:
					notify = WizardUIUtils.GetString(NOT_NONE);
					break;
			}
			//has to be updated last because the events get triggered whenever the combo necessary combo
			//boxes get updated, and these event handlers require the above info to have already been
			//loaded
			cboNotification.SelectedIndex = cboNotification.FindString(notify);

			// This is the same case that took the geodatabase branch above. The combos already
			// show the stored values, so disabling them is enough to keep those values unchanged.
			if (!(mpRC.ExistingRelationshipClass == null) & mpRC.IsAttributed) {
				//for these, the values are preloaded from what already exists in the workspace...disabling them is sufficient
				Control[] ctrls = { cboNotification, cboOriginPrimKey, cboOriginForeignKey, cboDestPrimKey, cboDestForeignKey };
				CaseUI.CaseUICommon.UIUtils.Disactivate(ctrls);
			}
		}

		//populate the origin subtype list and generate a subtype name to write in the UI
		private void LoadOriginSubtypes() {
			IUSubtypes subtypes = null;
			IUSubtype subtype = null;
			int subtypeCnt = 0;

			//take care of the origin first
			subtypes = mpRC.OriginClass as IUSubtypes;
			// The list box is sorted, so its item order can differ from the subtype order. The
			// rule handlers therefore match subtypes by name, not by index.
			for (subtypeCnt = 0; subtypeCnt <= subtypes.SubtypeCount - 1; subtypeCnt++) {
				subtype = subtypes.get_Subtype(subtypeCnt);
				//show the subtype in the list box
				lstOriginSubtype.Items.Add(subtype.Name);
			}
		}

		#endregion

		#region Event Handlers

		private void cboNotification_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs) {
			if (mbFormIsBeingLoaded) {
				return;
			} else {
				//assign the new value
				mpRC.Notification = ((ESRIRelNotificationType)cboNotification.SelectedItem).esriRelNotificationValue;
				mbDDLChanges = true;
			}
		}

		private void lstDestSubtype_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs) {
			string originName = null;
			string destName = null;
			IURelationshipRules rules = null;
			IURelationshipRule rule = null;
			int ruleCnt = 0;

			// Returns when no destination subtype is selected, for example while the list is
			// empty.
			if (lstDestSubtype.SelectedItem == null) return;
			originName = lstOriginSubtype.SelectedItem.ToString();
			destName = lstDestSubtype.SelectedItem.ToString();
			rules = mpRC as IURelationshipRules;
			// Uses the first rule whose origin and destination subtype names both match. If no
			// rule matches, the labels keep their previous text.
			for (ruleCnt = 0; ruleCnt <= rules.RelationshipRuleCount - 1; ruleCnt++) {
				rule = rules.get_Rule(ruleCnt);
				if (rule.OriginSubtype.Name == originName & rule.DestinationSubtype.Name == destName) {
					lblOMin.Text = Convert.ToString(rule.OriginMinCardinality);
					// A maximum of 1000000 is shown as "*". Example: a rule with origin min 0 and
					// max 1000000 shows 0 and *.
					lblOMax.Text = rule.OriginMaxCardinality == 1000000 ? "*" : Convert.ToString(rule.OriginMaxCardinality);
					lblDMin.Text = Convert.ToString(rule.DestinationMinCardinality);
					lblDMax.Text = rule.DestinationMaxCardinality == 1000000 ? "*" : Convert.ToString(rule.DestinationMaxCardinality);
					break;
				}
			}
		}

		private void lstOriginSubtype_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs) {
			string name = null;
			IURelationshipRules rules = null;
			IURelationshipRule rule = null;
			int ruleCnt = 0;

			//clear all the current items in this tab
			lstDestSubtype.Items.Clear();

			name = lstOriginSubtype.SelectedItem.ToString();
			rules = mpRC as IURelationshipRules;
			// Lists the destination subtype of every rule whose origin subtype name matches. Two
			// rules with the same destination name add that name twice.
			for (ruleCnt = 0; ruleCnt <= rules.RelationshipRuleCount - 1; ruleCnt++) {
				rule = rules.get_Rule(ruleCnt);
				if (rule.OriginSubtype.Name == name) {
					lstDestSubtype.Items.Add(rule.DestinationSubtype.Name);
				}
			}

			//select the first item
			if (lstDestSubtype.Items.Count > 0) {
				// Selecting the first destination fires lstDestSubtype_SelectedIndexChanged, which
				// fills the four cardinality labels.
				lstDestSubtype.SelectedIndex = 0;
			}
		}

		#region Handlers for the combo boxes

		private void cboOriginPrimKey_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs) {
			if (mbFormIsBeingLoaded) return;
			string fldName = null;
			IUField field = null;
			IUFields fields = null;
			//get the new value for the origin primary key
			fldName = cboOriginPrimKey.SelectedItem.ToString();
			// Marks a change before the lookup. The combo holds model names, so the field is
			// resolved in the origin class by ModelName.
			mbDDLChanges = true;
			fields = mpRC.OriginClass as IUFields;
			field = fields.get_FieldByModelName(fldName);
			mpRC.OriginPrimaryKey = field;
		}

		private void cboDestPrimKey_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs) {
			if (mbFormIsBeingLoaded) return;
			// Without relationship fields, this combo is deactivated and left empty, so there is
			// nothing to write.
			if (!mpRC.IsAttributed) return;

            string fldName = null;
			IUField field = null;
			IUFields fields = null;
			//get the new value for the destination primary key
			fldName = cboDestPrimKey.SelectedItem.ToString();
			mbDDLChanges = true;
			fields = mpRC.DestinationClass as IUFields;
			field = fields.get_FieldByModelName(fldName);
			mpRC.DestinationPrimaryKey = field;
		}

		private void cboOriginForeignKey_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs) {
			if (mbFormIsBeingLoaded) return;
			if (!mpRC.IsAttributed) return;

            string fldName = null;
			IUField field = null;
			IUFields fields = null;
			//get the new value for the origin foreign key
			fldName = cboOriginForeignKey.SelectedItem.ToString();
			mbDDLChanges = true;
			// The origin foreign key lives in the relationship's own table fields, the same set
			// its combo was filled from.
			fields = mpRC as IUFields;
			field = fields.get_FieldByModelName(fldName);
			mpRC.OriginForeignKey = field;
		}

		private void cboDestForeignKey_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs) {
			if (mbFormIsBeingLoaded) return;

			string fldName = null;
			IUField field = null;
			IUFields fields = null;
			fldName = cboDestForeignKey.SelectedItem.ToString();
			mbDDLChanges = true;
			// A relationship with fields stores this as DestinationForeignKey, taken from its own
			// table. Otherwise, the destination class field becomes OriginForeignKey, the single
			// key such a relationship keeps.
			if (mpRC.IsAttributed) {
				//get the new value for the destination foreign key
				fields = mpRC as IUFields;
				field = fields.get_FieldByModelName(fldName);
				mpRC.DestinationForeignKey = field;
			} else {
				fields = mpRC.DestinationClass as IUFields;
				field = fields.get_FieldByModelName(fldName);
				mpRC.OriginForeignKey = field;
			}
		}
		#endregion

		#endregion
	}
}
