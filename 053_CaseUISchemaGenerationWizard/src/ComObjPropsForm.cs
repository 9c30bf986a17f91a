/*
 * Edits the properties of one model table (an object class or a feature class) for the schema
 * generation wizard, and writes each change straight into the IUTable it was given. Init stores
 * the table, the workspace, the two ProgID dictionaries and the wizard, fills seven tab pages, and
 * then takes a snapshot of the editable state with BackupEditableTableProps. While this runs,
 * mbFormIsBeingLoaded keeps the change handlers quiet. Cancel, and any close by the user, runs
 * DiscardEdits to copy that snapshot back and then hides the form. OK checks precision and scale,
 * grid sizes and existing-field matches, refreshes the wizard tree and hides. The Exists tab links
 * an existing database table and matches each model field to one of its fields, and
 * mcAssignedFieldNames records the existing field names already taken so the chooser stops
 * offering them.
 */
#region "Using Directives "
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using CaseUI.CaseUICommon;
using ESRI.ArcGIS.CaseTools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using CaseUI.SchemaGenerationWizard;
#endregion

namespace CaseUI.SchemaGenerationWizard
{
    /// <summary>
    /// Property dialog for a single model table; it is meant to be hidden and shown again rather
    /// than closed, so its state lives in the fields below between showings.
    /// </summary>
    internal class ComObjPropsForm : System.Windows.Forms.Form
    {

		#region "Constants and Enums"

		/// <summary>
		/// Number of pages in tabProperties; maTabEnabled is sized to the same count so it can hold
		/// one Enabled flag per page.
		/// </summary>
		private const short NUM_OF_TABS = 7;
        /// <summary>
        /// Page indexes follow the order in which InitializeComponent adds the pages to
        /// tabProperties: General, Fields, Behavior, Subtype, Relationships, Exists, M/Z.
        /// Reordering the pages would make Init retitle the wrong pages and enable or disable the
        /// wrong ones.
        /// </summary>
        private const short GENERALPROPTAB = 0;
        private const short FIELDPROPTAB = 1;
        private const short BEHAVIORPROPTAB = 2;
        private const short SUBTYPESTAB = 3;
        private const short RELSHIPTAB = 4;
        private const short EXISTSTAB = 5;
        private const short MZTAB = 6;

        private const short PICHELP_GENERAL = 0;
        private const short PICHELP_FIELDPROPS = 1;
        private const short PICHELP_FIELDASSIGNABLEPROPS = 2;
        private const short PICHELP_BEHAVIOR = 3;
        private const short PICHELP_SUBTYPES = 4;
        private const short PICHELP_CONNECTIVITY = 5;
        private const short PICHELP_MZ = 6;

        private const short GZ_NOT_SPECIFIED = 0;

        /// <summary>
        /// Column positions in lvwFieldsMatch: the model field name sits in column 0 and the
        /// matched existing field, or one of the FIELDMATCH_ texts, in column 1.
        /// </summary>
        private const short UMLFIELD_COLUMN = 0;
        private const short EFIELD_COLUMN = 1;

        /// <summary>
        /// Sentinel values that lie outside the esriFeatureType enum; CoClassFeatType casts them
        /// into that enum to report a ProgID that is not a row class at all (-10) or a plain object
        /// rather than a feature (-11).
        /// </summary>
        private const short FEATTYPE_NOT_A_FEATURE = -10;
        private const short FEATTYPE_OBJECT = -11;

        /// <summary>
        /// Result of GConstants.DefAction, cast to int, that means the user agreed to the edit; any
        /// other result makes the handlers restore the old value.
        /// </summary>
        private const int DEFACTION_CONFIRMED = 0;

        /// <summary>
        /// Kind of class extension CExtType finds on a COM class: none, an object-class extension
        /// or a feature-class extension.
        /// </summary>
        private enum ClassExtensionType : int
        {
            cetNotACExt = 0,
            cetObjCExt = 1,
            cetFeatCExt = 2
        }

		#endregion

		#region "Controls"

        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Label lbllblSTField;
        public System.Windows.Forms.Label lbllblDefaultST;
        public System.Windows.Forms.ToolTip ToolTip1;
        public System.Windows.Forms.ListBox lstFields;
        public System.Windows.Forms.Label lblSubtypes;
        public System.Windows.Forms.Label lblSTField;
        public System.Windows.Forms.Label lblDefaultST;
        public System.Windows.Forms.ListView lvwSubtypes;
        public System.Windows.Forms.ColumnHeader _lvwSubtypes_ColumnHeader_1;
        public System.Windows.Forms.ColumnHeader _lvwSubtypes_ColumnHeader_2;
        public System.Windows.Forms.ColumnHeader _lvwSTDefaultValues_ColumnHeader_1;
        public System.Windows.Forms.ListView lvwSTDefaultValues;
        public System.Windows.Forms.ColumnHeader _lvwSTDefaultValues_ColumnHeader_2;
        public System.Windows.Forms.ColumnHeader _lvwSTDefaultValues_ColumnHeader_3;
        public System.Windows.Forms.TabPage _tabProperties_TabPage2;
        public System.Windows.Forms.GroupBox fraBehavior;
        public System.Windows.Forms.PictureBox _picHelpIcon_3;
        public System.Windows.Forms.ComboBox cboInstProgID;
        public System.Windows.Forms.ComboBox cboCExtProgID;
        public System.Windows.Forms.Label lblBehaviorExplanation;
        public System.Windows.Forms.Label lblInstProgID;
        public System.Windows.Forms.Label lblCExtProgID;
        public System.Windows.Forms.GroupBox fraFieldProps;
        public System.Windows.Forms.Button cmdRasterDefSR;
        public System.Windows.Forms.PictureBox _picHelpIcon_1;
        public System.Windows.Forms.TextBox txtPrecision;
        public System.Windows.Forms.TextBox txtLength;
        public System.Windows.Forms.TextBox txtScale;
        public System.Windows.Forms.CheckBox chkIsNullable;
        public System.Windows.Forms.Label Label2;
        public System.Windows.Forms.Label lblRasterDefSR;
        public System.Windows.Forms.Label lblFieldType;
        public System.Windows.Forms.Label lblPrecision;
        public System.Windows.Forms.Label lblLength;
        public System.Windows.Forms.Label lblType;
        public System.Windows.Forms.Label lblScale;
        public System.Windows.Forms.Label lbllblSubtypeDesc;
        public System.Windows.Forms.TabPage _tabProperties_TabPage3;
        public System.Windows.Forms.PictureBox _picHelpIcon_4;
        public System.Windows.Forms.Label lbllblInitValue;
        public System.Windows.Forms.Label lblDomain;
        public System.Windows.Forms.Label lblInitValue;
        public System.Windows.Forms.ColumnHeader _lvwFieldsMatch_ColumnHeader_2;
        public System.Windows.Forms.ListBox lstFieldsToChooseFrom;
        public System.Windows.Forms.Button cmdSelExistingObj;
        public System.Windows.Forms.CheckBox chkObjExists;
        public System.Windows.Forms.TabPage _tabProperties_TabPage6;
        public System.Windows.Forms.GroupBox fraMZ;
        public System.Windows.Forms.PictureBox _picHelpIcon_6;
        public System.Windows.Forms.CheckBox chkHasM;
        public System.Windows.Forms.CheckBox chkHasZ;
        public System.Windows.Forms.PictureBox _picHelpIcon_2;
        public System.Windows.Forms.PictureBox _picHelpIcon_0;
        public System.Windows.Forms.ColumnHeader _lvwFieldsMatch_ColumnHeader_1;
        public System.Windows.Forms.ColumnHeader _lvwRelships_ColumnHeader_1;
        public System.Windows.Forms.ListView lvwFieldsMatch;
        public System.Windows.Forms.Button cmdShowRelshipProps;
        public System.Windows.Forms.ListView lvwRelships;
        public System.Windows.Forms.ColumnHeader _lvwRelships_ColumnHeader_2;
        public System.Windows.Forms.ImageList ilstImages;
        public System.Windows.Forms.TabPage _tabProperties_TabPage4;
        public System.Windows.Forms.Label lblRelships;
        public System.Windows.Forms.TabPage _tabProperties_TabPage5;
        public System.Windows.Forms.GroupBox fraUseExistingObj;
        public System.Windows.Forms.Label lblFieldsMatch;
        public System.Windows.Forms.Label lblExistingObj;
        public System.Windows.Forms.Label lbllblExistingObj;
        public System.Windows.Forms.Label lbllblDomain;
        public System.Windows.Forms.ComboBox cboGeomType;
        public System.Windows.Forms.Label lblFCSpatialReference;
        public System.Windows.Forms.GroupBox fraAsignableProps;
        public System.Windows.Forms.TextBox _txtGridSize_2;
        public System.Windows.Forms.Label lbllblFCSpatialReference;
        public System.Windows.Forms.Label lblObjectName;
        public System.Windows.Forms.TextBox _txtGridSize_1;
        public System.Windows.Forms.Label lblFClassNamelbl;
        public System.Windows.Forms.Label lblGeomType;
        public System.Windows.Forms.TextBox _txtGridSize_0;
        public System.Windows.Forms.Label lblFTypelbl;
        public System.Windows.Forms.Label lblFeatType;
        public System.Windows.Forms.Label lblGridsOptional;
        public System.Windows.Forms.Label lblGridSize2;
        public System.Windows.Forms.Button cmdFCSpatialReferece;
        public System.Windows.Forms.Button cmdCancel;
        public System.Windows.Forms.GroupBox fraGral;
        public System.Windows.Forms.Button cmdOK;
        public System.Windows.Forms.TabControl tabProperties;
        public System.Windows.Forms.TabPage _tabProperties_TabPage0;
        public System.Windows.Forms.GroupBox fraGridSize;
        public System.Windows.Forms.Label lblGridSize1;
        public System.Windows.Forms.Label lblGridSize0;
        public System.Windows.Forms.GroupBox fraConfigKeyword;
        public System.Windows.Forms.ComboBox cboConfigKeyword;
        public System.Windows.Forms.TextBox txtConfigKeyword;
        public System.Windows.Forms.Label lblConfigKeyword;
        public System.Windows.Forms.GroupBox fraGNProps;
        public System.Windows.Forms.ComboBox cboAncillaryRole;
        public System.Windows.Forms.Label lblAncillaryRoleField;
        public System.Windows.Forms.Label lbllblAncillaryRoleField;
        public System.Windows.Forms.Label lblEnabledField;
        public System.Windows.Forms.Label lbllblEnabledField;
        public System.Windows.Forms.Label lblAncillaryRole;
        public System.Windows.Forms.TabPage _tabProperties_TabPage1;
        private System.Windows.Forms.GroupBox fraMDomain;
        private System.Windows.Forms.TextBox txtMaxM;
        private System.Windows.Forms.TextBox txtMinM;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox fraZDomain;
        private System.Windows.Forms.TextBox txtMaxZ;
        private System.Windows.Forms.TextBox txtMinZ;
        private System.Windows.Forms.Label lblMaxZ;
        private System.Windows.Forms.Label lblMinZ;

		#endregion

		#region "Class Variables"

		/// <summary>
		/// The model table being edited. Handlers write into it directly, so it always holds the
		/// live state and DiscardEdits is the only way back.
		/// </summary>
		private IUTable mpTable;
        /// <summary>
        /// Handler that drives the Fields tab; its own DDLChanges flag is combined with
        /// mbDDLChanges in the DDLChanges property.
        /// </summary>
        private FieldProps mpFieldPropsHandler;
        private IWorkspace mpAIWS;
        /// <summary>
        /// Workspace type taken from mpAIWS in Init; it decides how many spatial grid levels are
        /// offered and whether a configuration keyword can be set.
        /// </summary>
        private esriWorkspaceType miWSType;
        /// <summary>
        /// True from the start of Init until its end; handlers that modify the table return early
        /// while it is set, and the M/Z handlers set it briefly when they revert a check box.
        /// </summary>
        private bool mbFormIsBeingLoaded;
        /// <summary>
        /// Set when this form itself changes schema-level settings: configuration keyword,
        /// ancillary role, grid sizes, M or Z flags.
        /// </summary>
        private bool mbDDLChanges;
        /// <summary>
        /// Passed to GConstants.DefAction each time a schema edit needs confirmation.
        /// </summary>
        private bool mbDisplayEditWarn;
        /// <summary>
        /// ProgID-keyed dictionaries owned by the caller and received by ref; LoadBehavior can add
        /// newly registered classes to them, and the selection handlers read registry keys from
        /// them.
        /// </summary>
        private Dictionary<string, RegKeyPlusProgID> mpFsInSystem;
        private Dictionary<string, RegKeyPlusProgID> mcCExtsInSystem;
        private WizardForm mpfrmWizard;
        /// <summary>
        /// Last relationship row selected on its own; its Name holds the relationship class ID used
        /// by ShowRelshipProps.
        /// </summary>
        private ListViewItem mpRelshipItem;
        /// <summary>
        /// Fields of the linked existing table, used as the candidates in the field chooser; it
        /// starts as an empty FieldsClass so it is never null before a table is linked.
        /// </summary>
        private IFields mcEFields;
        /// <summary>
        /// Display texts loaded by Init; besides being shown in lvwFieldsMatch and the chooser
        /// list, they are compared against the selected text to tell a choice apart from a real
        /// field name.
        /// </summary>
        private string FIELDMATCH_CLICK2SEL;
        private string FIELDMATCH_NOFIELDSEL;
        private string FIELDMATCH_ADDFIELD;

        /// <summary>
        /// Row of lvwFieldsMatch whose existing field is being chosen while lstFieldsToChooseFrom
        /// is open.
        /// </summary>
        private ListViewItem mpSelEFieldItem;
        /// <summary>
        /// Set by a mouse press on the second column of lvwFieldsMatch and consumed by the next
        /// selection change, so the chooser only opens for clicks on that column.
        /// </summary>
        private bool mbShowList;
        /// <summary>
        /// Names of existing fields already matched to some model field; key and value are the same
        /// name. Dictionary.Add throws on a repeated name, so every removal has to happen before
        /// the same name is added again.
        /// </summary>
        private Dictionary<string, string> mcAssignedFieldNames;

        //
        //** Variables for Cancel Button
        private Dictionary<string, IUField> mcOldFields;
        private string msOldCK;
        private ITable mpOldETable;
        private IPropertySet mpOldProps;
        private IPropertySet mpOldCCProps;
        private UID mpOldCLSID;
        private esriNetworkClassAncillaryRole miOldAncRole;
        private UID mpOldCExtCLSID;

        /// <summary>
        /// Tab index recorded when the form loads.
        /// </summary>
        private short static_tabProperties_SelectedIndexChanged_PreviousTab;

		#endregion

        /// <summary>
        /// Disposes the designer container and, through it, the tooltip and image list created on
        /// it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the seven tab pages and their controls and wires the designer events: the Exists
        /// tab list and chooser, the M/Z check boxes and domain text boxes, OK, Cancel, Load and
        /// FormClosing. cmdCancel has CausesValidation off, so clicking it does not run Validating
        /// on the control that has focus.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComObjPropsForm));
            lbllblSTField = new System.Windows.Forms.Label();
            lbllblDefaultST = new System.Windows.Forms.Label();
            ToolTip1 = new System.Windows.Forms.ToolTip(components);
            lstFields = new System.Windows.Forms.ListBox();
            lblSubtypes = new System.Windows.Forms.Label();
            lblSTField = new System.Windows.Forms.Label();
            lblDefaultST = new System.Windows.Forms.Label();
            lvwSubtypes = new System.Windows.Forms.ListView();
            _lvwSubtypes_ColumnHeader_1 = new System.Windows.Forms.ColumnHeader();
            _lvwSubtypes_ColumnHeader_2 = new System.Windows.Forms.ColumnHeader();
            _lvwSTDefaultValues_ColumnHeader_1 = new System.Windows.Forms.ColumnHeader();
            lvwSTDefaultValues = new System.Windows.Forms.ListView();
            _lvwSTDefaultValues_ColumnHeader_2 = new System.Windows.Forms.ColumnHeader();
            _lvwSTDefaultValues_ColumnHeader_3 = new System.Windows.Forms.ColumnHeader();
            _tabProperties_TabPage2 = new System.Windows.Forms.TabPage();
            fraBehavior = new System.Windows.Forms.GroupBox();
            _picHelpIcon_3 = new System.Windows.Forms.PictureBox();
            cboInstProgID = new System.Windows.Forms.ComboBox();
            cboCExtProgID = new System.Windows.Forms.ComboBox();
            lblBehaviorExplanation = new System.Windows.Forms.Label();
            lblInstProgID = new System.Windows.Forms.Label();
            lblCExtProgID = new System.Windows.Forms.Label();
            fraFieldProps = new System.Windows.Forms.GroupBox();
            cmdRasterDefSR = new System.Windows.Forms.Button();
            _picHelpIcon_1 = new System.Windows.Forms.PictureBox();
            txtPrecision = new System.Windows.Forms.TextBox();
            txtLength = new System.Windows.Forms.TextBox();
            txtScale = new System.Windows.Forms.TextBox();
            chkIsNullable = new System.Windows.Forms.CheckBox();
            Label2 = new System.Windows.Forms.Label();
            lblRasterDefSR = new System.Windows.Forms.Label();
            lblFieldType = new System.Windows.Forms.Label();
            lblPrecision = new System.Windows.Forms.Label();
            lblLength = new System.Windows.Forms.Label();
            lblType = new System.Windows.Forms.Label();
            lblScale = new System.Windows.Forms.Label();
            lbllblSubtypeDesc = new System.Windows.Forms.Label();
            _tabProperties_TabPage3 = new System.Windows.Forms.TabPage();
            _picHelpIcon_4 = new System.Windows.Forms.PictureBox();
            lbllblInitValue = new System.Windows.Forms.Label();
            lblDomain = new System.Windows.Forms.Label();
            lblInitValue = new System.Windows.Forms.Label();
            _lvwFieldsMatch_ColumnHeader_2 = new System.Windows.Forms.ColumnHeader();
            lstFieldsToChooseFrom = new System.Windows.Forms.ListBox();
            cmdSelExistingObj = new System.Windows.Forms.Button();
            chkObjExists = new System.Windows.Forms.CheckBox();
            _tabProperties_TabPage6 = new System.Windows.Forms.TabPage();
            fraMDomain = new System.Windows.Forms.GroupBox();
            txtMaxM = new System.Windows.Forms.TextBox();
            txtMinM = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            fraZDomain = new System.Windows.Forms.GroupBox();
            txtMaxZ = new System.Windows.Forms.TextBox();
            txtMinZ = new System.Windows.Forms.TextBox();
            lblMaxZ = new System.Windows.Forms.Label();
            lblMinZ = new System.Windows.Forms.Label();
            fraMZ = new System.Windows.Forms.GroupBox();
            _picHelpIcon_6 = new System.Windows.Forms.PictureBox();
            chkHasM = new System.Windows.Forms.CheckBox();
            chkHasZ = new System.Windows.Forms.CheckBox();
            _picHelpIcon_2 = new System.Windows.Forms.PictureBox();
            _picHelpIcon_0 = new System.Windows.Forms.PictureBox();
            _lvwFieldsMatch_ColumnHeader_1 = new System.Windows.Forms.ColumnHeader();
            _lvwRelships_ColumnHeader_1 = new System.Windows.Forms.ColumnHeader();
            lvwFieldsMatch = new System.Windows.Forms.ListView();
            cmdShowRelshipProps = new System.Windows.Forms.Button();
            lvwRelships = new System.Windows.Forms.ListView();
            _lvwRelships_ColumnHeader_2 = new System.Windows.Forms.ColumnHeader();
            ilstImages = new System.Windows.Forms.ImageList(components);
            _tabProperties_TabPage4 = new System.Windows.Forms.TabPage();
            lblRelships = new System.Windows.Forms.Label();
            _tabProperties_TabPage5 = new System.Windows.Forms.TabPage();
            fraUseExistingObj = new System.Windows.Forms.GroupBox();
            lblFieldsMatch = new System.Windows.Forms.Label();
            lblExistingObj = new System.Windows.Forms.Label();
            lbllblExistingObj = new System.Windows.Forms.Label();
            lbllblDomain = new System.Windows.Forms.Label();
            cboGeomType = new System.Windows.Forms.ComboBox();
            lblFCSpatialReference = new System.Windows.Forms.Label();
            fraAsignableProps = new System.Windows.Forms.GroupBox();
            _txtGridSize_2 = new System.Windows.Forms.TextBox();
            lbllblFCSpatialReference = new System.Windows.Forms.Label();
            lblObjectName = new System.Windows.Forms.Label();
            _txtGridSize_1 = new System.Windows.Forms.TextBox();
            lblFClassNamelbl = new System.Windows.Forms.Label();
            lblGeomType = new System.Windows.Forms.Label();
            _txtGridSize_0 = new System.Windows.Forms.TextBox();
            lblFTypelbl = new System.Windows.Forms.Label();
            lblFeatType = new System.Windows.Forms.Label();
            lblGridsOptional = new System.Windows.Forms.Label();
            lblGridSize2 = new System.Windows.Forms.Label();
            cmdFCSpatialReferece = new System.Windows.Forms.Button();
            cmdCancel = new System.Windows.Forms.Button();
            fraGral = new System.Windows.Forms.GroupBox();
            cmdOK = new System.Windows.Forms.Button();
            tabProperties = new System.Windows.Forms.TabControl();
            _tabProperties_TabPage0 = new System.Windows.Forms.TabPage();
            fraGridSize = new System.Windows.Forms.GroupBox();
            lblGridSize1 = new System.Windows.Forms.Label();
            lblGridSize0 = new System.Windows.Forms.Label();
            fraConfigKeyword = new System.Windows.Forms.GroupBox();
            cboConfigKeyword = new System.Windows.Forms.ComboBox();
            txtConfigKeyword = new System.Windows.Forms.TextBox();
            lblConfigKeyword = new System.Windows.Forms.Label();
            fraGNProps = new System.Windows.Forms.GroupBox();
            cboAncillaryRole = new System.Windows.Forms.ComboBox();
            lblAncillaryRoleField = new System.Windows.Forms.Label();
            lbllblAncillaryRoleField = new System.Windows.Forms.Label();
            lblEnabledField = new System.Windows.Forms.Label();
            lbllblEnabledField = new System.Windows.Forms.Label();
            lblAncillaryRole = new System.Windows.Forms.Label();
            _tabProperties_TabPage1 = new System.Windows.Forms.TabPage();
            _tabProperties_TabPage2.SuspendLayout();
            fraBehavior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_picHelpIcon_3).BeginInit();
            fraFieldProps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_picHelpIcon_1).BeginInit();
            _tabProperties_TabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_picHelpIcon_4).BeginInit();
            _tabProperties_TabPage6.SuspendLayout();
            fraMDomain.SuspendLayout();
            fraZDomain.SuspendLayout();
            fraMZ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_picHelpIcon_6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_picHelpIcon_2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_picHelpIcon_0).BeginInit();
            _tabProperties_TabPage4.SuspendLayout();
            _tabProperties_TabPage5.SuspendLayout();
            fraUseExistingObj.SuspendLayout();
            fraAsignableProps.SuspendLayout();
            fraGral.SuspendLayout();
            tabProperties.SuspendLayout();
            _tabProperties_TabPage0.SuspendLayout();
            fraGridSize.SuspendLayout();
            fraConfigKeyword.SuspendLayout();
            fraGNProps.SuspendLayout();
            _tabProperties_TabPage1.SuspendLayout();
            this.SuspendLayout();
            //
            // lbllblSTField
            //
            lbllblSTField.BackColor = System.Drawing.SystemColors.Control;
            lbllblSTField.Cursor = System.Windows.Forms.Cursors.Default;
            lbllblSTField.ForeColor = System.Drawing.SystemColors.ControlText;
            lbllblSTField.Location = new System.Drawing.Point(3, 9);
            lbllblSTField.Name = "lbllblSTField";
            lbllblSTField.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lbllblSTField.Size = new System.Drawing.Size(115, 21);
            lbllblSTField.TabIndex = 44;
            lbllblSTField.Text = "Subtype Field: ";
            //
            // lbllblDefaultST
            //
            lbllblDefaultST.BackColor = System.Drawing.SystemColors.Control;
            lbllblDefaultST.Cursor = System.Windows.Forms.Cursors.Default;
            lbllblDefaultST.ForeColor = System.Drawing.SystemColors.ControlText;
            lbllblDefaultST.Location = new System.Drawing.Point(3, 30);
            lbllblDefaultST.Name = "lbllblDefaultST";
            lbllblDefaultST.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lbllblDefaultST.Size = new System.Drawing.Size(115, 21);
            lbllblDefaultST.TabIndex = 45;
            lbllblDefaultST.Text = "Default Subtype:";
            //
            // lstFields
            //
            lstFields.BackColor = System.Drawing.SystemColors.Window;
            lstFields.Cursor = System.Windows.Forms.Cursors.Default;
            lstFields.ForeColor = System.Drawing.SystemColors.WindowText;
            lstFields.Location = new System.Drawing.Point(3, 3);
            lstFields.Name = "lstFields";
            lstFields.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lstFields.Size = new System.Drawing.Size(161, 329);
            lstFields.TabIndex = 9;
            ToolTip1.SetToolTip(lstFields, "5510");
            //
            // lblSubtypes
            //
            lblSubtypes.BackColor = System.Drawing.SystemColors.Control;
            lblSubtypes.Cursor = System.Windows.Forms.Cursors.Default;
            lblSubtypes.ForeColor = System.Drawing.SystemColors.ControlText;
            lblSubtypes.Location = new System.Drawing.Point(3, 66);
            lblSubtypes.Name = "lblSubtypes";
            lblSubtypes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblSubtypes.Size = new System.Drawing.Size(216, 21);
            lblSubtypes.TabIndex = 40;
            lblSubtypes.Tag = "4561";
            lblSubtypes.Text = "Subtypes:";
            //
            // lblSTField
            //
            lblSTField.BackColor = System.Drawing.SystemColors.Control;
            lblSTField.Cursor = System.Windows.Forms.Cursors.Default;
            lblSTField.ForeColor = System.Drawing.SystemColors.ControlText;
            lblSTField.Location = new System.Drawing.Point(142, 9);
            lblSTField.Name = "lblSTField";
            lblSTField.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblSTField.Size = new System.Drawing.Size(151, 21);
            lblSTField.TabIndex = 46;
            //
            // lblDefaultST
            //
            lblDefaultST.BackColor = System.Drawing.SystemColors.Control;
            lblDefaultST.Cursor = System.Windows.Forms.Cursors.Default;
            lblDefaultST.ForeColor = System.Drawing.SystemColors.ControlText;
            lblDefaultST.Location = new System.Drawing.Point(142, 30);
            lblDefaultST.Name = "lblDefaultST";
            lblDefaultST.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblDefaultST.Size = new System.Drawing.Size(151, 21);
            lblDefaultST.TabIndex = 47;
            //
            // lvwSubtypes
            //
            lvwSubtypes.BackColor = System.Drawing.SystemColors.Window;
            lvwSubtypes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                _lvwSubtypes_ColumnHeader_1,
                _lvwSubtypes_ColumnHeader_2});
            lvwSubtypes.ForeColor = System.Drawing.SystemColors.WindowText;
            lvwSubtypes.FullRowSelect = true;
            lvwSubtypes.GridLines = true;
            lvwSubtypes.Location = new System.Drawing.Point(6, 90);
            lvwSubtypes.Name = "lvwSubtypes";
            lvwSubtypes.Size = new System.Drawing.Size(527, 202);
            lvwSubtypes.TabIndex = 29;
            lvwSubtypes.UseCompatibleStateImageBehavior = false;
            lvwSubtypes.View = System.Windows.Forms.View.Details;
            //
            // _lvwSubtypes_ColumnHeader_1
            //
            _lvwSubtypes_ColumnHeader_1.Width = 83;
            //
            // _lvwSubtypes_ColumnHeader_2
            //
            _lvwSubtypes_ColumnHeader_2.Width = 600;
            //
            // _lvwSTDefaultValues_ColumnHeader_1
            //
            _lvwSTDefaultValues_ColumnHeader_1.Width = 146;
            //
            // lvwSTDefaultValues
            //
            lvwSTDefaultValues.BackColor = System.Drawing.SystemColors.Window;
            lvwSTDefaultValues.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                _lvwSTDefaultValues_ColumnHeader_1,
                _lvwSTDefaultValues_ColumnHeader_2,
                _lvwSTDefaultValues_ColumnHeader_3});
            lvwSTDefaultValues.ForeColor = System.Drawing.SystemColors.WindowText;
            lvwSTDefaultValues.FullRowSelect = true;
            lvwSTDefaultValues.GridLines = true;
            lvwSTDefaultValues.Location = new System.Drawing.Point(3, 331);
            lvwSTDefaultValues.Name = "lvwSTDefaultValues";
            lvwSTDefaultValues.Size = new System.Drawing.Size(530, 215);
            lvwSTDefaultValues.TabIndex = 43;
            lvwSTDefaultValues.UseCompatibleStateImageBehavior = false;
            lvwSTDefaultValues.View = System.Windows.Forms.View.Details;
            //
            // _lvwSTDefaultValues_ColumnHeader_2
            //
            _lvwSTDefaultValues_ColumnHeader_2.Width = 170;
            //
            // _lvwSTDefaultValues_ColumnHeader_3
            //
            _lvwSTDefaultValues_ColumnHeader_3.Width = 370;
            //
            // _tabProperties_TabPage2
            //
            _tabProperties_TabPage2.Controls.Add(fraBehavior);
            _tabProperties_TabPage2.Location = new System.Drawing.Point(4, 22);
            _tabProperties_TabPage2.Name = "_tabProperties_TabPage2";
            _tabProperties_TabPage2.Size = new System.Drawing.Size(536, 549);
            _tabProperties_TabPage2.TabIndex = 2;
            _tabProperties_TabPage2.Text = "Behavior";
            //
            // fraBehavior
            //
            fraBehavior.BackColor = System.Drawing.SystemColors.Control;
            fraBehavior.Controls.Add(_picHelpIcon_3);
            fraBehavior.Controls.Add(cboInstProgID);
            fraBehavior.Controls.Add(cboCExtProgID);
            fraBehavior.Controls.Add(lblBehaviorExplanation);
            fraBehavior.Controls.Add(lblInstProgID);
            fraBehavior.Controls.Add(lblCExtProgID);
            fraBehavior.ForeColor = System.Drawing.SystemColors.ControlText;
            fraBehavior.Location = new System.Drawing.Point(3, 3);
            fraBehavior.Name = "fraBehavior";
            fraBehavior.Padding = new System.Windows.Forms.Padding(0);
            fraBehavior.RightToLeft = System.Windows.Forms.RightToLeft.No;
            fraBehavior.Size = new System.Drawing.Size(530, 162);
            fraBehavior.TabIndex = 26;
            fraBehavior.TabStop = false;
            fraBehavior.Tag = "4535";
            fraBehavior.Text = "Object Behavior";
            //
            // _picHelpIcon_3
            //
            _picHelpIcon_3.BackColor = System.Drawing.SystemColors.Window;
            _picHelpIcon_3.Cursor = System.Windows.Forms.Cursors.Default;
            _picHelpIcon_3.ForeColor = System.Drawing.SystemColors.WindowText;
            _picHelpIcon_3.Image = (System.Drawing.Image)resources.GetObject("_picHelpIcon_3.Image");
            _picHelpIcon_3.Location = new System.Drawing.Point(512, 16);
            _picHelpIcon_3.Name = "_picHelpIcon_3";
            _picHelpIcon_3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _picHelpIcon_3.Size = new System.Drawing.Size(15, 15);
            _picHelpIcon_3.TabIndex = 64;
            _picHelpIcon_3.TabStop = false;
            //
            // cboInstProgID
            //
            cboInstProgID.BackColor = System.Drawing.SystemColors.Window;
            cboInstProgID.Cursor = System.Windows.Forms.Cursors.Default;
            cboInstProgID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboInstProgID.ForeColor = System.Drawing.SystemColors.WindowText;
            cboInstProgID.Location = new System.Drawing.Point(144, 76);
            cboInstProgID.Name = "cboInstProgID";
            cboInstProgID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            cboInstProgID.Size = new System.Drawing.Size(383, 21);
            cboInstProgID.Sorted = true;
            cboInstProgID.TabIndex = 19;
            //
            // cboCExtProgID
            //
            cboCExtProgID.BackColor = System.Drawing.SystemColors.Window;
            cboCExtProgID.Cursor = System.Windows.Forms.Cursors.Default;
            cboCExtProgID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboCExtProgID.ForeColor = System.Drawing.SystemColors.WindowText;
            cboCExtProgID.Location = new System.Drawing.Point(144, 112);
            cboCExtProgID.Name = "cboCExtProgID";
            cboCExtProgID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            cboCExtProgID.Size = new System.Drawing.Size(383, 21);
            cboCExtProgID.Sorted = true;
            cboCExtProgID.TabIndex = 20;
            //
            // lblBehaviorExplanation
            //
            lblBehaviorExplanation.BackColor = System.Drawing.SystemColors.Control;
            lblBehaviorExplanation.Cursor = System.Windows.Forms.Cursors.Default;
            lblBehaviorExplanation.ForeColor = System.Drawing.SystemColors.ControlText;
            lblBehaviorExplanation.Location = new System.Drawing.Point(20, 28);
            lblBehaviorExplanation.Name = "lblBehaviorExplanation";
            lblBehaviorExplanation.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblBehaviorExplanation.Size = new System.Drawing.Size(307, 37);
            lblBehaviorExplanation.TabIndex = 30;
            lblBehaviorExplanation.Tag = "4543";
            lblBehaviorExplanation.Text = "Select/Specify the name of the COM class that implements the methods for the custom feature";
            //
            // lblInstProgID
            //
            lblInstProgID.BackColor = System.Drawing.SystemColors.Control;
            lblInstProgID.Cursor = System.Windows.Forms.Cursors.Default;
            lblInstProgID.ForeColor = System.Drawing.SystemColors.ControlText;
            lblInstProgID.Location = new System.Drawing.Point(24, 80);
            lblInstProgID.Name = "lblInstProgID";
            lblInstProgID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblInstProgID.Size = new System.Drawing.Size(113, 13);
            lblInstProgID.TabIndex = 28;
            lblInstProgID.Tag = "4539";
            lblInstProgID.Text = "Behavior Class:";
            //
            // lblCExtProgID
            //
            lblCExtProgID.BackColor = System.Drawing.SystemColors.Control;
            lblCExtProgID.Cursor = System.Windows.Forms.Cursors.Default;
            lblCExtProgID.ForeColor = System.Drawing.SystemColors.ControlText;
            lblCExtProgID.Location = new System.Drawing.Point(24, 116);
            lblCExtProgID.Name = "lblCExtProgID";
            lblCExtProgID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblCExtProgID.Size = new System.Drawing.Size(117, 13);
            lblCExtProgID.TabIndex = 27;
            lblCExtProgID.Tag = "4540";
            lblCExtProgID.Text = "ClassExtension Class:";
            //
            // fraFieldProps
            //
            fraFieldProps.BackColor = System.Drawing.SystemColors.Control;
            fraFieldProps.Controls.Add(cmdRasterDefSR);
            fraFieldProps.Controls.Add(_picHelpIcon_1);
            fraFieldProps.Controls.Add(txtPrecision);
            fraFieldProps.Controls.Add(txtLength);
            fraFieldProps.Controls.Add(txtScale);
            fraFieldProps.Controls.Add(chkIsNullable);
            fraFieldProps.Controls.Add(Label2);
            fraFieldProps.Controls.Add(lblRasterDefSR);
            fraFieldProps.Controls.Add(lblFieldType);
            fraFieldProps.Controls.Add(lblPrecision);
            fraFieldProps.Controls.Add(lblLength);
            fraFieldProps.Controls.Add(lblType);
            fraFieldProps.Controls.Add(lblScale);
            fraFieldProps.ForeColor = System.Drawing.SystemColors.ControlText;
            fraFieldProps.Location = new System.Drawing.Point(170, 3);
            fraFieldProps.Name = "fraFieldProps";
            fraFieldProps.Padding = new System.Windows.Forms.Padding(0);
            fraFieldProps.RightToLeft = System.Windows.Forms.RightToLeft.No;
            fraFieldProps.Size = new System.Drawing.Size(363, 224);
            fraFieldProps.TabIndex = 18;
            fraFieldProps.TabStop = false;
            fraFieldProps.Tag = "5500";
            fraFieldProps.Text = "Field Properties";
            //
            // cmdRasterDefSR
            //
            cmdRasterDefSR.BackColor = System.Drawing.SystemColors.Control;
            cmdRasterDefSR.Cursor = System.Windows.Forms.Cursors.Default;
            cmdRasterDefSR.ForeColor = System.Drawing.SystemColors.ControlText;
            cmdRasterDefSR.Location = new System.Drawing.Point(337, 187);
            cmdRasterDefSR.Name = "cmdRasterDefSR";
            cmdRasterDefSR.RightToLeft = System.Windows.Forms.RightToLeft.No;
            cmdRasterDefSR.Size = new System.Drawing.Size(23, 21);
            cmdRasterDefSR.TabIndex = 82;
            cmdRasterDefSR.Text = "...";
            cmdRasterDefSR.UseVisualStyleBackColor = false;
            //
            // _picHelpIcon_1
            //
            _picHelpIcon_1.BackColor = System.Drawing.SystemColors.Window;
            _picHelpIcon_1.Cursor = System.Windows.Forms.Cursors.Default;
            _picHelpIcon_1.ForeColor = System.Drawing.SystemColors.WindowText;
            _picHelpIcon_1.Image = (System.Drawing.Image)resources.GetObject("_picHelpIcon_1.Image");
            _picHelpIcon_1.Location = new System.Drawing.Point(345, 16);
            _picHelpIcon_1.Name = "_picHelpIcon_1";
            _picHelpIcon_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _picHelpIcon_1.Size = new System.Drawing.Size(15, 15);
            _picHelpIcon_1.TabIndex = 62;
            _picHelpIcon_1.TabStop = false;
            //
            // txtPrecision
            //
            txtPrecision.AcceptsReturn = true;
            txtPrecision.BackColor = System.Drawing.SystemColors.Window;
            txtPrecision.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtPrecision.ForeColor = System.Drawing.SystemColors.WindowText;
            txtPrecision.Location = new System.Drawing.Point(135, 57);
            txtPrecision.MaxLength = 0;
            txtPrecision.Name = "txtPrecision";
            txtPrecision.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtPrecision.Size = new System.Drawing.Size(60, 20);
            txtPrecision.TabIndex = 10;
            //
            // txtLength
            //
            txtLength.AcceptsReturn = true;
            txtLength.BackColor = System.Drawing.SystemColors.Window;
            txtLength.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtLength.ForeColor = System.Drawing.SystemColors.WindowText;
            txtLength.Location = new System.Drawing.Point(135, 106);
            txtLength.MaxLength = 0;
            txtLength.Name = "txtLength";
            txtLength.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtLength.Size = new System.Drawing.Size(60, 20);
            txtLength.TabIndex = 12;
            //
            // txtScale
            //
            txtScale.AcceptsReturn = true;
            txtScale.BackColor = System.Drawing.SystemColors.Window;
            txtScale.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtScale.ForeColor = System.Drawing.SystemColors.WindowText;
            txtScale.Location = new System.Drawing.Point(135, 81);
            txtScale.MaxLength = 0;
            txtScale.Name = "txtScale";
            txtScale.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtScale.Size = new System.Drawing.Size(60, 20);
            txtScale.TabIndex = 11;
            //
            // chkIsNullable
            //
            chkIsNullable.BackColor = System.Drawing.SystemColors.Control;
            chkIsNullable.Cursor = System.Windows.Forms.Cursors.Default;
            chkIsNullable.ForeColor = System.Drawing.SystemColors.ControlText;
            chkIsNullable.Location = new System.Drawing.Point(22, 138);
            chkIsNullable.Name = "chkIsNullable";
            chkIsNullable.RightToLeft = System.Windows.Forms.RightToLeft.No;
            chkIsNullable.Size = new System.Drawing.Size(121, 17);
            chkIsNullable.TabIndex = 13;
            chkIsNullable.Tag = "5505";
            chkIsNullable.Text = "Allow Null Values";
            chkIsNullable.UseVisualStyleBackColor = false;
            //
            // Label2
            //
            Label2.BackColor = System.Drawing.SystemColors.Control;
            Label2.Cursor = System.Windows.Forms.Cursors.Default;
            Label2.ForeColor = System.Drawing.SystemColors.ControlText;
            Label2.Location = new System.Drawing.Point(20, 168);
            Label2.Name = "Label2";
            Label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            Label2.Size = new System.Drawing.Size(161, 18);
            Label2.TabIndex = 84;
            Label2.Tag = "4515";
            Label2.Text = "Spatial Reference:";
            //
            // lblRasterDefSR
            //
            lblRasterDefSR.BackColor = System.Drawing.SystemColors.Control;
            lblRasterDefSR.Cursor = System.Windows.Forms.Cursors.Default;
            lblRasterDefSR.ForeColor = System.Drawing.SystemColors.ControlText;
            lblRasterDefSR.Location = new System.Drawing.Point(20, 187);
            lblRasterDefSR.Name = "lblRasterDefSR";
            lblRasterDefSR.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblRasterDefSR.Size = new System.Drawing.Size(201, 21);
            lblRasterDefSR.TabIndex = 83;
            //
            // lblFieldType
            //
            lblFieldType.BackColor = System.Drawing.SystemColors.Control;
            lblFieldType.Cursor = System.Windows.Forms.Cursors.Default;
            lblFieldType.ForeColor = System.Drawing.SystemColors.ControlText;
            lblFieldType.Location = new System.Drawing.Point(135, 33);
            lblFieldType.Name = "lblFieldType";
            lblFieldType.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblFieldType.Size = new System.Drawing.Size(108, 17);
            lblFieldType.TabIndex = 25;
            lblFieldType.Tag = "5506";
            lblFieldType.Text = "(Field Type)";
            //
            // lblPrecision
            //
            lblPrecision.BackColor = System.Drawing.SystemColors.Control;
            lblPrecision.Cursor = System.Windows.Forms.Cursors.Default;
            lblPrecision.ForeColor = System.Drawing.SystemColors.ControlText;
            lblPrecision.Location = new System.Drawing.Point(22, 60);
            lblPrecision.Name = "lblPrecision";
            lblPrecision.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblPrecision.Size = new System.Drawing.Size(82, 13);
            lblPrecision.TabIndex = 24;
            lblPrecision.Tag = "5502";
            lblPrecision.Text = "Precision:";
            //
            // lblLength
            //
            lblLength.BackColor = System.Drawing.SystemColors.Control;
            lblLength.Cursor = System.Windows.Forms.Cursors.Default;
            lblLength.ForeColor = System.Drawing.SystemColors.ControlText;
            lblLength.Location = new System.Drawing.Point(22, 108);
            lblLength.Name = "lblLength";
            lblLength.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblLength.Size = new System.Drawing.Size(82, 13);
            lblLength.TabIndex = 23;
            lblLength.Tag = "5504";
            lblLength.Text = "Length:";
            //
            // lblType
            //
            lblType.BackColor = System.Drawing.SystemColors.Control;
            lblType.Cursor = System.Windows.Forms.Cursors.Default;
            lblType.ForeColor = System.Drawing.SystemColors.ControlText;
            lblType.Location = new System.Drawing.Point(21, 33);
            lblType.Name = "lblType";
            lblType.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblType.Size = new System.Drawing.Size(66, 17);
            lblType.TabIndex = 22;
            lblType.Tag = "5501";
            lblType.Text = "Type:";
            //
            // lblScale
            //
            lblScale.BackColor = System.Drawing.SystemColors.Control;
            lblScale.Cursor = System.Windows.Forms.Cursors.Default;
            lblScale.ForeColor = System.Drawing.SystemColors.ControlText;
            lblScale.Location = new System.Drawing.Point(22, 84);
            lblScale.Name = "lblScale";
            lblScale.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblScale.Size = new System.Drawing.Size(85, 13);
            lblScale.TabIndex = 21;
            lblScale.Tag = "5503";
            lblScale.Text = "Scale:";
            //
            // lbllblSubtypeDesc
            //
            lbllblSubtypeDesc.BackColor = System.Drawing.SystemColors.Control;
            lbllblSubtypeDesc.Cursor = System.Windows.Forms.Cursors.Default;
            lbllblSubtypeDesc.ForeColor = System.Drawing.SystemColors.ControlText;
            lbllblSubtypeDesc.Location = new System.Drawing.Point(3, 307);
            lbllblSubtypeDesc.Name = "lbllblSubtypeDesc";
            lbllblSubtypeDesc.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lbllblSubtypeDesc.Size = new System.Drawing.Size(261, 21);
            lbllblSubtypeDesc.TabIndex = 37;
            lbllblSubtypeDesc.Tag = "4562";
            lbllblSubtypeDesc.Text = "Default Values and Domains:";
            //
            // _tabProperties_TabPage3
            //
            _tabProperties_TabPage3.Controls.Add(lbllblSubtypeDesc);
            _tabProperties_TabPage3.Controls.Add(lblSubtypes);
            _tabProperties_TabPage3.Controls.Add(lbllblSTField);
            _tabProperties_TabPage3.Controls.Add(lbllblDefaultST);
            _tabProperties_TabPage3.Controls.Add(lblSTField);
            _tabProperties_TabPage3.Controls.Add(lblDefaultST);
            _tabProperties_TabPage3.Controls.Add(lvwSubtypes);
            _tabProperties_TabPage3.Controls.Add(lvwSTDefaultValues);
            _tabProperties_TabPage3.Controls.Add(_picHelpIcon_4);
            _tabProperties_TabPage3.Location = new System.Drawing.Point(4, 22);
            _tabProperties_TabPage3.Name = "_tabProperties_TabPage3";
            _tabProperties_TabPage3.Size = new System.Drawing.Size(536, 549);
            _tabProperties_TabPage3.TabIndex = 3;
            _tabProperties_TabPage3.Text = "Subtype";
            //
            // _picHelpIcon_4
            //
            _picHelpIcon_4.BackColor = System.Drawing.SystemColors.Window;
            _picHelpIcon_4.Cursor = System.Windows.Forms.Cursors.Default;
            _picHelpIcon_4.ForeColor = System.Drawing.SystemColors.WindowText;
            _picHelpIcon_4.Image = (System.Drawing.Image)resources.GetObject("_picHelpIcon_4.Image");
            _picHelpIcon_4.Location = new System.Drawing.Point(518, 3);
            _picHelpIcon_4.Name = "_picHelpIcon_4";
            _picHelpIcon_4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _picHelpIcon_4.Size = new System.Drawing.Size(15, 15);
            _picHelpIcon_4.TabIndex = 65;
            _picHelpIcon_4.TabStop = false;
            //
            // lbllblInitValue
            //
            lbllblInitValue.BackColor = System.Drawing.SystemColors.Control;
            lbllblInitValue.Cursor = System.Windows.Forms.Cursors.Default;
            lbllblInitValue.ForeColor = System.Drawing.SystemColors.ControlText;
            lbllblInitValue.Location = new System.Drawing.Point(18, 66);
            lbllblInitValue.Name = "lbllblInitValue";
            lbllblInitValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lbllblInitValue.Size = new System.Drawing.Size(82, 13);
            lbllblInitValue.TabIndex = 59;
            lbllblInitValue.Tag = "5614";
            lbllblInitValue.Text = "Default Value:";
            //
            // lblDomain
            //
            lblDomain.BackColor = System.Drawing.SystemColors.Control;
            lblDomain.Cursor = System.Windows.Forms.Cursors.Default;
            lblDomain.ForeColor = System.Drawing.SystemColors.ControlText;
            lblDomain.Location = new System.Drawing.Point(122, 39);
            lblDomain.Name = "lblDomain";
            lblDomain.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblDomain.Size = new System.Drawing.Size(229, 17);
            lblDomain.TabIndex = 58;
            lblDomain.Tag = "5613";
            lblDomain.Text = "No Domain";
            //
            // lblInitValue
            //
            lblInitValue.BackColor = System.Drawing.SystemColors.Control;
            lblInitValue.Cursor = System.Windows.Forms.Cursors.Default;
            lblInitValue.ForeColor = System.Drawing.SystemColors.ControlText;
            lblInitValue.Location = new System.Drawing.Point(122, 66);
            lblInitValue.Name = "lblInitValue";
            lblInitValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblInitValue.Size = new System.Drawing.Size(99, 17);
            lblInitValue.TabIndex = 57;
            lblInitValue.Text = "lblInitValue";
            //
            // _lvwFieldsMatch_ColumnHeader_2
            //
            _lvwFieldsMatch_ColumnHeader_2.Width = 280;
            //
            // lstFieldsToChooseFrom
            //
            lstFieldsToChooseFrom.BackColor = System.Drawing.SystemColors.Window;
            lstFieldsToChooseFrom.Cursor = System.Windows.Forms.Cursors.Default;
            lstFieldsToChooseFrom.ForeColor = System.Drawing.SystemColors.WindowText;
            lstFieldsToChooseFrom.Location = new System.Drawing.Point(6, 400);
            lstFieldsToChooseFrom.Name = "lstFieldsToChooseFrom";
            lstFieldsToChooseFrom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lstFieldsToChooseFrom.Size = new System.Drawing.Size(521, 134);
            lstFieldsToChooseFrom.TabIndex = 80;
            lstFieldsToChooseFrom.TabStop = false;
            lstFieldsToChooseFrom.Visible = false;
            lstFieldsToChooseFrom.Validating += new System.ComponentModel.CancelEventHandler(lstFieldsToChooseFrom_Validating);
            lstFieldsToChooseFrom.SelectedIndexChanged += new System.EventHandler(lstFieldsToChooseFrom_SelectedIndexChanged);
            lstFieldsToChooseFrom.Leave += new System.EventHandler(lstFieldsToChooseFrom_Leave);
            lstFieldsToChooseFrom.Enter += new System.EventHandler(lstFieldsToChooseFrom_Enter);
            //
            // cmdSelExistingObj
            //
            cmdSelExistingObj.BackColor = System.Drawing.SystemColors.Control;
            cmdSelExistingObj.Cursor = System.Windows.Forms.Cursors.Default;
            cmdSelExistingObj.ForeColor = System.Drawing.SystemColors.ControlText;
            cmdSelExistingObj.Location = new System.Drawing.Point(442, 36);
            cmdSelExistingObj.Name = "cmdSelExistingObj";
            cmdSelExistingObj.RightToLeft = System.Windows.Forms.RightToLeft.No;
            cmdSelExistingObj.Size = new System.Drawing.Size(85, 31);
            cmdSelExistingObj.TabIndex = 71;
            cmdSelExistingObj.Tag = "4623";
            cmdSelExistingObj.Text = "Select...";
            cmdSelExistingObj.UseVisualStyleBackColor = false;
            cmdSelExistingObj.Click += new System.EventHandler(cmdSelExistingObj_Click);
            //
            // chkObjExists
            //
            chkObjExists.BackColor = System.Drawing.SystemColors.Control;
            chkObjExists.Cursor = System.Windows.Forms.Cursors.Default;
            chkObjExists.ForeColor = System.Drawing.SystemColors.ControlText;
            chkObjExists.Location = new System.Drawing.Point(22, -2);
            chkObjExists.Name = "chkObjExists";
            chkObjExists.RightToLeft = System.Windows.Forms.RightToLeft.No;
            chkObjExists.Size = new System.Drawing.Size(252, 21);
            chkObjExists.TabIndex = 70;
            chkObjExists.Tag = "4621";
            chkObjExists.Text = "Feature class already exists in database";
            chkObjExists.UseVisualStyleBackColor = false;
            chkObjExists.CheckStateChanged += new System.EventHandler(chkObjExists_CheckStateChanged);
            //
            // _tabProperties_TabPage6
            //
            _tabProperties_TabPage6.Controls.Add(fraMDomain);
            _tabProperties_TabPage6.Controls.Add(fraZDomain);
            _tabProperties_TabPage6.Controls.Add(fraMZ);
            _tabProperties_TabPage6.Location = new System.Drawing.Point(4, 22);
            _tabProperties_TabPage6.Name = "_tabProperties_TabPage6";
            _tabProperties_TabPage6.Size = new System.Drawing.Size(536, 549);
            _tabProperties_TabPage6.TabIndex = 6;
            _tabProperties_TabPage6.Text = "M/Z";
            //
            // fraMDomain
            //
            fraMDomain.Controls.Add(txtMaxM);
            fraMDomain.Controls.Add(txtMinM);
            fraMDomain.Controls.Add(label1);
            fraMDomain.Controls.Add(label3);
            fraMDomain.Enabled = false;
            fraMDomain.Location = new System.Drawing.Point(3, 129);
            fraMDomain.Name = "fraMDomain";
            fraMDomain.Size = new System.Drawing.Size(526, 85);
            fraMDomain.TabIndex = 78;
            fraMDomain.TabStop = false;
            fraMDomain.Text = "M Domain";
            //
            // txtMaxM
            //
            txtMaxM.Location = new System.Drawing.Point(80, 55);
            txtMaxM.Name = "txtMaxM";
            txtMaxM.Size = new System.Drawing.Size(433, 20);
            txtMaxM.TabIndex = 80;
            txtMaxM.Text = "0.0";
            txtMaxM.Validating += new System.ComponentModel.CancelEventHandler(numericTxt_Validating);
            //
            // txtMinM
            //
            txtMinM.Location = new System.Drawing.Point(80, 26);
            txtMinM.Name = "txtMinM";
            txtMinM.Size = new System.Drawing.Size(433, 20);
            txtMinM.TabIndex = 79;
            txtMinM.Text = "0.0";
            txtMinM.Validating += new System.ComponentModel.CancelEventHandler(numericTxt_Validating);
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(13, 58);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(30, 13);
            label1.TabIndex = 5;
            label1.Text = "Max:";
            //
            // label3
            //
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(13, 29);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(27, 13);
            label3.TabIndex = 4;
            label3.Text = "Min:";
            //
            // fraZDomain
            //
            fraZDomain.Controls.Add(txtMaxZ);
            fraZDomain.Controls.Add(txtMinZ);
            fraZDomain.Controls.Add(lblMaxZ);
            fraZDomain.Controls.Add(lblMinZ);
            fraZDomain.Enabled = false;
            fraZDomain.Location = new System.Drawing.Point(3, 220);
            fraZDomain.Name = "fraZDomain";
            fraZDomain.Size = new System.Drawing.Size(526, 81);
            fraZDomain.TabIndex = 77;
            fraZDomain.TabStop = false;
            fraZDomain.Text = "Z Domain";
            //
            // txtMaxZ
            //
            txtMaxZ.Location = new System.Drawing.Point(80, 46);
            txtMaxZ.Name = "txtMaxZ";
            txtMaxZ.Size = new System.Drawing.Size(433, 20);
            txtMaxZ.TabIndex = 82;
            txtMaxZ.Text = "0.0";
            txtMaxZ.Validating += new System.ComponentModel.CancelEventHandler(numericTxt_Validating);
            //
            // txtMinZ
            //
            txtMinZ.Location = new System.Drawing.Point(80, 17);
            txtMinZ.Name = "txtMinZ";
            txtMinZ.Size = new System.Drawing.Size(433, 20);
            txtMinZ.TabIndex = 81;
            txtMinZ.Text = "0.0";
            txtMinZ.Validating += new System.ComponentModel.CancelEventHandler(numericTxt_Validating);
            //
            // lblMaxZ
            //
            lblMaxZ.AutoSize = true;
            lblMaxZ.Location = new System.Drawing.Point(13, 49);
            lblMaxZ.Name = "lblMaxZ";
            lblMaxZ.Size = new System.Drawing.Size(30, 13);
            lblMaxZ.TabIndex = 1;
            lblMaxZ.Text = "Max:";
            //
            // lblMinZ
            //
            lblMinZ.AutoSize = true;
            lblMinZ.Location = new System.Drawing.Point(13, 20);
            lblMinZ.Name = "lblMinZ";
            lblMinZ.Size = new System.Drawing.Size(27, 13);
            lblMinZ.TabIndex = 0;
            lblMinZ.Text = "Min:";
            //
            // fraMZ
            //
            fraMZ.BackColor = System.Drawing.SystemColors.Control;
            fraMZ.Controls.Add(_picHelpIcon_6);
            fraMZ.Controls.Add(chkHasM);
            fraMZ.Controls.Add(chkHasZ);
            fraMZ.ForeColor = System.Drawing.SystemColors.ControlText;
            fraMZ.Location = new System.Drawing.Point(3, 3);
            fraMZ.Name = "fraMZ";
            fraMZ.Padding = new System.Windows.Forms.Padding(0);
            fraMZ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            fraMZ.Size = new System.Drawing.Size(530, 120);
            fraMZ.TabIndex = 76;
            fraMZ.TabStop = false;
            fraMZ.Tag = "4639";
            fraMZ.Text = "M and Z values:";
            //
            // _picHelpIcon_6
            //
            _picHelpIcon_6.BackColor = System.Drawing.SystemColors.Window;
            _picHelpIcon_6.Cursor = System.Windows.Forms.Cursors.Default;
            _picHelpIcon_6.ForeColor = System.Drawing.SystemColors.WindowText;
            _picHelpIcon_6.Image = (System.Drawing.Image)resources.GetObject("_picHelpIcon_6.Image");
            _picHelpIcon_6.Location = new System.Drawing.Point(512, 16);
            _picHelpIcon_6.Name = "_picHelpIcon_6";
            _picHelpIcon_6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _picHelpIcon_6.Size = new System.Drawing.Size(15, 15);
            _picHelpIcon_6.TabIndex = 81;
            _picHelpIcon_6.TabStop = false;
            //
            // chkHasM
            //
            chkHasM.BackColor = System.Drawing.SystemColors.Control;
            chkHasM.Cursor = System.Windows.Forms.Cursors.Default;
            chkHasM.ForeColor = System.Drawing.SystemColors.ControlText;
            chkHasM.Location = new System.Drawing.Point(24, 48);
            chkHasM.Name = "chkHasM";
            chkHasM.RightToLeft = System.Windows.Forms.RightToLeft.No;
            chkHasM.Size = new System.Drawing.Size(367, 22);
            chkHasM.TabIndex = 78;
            chkHasM.Tag = "4640";
            chkHasM.Text = "Shapes in feature class contain M values";
            chkHasM.UseVisualStyleBackColor = false;
            chkHasM.CheckedChanged += new System.EventHandler(chkHasM_CheckedChanged);
            //
            // chkHasZ
            //
            chkHasZ.BackColor = System.Drawing.SystemColors.Control;
            chkHasZ.Cursor = System.Windows.Forms.Cursors.Default;
            chkHasZ.ForeColor = System.Drawing.SystemColors.ControlText;
            chkHasZ.Location = new System.Drawing.Point(24, 81);
            chkHasZ.Name = "chkHasZ";
            chkHasZ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            chkHasZ.Size = new System.Drawing.Size(367, 22);
            chkHasZ.TabIndex = 77;
            chkHasZ.Tag = "4641";
            chkHasZ.Text = "Shapes in feature class contain Z values";
            chkHasZ.UseVisualStyleBackColor = false;
            chkHasZ.CheckedChanged += new System.EventHandler(chkHasZ_CheckedChanged);
            //
            // _picHelpIcon_2
            //
            _picHelpIcon_2.BackColor = System.Drawing.SystemColors.Window;
            _picHelpIcon_2.Cursor = System.Windows.Forms.Cursors.Default;
            _picHelpIcon_2.ForeColor = System.Drawing.SystemColors.WindowText;
            _picHelpIcon_2.Image = (System.Drawing.Image)resources.GetObject("_picHelpIcon_2.Image");
            _picHelpIcon_2.Location = new System.Drawing.Point(345, 16);
            _picHelpIcon_2.Name = "_picHelpIcon_2";
            _picHelpIcon_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _picHelpIcon_2.Size = new System.Drawing.Size(15, 15);
            _picHelpIcon_2.TabIndex = 63;
            _picHelpIcon_2.TabStop = false;
            //
            // _picHelpIcon_0
            //
            _picHelpIcon_0.BackColor = System.Drawing.SystemColors.Window;
            _picHelpIcon_0.Cursor = System.Windows.Forms.Cursors.Default;
            _picHelpIcon_0.ForeColor = System.Drawing.SystemColors.WindowText;
            _picHelpIcon_0.Image = (System.Drawing.Image)resources.GetObject("_picHelpIcon_0.Image");
            _picHelpIcon_0.Location = new System.Drawing.Point(512, 16);
            _picHelpIcon_0.Name = "_picHelpIcon_0";
            _picHelpIcon_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _picHelpIcon_0.Size = new System.Drawing.Size(15, 15);
            _picHelpIcon_0.TabIndex = 61;
            _picHelpIcon_0.TabStop = false;
            //
            // _lvwFieldsMatch_ColumnHeader_1
            //
            _lvwFieldsMatch_ColumnHeader_1.Width = 261;
            //
            // _lvwRelships_ColumnHeader_1
            //
            _lvwRelships_ColumnHeader_1.Width = 230;
            //
            // lvwFieldsMatch
            //
            lvwFieldsMatch.BackColor = System.Drawing.SystemColors.Window;
            lvwFieldsMatch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lvwFieldsMatch.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                _lvwFieldsMatch_ColumnHeader_1,
                _lvwFieldsMatch_ColumnHeader_2});
            lvwFieldsMatch.ForeColor = System.Drawing.SystemColors.WindowText;
            lvwFieldsMatch.FullRowSelect = true;
            lvwFieldsMatch.GridLines = true;
            lvwFieldsMatch.HideSelection = false;
            lvwFieldsMatch.Location = new System.Drawing.Point(6, 98);
            lvwFieldsMatch.Name = "lvwFieldsMatch";
            lvwFieldsMatch.Size = new System.Drawing.Size(521, 296);
            lvwFieldsMatch.TabIndex = 72;
            lvwFieldsMatch.UseCompatibleStateImageBehavior = false;
            lvwFieldsMatch.View = System.Windows.Forms.View.Details;
            lvwFieldsMatch.SelectedIndexChanged += new System.EventHandler(lvwFieldsMatch_SelectedIndexChanged);
            lvwFieldsMatch.MouseDown += new System.Windows.Forms.MouseEventHandler(lvwFieldsMatch_MouseDown);
            //
            // cmdShowRelshipProps
            //
            cmdShowRelshipProps.BackColor = System.Drawing.SystemColors.Control;
            cmdShowRelshipProps.Cursor = System.Windows.Forms.Cursors.Default;
            cmdShowRelshipProps.ForeColor = System.Drawing.SystemColors.ControlText;
            cmdShowRelshipProps.Location = new System.Drawing.Point(392, 517);
            cmdShowRelshipProps.Name = "cmdShowRelshipProps";
            cmdShowRelshipProps.RightToLeft = System.Windows.Forms.RightToLeft.No;
            cmdShowRelshipProps.Size = new System.Drawing.Size(141, 29);
            cmdShowRelshipProps.TabIndex = 39;
            cmdShowRelshipProps.Tag = "4548";
            cmdShowRelshipProps.Text = "Properties...";
            cmdShowRelshipProps.UseVisualStyleBackColor = false;
            cmdShowRelshipProps.Click += new System.EventHandler(cmdShowRelshipProps_Click);
            //
            // lvwRelships
            //
            lvwRelships.BackColor = System.Drawing.SystemColors.Window;
            lvwRelships.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                _lvwRelships_ColumnHeader_1,
                _lvwRelships_ColumnHeader_2});
            lvwRelships.ForeColor = System.Drawing.SystemColors.WindowText;
            lvwRelships.FullRowSelect = true;
            lvwRelships.Location = new System.Drawing.Point(6, 29);
            lvwRelships.MultiSelect = false;
            lvwRelships.Name = "lvwRelships";
            lvwRelships.Size = new System.Drawing.Size(527, 482);
            lvwRelships.SmallImageList = ilstImages;
            lvwRelships.TabIndex = 38;
            lvwRelships.UseCompatibleStateImageBehavior = false;
            lvwRelships.View = System.Windows.Forms.View.Details;
            lvwRelships.SelectedIndexChanged += new System.EventHandler(lvwRelships_SelectedIndexChanged);
            lvwRelships.DoubleClick += new System.EventHandler(lvwRelships_DoubleClick);
            //
            // _lvwRelships_ColumnHeader_2
            //
            _lvwRelships_ColumnHeader_2.Width = 339;
            //
            // ilstImages
            //
            ilstImages.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("ilstImages.ImageStream");
            ilstImages.TransparentColor = System.Drawing.Color.FromArgb(192, 192, 192);
            ilstImages.Images.SetKeyName(0, "");
            ilstImages.Images.SetKeyName(1, "");
            ilstImages.Images.SetKeyName(2, "");
            ilstImages.Images.SetKeyName(3, "");
            ilstImages.Images.SetKeyName(4, "");
            ilstImages.Images.SetKeyName(5, "");
            ilstImages.Images.SetKeyName(6, "");
            //
            // _tabProperties_TabPage4
            //
            _tabProperties_TabPage4.Controls.Add(cmdShowRelshipProps);
            _tabProperties_TabPage4.Controls.Add(lvwRelships);
            _tabProperties_TabPage4.Controls.Add(lblRelships);
            _tabProperties_TabPage4.Location = new System.Drawing.Point(4, 22);
            _tabProperties_TabPage4.Name = "_tabProperties_TabPage4";
            _tabProperties_TabPage4.Size = new System.Drawing.Size(536, 549);
            _tabProperties_TabPage4.TabIndex = 4;
            _tabProperties_TabPage4.Text = "Relationships";
            //
            // lblRelships
            //
            lblRelships.BackColor = System.Drawing.SystemColors.Control;
            lblRelships.Cursor = System.Windows.Forms.Cursors.Default;
            lblRelships.ForeColor = System.Drawing.SystemColors.ControlText;
            lblRelships.Location = new System.Drawing.Point(3, 9);
            lblRelships.Name = "lblRelships";
            lblRelships.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblRelships.Size = new System.Drawing.Size(169, 17);
            lblRelships.TabIndex = 36;
            lblRelships.Tag = "4547";
            lblRelships.Text = "Relationships Classes:";
            //
            // _tabProperties_TabPage5
            //
            _tabProperties_TabPage5.Controls.Add(fraUseExistingObj);
            _tabProperties_TabPage5.Location = new System.Drawing.Point(4, 22);
            _tabProperties_TabPage5.Name = "_tabProperties_TabPage5";
            _tabProperties_TabPage5.Size = new System.Drawing.Size(536, 549);
            _tabProperties_TabPage5.TabIndex = 5;
            _tabProperties_TabPage5.Text = "Exists";
            //
            // fraUseExistingObj
            //
            fraUseExistingObj.BackColor = System.Drawing.SystemColors.Control;
            fraUseExistingObj.Controls.Add(lstFieldsToChooseFrom);
            fraUseExistingObj.Controls.Add(cmdSelExistingObj);
            fraUseExistingObj.Controls.Add(chkObjExists);
            fraUseExistingObj.Controls.Add(lvwFieldsMatch);
            fraUseExistingObj.Controls.Add(lblFieldsMatch);
            fraUseExistingObj.Controls.Add(lblExistingObj);
            fraUseExistingObj.Controls.Add(lbllblExistingObj);
            fraUseExistingObj.ForeColor = System.Drawing.SystemColors.ControlText;
            fraUseExistingObj.Location = new System.Drawing.Point(3, 3);
            fraUseExistingObj.Name = "fraUseExistingObj";
            fraUseExistingObj.Padding = new System.Windows.Forms.Padding(0);
            fraUseExistingObj.RightToLeft = System.Windows.Forms.RightToLeft.No;
            fraUseExistingObj.Size = new System.Drawing.Size(530, 543);
            fraUseExistingObj.TabIndex = 69;
            fraUseExistingObj.TabStop = false;
            //
            // lblFieldsMatch
            //
            lblFieldsMatch.BackColor = System.Drawing.SystemColors.Control;
            lblFieldsMatch.Cursor = System.Windows.Forms.Cursors.Default;
            lblFieldsMatch.ForeColor = System.Drawing.SystemColors.ControlText;
            lblFieldsMatch.Location = new System.Drawing.Point(3, 74);
            lblFieldsMatch.Name = "lblFieldsMatch";
            lblFieldsMatch.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblFieldsMatch.Size = new System.Drawing.Size(121, 21);
            lblFieldsMatch.TabIndex = 75;
            lblFieldsMatch.Tag = "4624";
            lblFieldsMatch.Text = "Fields:";
            //
            // lblExistingObj
            //
            lblExistingObj.BackColor = System.Drawing.SystemColors.Control;
            lblExistingObj.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblExistingObj.Cursor = System.Windows.Forms.Cursors.Default;
            lblExistingObj.ForeColor = System.Drawing.SystemColors.ControlText;
            lblExistingObj.Location = new System.Drawing.Point(6, 44);
            lblExistingObj.Name = "lblExistingObj";
            lblExistingObj.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblExistingObj.Size = new System.Drawing.Size(430, 21);
            lblExistingObj.TabIndex = 74;
            //
            // lbllblExistingObj
            //
            lbllblExistingObj.BackColor = System.Drawing.SystemColors.Control;
            lbllblExistingObj.Cursor = System.Windows.Forms.Cursors.Default;
            lbllblExistingObj.ForeColor = System.Drawing.SystemColors.ControlText;
            lbllblExistingObj.Location = new System.Drawing.Point(3, 22);
            lbllblExistingObj.Name = "lbllblExistingObj";
            lbllblExistingObj.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lbllblExistingObj.Size = new System.Drawing.Size(187, 22);
            lbllblExistingObj.TabIndex = 73;
            lbllblExistingObj.Tag = "4622";
            lbllblExistingObj.Text = "Feature class:";
            //
            // lbllblDomain
            //
            lbllblDomain.BackColor = System.Drawing.SystemColors.Control;
            lbllblDomain.Cursor = System.Windows.Forms.Cursors.Default;
            lbllblDomain.ForeColor = System.Drawing.SystemColors.ControlText;
            lbllblDomain.Location = new System.Drawing.Point(18, 39);
            lbllblDomain.Name = "lbllblDomain";
            lbllblDomain.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lbllblDomain.Size = new System.Drawing.Size(82, 13);
            lbllblDomain.TabIndex = 60;
            lbllblDomain.Tag = "5612";
            lbllblDomain.Text = "Domain:";
            //
            // cboGeomType
            //
            cboGeomType.BackColor = System.Drawing.SystemColors.Window;
            cboGeomType.Cursor = System.Windows.Forms.Cursors.Default;
            cboGeomType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboGeomType.ForeColor = System.Drawing.SystemColors.WindowText;
            cboGeomType.Location = new System.Drawing.Point(172, 74);
            cboGeomType.Name = "cboGeomType";
            cboGeomType.RightToLeft = System.Windows.Forms.RightToLeft.No;
            cboGeomType.Size = new System.Drawing.Size(355, 21);
            cboGeomType.TabIndex = 0;
            //
            // lblFCSpatialReference
            //
            lblFCSpatialReference.BackColor = System.Drawing.SystemColors.Control;
            lblFCSpatialReference.Cursor = System.Windows.Forms.Cursors.Default;
            lblFCSpatialReference.ForeColor = System.Drawing.SystemColors.ControlText;
            lblFCSpatialReference.Location = new System.Drawing.Point(172, 107);
            lblFCSpatialReference.Name = "lblFCSpatialReference";
            lblFCSpatialReference.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblFCSpatialReference.Size = new System.Drawing.Size(314, 21);
            lblFCSpatialReference.TabIndex = 67;
            //
            // fraAsignableProps
            //
            fraAsignableProps.BackColor = System.Drawing.SystemColors.Control;
            fraAsignableProps.Controls.Add(_picHelpIcon_2);
            fraAsignableProps.Controls.Add(lbllblDomain);
            fraAsignableProps.Controls.Add(lbllblInitValue);
            fraAsignableProps.Controls.Add(lblDomain);
            fraAsignableProps.Controls.Add(lblInitValue);
            fraAsignableProps.ForeColor = System.Drawing.SystemColors.ControlText;
            fraAsignableProps.Location = new System.Drawing.Point(170, 233);
            fraAsignableProps.Name = "fraAsignableProps";
            fraAsignableProps.Padding = new System.Windows.Forms.Padding(0);
            fraAsignableProps.RightToLeft = System.Windows.Forms.RightToLeft.No;
            fraAsignableProps.Size = new System.Drawing.Size(363, 96);
            fraAsignableProps.TabIndex = 56;
            fraAsignableProps.TabStop = false;
            fraAsignableProps.Tag = "5616";
            fraAsignableProps.Text = "Domain and Default value";
            //
            // _txtGridSize_2
            //
            _txtGridSize_2.AcceptsReturn = true;
            _txtGridSize_2.BackColor = System.Drawing.SystemColors.Window;
            _txtGridSize_2.Cursor = System.Windows.Forms.Cursors.IBeam;
            _txtGridSize_2.ForeColor = System.Drawing.SystemColors.WindowText;
            _txtGridSize_2.Location = new System.Drawing.Point(172, 126);
            _txtGridSize_2.MaxLength = 0;
            _txtGridSize_2.Name = "_txtGridSize_2";
            _txtGridSize_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _txtGridSize_2.Size = new System.Drawing.Size(352, 20);
            _txtGridSize_2.TabIndex = 3;
            _txtGridSize_2.Text = "0";
            //
            // lbllblFCSpatialReference
            //
            lbllblFCSpatialReference.BackColor = System.Drawing.SystemColors.Control;
            lbllblFCSpatialReference.Cursor = System.Windows.Forms.Cursors.Default;
            lbllblFCSpatialReference.ForeColor = System.Drawing.SystemColors.ControlText;
            lbllblFCSpatialReference.Location = new System.Drawing.Point(32, 107);
            lbllblFCSpatialReference.Name = "lbllblFCSpatialReference";
            lbllblFCSpatialReference.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lbllblFCSpatialReference.Size = new System.Drawing.Size(122, 21);
            lbllblFCSpatialReference.TabIndex = 66;
            lbllblFCSpatialReference.Tag = "4515";
            lbllblFCSpatialReference.Text = "Spatial Reference:";
            //
            // lblObjectName
            //
            lblObjectName.BackColor = System.Drawing.SystemColors.Control;
            lblObjectName.Cursor = System.Windows.Forms.Cursors.Default;
            lblObjectName.ForeColor = System.Drawing.SystemColors.ControlText;
            lblObjectName.Location = new System.Drawing.Point(172, 23);
            lblObjectName.Name = "lblObjectName";
            lblObjectName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblObjectName.Size = new System.Drawing.Size(163, 16);
            lblObjectName.TabIndex = 55;
            //
            // _txtGridSize_1
            //
            _txtGridSize_1.AcceptsReturn = true;
            _txtGridSize_1.BackColor = System.Drawing.SystemColors.Window;
            _txtGridSize_1.Cursor = System.Windows.Forms.Cursors.IBeam;
            _txtGridSize_1.ForeColor = System.Drawing.SystemColors.WindowText;
            _txtGridSize_1.Location = new System.Drawing.Point(172, 97);
            _txtGridSize_1.MaxLength = 0;
            _txtGridSize_1.Name = "_txtGridSize_1";
            _txtGridSize_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _txtGridSize_1.Size = new System.Drawing.Size(352, 20);
            _txtGridSize_1.TabIndex = 2;
            _txtGridSize_1.Text = "0";
            //
            // lblFClassNamelbl
            //
            lblFClassNamelbl.BackColor = System.Drawing.SystemColors.Control;
            lblFClassNamelbl.Cursor = System.Windows.Forms.Cursors.Default;
            lblFClassNamelbl.ForeColor = System.Drawing.SystemColors.ControlText;
            lblFClassNamelbl.Location = new System.Drawing.Point(32, 24);
            lblFClassNamelbl.Name = "lblFClassNamelbl";
            lblFClassNamelbl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblFClassNamelbl.Size = new System.Drawing.Size(112, 16);
            lblFClassNamelbl.TabIndex = 35;
            lblFClassNamelbl.Tag = "";
            lblFClassNamelbl.Text = "Name:";
            //
            // lblGeomType
            //
            lblGeomType.BackColor = System.Drawing.SystemColors.Control;
            lblGeomType.Cursor = System.Windows.Forms.Cursors.Default;
            lblGeomType.ForeColor = System.Drawing.SystemColors.ControlText;
            lblGeomType.Location = new System.Drawing.Point(32, 76);
            lblGeomType.Name = "lblGeomType";
            lblGeomType.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblGeomType.Size = new System.Drawing.Size(122, 17);
            lblGeomType.TabIndex = 32;
            lblGeomType.Tag = "";
            lblGeomType.Text = "Geometry Type:";
            //
            // _txtGridSize_0
            //
            _txtGridSize_0.AcceptsReturn = true;
            _txtGridSize_0.BackColor = System.Drawing.SystemColors.Window;
            _txtGridSize_0.Cursor = System.Windows.Forms.Cursors.IBeam;
            _txtGridSize_0.ForeColor = System.Drawing.SystemColors.WindowText;
            _txtGridSize_0.Location = new System.Drawing.Point(172, 25);
            _txtGridSize_0.MaxLength = 0;
            _txtGridSize_0.Name = "_txtGridSize_0";
            _txtGridSize_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _txtGridSize_0.Size = new System.Drawing.Size(352, 20);
            _txtGridSize_0.TabIndex = 1;
            _txtGridSize_0.Text = "0";
            //
            // lblFTypelbl
            //
            lblFTypelbl.BackColor = System.Drawing.SystemColors.Control;
            lblFTypelbl.Cursor = System.Windows.Forms.Cursors.Default;
            lblFTypelbl.ForeColor = System.Drawing.SystemColors.ControlText;
            lblFTypelbl.Location = new System.Drawing.Point(32, 48);
            lblFTypelbl.Name = "lblFTypelbl";
            lblFTypelbl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblFTypelbl.Size = new System.Drawing.Size(88, 16);
            lblFTypelbl.TabIndex = 33;
            lblFTypelbl.Tag = "";
            lblFTypelbl.Text = "Feature Type:";
            //
            // lblFeatType
            //
            lblFeatType.BackColor = System.Drawing.SystemColors.Control;
            lblFeatType.Cursor = System.Windows.Forms.Cursors.Default;
            lblFeatType.ForeColor = System.Drawing.SystemColors.ControlText;
            lblFeatType.Location = new System.Drawing.Point(172, 48);
            lblFeatType.Name = "lblFeatType";
            lblFeatType.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblFeatType.Size = new System.Drawing.Size(154, 16);
            lblFeatType.TabIndex = 34;
            lblFeatType.Text = "(Feature Type)";
            //
            // lblGridsOptional
            //
            lblGridsOptional.BackColor = System.Drawing.SystemColors.Control;
            lblGridsOptional.Cursor = System.Windows.Forms.Cursors.Default;
            lblGridsOptional.ForeColor = System.Drawing.SystemColors.ControlText;
            lblGridsOptional.Location = new System.Drawing.Point(32, 52);
            lblGridsOptional.Name = "lblGridsOptional";
            lblGridsOptional.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblGridsOptional.Size = new System.Drawing.Size(291, 34);
            lblGridsOptional.TabIndex = 17;
            lblGridsOptional.Tag = "4534";
            lblGridsOptional.Text = "Additional grid levels are optional. Each level must be at least three times the previous one.";
            //
            // lblGridSize2
            //
            lblGridSize2.BackColor = System.Drawing.SystemColors.Control;
            lblGridSize2.Cursor = System.Windows.Forms.Cursors.Default;
            lblGridSize2.ForeColor = System.Drawing.SystemColors.ControlText;
            lblGridSize2.Location = new System.Drawing.Point(32, 126);
            lblGridSize2.Name = "lblGridSize2";
            lblGridSize2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblGridSize2.Size = new System.Drawing.Size(124, 16);
            lblGridSize2.TabIndex = 16;
            lblGridSize2.Tag = "4532";
            lblGridSize2.Text = "Grid level 3:";
            //
            // cmdFCSpatialReferece
            //
            cmdFCSpatialReferece.BackColor = System.Drawing.SystemColors.Control;
            cmdFCSpatialReferece.Cursor = System.Windows.Forms.Cursors.Default;
            cmdFCSpatialReferece.ForeColor = System.Drawing.SystemColors.ControlText;
            cmdFCSpatialReferece.Location = new System.Drawing.Point(504, 103);
            cmdFCSpatialReferece.Name = "cmdFCSpatialReferece";
            cmdFCSpatialReferece.RightToLeft = System.Windows.Forms.RightToLeft.No;
            cmdFCSpatialReferece.Size = new System.Drawing.Size(23, 21);
            cmdFCSpatialReferece.TabIndex = 68;
            cmdFCSpatialReferece.Text = "...";
            cmdFCSpatialReferece.UseVisualStyleBackColor = false;
            cmdFCSpatialReferece.Click += new System.EventHandler(cmdFCSpatialReferece_Click);
            //
            // cmdCancel
            //
            cmdCancel.BackColor = System.Drawing.SystemColors.Control;
            cmdCancel.CausesValidation = false;
            cmdCancel.Cursor = System.Windows.Forms.Cursors.Default;
            cmdCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            cmdCancel.Location = new System.Drawing.Point(483, 593);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            cmdCancel.Size = new System.Drawing.Size(73, 25);
            cmdCancel.TabIndex = 9;
            cmdCancel.Text = "Cancel";
            cmdCancel.UseVisualStyleBackColor = false;
            cmdCancel.Click += new System.EventHandler(cmdCancel_Click);
            //
            // fraGral
            //
            fraGral.BackColor = System.Drawing.SystemColors.Control;
            fraGral.Controls.Add(cmdFCSpatialReferece);
            fraGral.Controls.Add(cboGeomType);
            fraGral.Controls.Add(lblFCSpatialReference);
            fraGral.Controls.Add(lbllblFCSpatialReference);
            fraGral.Controls.Add(_picHelpIcon_0);
            fraGral.Controls.Add(lblObjectName);
            fraGral.Controls.Add(lblFClassNamelbl);
            fraGral.Controls.Add(lblFeatType);
            fraGral.Controls.Add(lblFTypelbl);
            fraGral.Controls.Add(lblGeomType);
            fraGral.ForeColor = System.Drawing.SystemColors.ControlText;
            fraGral.Location = new System.Drawing.Point(3, 3);
            fraGral.Name = "fraGral";
            fraGral.Padding = new System.Windows.Forms.Padding(0);
            fraGral.RightToLeft = System.Windows.Forms.RightToLeft.No;
            fraGral.Size = new System.Drawing.Size(530, 137);
            fraGral.TabIndex = 31;
            fraGral.TabStop = false;
            fraGral.Tag = "4544";
            fraGral.Text = "Feature class general information";
            //
            // cmdOK
            //
            cmdOK.BackColor = System.Drawing.SystemColors.Control;
            cmdOK.Cursor = System.Windows.Forms.Cursors.Default;
            cmdOK.ForeColor = System.Drawing.SystemColors.ControlText;
            cmdOK.Location = new System.Drawing.Point(404, 593);
            cmdOK.Name = "cmdOK";
            cmdOK.RightToLeft = System.Windows.Forms.RightToLeft.No;
            cmdOK.Size = new System.Drawing.Size(73, 25);
            cmdOK.TabIndex = 8;
            cmdOK.Text = "OK";
            cmdOK.UseVisualStyleBackColor = false;
            cmdOK.Click += new System.EventHandler(cmdOK_Click);
            //
            // tabProperties
            //
            tabProperties.Controls.Add(_tabProperties_TabPage0);
            tabProperties.Controls.Add(_tabProperties_TabPage1);
            tabProperties.Controls.Add(_tabProperties_TabPage2);
            tabProperties.Controls.Add(_tabProperties_TabPage3);
            tabProperties.Controls.Add(_tabProperties_TabPage4);
            tabProperties.Controls.Add(_tabProperties_TabPage5);
            tabProperties.Controls.Add(_tabProperties_TabPage6);
            tabProperties.ItemSize = new System.Drawing.Size(42, 18);
            tabProperties.Location = new System.Drawing.Point(12, 12);
            tabProperties.Name = "tabProperties";
            tabProperties.SelectedIndex = 0;
            tabProperties.Size = new System.Drawing.Size(544, 575);
            tabProperties.TabIndex = 10;
            //
            // _tabProperties_TabPage0
            //
            _tabProperties_TabPage0.Controls.Add(fraGridSize);
            _tabProperties_TabPage0.Controls.Add(fraGral);
            _tabProperties_TabPage0.Controls.Add(fraConfigKeyword);
            _tabProperties_TabPage0.Controls.Add(fraGNProps);
            _tabProperties_TabPage0.Location = new System.Drawing.Point(4, 22);
            _tabProperties_TabPage0.Name = "_tabProperties_TabPage0";
            _tabProperties_TabPage0.Size = new System.Drawing.Size(536, 549);
            _tabProperties_TabPage0.TabIndex = 0;
            _tabProperties_TabPage0.Text = "General";
            //
            // fraGridSize
            //
            fraGridSize.BackColor = System.Drawing.SystemColors.Control;
            fraGridSize.Controls.Add(_txtGridSize_2);
            fraGridSize.Controls.Add(_txtGridSize_1);
            fraGridSize.Controls.Add(_txtGridSize_0);
            fraGridSize.Controls.Add(lblGridsOptional);
            fraGridSize.Controls.Add(lblGridSize2);
            fraGridSize.Controls.Add(lblGridSize1);
            fraGridSize.Controls.Add(lblGridSize0);
            fraGridSize.ForeColor = System.Drawing.SystemColors.ControlText;
            fraGridSize.Location = new System.Drawing.Point(3, 271);
            fraGridSize.Name = "fraGridSize";
            fraGridSize.Padding = new System.Windows.Forms.Padding(0);
            fraGridSize.RightToLeft = System.Windows.Forms.RightToLeft.No;
            fraGridSize.Size = new System.Drawing.Size(527, 155);
            fraGridSize.TabIndex = 8;
            fraGridSize.TabStop = false;
            fraGridSize.Tag = "4533";
            fraGridSize.Text = "Spatial index grid sizes:";
            //
            // lblGridSize1
            //
            lblGridSize1.BackColor = System.Drawing.SystemColors.Control;
            lblGridSize1.Cursor = System.Windows.Forms.Cursors.Default;
            lblGridSize1.ForeColor = System.Drawing.SystemColors.ControlText;
            lblGridSize1.Location = new System.Drawing.Point(32, 97);
            lblGridSize1.Name = "lblGridSize1";
            lblGridSize1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblGridSize1.Size = new System.Drawing.Size(124, 16);
            lblGridSize1.TabIndex = 15;
            lblGridSize1.Tag = "4531";
            lblGridSize1.Text = "Grid level 2:";
            //
            // lblGridSize0
            //
            lblGridSize0.BackColor = System.Drawing.SystemColors.Control;
            lblGridSize0.Cursor = System.Windows.Forms.Cursors.Default;
            lblGridSize0.ForeColor = System.Drawing.SystemColors.ControlText;
            lblGridSize0.Location = new System.Drawing.Point(32, 25);
            lblGridSize0.Name = "lblGridSize0";
            lblGridSize0.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblGridSize0.Size = new System.Drawing.Size(124, 17);
            lblGridSize0.TabIndex = 14;
            lblGridSize0.Tag = "4510";
            lblGridSize0.Text = "Grid level 1:";
            //
            // fraConfigKeyword
            //
            fraConfigKeyword.BackColor = System.Drawing.SystemColors.Control;
            fraConfigKeyword.Controls.Add(cboConfigKeyword);
            fraConfigKeyword.Controls.Add(txtConfigKeyword);
            fraConfigKeyword.Controls.Add(lblConfigKeyword);
            fraConfigKeyword.ForeColor = System.Drawing.SystemColors.ControlText;
            fraConfigKeyword.Location = new System.Drawing.Point(3, 431);
            fraConfigKeyword.Name = "fraConfigKeyword";
            fraConfigKeyword.Padding = new System.Windows.Forms.Padding(0);
            fraConfigKeyword.RightToLeft = System.Windows.Forms.RightToLeft.No;
            fraConfigKeyword.Size = new System.Drawing.Size(527, 115);
            fraConfigKeyword.TabIndex = 41;
            fraConfigKeyword.TabStop = false;
            fraConfigKeyword.Tag = "4565";
            fraConfigKeyword.Text = "Configuration Keyword";
            //
            // cboConfigKeyword
            //
            cboConfigKeyword.BackColor = System.Drawing.SystemColors.Window;
            cboConfigKeyword.Cursor = System.Windows.Forms.Cursors.Default;
            cboConfigKeyword.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboConfigKeyword.ForeColor = System.Drawing.SystemColors.WindowText;
            cboConfigKeyword.Location = new System.Drawing.Point(172, 26);
            cboConfigKeyword.Name = "cboConfigKeyword";
            cboConfigKeyword.RightToLeft = System.Windows.Forms.RightToLeft.No;
            cboConfigKeyword.Size = new System.Drawing.Size(352, 21);
            cboConfigKeyword.Sorted = true;
            cboConfigKeyword.TabIndex = 79;
            //
            // txtConfigKeyword
            //
            txtConfigKeyword.AcceptsReturn = true;
            txtConfigKeyword.BackColor = System.Drawing.SystemColors.Window;
            txtConfigKeyword.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtConfigKeyword.ForeColor = System.Drawing.SystemColors.WindowText;
            txtConfigKeyword.Location = new System.Drawing.Point(172, 26);
            txtConfigKeyword.MaxLength = 0;
            txtConfigKeyword.Name = "txtConfigKeyword";
            txtConfigKeyword.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtConfigKeyword.Size = new System.Drawing.Size(134, 20);
            txtConfigKeyword.TabIndex = 4;
            //
            // lblConfigKeyword
            //
            lblConfigKeyword.BackColor = System.Drawing.SystemColors.Control;
            lblConfigKeyword.Cursor = System.Windows.Forms.Cursors.Default;
            lblConfigKeyword.ForeColor = System.Drawing.SystemColors.ControlText;
            lblConfigKeyword.Location = new System.Drawing.Point(32, 30);
            lblConfigKeyword.Name = "lblConfigKeyword";
            lblConfigKeyword.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblConfigKeyword.Size = new System.Drawing.Size(137, 16);
            lblConfigKeyword.TabIndex = 42;
            lblConfigKeyword.Tag = "4564";
            lblConfigKeyword.Text = "Configuration Keyword:";
            //
            // fraGNProps
            //
            fraGNProps.BackColor = System.Drawing.SystemColors.Control;
            fraGNProps.Controls.Add(cboAncillaryRole);
            fraGNProps.Controls.Add(lblAncillaryRoleField);
            fraGNProps.Controls.Add(lbllblAncillaryRoleField);
            fraGNProps.Controls.Add(lblEnabledField);
            fraGNProps.Controls.Add(lbllblEnabledField);
            fraGNProps.Controls.Add(lblAncillaryRole);
            fraGNProps.ForeColor = System.Drawing.SystemColors.ControlText;
            fraGNProps.Location = new System.Drawing.Point(3, 149);
            fraGNProps.Name = "fraGNProps";
            fraGNProps.Padding = new System.Windows.Forms.Padding(0);
            fraGNProps.RightToLeft = System.Windows.Forms.RightToLeft.No;
            fraGNProps.Size = new System.Drawing.Size(527, 110);
            fraGNProps.TabIndex = 48;
            fraGNProps.TabStop = false;
            fraGNProps.Tag = "";
            fraGNProps.Text = "Geometric Network";
            //
            // cboAncillaryRole
            //
            cboAncillaryRole.BackColor = System.Drawing.SystemColors.Window;
            cboAncillaryRole.Cursor = System.Windows.Forms.Cursors.Default;
            cboAncillaryRole.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboAncillaryRole.ForeColor = System.Drawing.SystemColors.WindowText;
            cboAncillaryRole.Location = new System.Drawing.Point(172, 80);
            cboAncillaryRole.Name = "cboAncillaryRole";
            cboAncillaryRole.RightToLeft = System.Windows.Forms.RightToLeft.No;
            cboAncillaryRole.Size = new System.Drawing.Size(352, 21);
            cboAncillaryRole.TabIndex = 49;
            //
            // lblAncillaryRoleField
            //
            lblAncillaryRoleField.BackColor = System.Drawing.SystemColors.Control;
            lblAncillaryRoleField.Cursor = System.Windows.Forms.Cursors.Default;
            lblAncillaryRoleField.ForeColor = System.Drawing.SystemColors.ControlText;
            lblAncillaryRoleField.Location = new System.Drawing.Point(172, 53);
            lblAncillaryRoleField.Name = "lblAncillaryRoleField";
            lblAncillaryRoleField.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblAncillaryRoleField.Size = new System.Drawing.Size(157, 16);
            lblAncillaryRoleField.TabIndex = 54;
            lblAncillaryRoleField.Tag = "4595";
            lblAncillaryRoleField.Text = "(Not a junction feature)";
            //
            // lbllblAncillaryRoleField
            //
            lbllblAncillaryRoleField.BackColor = System.Drawing.SystemColors.Control;
            lbllblAncillaryRoleField.Cursor = System.Windows.Forms.Cursors.Default;
            lbllblAncillaryRoleField.ForeColor = System.Drawing.SystemColors.ControlText;
            lbllblAncillaryRoleField.Location = new System.Drawing.Point(32, 53);
            lbllblAncillaryRoleField.Name = "lbllblAncillaryRoleField";
            lbllblAncillaryRoleField.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lbllblAncillaryRoleField.Size = new System.Drawing.Size(130, 16);
            lbllblAncillaryRoleField.TabIndex = 53;
            lbllblAncillaryRoleField.Tag = "4592";
            lbllblAncillaryRoleField.Text = "Ancillary Role Field:";
            //
            // lblEnabledField
            //
            lblEnabledField.BackColor = System.Drawing.SystemColors.Control;
            lblEnabledField.Cursor = System.Windows.Forms.Cursors.Default;
            lblEnabledField.ForeColor = System.Drawing.SystemColors.ControlText;
            lblEnabledField.Location = new System.Drawing.Point(172, 24);
            lblEnabledField.Name = "lblEnabledField";
            lblEnabledField.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblEnabledField.Size = new System.Drawing.Size(157, 16);
            lblEnabledField.TabIndex = 52;
            lblEnabledField.Tag = "4594";
            lblEnabledField.Text = "(Not a network feature)";
            //
            // lbllblEnabledField
            //
            lbllblEnabledField.BackColor = System.Drawing.SystemColors.Control;
            lbllblEnabledField.Cursor = System.Windows.Forms.Cursors.Default;
            lbllblEnabledField.ForeColor = System.Drawing.SystemColors.ControlText;
            lbllblEnabledField.Location = new System.Drawing.Point(32, 24);
            lbllblEnabledField.Name = "lbllblEnabledField";
            lbllblEnabledField.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lbllblEnabledField.Size = new System.Drawing.Size(127, 17);
            lbllblEnabledField.TabIndex = 51;
            lbllblEnabledField.Tag = "4591";
            lbllblEnabledField.Text = "Enabled Field:";
            //
            // lblAncillaryRole
            //
            lblAncillaryRole.BackColor = System.Drawing.SystemColors.Control;
            lblAncillaryRole.Cursor = System.Windows.Forms.Cursors.Default;
            lblAncillaryRole.ForeColor = System.Drawing.SystemColors.ControlText;
            lblAncillaryRole.Location = new System.Drawing.Point(32, 82);
            lblAncillaryRole.Name = "lblAncillaryRole";
            lblAncillaryRole.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblAncillaryRole.Size = new System.Drawing.Size(127, 17);
            lblAncillaryRole.TabIndex = 50;
            lblAncillaryRole.Tag = "4593";
            lblAncillaryRole.Text = "Ancillary Role:";
            //
            // _tabProperties_TabPage1
            //
            _tabProperties_TabPage1.Controls.Add(lstFields);
            _tabProperties_TabPage1.Controls.Add(fraFieldProps);
            _tabProperties_TabPage1.Controls.Add(fraAsignableProps);
            _tabProperties_TabPage1.Location = new System.Drawing.Point(4, 22);
            _tabProperties_TabPage1.Name = "_tabProperties_TabPage1";
            _tabProperties_TabPage1.Size = new System.Drawing.Size(536, 549);
            _tabProperties_TabPage1.TabIndex = 1;
            _tabProperties_TabPage1.Text = "Fields";
            //
            // ComObjPropsForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 630);
            this.Controls.Add(cmdCancel);
            this.Controls.Add(cmdOK);
            this.Controls.Add(tabProperties);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ComObjPropsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Feature Class Properties";
            this.Load += new System.EventHandler(frmComObjProps_Load);
            this.FormClosing += new FormClosingEventHandler(frmComObjProps_FormClosing);
            _tabProperties_TabPage2.ResumeLayout(false);
            fraBehavior.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)_picHelpIcon_3).EndInit();
            fraFieldProps.ResumeLayout(false);
            fraFieldProps.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)_picHelpIcon_1).EndInit();
            _tabProperties_TabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)_picHelpIcon_4).EndInit();
            _tabProperties_TabPage6.ResumeLayout(false);
            fraMDomain.ResumeLayout(false);
            fraMDomain.PerformLayout();
            fraZDomain.ResumeLayout(false);
            fraZDomain.PerformLayout();
            fraMZ.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)_picHelpIcon_6).EndInit();
            ((System.ComponentModel.ISupportInitialize)_picHelpIcon_2).EndInit();
            ((System.ComponentModel.ISupportInitialize)_picHelpIcon_0).EndInit();
            _tabProperties_TabPage4.ResumeLayout(false);
            _tabProperties_TabPage5.ResumeLayout(false);
            fraUseExistingObj.ResumeLayout(false);
            fraAsignableProps.ResumeLayout(false);
            fraGral.ResumeLayout(false);
            tabProperties.ResumeLayout(false);
            _tabProperties_TabPage0.ResumeLayout(false);
            fraGridSize.ResumeLayout(false);
            fraGridSize.PerformLayout();
            fraConfigKeyword.ResumeLayout(false);
            fraConfigKeyword.PerformLayout();
            fraGNProps.ResumeLayout(false);
            _tabProperties_TabPage1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
		
		/// <summary>
		/// InitializeComponent has to run first so the controls exist; Init must still be called
		/// before the form is shown, because the table and workspace are only set there.
		/// </summary>
		public ComObjPropsForm()
		{
			InitializeComponent();
            Form_Initialize();
		}
		
		/// <summary>
		/// Enabled state of each tab page, saved when the field chooser gains focus and restored
		/// when it loses focus.
		/// </summary>
		private bool[] maTabEnabled = new bool[7];
        //
        //** Form Events Handlers
        //
        private void Form_Initialize()
        {
            mcEFields = new FieldsClass();
            mcAssignedFieldNames = new Dictionary<string, string>();
            mbDisplayEditWarn = true;

            mpFieldPropsHandler = new FieldProps();


            mpOldCLSID = new UIDClass();
            mpOldCExtCLSID = new UIDClass();
        }

        /// <summary>
        /// Records which tab is selected at load time.
        /// </summary>
        private void frmComObjProps_Load(System.Object eventSender, System.EventArgs eventArgs)
        {
            static_tabProperties_SelectedIndexChanged_PreviousTab = Convert.ToInt16(tabProperties.SelectedIndex);
        }

        /// <summary>
        /// A close started by the user (title-bar close, Alt+F4) is cancelled and turned into a
        /// Cancel click, so the edits are discarded and the form is hidden but not destroyed.
        /// Closes for other reasons, such as application shutdown, keep whatever Cancel value the
        /// event arrived with.
        /// </summary>
        private void frmComObjProps_FormClosing(object eventSender, FormClosingEventArgs eventArgs)
        {

            bool Cancel = eventArgs.Cancel;
            CloseReason UnloadMode = eventArgs.CloseReason;

            if (UnloadMode == System.Windows.Forms.CloseReason.UserClosing)
            {
                Cancel = true; //Prevent From Unloading ***
                cmdCancel.PerformClick();
            }
            eventArgs.Cancel = Cancel;
        }

        /// <summary>
        /// Drops references to the model objects, the wizard and the backups so they are not kept
        /// alive by a closed form.
        /// </summary>
        private void frmComObjProps_FormClosed(System.Object eventSender, FormClosedEventArgs eventArgs)
        {
            mcEFields = null;
            mpSelEFieldItem = null;
            mcAssignedFieldNames = null;
            mpTable = null;
            mpfrmWizard = null;
            mpOldCLSID = null;
            mpOldCExtCLSID = null;

            mpFieldPropsHandler = null;
        }

        //
        //** Public Properties
        //

        public bool DDLChanges
        {
            // True if either the field handler or this form recorded a schema-level change; the
            // caller can read it after the form is hidden.
            get { return mpFieldPropsHandler.DDLChanges || mbDDLChanges; }
        }

        /// <summary>
        /// Loads the form for one table. The order matters: the combo boxes are filled before
        /// UpdateGeneralInfo and UpdateBehaviorInfo pick entries in them, and the snapshot is taken
        /// last so Cancel returns to the state the user first saw. Any exception shows a message
        /// box and skips the remaining steps.
        /// </summary>
        public void Init(ref IUTable pTable, ref Dictionary<string, RegKeyPlusProgID> FsInSystem, ref Dictionary<string, RegKeyPlusProgID> CExtsInSystem, IWorkspace oWS, WizardForm frmWizard)
        {
        	
            try {
                string sTitle = null;

                mpTable = pTable;
                mpAIWS = oWS;
                mpfrmWizard = frmWizard;
                mpFsInSystem = FsInSystem;
                mcCExtsInSystem = CExtsInSystem;
                miWSType = mpAIWS.Type;
                // Set before any control is filled, so that handlers raised by filling or
                // selecting return without writing to the table.
                mbFormIsBeingLoaded = true;

                // Must come before UpdateGeneralInfo, which selects the geometry type and
                // ancillary role by text among these entries.
                LoadGeomTypes();
                LoadAncillaryRoleTypes();

                Form frm = this;
				WizardUIUtils.LoadResStrings(ref frm);
                
                // Display strings fetched by numeric id; LoadUmlFields and the chooser compare
                // against them, so they must be set before the Exists tab is filled.
                FIELDMATCH_CLICK2SEL = WizardUIUtils.GetString(4625);
                FIELDMATCH_NOFIELDSEL = WizardUIUtils.GetString(4626);
                FIELDMATCH_ADDFIELD = WizardUIUtils.GetString(4638);

                // Page titles are set through the tab index constants, so each title follows the
                // page order fixed in InitializeComponent.
                tabProperties.TabPages[FIELDPROPTAB].Text = WizardUIUtils.GetString(4506);
                tabProperties.TabPages[GENERALPROPTAB].Text = WizardUIUtils.GetString(4508);
                tabProperties.TabPages[BEHAVIORPROPTAB].Text = WizardUIUtils.GetString(4545);
                tabProperties.TabPages[RELSHIPTAB].Text = WizardUIUtils.GetString(4546);
                tabProperties.TabPages[SUBTYPESTAB].Text = WizardUIUtils.GetString(4560);
                tabProperties.TabPages[EXISTSTAB].Text = WizardUIUtils.GetString(4620);
                tabProperties.TabPages[MZTAB].Text = WizardUIUtils.GetString(4642);

                lvwRelships.Columns[0].Text = WizardUIUtils.GetString(4549);
                lvwRelships.Columns[1].Text = WizardUIUtils.GetString(4550);

                lvwSubtypes.Columns[0].Text = WizardUIUtils.GetString(4577);
                lvwSubtypes.Columns[1].Text = WizardUIUtils.GetString(4578);

                lvwSTDefaultValues.Columns[0].Text = WizardUIUtils.GetString(4568);
                lvwSTDefaultValues.Columns[1].Text = WizardUIUtils.GetString(4569);
                lvwSTDefaultValues.Columns[2].Text = WizardUIUtils.GetString(4579);

                lvwFieldsMatch.Columns[0].Text = WizardUIUtils.GetString(4636);
                lvwFieldsMatch.Columns[1].Text = WizardUIUtils.GetString(4637);

                chkObjExists.Text = WizardUIUtils.GetString(4621);
                
                // Tells the handler it is being filled as part of Init; the flag is cleared again
                // at the end of the try block.
                mpFieldPropsHandler.OnInitPhase = true; //Flag Used by Handler to Optimize DDL calls during Create
                IUFields fields = mpTable as IUFields;
                mpFieldPropsHandler.Init(ref frm, mpTable.ModelName, false, fields, _picHelpIcon_1, _picHelpIcon_2);
                // The Fields tab is disabled when lstFields is still empty after the handler's
                // Init.
                if (lstFields.Items.Count == 0)
                {
                    tabProperties.TabPages[FIELDPROPTAB].Enabled = false;
                }


                // LoadBehavior fills the behavior combo boxes that UpdateBehaviorInfo then selects
                // from, so it has to run first.
                LoadBehavior();

                UpdateGeneralInfo();
                UpdateBehaviorInfo();

                IEnumURelationshipClass relshipclasses = null;
                IURelationshipClass relshipclass = null;

                // Only the first relationship is read, to decide whether the Relationships tab has
                // anything to show; UpdateRelshipInfo calls Reset again and walks the full list.
                relshipclasses = mpTable.RelationshipClasses;
                relshipclasses.Reset();
                relshipclass = relshipclasses.Next();
                if (relshipclass == null)
                {
                    tabProperties.TabPages[RELSHIPTAB].Enabled = false;
                }
                else
                {
                    UpdateRelshipInfo();
                }

                IUSubtypes subtypes = null;
                subtypes = mpTable as IUSubtypes;
                // With no subtype field, the || stops before SubtypeCount is read; the tab needs
                // both a subtype field and at least one subtype.
                if (mpTable.SubtypeField == null || subtypes.SubtypeCount == 0)
                {
                    tabProperties.TabPages[SUBTYPESTAB].Enabled = false;
                }
                else
                {
                    UpdateSubtypesInfo();
                }

                UpdateExistsTab();

                string FC = WizardUIUtils.GetString(4520);
                string OBJ = WizardUIUtils.GetString(4521);
                // The title uses one of two resource strings depending on whether the table is a
                // feature class, with the model name filled into the template's tokens.
                if (ConversionUtils.IsFeatureClass(mpTable)) sTitle = FC; else sTitle = OBJ;

                string tmpStr = WizardUIUtils.GetString(4519);
                string replaceStr = mpTable.ModelName;
                Text = UIUtils.ReplaceTopicTokens(tmpStr, replaceStr, sTitle);

                // Taken after every tab has been filled, so DiscardEdits restores the values
                // present when the form opened.
                BackupEditableTableProps();
                mbFormIsBeingLoaded = false;
                mpFieldPropsHandler.OnInitPhase = false; //Flag Used by Handler to Optimize DDL calls during Create
            }
            catch (System.Exception exc) {
            	string sErrMsg = exc.Message;
                MessageBox.Show("Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Puts the table back to the snapshot from BackupEditableTableProps. Fields are copied
        /// back, property sets are assigned into the live objects, and the existing table, feature
        /// CLSID, configuration keyword, ancillary role and extension CLSID are reset. The snapshot
        /// references are then cleared.
        /// </summary>
        private void DiscardEdits()
        {
            try {
                //Deal with Fields, Dual ExistingField property and "ExistObject" field property
                //Feature Class Properties
                //Relationships can only be edited through their own form, if any change was
                //made to relationships, then the form has been modified directly
                //Subtypes can only be edited with the SubtypesPropsForm, their changes would be
                //applied already

                //Fields were changed from the fieldpropshandler
                IUFields fields = mpTable as IUFields;
                // Copies the saved field collection back into the table's own fields, undoing
                // edits made through the Fields tab handler.
                GConstants.CopyFields(mcOldFields, ref fields);

                IClone clone = null;
                IClone Source = null;
                Source = mpOldProps as IClone;
                clone = mpTable.PropertySet as IClone;
                // IClone.Assign copies the saved values into the property set the table already
                // holds, so any other holder of that object also sees the restored values.
                clone.Assign(Source);
                IUCOMClass objCLS = null;
                objCLS = mpTable.Feature as IUCOMClass;
                Source = mpOldCCProps as IClone;
                clone = objCLS.PropertySet as IClone;
                clone.Assign(Source);
                mpTable.ExistingTable = mpOldETable;

                ((IUID)objCLS.CLSID).Value = ((IUID)mpOldCLSID).Value;
                mpTable.ConfigurationKeyword = msOldCK;

                IUNetworkFeatureClass networkcls = null;
                if (ConversionUtils.IsJunctionFeatureClass(mpTable))
                {
                    networkcls = mpTable as IUNetworkFeatureClass;
                    // Only junction classes carry an ancillary role, matching the condition under
                    // which BackupEditableTableProps saved it.
                    networkcls.AncillaryRole = miOldAncRole;
                }

                //Class Extensions (Custom Features Types)
                IUCOMClass cext = null;
                cext = mpTable.ClassExtension;
                // The extension CLSID is only restored when the table has a class extension, which
                // is the same condition under which it was saved.
                if (cext != null)
                {
                    ((IUID)cext.CLSID).Value = ((IUID)mpOldCExtCLSID).Value;
                }

                // Releases the snapshot once it has been applied.
                mcOldFields = null;

                mpOldETable = null;
                mpOldProps = null;
                mpOldCCProps = null;
                mpOldCLSID = null;
                mpOldCExtCLSID = null;
            }
            catch (Exception exc) {
            	string sErrMsg = exc.Message;
				MessageBox.Show("Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Takes the snapshot that DiscardEdits restores. Fields and both property sets are cloned
        /// so later edits to the live objects do not reach the copies, and the CLSIDs are copied as
        /// string values into the UID objects made in Form_Initialize.
        /// </summary>
        private void BackupEditableTableProps()
        {
            try {
                //Fields were changed from the fieldpropshandler
                IUFields fields = null;
                fields = mpTable as IUFields;
                // A deep copy made by GConstants.CloneFields, so later edits to the live fields
                // leave it unchanged.
                mcOldFields = GConstants.CloneFields(fields);


                mpOldETable = mpTable as ITable;
                //Class Properties
                IClone clone = null;

                clone = mpTable.PropertySet as IClone;
                // Clone gives an independent property set; storing the reference alone would let
                // later edits change the backup too.
                mpOldProps = clone.Clone() as IPropertySet;
                IUCOMClass objCLS = null;
                objCLS = mpTable.Feature as IUCOMClass;
                clone = objCLS.PropertySet as IClone;
                mpOldCCProps = clone.Clone() as IPropertySet;

                ((IUID)mpOldCLSID).Value = ((IUID)objCLS.CLSID).Value;
                // Saved as a string; DiscardEdits writes it back even if the keyword was edited
                // through the combo box or the text box.
                msOldCK = mpTable.ConfigurationKeyword;

                IUNetworkFeatureClass networkcls = null;
                if (ConversionUtils.IsJunctionFeatureClass(mpTable))
                {
                    networkcls = mpTable as IUNetworkFeatureClass;
                    miOldAncRole = networkcls.AncillaryRole;
                }

                //Class Extensions (Custom Features Types)
                IUCOMClass CompClsExt = null;
                // Tables without a class extension return null here; their extension CLSID is then
                // neither saved nor restored.
                CompClsExt = mpTable.ClassExtension;
                if (CompClsExt != null)
                {
                    ((IUID)mpOldCExtCLSID).Value = ((IUID)CompClsExt.CLSID).Value;
                }
            }
            catch (Exception exc) {
            	string sErrMsg = exc.Message;
				MessageBox.Show("Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
      }
      
      /// <summary>
      /// Starts with all Exists controls disabled and only enables them when the table already has
      /// a linked existing table. Setting the check box here raises chkObjExists_CheckStateChanged,
      /// which returns at once because Init still has mbFormIsBeingLoaded set.
      /// </summary>
      private void UpdateExistsTab()
        {
            UIUtils.Disactivate(lbllblExistingObj, lblExistingObj, cmdSelExistingObj, lblFieldsMatch, lvwFieldsMatch);

            if (mpTable.ExistingTable != null)
            {
                chkObjExists.CheckState = CheckState.Checked;
                lblExistingObj.Text = mpTable.PhysicalName;
                UIUtils.Activate(lbllblExistingObj, lblExistingObj, cmdSelExistingObj, lblFieldsMatch, lvwFieldsMatch);
                // Existing fields are loaded before LoadUmlFields so the matching rows and the
                // chooser both work on this table's fields.
                mcEFields = mpTable.ExistingTable.Fields;
                LoadUmlFields();
            }
        }

        /// <summary>
        /// Checking the box only enables the Select button and its labels; the field list stays
        /// disabled until a table is picked. Unchecking forgets all field matches, clears the grid
        /// and unlinks the existing table.
        /// </summary>
        private void chkObjExists_CheckStateChanged(System.Object eventSender, System.EventArgs eventArgs)
        {

            try {
                if (mbFormIsBeingLoaded) return;

                if (chkObjExists.CheckState == CheckState.Checked)
                {
                    UIUtils.Activate(lbllblExistingObj, lblExistingObj, cmdSelExistingObj);
                    if (mpTable.ExistingTable != null) Activate();
                }
                else
                {
                    // A new dictionary replaces the old one, so none of the existing field names
                    // count as taken any more.
                    mcAssignedFieldNames = new Dictionary<string, string>();
                    lvwFieldsMatch.Items.Clear();
                    lblExistingObj.Text = string.Empty;
                    mpTable.ExistingTable = null;
                    UIUtils.Disactivate(lbllblExistingObj, lblExistingObj, cmdSelExistingObj, lblFieldsMatch, lvwFieldsMatch);
                }
            }
            catch (Exception exc) {
            	string sErrMsg = exc.Message;
				MessageBox.Show("Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Removes from the candidates every database table that some model class in the same scope
        /// already uses as its existing table, so the selection dialog does not offer it again. The
        /// scope is the workspace's feature classes for stand-alone feature classes and object
        /// classes, and the parent feature dataset's classes otherwise.
        /// </summary>
        private void RemoveAlreadyAssignedObjects(ref INamedSet cCompatObjs)
        {

            try {
                IUTable Tbl = null;
                IUFeatureClass featcls = null;
                IUFeatureClasses featclasses = null;
                IDataset fds = null;
                IDatasetName nam = null;
                int i = 0;

                //If Object is an STFC or a FC in UMLModel, use model FeatureClasses
                if (ConversionUtils.IsStandAloneFeatureClass(mpTable) | !ConversionUtils.IsFeatureClass(mpTable))
                {
                    featclasses = mpTable.Workspace as IUFeatureClasses;
                    //Otherwise, use FDS featClasses
                }
                else
                {
                    featcls = mpTable as IUFeatureClass;
                    featclasses = featcls.FeatureDataset as IUFeatureClasses;
                }

                // Candidates are looked up by dataset name; a name found in the set is removed,
                // and a name not found is left alone.
                for (i = 0; i <= featclasses.FeatureClassCount - 1; i++)
                {
                    Tbl = featclasses.get_FeatureClass(i);
                    if (Tbl.ExistingTable != null)
                    {
                        fds = Tbl.ExistingTable as IDataset;
                        //Find the candidate compatible object for the object instance
                        nam = cCompatObjs.Find(fds.Name) as IDatasetName;
                        if (nam != null)
                        {
                            //If the object instance was found, remove it from the candidate objects collection
                            cCompatObjs.Remove(fds.Name);
                        }
                    }
                }
            }
            catch (System.Exception exc) {
            	string sErrMsg = exc.Message;
                MessageBox.Show("Error: " + exc.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
      }
      
      /// <summary>
      /// Lets the user pick an existing table for the model table. Compatible candidates come from
      /// the workspace or the feature dataset, minus those already taken, and are shown in
      /// SelExistingObjForm. A picked name is opened through its IName; if that yields an ITable,
      /// it becomes the existing table and the field matching rows are rebuilt.
      /// </summary>
      private void cmdSelExistingObj_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            SelExistingObjForm frm = new SelExistingObjForm();

            try {
                Cursor = Cursors.WaitCursor;
            	
                INamedSet CompatObjCl = null;
                IUFeatureClass featcls = null;
                ESRI.ArcGIS.CaseTools.IUFeatureClass featcls2;

                //If Object is an STFC or a FC in UMLModel, use model FeatureClasses
                if (ConversionUtils.IsStandAloneFeatureClass(mpTable) | !ConversionUtils.IsFeatureClass(mpTable))
                {
                    // The same scope rule as RemoveAlreadyAssignedObjects: workspace level for
                    // stand-alone feature classes and object classes, dataset level for classes
                    // inside a feature dataset.
                    CompatObjCl = mpTable.Workspace.CompatibleFeatureClasses(mpTable);
                    //Otherwise, use FDS featClasses
                }
                else
                {
                    featcls = mpTable as IUFeatureClass;
                    featcls2 = mpTable as ESRI.ArcGIS.CaseTools.IUFeatureClass;
                    CompatObjCl = featcls.FeatureDataset.CompatibleFeatureClasses(featcls2);
                }

                RemoveAlreadyAssignedObjects(ref CompatObjCl);

                Cursor = Cursors.Default;

                frm.Init(ref CompatObjCl);

                frm.ShowDialog(this);

                // A cancelled dialog leaves the current existing table and field matches as they
                // were.
                if (frm.WasCanceled)
                {
                    frm.Close();
                    frm = null;
                    return;
                }

                //No Item was selected
                if (frm.SelectedObjectName == string.Empty)
                {
                    return;
                }

                IDatasetName dsName = null;
                IName pName = null;
                object Obj = null;

                dsName = CompatObjCl.Find(frm.SelectedObjectName) as IDatasetName;
                pName = dsName as IName;
                // IName.Open can return an object that is not a table; that case shows a message
                // and leaves the current link as it was.
                Obj = pName.Open() as object;

                if (!(Obj is ITable))
                {
                    MessageBox.Show("Failed to open existing feature class", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                //Wire the selected table in the form as THE Existing Table for
                //The Table that we are editing.
                mpTable.ExistingTable = Obj as ITable;

                //Delete previously stored settings for Fields that had not yet been matched
                mcAssignedFieldNames = new Dictionary<string, string>();

                //Load General and Fields Tabs with pertinent information from the existing table.

                UIUtils.Activate(lblFieldsMatch, lvwFieldsMatch);

                lblExistingObj.Text = dsName.Name;
                // Taken from the newly linked table so the chooser offers its fields.
                mcEFields = mpTable.ExistingTable.Fields;

                LoadUmlFields();

                frm.Close();
                frm = null;
                Cursor = Cursors.Default;
            }
            catch {
				// Any failure while listing, opening or loading unlinks the existing table, so OK
				// with the box checked then asks for a table again.
				MessageBox.Show("Operation Failed." + "\n" + "Verify the existing feature class is of the same feature type," + "\n" + "or that it is not part of a different geometric network.");
				
                if (frm != null)
                {
                    frm.Close();
                    frm = null;
                }
                mpTable.ExistingTable = null;
            }
        }

        /// <summary>
        /// Rebuilds lvwFieldsMatch with one row per model field. Column 1 shows the linked existing
        /// field name and records it as taken; otherwise it shows FIELDMATCH_ADDFIELD if the
        /// AddFieldToExistingTable property is true, and FIELDMATCH_CLICK2SEL if the property is
        /// missing or false.
        /// </summary>
        private void LoadUmlFields()
        {

            try {
                short i = 0;
                ListViewItem item = null;
                IUFields umlfields = null;
                IUField umlfield = null;

                lvwFieldsMatch.Items.Clear();
                umlfields = mpTable as IUFields;
                for (i = 0; i <= umlfields.FieldCount - 1; i++)
                {
                    umlfield = umlfields.get_Field(i);

                    item = lvwFieldsMatch.Items.Add(umlfield.ModelName);
                    if (umlfield.ExistingField != null)
                    {
                        // A new row has only its own text as subitem 0, so inserting at
                        // EFIELD_COLUMN (1) creates the second column.
                        item.SubItems.Insert(EFIELD_COLUMN, new ListViewItem.ListViewSubItem(null, umlfield.ExistingField.Name));
                        string tmpStr = umlfield.ExistingField.Name;
                        // If two model fields point to the same existing field, the second Add
                        // throws; the catch shows the error and leaves the remaining rows
                        // unfilled.
                        AddToAssignedFields(ref tmpStr);
                    }
                    else
                    {
                        if (GConstants.IsPropertySet(umlfield.PropertySet, "AddFieldToExistingTable"))
                        {
                            object tmp = null;
                            tmp = GConstants.PropertyValue(umlfield.PropertySet, "AddFieldToExistingTable");
                            if (Convert.ToBoolean(tmp))
                            {
                                item.SubItems.Insert(EFIELD_COLUMN, new ListViewItem.ListViewSubItem(null, FIELDMATCH_ADDFIELD));
                            }
                            else
                            {
                                item.SubItems.Insert(EFIELD_COLUMN, new ListViewItem.ListViewSubItem(null, FIELDMATCH_CLICK2SEL));
                            }
                        }
                        else {
                            item.SubItems.Insert(EFIELD_COLUMN, new ListViewItem.ListViewSubItem(null, FIELDMATCH_CLICK2SEL));
                        }
                    }
                }
                Refresh();
            }
            catch (System.Exception exc) {
            	string sErrMsg = exc.Message;
                MessageBox.Show("Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Marks the click as a request to open the chooser only when it lands right of the first
        /// column. For example, with column 0 at 261 pixels, a press at X=300 sets mbShowList and a
        /// press at X=100 does not.
        /// </summary>
        private void lvwFieldsMatch_MouseDown(object eventSender, System.Windows.Forms.MouseEventArgs eventArgs)
        {
            if (eventArgs.X > lvwFieldsMatch.Columns[0].Width)
            {
                //Ugly trick to avoid problems between selindexchanged of lvwFieldsMatch and
                //lostfocus of lstFieldsToChooseFrom
                mbShowList = true;
            }
        }
        
        /// <summary>
        /// Opens lstFieldsToChooseFrom for the selected model field, but only right after a
        /// second-column click. The list view is disabled while the chooser is open and re-enabled
        /// when a choice is made or an error occurs.
        /// </summary>
        private void lvwFieldsMatch_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        	
        	System.Windows.Forms.ListView lsv = sender as System.Windows.Forms.ListView;
        	
        	if(lsv.SelectedItems.Count == 0)
        		return;

			System.Windows.Forms.ListViewItem itemToProcess = lsv.SelectedItems[0];

            try {
                if (!mbShowList)
                    return;

                // The flag is cleared first, so a selection change caused by code or a later
                // first-column click does not reopen the chooser.
                mbShowList = false;
                lvwFieldsMatch.Enabled = false;

                //Keep this information for when a field from the existing table is assigned
                mpSelEFieldItem = itemToProcess;

                IUField umlfield = null;
                IUFields umlfields = null;
                umlfields = mpTable as IUFields;
                // Rows are linked back to the model by their text, which LoadUmlFields set to the
                // field's model name.
                umlfield = umlfields.get_FieldByModelName(itemToProcess.Text);
                if (umlfield == null)
                {
                    return;
                }
                FillEFieldsList(ref umlfield);

                lstFieldsToChooseFrom.Visible = true;
                // Focusing the chooser raises its Enter handler, which disables the rest of the
                // form until a choice is made.
                lstFieldsToChooseFrom.Focus();
                this.Refresh();
            }
            catch (System.Exception exc) {
            	string sErrMsg = exc.Message;
                MessageBox.Show("Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                lvwFieldsMatch.Enabled = true;
            }
        }

        /// <summary>
        /// Fills the chooser in a fixed order: the currently matched existing field, then the "no
        /// field" entry, then the "add field" entry when GConstants.FieldCanBeAdded allows it, then
        /// every existing field that ConversionUtils accepts as a match and that no other model
        /// field has taken. The current match is added first by hand because it is itself in
        /// mcAssignedFieldNames, so the loop would skip it.
        /// </summary>
        private void FillEFieldsList(ref IUField pField)
        {
            IField pEField = null;
            short i = 0;

            lstFieldsToChooseFrom.Items.Clear();

            //When there was a previous value, it is the first to appear in the combobox
            if (pField.ExistingField != null)
            {
                lstFieldsToChooseFrom.Items.Add(pField.ExistingField.Name);
            }

            //"NO ASSIGNED FIELD" is always an option to bring back to "unassigned"
            lstFieldsToChooseFrom.Items.Add(FIELDMATCH_NOFIELDSEL);

            //If a new field can be added to the existing table, show the respective option
            if (GConstants.FieldCanBeAdded(mpTable, pField))
            {
                lstFieldsToChooseFrom.Items.Add(FIELDMATCH_ADDFIELD);
            }

            //Offer Compatible Fields in Existing Table to Match the One from the UML Table Model
            for (i = 0; i <= mcEFields.FieldCount - 1; i++)
            {
                pEField = mcEFields.get_Field(i);
                if (ConversionUtils.FieldsCanBeMatched(pField.FieldDefinition, pEField) && !AlreadyAssigned(ref pEField))
                {
                    lstFieldsToChooseFrom.Items.Add(pEField.Name);
                }
            }
        }

        /// <summary>
        /// Locks the form while the chooser is open: the Exists controls, OK, Cancel and every page
        /// except the one titled "Exists" are disabled, and each page's previous Enabled state is
        /// saved first.
        /// </summary>
        private void lstFieldsToChooseFrom_Enter(System.Object eventSender, System.EventArgs eventArgs)
        {
            short i = 0;
            UIUtils.Disactivate(chkObjExists, lbllblExistingObj, lblExistingObj, cmdSelExistingObj, lblFieldsMatch, lvwFieldsMatch, cmdOK, cmdCancel);
            for (i = GENERALPROPTAB; i <= MZTAB; i++)
            {
                maTabEnabled[i] = tabProperties.TabPages[i].Enabled;
                if (tabProperties.TabPages[i].Text != "Exists")
                {
                    tabProperties.TabPages[i].Enabled = false;
                }
            }
        }

        /// <summary>
        /// Undoes the Enter handler, re-enabling the Exists controls and buttons and putting each
        /// page's saved Enabled state back, so pages that were disabled before stay disabled.
        /// </summary>
        private void lstFieldsToChooseFrom_Leave(System.Object eventSender, System.EventArgs eventArgs)
        {

            short i = 0;

            UIUtils.Activate(chkObjExists, lbllblExistingObj, lblExistingObj, cmdSelExistingObj, lblFieldsMatch, lvwFieldsMatch, cmdOK, cmdCancel);
            for (i = GENERALPROPTAB; i <= MZTAB; i++)
            {
                tabProperties.TabPages[i].Enabled = maTabEnabled[i];
            }

        }
        
        /// <summary>
        /// Cancels the focus change while no entry is selected, so the chooser cannot be left
        /// without a choice.
        /// </summary>
        private void lstFieldsToChooseFrom_Validating(System.Object eventSender, System.ComponentModel.CancelEventArgs eventArgs)
        {
            bool Cancel = eventArgs.Cancel;
            Cancel = (lstFieldsToChooseFrom.SelectedIndex == -1);
            eventArgs.Cancel = Cancel;
        }

        /// <summary>
        /// Applies the chooser's choice to the row in mpSelEFieldItem and to the model field. "No
        /// field" clears the link and the add-field flag, "add field" clears the link and sets the
        /// flag, and a real name links that existing field and marks it as taken. Choosing the
        /// value already shown just closes the chooser.
        /// </summary>
        private void lstFieldsToChooseFrom_SelectedIndexChanged(object eventSender, System.EventArgs eventArgs)
        {

            if (lstFieldsToChooseFrom.SelectedItems.Count == 0) return;

            string origESelItem = null;
            string newESelItem = null;

            IUField pUmlField = null;
            IUFields umlfields = null;
            int index = 0;

            try {
                umlfields = mpTable as IUFields;
                pUmlField = umlfields.get_FieldByModelName(mpSelEFieldItem.Text);
                // The text previously shown in column 1 is either a field name or one of the
                // FIELDMATCH_ texts; removing a text that is not a field name from the dictionary
                // has no effect.
                origESelItem = mpSelEFieldItem.SubItems[1].Text;
                newESelItem = lstFieldsToChooseFrom.SelectedItem.ToString();

                //No Change Detection
                if (newESelItem == origESelItem)
                {
                    lstFieldsToChooseFrom.Visible = false;
                    lvwFieldsMatch.Enabled = true;
                    lvwFieldsMatch.Focus();
                    return;
                }

                //Remove the previous field assignment info or the add field option
                if (newESelItem == FIELDMATCH_NOFIELDSEL)
                {
                    RemoveFromAssignedFields(ref origESelItem);
                    // Rows always have column 1 after LoadUmlFields; the insert branch covers a
                    // row that lacks it.
                    if (mpSelEFieldItem.SubItems.Count > 1)
                    {
                        mpSelEFieldItem.SubItems[1].Text = FIELDMATCH_NOFIELDSEL;
                    }
                    else
                    {
                        mpSelEFieldItem.SubItems.Insert(1, new ListViewItem.ListViewSubItem(null, FIELDMATCH_NOFIELDSEL));
                    }

                    //Deal with Field's Flag To Add Field or NOT to existing Table
                    pUmlField.PropertySet.SetProperty("AddFieldToExistingTable", false);

                } //or remember the new setting
                else if (newESelItem == FIELDMATCH_ADDFIELD)
                {
                    if (mpSelEFieldItem.SubItems.Count > 1)
                    {
                        mpSelEFieldItem.SubItems[1].Text = FIELDMATCH_ADDFIELD;
                    }
                    else
                    {
                        mpSelEFieldItem.SubItems.Insert(1, new ListViewItem.ListViewSubItem(null, FIELDMATCH_ADDFIELD));
                    }

                    //Deal with Field's Flag To Add Field or NOT to existing Table
                    pUmlField.PropertySet.SetProperty("AddFieldToExistingTable", true);

                }
                else
                {
                    if (mpSelEFieldItem.SubItems.Count > 1)
                    {
                        mpSelEFieldItem.SubItems[1].Text = newESelItem;
                    }
                    else
                    {
                        mpSelEFieldItem.SubItems.Insert(1, new ListViewItem.ListViewSubItem(null, newESelItem));
                    }

                    // The existing field is looked up by name in the linked table, so the name
                    // must match one of its fields exactly, as the names offered in the chooser
                    // do.
                    index = mpTable.ExistingTable.FindField(newESelItem);
                    pUmlField.ExistingField = mpTable.ExistingTable.Fields.get_Field(index);

                    AddToAssignedFields(ref newESelItem);

                    //Deal with Field's Flag To Add Field or NOT to existing Table
                    pUmlField.PropertySet.SetProperty("AddFieldToExistingTable", false);
                }

                if (origESelItem != FIELDMATCH_CLICK2SEL | origESelItem != FIELDMATCH_ADDFIELD)
                {
                    //Remove existing field assignment info
                    RemoveFromAssignedFields(ref origESelItem);
                }

                // Neither entry points to a real field, so any previous link to an existing field
                // is removed.
                if (newESelItem == FIELDMATCH_NOFIELDSEL | newESelItem == FIELDMATCH_ADDFIELD)
                {
                    pUmlField.ExistingField = null;
                }

                lstFieldsToChooseFrom.Visible = false;
                lvwFieldsMatch.Enabled = true;
                lvwFieldsMatch.Focus();

            }
            catch (System.Exception exc) {
            	string sErrMsg = exc.Message;
                lvwFieldsMatch.Enabled = true;
                lvwFieldsMatch.Focus();
                MessageBox.Show("Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
			
			lvwFieldsMatch.Enabled = true;
            lvwFieldsMatch.Focus();
        }

        /// <summary>
        /// True when another model field already uses an existing field with this name; names are
        /// compared as Dictionary keys, which is case-sensitive by default.
        /// </summary>
        private bool AlreadyAssigned(ref IField oEField)
        {
            bool result = false;
            result = mcAssignedFieldNames.ContainsKey(oEField.Name);
            return result;
        }

        /// <summary>
        /// Dictionary.Remove returns false for an absent key and does not throw.
        /// </summary>
        private void RemoveFromAssignedFields(ref string sEFieldName)
        {
            mcAssignedFieldNames.Remove(sEFieldName);
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException if the name is already recorded.
        /// </summary>
        private void AddToAssignedFields(ref string sEFieldName)
        {
            mcAssignedFieldNames.Add(sEFieldName, sEFieldName);
        }

        /// <summary>
        /// Restores the snapshot and hides the form so the caller can show it again.
        /// </summary>
        private void cmdCancel_Click(System.Object eventSender, System.EventArgs eventArgs)
        {

            try {
                //Put everything back the way it was when the form was displayed
                DiscardEdits();
                Hide();
            }
            catch (System.Exception exc) {
            	string sErrMsg = exc.Message;
                MessageBox.Show("Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Runs the checks in order and stays open on the first one that fails: precision and
        /// scale, then grid sizes for a feature class with no existing table, then, when the Exists
        /// box is checked, a linked table and complete field matches. Only when all pass does it
        /// refresh the wizard's tree node and hide.
        /// </summary>
        private void cmdOK_Click(System.Object eventSender, System.EventArgs eventArgs)
        {

            try {
                if (!GConstants.PrecisionAndScaleOK(mpTable))
                {
                    return;
                }

                if (mpTable.ExistingTable == null && ConversionUtils.IsFeatureClass(mpTable))
                {
                    // Grid sizes are written into the geometry definition before GridSizesOk
                    // checks them, so the check sees what the user typed.
                    SetFinalGridSizes();
                    if (!GConstants.GridSizesOk(mpTable as IUFeatureClass))
                    {
                        return;
                    }
                }

                if (chkObjExists.CheckState == CheckState.Checked)
                {
                    if (mpTable.ExistingTable == null)
                    {
                        //Ensure that existing item is really existing
                        MessageBox.Show(WizardUIUtils.GetString(4635), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    if (!GConstants.EFieldsAssigned(mpTable))
                    {
                        return;
                    }
                }

                //Show Changes in the ID Column width
                mpfrmWizard.RefreshFCInTreeView(ref mpTable);


                Hide();
            }
            catch (System.Exception exc) {
            	string sErrMsg = exc.Message;
                MessageBox.Show("Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void SetFinalGridSizes()
        {
            try {
                IGeometryDefEdit geomDef = null;
                double[] NewGSize = new double[3];
                IUFeatureClass umlcls = null;
                umlcls = mpTable as IUFeatureClass;
                geomDef = umlcls.ShapeField.FieldDefinition.GeometryDef as IGeometryDefEdit;

                // Local database workspaces get a single grid level, matching UpdateGeneralInfo,
                // which disables levels 2 and 3 outside remote databases.
                if (miWSType == esriWorkspaceType.esriLocalDatabaseWorkspace)
                {
                    geomDef.GridCount_2 = 1;
                    geomDef[0] = Convert.ToDouble(_txtGridSize_0.Text);
                }
                else
                {
                    NewGSize[0] = Convert.ToDouble(_txtGridSize_0.Text);
                    NewGSize[1] = Convert.ToDouble(_txtGridSize_1.Text);
                    NewGSize[2] = Convert.ToDouble(_txtGridSize_2.Text);
                    if (NewGSize[1] == 0)
                    {
                        geomDef.GridCount_2 = 1;
                        geomDef[0] = NewGSize[0];
                    }
                    else if (NewGSize[2] == 0)
                    {
                        geomDef.GridCount_2 = 2;
                        geomDef[0] = NewGSize[0];
                        geomDef[1] = NewGSize[1];
                    }
                    else
                    {
                        geomDef.GridCount_2 = 3;
                        geomDef[0] = NewGSize[0];
                        geomDef[1] = NewGSize[1];
                        geomDef[2] = NewGSize[2];
                    }
                }
            }
            catch (System.Exception exc) {
            	string sErrMsg = exc.Message;
                MessageBox.Show("Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        /// <summary>
        /// Fills the four geometry type entries at fixed positions; UpdateGeneralInfo later selects
        /// one by its display text.
        /// </summary>
        private void LoadGeomTypes()
        {
            try {
                cboGeomType.Items.Insert(0, WizardUIUtils.GetString(4610));
                cboGeomType.Items.Insert(1, WizardUIUtils.GetString(4611));
                cboGeomType.Items.Insert(2, WizardUIUtils.GetString(4612));
                cboGeomType.Items.Insert(3, WizardUIUtils.GetString(4613));
            }
            catch (System.Exception exc) {
            	string sErrMsg = exc.Message;
                MessageBox.Show("Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Two ancillary role entries; the role handler converts the chosen text back to a role
        /// value through ConversionUtils.
        /// </summary>
        private void LoadAncillaryRoleTypes()
        {
            try {
                cboAncillaryRole.Items.Add(WizardUIUtils.GetString(4633));
                cboAncillaryRole.Items.Add(WizardUIUtils.GetString(4634));
            }
            catch (System.Exception exc) {
            	string sErrMsg = exc.Message;
                MessageBox.Show("Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Decides whether the COM class behind a ProgID fits this table. A ProgID that gives no
        /// row object is rejected, a plain object class fits only a non-feature table, and a
        /// feature class fits when its feature type equals the model class's. Every call creates an
        /// instance of the COM class through CoClassFeatType.
        /// </summary>
        private bool IsCoClassOfCompatibleFeatType(string sCoClassProgId)
        {
            bool result = false;
            try {
                esriFeatureType coclassftype = esriFeatureType.esriFTSimple;
                coclassftype = CoClassFeatType(ref sCoClassProgId);
                if ((int)coclassftype == FEATTYPE_NOT_A_FEATURE)
                {
                    return false;
                }


                if (!ConversionUtils.IsFeatureClass(mpTable) && (int)coclassftype == FEATTYPE_OBJECT)
                {
                    result = true;
                    return result;
                }

                IUFeatureClass featcls = null;
                if (mpTable is IUFeatureClass)
                {
                    featcls = mpTable as IUFeatureClass;
                    if (featcls.FeatureType == coclassftype)
                    {
                        result = true;
                    }
                }
            }
            catch (System.Exception exc) {
            	string sErrMsg = exc.Message;
                MessageBox.Show("Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return result;
        }

        /// <summary>
        /// Same test for class extensions: an object-class extension fits a non-feature table and a
        /// feature-class extension fits a feature class; anything else returns false.
        /// </summary>
        private bool IsCoClassExtensionCompatible(string sCExtProgId)
        {
            bool result = false;
            try {
                ClassExtensionType cexttype = ClassExtensionType.cetNotACExt;
                cexttype = CExtType(ref sCExtProgId);
                if (cexttype == ClassExtensionType.cetNotACExt)
                {
                    return result;
                }

                if (!ConversionUtils.IsFeatureClass(mpTable) && cexttype == ClassExtensionType.cetObjCExt)
                {
                    result = true;
                    return result;
                }

                if (ConversionUtils.IsFeatureClass(mpTable) && cexttype == ClassExtensionType.cetFeatCExt)
                {
                    result = true;
                    return result;
                }
            }
            catch (System.Exception exc) {
            	string sErrMsg = exc.Message;
                MessageBox.Show("Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return result;
        }

        /// <summary>
        /// Fills both behavior combo boxes. If the table's feature COM class is marked
        /// FoundInRegistry but its ProgID is not in the dictionary yet, it is registered in a
        /// component category, added to the dictionary with its registry key and listed. Then every
        /// compatible ProgID in the dictionary is listed. The extension combo box is filled the
        /// same way, but only when the table has a class extension.
        /// </summary>
        private void LoadBehavior()
        {
            try {
                RegKeyPlusProgID regKeyPlusProgId = new RegKeyPlusProgID();

                Microsoft.Win32.RegistryKey pCLSIDReg = null;
                string progid = null;
                string feat_clsd_str = null;

                IUFeature tmpFeat = null;
                IUCOMClass tmpObjCLS = null;

                //Reset Combobox
                cboInstProgID.Items.Clear();
                //If item object was detected in registry, then it has to be an LDBFeatCls, configure the control
                tmpFeat = mpTable.Feature;
                tmpObjCLS = tmpFeat as IUCOMClass;

                // The CLSID string is turned into a ProgID, which is the key used in both
                // dictionaries.
                feat_clsd_str = ((IUID)tmpObjCLS.CLSID).Value.ToString();
                progid = GConstants.ProgIDFromCLSID(feat_clsd_str);


                // Only the presence of FoundInRegistry is tested here, not its value;
                // UpdateBehaviorInfo also requires it to be true.
                if (GConstants.PropertyValue(tmpObjCLS.PropertySet, "FoundInRegistry") != null && !IsCoClassInCollection(mpFsInSystem, progid))
                {
                    //We need to register it as a feature class plug-in and put it in the combobox
                    GConstants.RegisterInCategory(feat_clsd_str, "{D4E2A321-5D59-11D2-89FD-006097AFF44E}");

                    //Now that it is registered, we add it to the settings variables
                    pCLSIDReg = RegistryUtils.GetRegKey(feat_clsd_str);
                    regKeyPlusProgId.ProgID = progid;
                    regKeyPlusProgId.RegistryKey = pCLSIDReg;
                    // Adding to the caller's dictionary keeps the registration visible to later
                    // uses of the same dictionary; Add throws if the ProgID key is already
                    // present.
                    mpFsInSystem.Add(progid, regKeyPlusProgId);
                    cboInstProgID.Items.Add(progid);
                    regKeyPlusProgId.ProgID = "";
                    regKeyPlusProgId.RegistryKey = null;
                }

                foreach (KeyValuePair<string, RegKeyPlusProgID> kvp in mpFsInSystem)
                {
                    if (IsCoClassOfCompatibleFeatType(System.Convert.ToString(kvp.Key)))
                    {
                        cboInstProgID.Items.Add(kvp.Value.ProgID);
                    }
                }

                if (cboInstProgID.Items.Count > 0)
                {
                    // The combo box is Sorted, so index 0 is the alphabetically first ProgID, not
                    // necessarily the table's own; UpdateBehaviorInfo then selects the table's
                    // class.
                    cboInstProgID.SelectedIndex = 0;
                }

                cboCExtProgID.Items.Clear();

                // Without a class extension the extension combo box stays empty, and
                // UpdateBehaviorInfo disables it.
                if (mpTable.ClassExtension != null)
                {
                    feat_clsd_str = Convert.ToString(mpTable.ClassExtension.CLSID);
                    progid = GConstants.ProgIDFromCLSID(feat_clsd_str);

                    if (GConstants.PropertyValue(mpTable.ClassExtension.PropertySet, "FoundInRegistry") != null && !IsCoClassInCollection(mcCExtsInSystem, progid))
                    {
                        //We need to register it as a feature class plug-in and put it in the combobox
                        GConstants.RegisterInCategory(feat_clsd_str, "{D4E2A322-5D59-11D2-89FD-006097AFF44E}");

                        //Now that it is registered, we add it to the settings variables
                        pCLSIDReg = RegistryUtils.GetRegKey(feat_clsd_str);
                        regKeyPlusProgId.ProgID = progid;
                        regKeyPlusProgId.RegistryKey = pCLSIDReg;
                        mcCExtsInSystem.Add(progid, regKeyPlusProgId);
                        cboCExtProgID.Items.Add(progid);
                    }

                    foreach (var kvp in mcCExtsInSystem)
                    {
                        if (IsCoClassExtensionCompatible(kvp.Key))
                        {
                            cboCExtProgID.Items.Add(kvp.Value.ProgID);
                        }
                    }

                    if (cboCExtProgID.Items.Count > 0)
                    {
                        cboCExtProgID.SelectedIndex = 0;
                    }
                }
            }
            catch (System.Exception exc) {
            	string sErrMsg = exc.Message;
                MessageBox.Show("Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Plain key lookup by ProgID; a null ProgID makes ContainsKey throw, and the catch then
        /// returns false after the message box.
        /// </summary>
        private bool IsCoClassInCollection(Dictionary<string, RegKeyPlusProgID> cCol, string sProgID)
        {
            bool result = false;
            try {
                result = cCol.ContainsKey(sProgID);
            }
            catch (System.Exception exc) {
            	string sErrMsg = exc.Message;
                MessageBox.Show("Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return result;
        }

        //
        //** General View Details
        //
        private void UpdateBehaviorInfo()
        {

            try {
                IUCOMClass umlobjcls = null;
                IUFeature tmpFeat = null;
                IUCOMClass isWithinRegistry = null;

                tmpFeat = mpTable.Feature;
                isWithinRegistry = tmpFeat as IUCOMClass;

                object propData = GConstants.PropertyValue(isWithinRegistry.PropertySet, "FoundInRegistry");
                if (propData != null && Convert.ToBoolean(propData))
                {
                    UIUtils.SelectTextInComboBox(ref cboInstProgID, GConstants.ProgIDFromCLSID(Convert.ToString(isWithinRegistry.CLSID)));
                }

                //ClassExtension
                umlobjcls = mpTable.ClassExtension;
                if (umlobjcls == null)
                {
                    UIUtils.Disactivate(cboCExtProgID, lblCExtProgID);
                }
                else
                {
                    object propData2 = GConstants.PropertyValue(umlobjcls.PropertySet, "FoundInRegistry");
                    if (propData2 != null && Convert.ToBoolean(propData2))
                    {
                        UIUtils.SelectTextInComboBox(ref cboCExtProgID, GConstants.ProgIDFromCLSID(Convert.ToString(umlobjcls.CLSID)));
                    }
                }
            }
            catch (System.Exception exc) {
            	string sErrMsg = exc.Message;
                MessageBox.Show("Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        
        /// <summary>
        /// Writes the event's Cancel value back unchanged, so it never blocks leaving the tab
        /// control.
        /// </summary>
        private void tabProperties_Validating(object eventSender, System.ComponentModel.CancelEventArgs eventArgs)
        {
            bool Cancel = eventArgs.Cancel;
            eventArgs.Cancel = Cancel;
        }

        /// <summary>
        /// Shows the subtype field, the default subtype and one row per subtype, then selects the
        /// first row and fills the defaults grid for it.
        /// </summary>
        private void UpdateSubtypesInfo()
        {
            try {
                IUSubtypes subtypes = null;
                IUSubtype subtype = null;

                ListViewItem item = null;
                int i = 0;

                lblSTField.Text = mpTable.SubtypeField.ModelName;

                subtypes = mpTable as IUSubtypes;
                lblDefaultST.Text = subtypes.DefaultSubtype.Name;

                lvwSubtypes.Items.Clear();
                for (i = 0; i <= subtypes.SubtypeCount - 1; i++)
                {
                    subtype = subtypes.get_Subtype(i);

                    item = lvwSubtypes.Items.Add(Convert.ToString(subtype.Code));
                    if (item.SubItems.Count > 1)
                    {
                        item.SubItems[0].Text = subtype.Name;
                    }
                    else
                    {
                        // Inserting at 0 moves the code into the second column, so SubItems[0]
                        // holds the subtype name; lvwSubtypes_ItemClick relies on this when it
                        // looks the subtype up by name.
                        item.SubItems.Insert(0, new ListViewItem.ListViewSubItem(null, subtype.Name));
                    }
                }

                // Filling the defaults grid here stands in for a click on the first row.
                if (lvwSubtypes.Items.Count > 0)
                {
                    lvwSubtypes.FocusedItem = lvwSubtypes.Items[0];
                    item = lvwSubtypes.Items[0];
                    lvwSubtypes_ItemClick(item);
                }
            }
            catch (System.Exception exc) {
            	string sErrMsg = exc.Message;
                MessageBox.Show("Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Lists each relationship class of the table with its related table. The row's Name is set
        /// to the relationship ID, which cmdShowRelshipProps_Click later passes to
        /// ShowRelshipProps.
        /// </summary>
        private void UpdateRelshipInfo()
        {

            try {
                IEnumURelationshipClass enumRelships = null;
                IURelationshipClass relship = null;
                IUTable table = null;
                ListViewItem item = null;

                lvwRelships.Items.Clear();

                enumRelships = mpTable.RelationshipClasses;
                enumRelships.Reset();
                relship = enumRelships.Next();
                while (!(relship == null))
                {
                    item = new ListViewItem();
                    item.Text = relship.Name;
                    item.Name = relship.ID;
                    lvwRelships.Items.Add(item);

                    // The icon is picked by whether the relationship already has an existing
                    // relationship class linked.
                    item.ImageIndex = relship.ExistingRelationshipClass == null ? 5 : 6;

                    table = GConstants.RelatedTable(relship, mpTable);
                    // A new row has only subitem 0, so the else branch adds the related table's
                    // model name as the second column.
                    if (item.SubItems.Count > 1)
                    {
                        item.SubItems[0].Text = table.ModelName;
                    }
                    else
                    {
                        ListViewItem.ListViewSubItem newSubItem = new ListViewItem.ListViewSubItem();
                        newSubItem.Name = table.ModelName;
                        newSubItem.Text = table.ModelName;
                        item.SubItems.Add(newSubItem);
                    }
                    relship = enumRelships.Next();
                }
            }
            catch (System.Exception exc) {
            	string sErrMsg = exc.Message;
                MessageBox.Show("Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
      }
      
      /// <summary>
      /// Shows general information read from the linked existing table and leaves it read-only. The
      /// geometry comes from the existing table's field with the shape field's physical name; the
      /// network data comes from the existing class's geometric network schema; M and Z come from
      /// the existing geometry definition. Editing controls are then disabled. An object class
      /// disables all geometry controls and the M/Z tab and stops there.
      /// </summary>
      private void UpdateGralInfoWithExistingTable()
        {

            try {
                IGeometryDef geomDef = null;
                string pName = null;
                int index = 0;

                INetworkClass netCls = null;
                IGeometricNetwork geomNet = null;
                INetwork neDS = null;
                INetSchema neSchD = null;
                IObjectClass pObjCls = null;
                int ancroleIndex = 0;
                string ancRoleFieldName = null;

                IUFeatureClass umlFeatCls = null;

                _picHelpIcon_0.Image = WizardUIUtils.GetBMP(11);
                lblObjectName.Text = mpTable.PhysicalName;

                //Verify if it is a feature class, just to set the field caption y accordingly
                if (!ConversionUtils.IsFeatureClass(mpTable))
                {
                    lblFeatType.Text = "Not a Feature (ObjectClass)";
                    tabProperties.TabPages[MZTAB].Enabled = false;

                    //If it is not a feature class, then there is no geometry properties to document
                    UIUtils.Disactivate(lblFTypelbl, lblFeatType, lblGeomType, cboGeomType, _txtGridSize_0, _txtGridSize_1, _txtGridSize_2, lblGridSize0, lblGridSize1, lblGridSize2, lblGridsOptional, lblAncillaryRole, cboAncillaryRole, lbllblAncillaryRoleField, lblAncillaryRoleField, lbllblEnabledField, lblEnabledField, lbllblFCSpatialReference, lblFCSpatialReference, cmdFCSpatialReferece);
                    UIUtils.Disactivate(lblConfigKeyword, txtConfigKeyword, cboConfigKeyword);
                    return;
                }

                umlFeatCls = mpTable as IUFeatureClass;

                lblFeatType.Text = ConversionUtils.FeatTypeConstToFeatTypeUserName(umlFeatCls.FeatureType);
                pName = umlFeatCls.ShapeField.PhysicalName;
                index = mpTable.ExistingTable.FindField(pName);
                geomDef = mpTable.ExistingTable.Fields.get_Field(index).GeometryDef;
                UIUtils.SelectTextInComboBox(ref cboGeomType, ConversionUtils.GeomTypeConstToGeomTypeName(geomDef.GeometryType));

                // Only as many boxes as the geometry has grid levels are filled; "0.##########"
                // prints up to ten decimals with no trailing zeros, so 12.5 shows as "12.5" and
                // 1000 as "1000".
                switch (geomDef.GridCount)
                {
                    case 1:
                        _txtGridSize_0.Text = geomDef[0].ToString("0.##########");
                        break;
                    case 2:
                        _txtGridSize_0.Text = geomDef[0].ToString("0.##########");
                        _txtGridSize_1.Text = geomDef[1].ToString("0.##########");
                        break;
                    case 3:
                        _txtGridSize_0.Text = geomDef[0].ToString("0.##########");
                        _txtGridSize_1.Text = geomDef[1].ToString("0.##########");
                        _txtGridSize_2.Text = geomDef[2].ToString("0.##########");
                        break;
                }
                if (geomDef.SpatialReference is IUnknownCoordinateSystem)
                {
                    lblFCSpatialReference.Text = "Unknown Coordinate System";
                }
                else
                {
                    lblFCSpatialReference.Text = geomDef.SpatialReference.Name;
                }

                //Retrieve Network Information
                if (ConversionUtils.IsNetworkFeatureClass(mpTable))
                {
                    netCls = mpTable.ExistingTable as INetworkClass;
                    geomNet = netCls.GeometricNetwork;
                    neDS = geomNet.Network;
                    neSchD = neDS as INetSchema;
                    pObjCls = mpTable.ExistingTable as IObjectClass;
                    // The enabled field name is taken from the network schema by the existing
                    // class's ObjectClassID, not from the model.
                    lblEnabledField.Text = neSchD.GetEnabledDisabledFieldName(pObjCls.ObjectClassID);

                    if (ConversionUtils.IsJunctionFeatureClass(mpTable))
                    {
                        // ancroleIndex is 0, so the role starts at the enum's zero value;
                        // GetAncillaryRole then overwrites it through its out parameter.
                        esriNetworkClassAncillaryRole ancrole = (esriNetworkClassAncillaryRole)ancroleIndex;
                        neSchD.GetAncillaryRole(pObjCls.ObjectClassID, out ancrole, out ancRoleFieldName);
                        lblAncillaryRoleField.Text = ancRoleFieldName;
                        UIUtils.SelectTextInComboBox(ref cboAncillaryRole, ConversionUtils.AncillaryRoleConstToAncillaryRoleEnumName(ancrole));
                        cboAncillaryRole.Text = ConversionUtils.AncillaryRoleConstToAncillaryRoleEnumName(ancrole);
                    }
                }


                //Pick up z info too
                _picHelpIcon_6.Image = WizardUIUtils.GetBMP(11);

                // Setting the check box raises chkHasM_CheckedChanged, which enables fraMDomain
                // before its load guard, so the domain frame follows the box even during Init.
                chkHasM.CheckState = geomDef.HasM ? CheckState.Checked : CheckState.Unchecked;
                    if (chkHasM.Checked)
                    {
                        double dMin = 0.0;
                        double dMax = 0.0;
                        geomDef.SpatialReference.GetMDomain(out dMin, out dMax);
                        txtMinM.Text = dMin.ToString();
                        txtMaxM.Text = dMax.ToString();
                    }
                
                chkHasZ.CheckState = geomDef.HasZ ? CheckState.Checked : CheckState.Unchecked;
                    if (chkHasZ.Checked)
                    {
                        double dMin = 0.0;
                        double dMax = 0.0;
                        geomDef.SpatialReference.GetZDomain(out dMin, out dMax);
                        txtMinZ.Text = dMin.ToString();
                        txtMaxZ.Text = dMax.ToString();
                    
                    }

                // The existing table's settings are shown but not edited, so the geometry, grid,
                // network, M/Z and keyword controls are disabled afterwards.
                UIUtils.Disactivate(cboGeomType, _txtGridSize_0, lblGridSize0, _txtGridSize_1, _txtGridSize_2, lblGridSize1, lblGridSize2, lblGridsOptional, lblConfigKeyword, txtConfigKeyword, lbllblEnabledField, lblEnabledField, lblAncillaryRole, cboAncillaryRole, lbllblAncillaryRoleField, lblAncillaryRoleField, chkHasM, chkHasZ, lblConfigKeyword, txtConfigKeyword, cboConfigKeyword);
            }
            catch (System.Exception exc) {
            	string sErrMsg = exc.Message;
                MessageBox.Show("Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Fills the General and M/Z tabs. With an existing table it hands off to
        /// UpdateGralInfoWithExistingTable. Otherwise it reads the model: configuration keyword,
        /// feature type, geometry type, grid sizes, spatial reference, network fields, and M/Z
        /// flags and domains. It is also called again after the spatial reference is edited.
        /// </summary>
        private void UpdateGeneralInfo()
        {
            try {
                IGeometryDef geomDef = null;
                //If table already exists we will grab some info from it
                if (mpTable.ExistingTable != null)
                {
                    UpdateGralInfoWithExistingTable();
                }
                else
                {
                    //This info is taken from the Fields Tab and the extra NetworkFeature prop pages
                    _picHelpIcon_0.Image = WizardUIUtils.GetBMP(10);
                    lblObjectName.Text = mpTable.PhysicalName;

                    // The keyword is set up before the object-class check, so non-feature tables
                    // also get keyword controls.
                    SetConfigKeyword();


                    //Verify if it is a feature class, just to set the field caption y accordingly
                    if (!ConversionUtils.IsFeatureClass(mpTable))
                    {
                        lblFeatType.Text = "Not a Feature (ObjectClass)";
                        tabProperties.TabPages[MZTAB].Enabled = false;
                        //If it is not a feature class, then there is no geometry properties to document
                        UIUtils.Disactivate(lblFTypelbl, lblFeatType, lblGeomType, cboGeomType, _txtGridSize_0, _txtGridSize_1, _txtGridSize_2, lblGridSize0, lblGridSize1, lblGridSize2, lblGridsOptional, lblAncillaryRole, cboAncillaryRole, lbllblAncillaryRoleField, lblAncillaryRoleField, lbllblEnabledField, lblEnabledField, lbllblFCSpatialReference, lblFCSpatialReference, cmdFCSpatialReferece);

                        return;
                    }

                    IUFeatureClass umlFeatCls = null;
                    umlFeatCls = mpTable as IUFeatureClass;

                    //Retrieve general info for feature.  if existing, use it
                    UIUtils.Activate(lblFeatType, cboGeomType, _txtGridSize_0, lblGridSize0);
                    // Grid levels 2 and 3 are only editable in remote database workspaces, the
                    // same rule SetFinalGridSizes applies when it writes them back.
                    if (miWSType == esriWorkspaceType.esriRemoteDatabaseWorkspace)
                    {
                        UIUtils.Activate(_txtGridSize_1, _txtGridSize_2, lblGridSize1, lblGridSize2, lblGridsOptional);
                    }
                    else
                    {
                        UIUtils.Disactivate(_txtGridSize_1, _txtGridSize_2, lblGridSize1, lblGridSize2, lblGridsOptional);
                    }

                    //Grab Feature Class GEneral Info
                    lblFeatType.Text = ConversionUtils.FeatTypeConstToFeatTypeUserName(umlFeatCls.FeatureType);
                    geomDef = umlFeatCls.ShapeField.FieldDefinition.GeometryDef;
                    UIUtils.SelectTextInComboBox(ref cboGeomType, ConversionUtils.GeomTypeConstToGeomTypeName(geomDef.GeometryType));

                    switch (geomDef.GridCount)
                    {
                        case 1:
                            _txtGridSize_0.Text = geomDef[0].ToString("0.##########");
                            break;
                        case 2:
                            _txtGridSize_0.Text = geomDef[0].ToString("0.##########");
                            _txtGridSize_1.Text = geomDef[1].ToString("0.##########");
                            break;
                        case 3:
                            _txtGridSize_0.Text = geomDef[0].ToString("0.##########");
                            _txtGridSize_1.Text = geomDef[1].ToString("0.##########");
                            _txtGridSize_2.Text = geomDef[2].ToString("0.##########");
                            break;
                    }
                    if (geomDef.SpatialReference is IUnknownCoordinateSystem)
                    {
                        lblFCSpatialReference.Text = "Unknown Coordinate System";
                    }
                    else
                    {
                        lblFCSpatialReference.Text = geomDef.SpatialReference.Name;
                    }
					UIUtils.Activate(lbllblFCSpatialReference, lblFCSpatialReference, cmdFCSpatialReferece);

                //Retrieve network specific info
                IUNetworkFeatureClass ntwFeatCls = null;
                // The network and M/Z steps below still sit inside the branch for tables without
                // an existing table.
                if (ConversionUtils.IsNetworkFeatureClass(mpTable))
                {
                    ntwFeatCls = mpTable as IUNetworkFeatureClass;

                    //Must have modelname in case it is disabled

                    UIUtils.Activate(lbllblEnabledField, lblEnabledField);
                    lblEnabledField.Text = ntwFeatCls.EnabledField.ModelName;

                    if (ConversionUtils.IsJunctionFeatureClass(mpTable))
                    {
                        UIUtils.Activate(lblAncillaryRole, cboAncillaryRole, lbllblAncillaryRoleField, lblAncillaryRoleField);
                        lblAncillaryRoleField.Text = ntwFeatCls.AncillaryRoleField.ModelName;
                        // The role text is set directly; the mbFormIsBeingLoaded guard keeps
                        // cboAncillaryRole_SelectedIndexChanged from treating this as a user edit
                        // while Init runs.
                        cboAncillaryRole.Text = ConversionUtils.AncillaryRoleConstToAncillaryRoleName(ntwFeatCls.AncillaryRole);
                    }
                    else
                    {
                        UIUtils.Disactivate(lblAncillaryRole, cboAncillaryRole, lbllblAncillaryRoleField, lblAncillaryRoleField);
                    }
                }
                else
                {
                    UIUtils.Disactivate(lbllblEnabledField, lblEnabledField);
                    UIUtils.Disactivate(lblAncillaryRole, cboAncillaryRole, lbllblAncillaryRoleField, lblAncillaryRoleField);
                }

                //Pick up z info too

                _picHelpIcon_6.Image = WizardUIUtils.GetBMP(10);

                chkHasM.CheckState = geomDef.HasM ? CheckState.Checked : CheckState.Unchecked;
                chkHasZ.CheckState = geomDef.HasZ ? CheckState.Checked : CheckState.Unchecked;

                double dMMin = 0.0;
                double dMMax = 0.0;
                // Only stand-alone feature classes show the Z domain frame. Classes inside a
                // dataset start from the dataset's M domain, and use their own only when the
                // MModified property is true, which numericTxt_Validating sets. For example, with
                // a dataset domain of 0 to 1000 and an edited class domain of 5 to 1000, the boxes
                // show 5 and 1000.
                if (ConversionUtils.IsStandAloneFeatureClass(mpTable))
                {
                    UIUtils.ShowControls(fraZDomain);
                    if (chkHasZ.Checked)
                    {
                        double dMin = 0.0;
                        double dMax = 0.0;
                        geomDef.SpatialReference.GetZDomain(out dMin, out dMax);
                        txtMinZ.Text = dMin.ToString();
                        txtMaxZ.Text = dMax.ToString();

                        if (chkHasM.Checked)
                        {
                            geomDef.SpatialReference.GetMDomain(out dMMin, out dMMax);
                        }
                    }
                }
                else
                {
                    UIUtils.HideControls(fraZDomain);
                    if (umlFeatCls.FeatureDataset != null)
                    {
                        umlFeatCls.FeatureDataset.SpatialReference.GetMDomain(out dMMin, out dMMax);
                    }
                    if (chkHasM.Checked)
                    {
                        // A COMException while reading MModified is swallowed, and the dataset's M
                        // domain values stay in place.
                        try {
                            object MModified = GConstants.PropertyValue((umlFeatCls as IUTable).PropertySet, "MModified");
                            if (MModified != null && (bool)MModified)
                            {
                                geomDef.SpatialReference.GetMDomain(out dMMin, out dMMax);
                            }
                        }
                        catch (COMException exc) {
                            string errMsg = exc.Message;
                        }
                    }
                }

                txtMinM.Text = dMMin.ToString();
                txtMaxM.Text = dMMax.ToString();

                UIUtils.Activate(chkHasM, chkHasZ);
                }
            }
            catch (System.Exception exc) {
            	string sErrMsg = exc.Message;
                MessageBox.Show("Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Sets up the configuration keyword controls, which only remote database workspaces use.
        /// If the target workspace does not implement IWorkspaceConfiguration, the keyword is typed
        /// into txtConfigKeyword. Otherwise cboConfigKeyword lists "&lt;unspecified&gt;" plus the
        /// table keywords from GConstants.GetCKs. The text box and the combo box share a location,
        /// so BringToFront decides which one is visible.
        /// </summary>
        private void SetConfigKeyword()
        {
            Dictionary<string, string> pDictionary = null;
            KeyValuePair<string, string> vPair;


            //Option only supported in gdb
            if (miWSType != esriWorkspaceType.esriRemoteDatabaseWorkspace)
            {
                UIUtils.Disactivate(lblConfigKeyword, txtConfigKeyword, cboConfigKeyword);
                return;
            }


            //Case: <file geodatabase>
            //Geodatabase does not have a Config Keyword, we let the user write one manually

            if (!(GConstants.g_pModel.Workspace.TargetWorkspace is IWorkspaceConfiguration))
            {
                UIUtils.Activate(lblConfigKeyword, txtConfigKeyword);
                txtConfigKeyword.BringToFront();
                if (!string.IsNullOrEmpty(mpTable.ConfigurationKeyword))
                {
                    txtConfigKeyword.Text = mpTable.ConfigurationKeyword;
                }
                return;
            }


            //Case: <srde_gdb>
            //Geodatabase has a default configuration keyword



            //Display controls
            UIUtils.Activate(lblConfigKeyword, cboConfigKeyword);
            cboConfigKeyword.BringToFront();

            //Populate combobox
            cboConfigKeyword.Items.Add("<unspecified>");

            pDictionary = GConstants.GetCKs(esriConfigurationKeywordType.esriConfigurationKeywordTable);

            // Only the dictionary values are listed; the selection handler writes the chosen text
            // back as the keyword.
            foreach (KeyValuePair<string, string> kvp in pDictionary)
            {
                vPair = kvp;
                cboConfigKeyword.Items.Add(vPair.Value);
            }

            //Select current value
            if (mpTable.ConfigurationKeyword != "")
            {
                // A keyword on the table that is not in the list falls back to "<unspecified>".
                if (!UIUtils.SelectTextInComboBox(ref cboConfigKeyword, mpTable.ConfigurationKeyword))
                {
                    UIUtils.SelectTextInComboBox(ref cboConfigKeyword, "<unspecified>");
                }
            }
            else
            {
                UIUtils.SelectTextInComboBox(ref cboConfigKeyword, "<unspecified>");
            }

            //Lack of options to choose, leave as readonly
            if (cboConfigKeyword.Items.Count <= 1)
            {
                UIUtils.Disactivate(lblConfigKeyword, cboConfigKeyword);
            }
      }
      
      /// <summary>
      /// Writes the chosen keyword to the table, mapping "&lt;unspecified&gt;" to an empty string,
      /// and flags a schema change only if the value really differs.
      /// </summary>
      private void cboConfigKeyword_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            try {

                if (mbFormIsBeingLoaded)
                    return;

                //When activating the form..

            	string sNewConfKeyWord = null;
                sNewConfKeyWord = cboConfigKeyword.SelectedItem.ToString();
                if (sNewConfKeyWord == "<unspecified>")
                {
                    sNewConfKeyWord = "";
                }
                if (sNewConfKeyWord != mpTable.ConfigurationKeyword)
                {
                    mpTable.ConfigurationKeyword = sNewConfKeyWord;
                    mbDDLChanges = true;
                }
            }
            catch (System.Exception exc) {
            	string sErrMsg = exc.Message;
                MessageBox.Show("Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        
        /// <summary>
        /// Commits the typed keyword when the box loses focus and never cancels the focus change;
        /// an unchanged value sets no flag.
        /// </summary>
        private void txtConfigKeyword_Validating(object eventSender, CancelEventArgs eventArgs)
        {
            try {
                bool Cancel = eventArgs.Cancel;
                if (txtConfigKeyword.Text != mpTable.ConfigurationKeyword)
                {
                    mpTable.ConfigurationKeyword = txtConfigKeyword.Text;
                    mbDDLChanges = true;
                }
                eventArgs.Cancel = Cancel;
            }
            catch (System.Exception exc) {
            	string sErrMsg = exc.Message;
                MessageBox.Show("Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// One-shot flag set just before the handler reverts the combo box text, so the
        /// SelectedIndexChanged raised by that revert is ignored. Being static, it is shared by
        /// every instance of this form.
        /// </summary>
        private static bool static_cboAncillaryRole_SelectedIndexChanged_bDontTriggerClick = false;
        /// <summary>
        /// Applies a new ancillary role after GConstants.DefAction confirms it and flags a schema
        /// change. If DefAction does not confirm, the combo box goes back to the role the table
        /// still has.
        /// </summary>
        private void cboAncillaryRole_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            try {
                //When activating the form..
                if (mbFormIsBeingLoaded)
                    return;
                if (static_cboAncillaryRole_SelectedIndexChanged_bDontTriggerClick)
                {
                    static_cboAncillaryRole_SelectedIndexChanged_bDontTriggerClick = false;
                    return;
                }

                esriNetworkClassAncillaryRole oAncRole = esriNetworkClassAncillaryRole.esriNCARNone;
                esriNetworkClassAncillaryRole oldAncRole = esriNetworkClassAncillaryRole.esriNCARNone;

                IUNetworkFeatureClass ntwFeatCls = null;
                ntwFeatCls = mpTable as IUNetworkFeatureClass;
                // The table's own role is the reference value, so picking the role already set
                // asks for nothing.
                oldAncRole = ntwFeatCls.AncillaryRole;
                oAncRole = ConversionUtils.AncillaryRoleNameToAncillaryRoleConst(cboAncillaryRole.Text);

                if (oAncRole != oldAncRole)
                {
                    if ((int)GConstants.DefAction(mpTable.ModelName, false, mbDisplayEditWarn) == DEFACTION_CONFIRMED)
                    {
                        ntwFeatCls.AncillaryRole = oAncRole;
                        mbDDLChanges = true;
                    }
                    else
                    {
                        static_cboAncillaryRole_SelectedIndexChanged_bDontTriggerClick = true;
                        cboAncillaryRole.Text = ConversionUtils.AncillaryRoleConstToAncillaryRoleName(oldAncRole);
                    }
                }
            }
            catch (System.Exception exc) {
            	string sErrMsg = exc.Message;
                MessageBox.Show("Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Opens the spatial reference dialog for the shape field, using the Z check box to decide
        /// whether Z settings are included. For a new table, a non-null result replaces the
        /// geometry definition's spatial reference and the General tab is redrawn. For a linked
        /// existing table, the dialog is opened on the existing field's reference and its result is
        /// not applied.
        /// </summary>
        private void cmdFCSpatialReferece_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            try {
                ESRI.ArcGIS.CatalogUI.ISpatialReferenceDialog3 spatRefDialog = null;
                ESRI.ArcGIS.Geometry.ISpatialReference2 spatialRef = null;
                ESRI.ArcGIS.Geometry.ISpatialReference2 newSpatRef = null;
                IGeometryDefEdit geomDef = null;
                IUFeatureClass umlfeaCls = null;

                spatRefDialog = new ESRI.ArcGIS.CatalogUI.SpatialReferenceDialogClass() as ESRI.ArcGIS.CatalogUI.ISpatialReferenceDialog3;

                umlfeaCls = mpTable as IUFeatureClass;

                if (mpTable.ExistingTable == null)
                {
                    spatialRef = umlfeaCls.ShapeField.FieldDefinition.GeometryDef.SpatialReference as ESRI.ArcGIS.Geometry.ISpatialReference2;

                    if (ConversionUtils.IsStandAloneFeatureClass(mpTable))
                    {
                        newSpatRef = spatRefDialog.DoModalEdit3(spatialRef, Convert.ToBoolean(chkHasZ.CheckState == CheckState.Checked), this.Handle.ToInt32()) as ESRI.ArcGIS.Geometry.ISpatialReference2;
                    }
                    else
                    {
                        newSpatRef = spatRefDialog.DoModalEdit3(spatialRef, Convert.ToBoolean(chkHasZ.CheckState == CheckState.Checked), this.Handle.ToInt32()) as ESRI.ArcGIS.Geometry.ISpatialReference2;
                    }

                    if (newSpatRef != null)
                    {
                        geomDef = umlfeaCls.ShapeField.FieldDefinition.GeometryDef as IGeometryDefEdit;
                        geomDef.SpatialReference_2 = newSpatRef;

                        UpdateGeneralInfo();
                    }
                }
                else
                {
                    spatialRef = umlfeaCls.ShapeField.ExistingField.GeometryDef.SpatialReference as ESRI.ArcGIS.Geometry.ISpatialReference2;
                    spatRefDialog.DoModalEdit3(spatialRef, Convert.ToBoolean(chkHasZ.CheckState == CheckState.Checked), this.Handle.ToInt32());
                }
            }
            catch (System.Exception exc) {
            	string sErrMsg = exc.Message;
                MessageBox.Show("Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        
        /// <summary>
        /// Remembers the row only when exactly one is selected; clearing the selection keeps the
        /// previous row, so Properties still opens the last relationship chosen.
        /// </summary>
        private void lvwRelships_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwRelships.SelectedItems.Count == 1)
            {
                mpRelshipItem = lvwRelships.SelectedItems[0];
            }
        }

        /// <summary>
        /// Routes through the button handler so both paths use the same stored row.
        /// </summary>
        private void lvwRelships_DoubleClick(object eventSender, System.EventArgs eventArgs)
        {
            //Detection of new relationship type was done through the selectedindexchanged event handler
            cmdShowRelshipProps_Click(cmdShowRelshipProps, new System.EventArgs());
        }
        /// <summary>
        /// Fills lvwSTDefaultValues for the subtype whose name is in SubItems[0] of the given row,
        /// with one row per subtype field holding its name, default value and domain name.
        /// </summary>
        private void lvwSubtypes_ItemClick(System.Windows.Forms.ListViewItem Item)
        {

            try {
                IUSubtypes subtypes = null;
                IUSubtype subtype = null;
                ListViewItem item = null;
                IUSubtypeFields subtypeFields = null;
                IUSubtypeField subtypeField = null;
                int i = 0;

                subtypes = mpTable as IUSubtypes;
                subtype = GConstants.SubtypeByName(subtypes, Item.SubItems[0].Text);
                lvwSTDefaultValues.Items.Clear();

                subtypeFields = subtype as IUSubtypeFields;
                for (i = 0; i <= subtypeFields.SubtypeFieldCount - 1; i++)
                {
                    subtypeField = subtypeFields.get_SubtypeField(i);

                    item = lvwSTDefaultValues.Items.Add(subtypeField.FieldName);

                    if (!(subtypeField.DefaultValue is System.DBNull) | subtypeField.DefaultValue != null)
                    {
                        if (item.SubItems.Count > 1)
                        {
                            item.SubItems[0].Text = subtypeField.DefaultValue.ToString();
                        }
                        else
                        {
                            item.SubItems.Insert(0, new ListViewItem.ListViewSubItem(null, Convert.ToString(subtypeField.DefaultValue)));
                        }
                    }

                    if (item.SubItems.Count > 2)
                    {
                        item.SubItems[1].Text = subtypeField.DomainName.ToString();
                    }
                    else
                    {
                        item.SubItems.Insert(1, new ListViewItem.ListViewSubItem(null, subtypeField.DomainName));
                    }

                }
            }
            catch (System.Exception exc) {
            	string sErrMsg = exc.Message;
                MessageBox.Show("Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Last value accepted for each of the three grid levels, compared on each validation;
        /// being static it is shared by every instance of this form. Because it starts at 0,
        /// entering 25 in level 1 flags a change, and entering 25 again later does not.
        /// </summary>
        private static double[] static_txtGridSize_Validating_prevValue = new double[3];
        /// <summary>
        /// Finds the grid level from the text box's name, cancels the focus change on text that
        /// ConversionUtils does not accept as a double, and flags a schema change when the number
        /// differs from the last accepted one. The value reaches the geometry definition only in
        /// SetFinalGridSizes, on OK.
        /// </summary>
        private void txtGridSize_Validating(System.Object eventSender, System.ComponentModel.CancelEventArgs eventArgs)
        {
            try {
                bool Cancel = eventArgs.Cancel;
                short idx = 0;

                TextBox txt = eventSender as TextBox;
                switch (txt.Name)
                {
                    case "_txtGridSize_0":
                       idx = 0;
                        break;
                    case "_txtGridSize_1":
                        idx = 1;
                        break;
                    case "_txtGridSize_2":
                        idx = 2;
                        break;
                }

                //Enforce numeric entries
                double val = 0.0;
                if (!ConversionUtils.TextIsPrimType(txt.Text, esriFieldType.esriFieldTypeDouble))
                {

                    MessageBox.Show("Invalid value. Numeric value expected.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Cancel = true;

                }
                else
                {
                    val = Convert.ToDouble(txt.Text);
                    if (static_txtGridSize_Validating_prevValue[idx] != val)
                    {
                        static_txtGridSize_Validating_prevValue[idx] = val;
                        mbDDLChanges = true;
                    }
                }

                eventArgs.Cancel = Cancel;
            }
            catch (System.Exception exc) {
            	string sErrMsg = exc.Message;
                MessageBox.Show("Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
      }

        /// <summary>
        /// Last index applied by cboInstProgID_SelectedIndexChanged and whether it has been applied
        /// yet; both are static and shared across instances.
        /// </summary>
        private static short static_cboInstProgID_SelectedIndexChanged_iPrevIdx = 0;

      private static bool static_cboInstProgID_SelectedIndexChanged_bWasSetForTheFirstTime = false;
      /// <summary>
      /// Sets the feature COM class's CLSID to the registry key name stored for the chosen ProgID
      /// and marks the class FoundInRegistry. It runs only when the index differs from the last one
      /// applied, or on the first call.
      /// </summary>
      private void cboInstProgID_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
        {

            try {
                //When activating the form..

                if (mbFormIsBeingLoaded)
                    return;

                //Bypass an issue in VB6 that made it fire this event even when you were filling the combo box
                //the way it worked around the issue was to ignore this click when the value is the same and to call
                //its click when you assign the label control value

                string sNewProgId = null;

                IUFeature pFeat = null;
                IUCOMClass pFeatCls = null;

                pFeat = mpTable.Feature;
                pFeatCls = pFeat as IUCOMClass;

                if (static_cboInstProgID_SelectedIndexChanged_iPrevIdx != cboInstProgID.SelectedIndex | !(static_cboInstProgID_SelectedIndexChanged_bWasSetForTheFirstTime))
                {

                    sNewProgId = cboInstProgID.SelectedItem.ToString();
                    if (!string.IsNullOrEmpty(sNewProgId))
                    {
                        ((IUID)pFeatCls.CLSID).Value = mpFsInSystem[sNewProgId].RegistryKey.Name;
                    }
                    pFeatCls.PropertySet.SetProperty("FoundInRegistry", true);

                    static_cboInstProgID_SelectedIndexChanged_iPrevIdx = Convert.ToInt16(cboInstProgID.SelectedIndex);
                    static_cboInstProgID_SelectedIndexChanged_bWasSetForTheFirstTime = true;
                }
            }
            catch (System.Exception exc) {
            	string sErrMsg = exc.Message;
                MessageBox.Show("Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same pair of statics for the class extension combo box, also shared across every
        /// instance of this form.
        /// </summary>
        private static short static_cboCExtProgID_SelectedIndexChanged_iPrevIdx = 0;
        private static bool static_cboCExtProgID_SelectedIndexChanged_bWasSetForTheFirstTime = false;
        /// <summary>
        /// Sets the class extension's CLSID to the registry key name stored for the chosen ProgID
        /// in mcCExtsInSystem and marks it FoundInRegistry, using the same index test as the
        /// behavior class handler.
        /// </summary>
        private void cboCExtProgID_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
        {

            try {
                //When activating the form..

                if (mbFormIsBeingLoaded)
                    return;

                //Bypass an issue in VB6 that made it fire this event even when you were filling the combo box
                //the way it worked around the issue was to ignore this click when the value is the same and to call
                //its click when you assign the label control value

                string sNewProgId;

                if (static_cboCExtProgID_SelectedIndexChanged_iPrevIdx != cboCExtProgID.SelectedIndex | !(static_cboCExtProgID_SelectedIndexChanged_bWasSetForTheFirstTime))
                {
                    sNewProgId = cboCExtProgID.SelectedItem.ToString();

                    if (!string.IsNullOrEmpty(sNewProgId))
                    {
                        ((IUID)mpTable.ClassExtension.CLSID).Value = mcCExtsInSystem[sNewProgId].RegistryKey.Name;
                    }
                    mpTable.ClassExtension.PropertySet.SetProperty("FoundInRegistry", true);

                    static_cboCExtProgID_SelectedIndexChanged_iPrevIdx = Convert.ToInt16(cboCExtProgID.SelectedIndex);
                    static_cboCExtProgID_SelectedIndexChanged_bWasSetForTheFirstTime = true;
                }
            }
            catch (System.Exception exc) {
            	string sErrMsg = exc.Message;
                MessageBox.Show("Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
      }
      
      /// <summary>
      /// Does nothing until a relationship row has been selected.
      /// </summary>
      private void cmdShowRelshipProps_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            if (mpRelshipItem == null)
            {
                return;
            }

            ShowRelshipProps(mpRelshipItem.Name);
        }

        /// <summary>
        /// Finds the relationship class with the given ID, first among the model workspace's
        /// relationships and then in each feature dataset, using the first match. It opens it
        /// modally in RelshipPropsForm. An ID that is found nowhere returns silently.
        /// </summary>
        private void ShowRelshipProps(string sSelObjID)
        {
            RelshipPropsForm pFormCRelProps = null;
            try {
                IURelationshipClasses spactialRels = null;
                IURelationshipClass selRel = null;
                IUFeatureDatasets pFDS = null;
                IUFeatureDataset ufds = null;
                int i = 0;

                spactialRels = GConstants.g_pModel.Workspace as IURelationshipClasses;
                selRel = spactialRels.get_RelationshipClassByID(sSelObjID);
                if (selRel == null)
                {
                    pFDS = GConstants.g_pModel.Workspace as IUFeatureDatasets;
                    for (i = 0; i <= pFDS.FeatureDatasetCount - 1; i++)
                    {
                        ufds = pFDS.get_FeatureDataset(i);
                        spactialRels = ufds as IURelationshipClasses;
                        selRel = spactialRels.get_RelationshipClassByID(sSelObjID);
                        if (selRel != null)
                        {
                            break;
                        }
                    }
                    if (selRel == null)
                    {
                        Cursor = Cursors.Default;
                        return;
                    }
                }

                pFormCRelProps = new RelshipPropsForm();
                pFormCRelProps.Init(ref selRel);
                pFormCRelProps.ShowDialog(this);
                pFormCRelProps.Close();
                pFormCRelProps = null;
            }
            catch (System.Exception exc) {
            	string sErrMsg = exc.Message;
                MessageBox.Show("Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Cursor = Cursors.Default;
                if (pFormCRelProps != null)
                {
                    pFormCRelProps.Close();
                }
                pFormCRelProps = null;
            }
        }
      
      /// <summary>
      /// Creates an instance of the COM class registered under the ProgID and reports which
      /// extension interface it implements. A ProgID with no registered type gives cetNotACExt. The
      /// feature test runs last, so a class implementing both interfaces counts as a feature-class
      /// extension. Creation failures are shown and also give cetNotACExt.
      /// </summary>
      private ClassExtensionType CExtType(ref string sProgID)
        {
            IClassExtension cext = null;
            ClassExtensionType importype = ClassExtensionType.cetNotACExt;

			try {
                Type type = Type.GetTypeFromProgID(sProgID);
                if (type != null)
                {
            	    cext = Activator.CreateInstance(type) as IClassExtension;
                }
            	
	            if (cext is IObjectClassExtension)
	            {
	                importype = ClassExtensionType.cetObjCExt;
	            }
	
	            if (cext is IFeatureClassExtension)
	            {
	                importype = ClassExtensionType.cetFeatCExt;
	            }
			}
			catch (System.Exception exc) {
				string sErrMsg = exc.Message;
				MessageBox.Show("Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			return importype;
      }
      
      /// <summary>
      /// Creates an instance of the COM class behind the ProgID to find its feature type. Anything
      /// that is not an IObject gives FEATTYPE_NOT_A_FEATURE, an IObject gives FEATTYPE_OBJECT, and
      /// an IFeature reports its own FeatureType, overriding the object result. Any exception falls
      /// back to FEATTYPE_NOT_A_FEATURE without a message.
      /// </summary>
      private esriFeatureType CoClassFeatType(ref string sProgID)
        {
            IRow cls = null;
            esriFeatureType feattype = (esriFeatureType)FEATTYPE_NOT_A_FEATURE;

            try {
                Type type = Type.GetTypeFromProgID(sProgID);
                if (type != null)
                {
                    cls = Activator.CreateInstance(type) as IRow;
                }

                if (cls is IObject)
                {
                    feattype = (esriFeatureType)FEATTYPE_OBJECT;
                }

                IFeature feat = null;
                if (cls is IFeature)
                {
                    feat = cls as IFeature;
                    feattype = feat.FeatureType;
                }
            }
            catch {
                feattype = (esriFeatureType)FEATTYPE_NOT_A_FEATURE;
            }

            return feattype;
        }

        /// <summary>
        /// Enables the M domain frame to match the box on every change, including during loading,
        /// and only then applies the load guard. When the box differs from the geometry definition,
        /// a confirmed DefAction writes HasM and flags a schema change. Otherwise the box is set
        /// back, with the load flag raised so that revert does not prompt again.
        /// </summary>
        private void chkHasM_CheckedChanged(object sender, EventArgs e)
        {
            if (chkHasM.Checked == true)
            {
                fraMDomain.Enabled = true;
            }
            else
            {
                fraMDomain.Enabled = false;
            }

            try
            {
                //When activating the form..
                if (mbFormIsBeingLoaded)
                    return;

                IUFeatureClass ufc = mpTable as IUFeatureClass;
                IField field = ufc.ShapeField.FieldDefinition;
                if (field.GeometryDef.HasM != chkHasM.Checked)
                {
                    if ((int)GConstants.DefAction(mpTable.ModelName, false, mbDisplayEditWarn) == DEFACTION_CONFIRMED)
                    {
                        IGeometryDefEdit pEditGeometryDef = field.GeometryDef as IGeometryDefEdit;
                        pEditGeometryDef.HasM_2 = chkHasM.Checked;
                        mbDDLChanges = true;
                    }
                    else
                    {
                        mbFormIsBeingLoaded = true;
                        chkHasM.Checked = field.GeometryDef.HasM;
                        mbFormIsBeingLoaded = false;
                    }
                }
            }
            catch (System.Exception exc)
            {
                string sErrMsg = exc.Message;
                MessageBox.Show("Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The same flow for Z: the Z domain frame follows the box, and an unconfirmed change is
        /// reverted with the load flag raised.
        /// </summary>
        private void chkHasZ_CheckedChanged(object sender, EventArgs e)
        {
            if (chkHasZ.Checked == true)
            {
                fraZDomain.Enabled = true;
            }
            else
            {
                fraZDomain.Enabled = false;
            }

            try
            {
                //When activating the form..
                if (mbFormIsBeingLoaded)
                    return;

                IUFeatureClass ufc = mpTable as IUFeatureClass;
                IField field = ufc.ShapeField.FieldDefinition;
                if (field.GeometryDef.HasZ != chkHasZ.Checked)
                {
                    if ((int)GConstants.DefAction(mpTable.ModelName, false, mbDisplayEditWarn) == DEFACTION_CONFIRMED)
                    {
                        IGeometryDefEdit pEditGeometryDef = field.GeometryDef as IGeometryDefEdit;
                        pEditGeometryDef.HasZ_2 = chkHasZ.Checked;
                        mbDDLChanges = true;
                    }
                    else
                    {
                        mbFormIsBeingLoaded = true;
                        chkHasZ.Checked = field.GeometryDef.HasZ;
                        mbFormIsBeingLoaded = false;
                    }
                }
            }
            catch (System.Exception exc)
            {
                string sErrMsg = exc.Message;
                MessageBox.Show("Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Writes one edited bound into the shape field's spatial reference and keeps the other
        /// bound from the current domain. For example, with an M domain of 0 to 1000, entering 5 in
        /// txtMinM sets 5 to 1000. M edits also set MModified, which UpdateGeneralInfo checks. Text
        /// that does not parse is ignored and never cancels the focus change.
        /// </summary>
        private void numericTxt_Validating(object eventSender, CancelEventArgs eventArgs)
        {
            //When activating the form..
            if (mbFormIsBeingLoaded)
                return;

            double zMin, zMax, mMin, mMax;
            IUFeatureClass ufc = (IUFeatureClass)mpTable;
            IGeometryDefEdit pEditGeometryDef = (IGeometryDefEdit)ufc.ShapeField.FieldDefinition.GeometryDef;
            // Both domains are read first so the bound that is not being edited can be passed back
            // unchanged.
            pEditGeometryDef.SpatialReference.GetMDomain(out mMin, out mMax);
            pEditGeometryDef.SpatialReference.GetZDomain(out zMin, out zMax);

            TextBox txt = (TextBox)eventSender;
            double val;
            if (double.TryParse(txt.Text, out val) == true)
            {
                if (txt.Name == "txtMinM")
                {
                    pEditGeometryDef.SpatialReference.SetMDomain(val, mMax);
                    ((IUTable)ufc).PropertySet.SetProperty("MModified", true);
                }
                else if (txt.Name == "txtMaxM")
                {
                    pEditGeometryDef.SpatialReference.SetMDomain(mMin, val);
                    ((IUTable)ufc).PropertySet.SetProperty("MModified", true);
                }
                else if (txt.Name == "txtMinZ")
                {
                    pEditGeometryDef.SpatialReference.SetZDomain(val, zMax);
                }
                else if (txt.Name == "txtMaxZ")
                {
                    pEditGeometryDef.SpatialReference.SetZDomain(zMin, val);
                }
            }
        }
	} 
}
