/*
 * Edits the label properties of one tactical graphic, kept in an ESRI IPropertySet, by copying
 * values between that set and eight text boxes. The caller passes the set to
 * InitializeStateFromPropertySet, which fills every box. After that, each text edit, combo change
 * or check box toggle reads or writes the set at once, so there is no separate save step. Boxes
 * 0–3 edit a key chosen by the paired combo box: the base key or a numbered variant of it. Boxes
 * 4–7 edit the fixed key stored in their Tag, and the check box stores DirectVis. Captions are
 * looked up by numeric id through MoleSymbolHelper.MoleHelper when the control is built.
 */
namespace ESRI.ArcGIS.DefenseSolutions.MoleEditCommands
{
    using ESRI.ArcGIS.esriSystem;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Fixed-size user control that shows and edits a label property set, plus a read-only symbol
    /// description and a preview image with a context menu.
    /// </summary>
    [DesignerGenerated]
    public class EditTacticalGraphicLabels : UserControl
    {
        private IContainer components;
        public ToolTip ToolTip1;
        internal TextBox _txtProperty_7;
        internal CheckBox chkDirectVis;
        internal Label lblInformation;
        internal GroupBox Frame5;
        internal ComboBox _cboProperty_3;
        internal ComboBox _cboProperty_2;
        internal ComboBox _cboProperty_1;
        internal ComboBox _cboProperty_0;
        internal TextBox _txtProperty_6;
        internal TextBox _txtProperty_5;
        internal TextBox _txtProperty_4;
        internal TextBox _txtProperty_3;
        internal TextBox _txtProperty_2;
        internal TextBox _txtProperty_1;
        internal TextBox _txtProperty_0;
        internal Label _lblProperty_7;
        internal Label _lblProperty_6;
        internal Label _lblProperty_4;
        internal Label _lblProperty_5;
        internal Label lblUnits;
        internal Label lblWarning;
        internal GroupBox Frame1;
        /// <summary>
        /// The control arrays map the underscore-named controls to indices through SetIndex in
        /// InitializeComponent, so txtProperty[i] is _txtProperty_i. The loops below rely on
        /// indices 0–7 of txtProperty and 0–3 of cboProperty all being registered.
        /// </summary>
        internal Microsoft.VisualBasic.Compatibility.VB6.ComboBoxArray cboProperty;
        internal Microsoft.VisualBasic.Compatibility.VB6.LabelArray lblProperty;
        internal Microsoft.VisualBasic.Compatibility.VB6.TextBoxArray txtProperty;
        internal ContextMenuStrip PreviewPopup;
        internal ToolStripMenuItem mnuCopyClip;
        public PictureBox imgPreview;
        /// <summary>
        /// The set being edited, stored as given rather than copied. Every SetProperty in the
        /// handlers goes straight into the caller's object.
        /// </summary>
        private IPropertySet m_pSet = null;
        /// <summary>
        /// Holds "NONE" until SymbolDescription is assigned. lblInformation stays blank until then.
        /// </summary>
        private string description = "NONE";

        [DebuggerNonUserCode]
        public EditTacticalGraphicLabels()
        {
            // The handler is attached before InitializeComponent, so the size assigned there is
            // already subject to the fixed-size rule.
            base.Resize += new EventHandler(this.EditTacticalGraphicLabels_Resize);
            this.InitializeComponent();
            // Must run after InitializeComponent, because it indexes the control arrays that
            // InitializeComponent registers.
            this.UserControl_Initialize();
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool Disposing)
        {
            if (Disposing)
            {
                this.UserControl_Terminate();
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(Disposing);
        }

        /// <summary>
        /// The Tag strings set here on the text boxes are the property keys that
        /// InitializeStateFromPropertySet and _txtProperty_4_7_TextChanged read. The combo items
        /// added here are replaced in UserControl_Initialize.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new Container();
            this.ToolTip1 = new ToolTip(this.components);
            this.Frame1 = new GroupBox();
            this._txtProperty_7 = new TextBox();
            this._txtProperty_7.TextChanged += new EventHandler(this._txtProperty_4_7_TextChanged);
            this.chkDirectVis = new CheckBox();
            this.chkDirectVis.CheckedChanged += new EventHandler(this.chkDirectVis_CheckedChanged);
            this.Frame5 = new GroupBox();
            this.lblInformation = new Label();
            this._cboProperty_3 = new ComboBox();
            this._cboProperty_3.SelectedIndexChanged += new EventHandler(this._cboProperty_3_SelectedIndexChanged);
            this._cboProperty_2 = new ComboBox();
            this._cboProperty_2.SelectedIndexChanged += new EventHandler(this._cboProperty_2_SelectedIndexChanged);
            this._cboProperty_1 = new ComboBox();
            this._cboProperty_1.SelectedIndexChanged += new EventHandler(this._cboProperty_1_SelectedIndexChanged);
            this._cboProperty_0 = new ComboBox();
            this._cboProperty_0.SelectedIndexChanged += new EventHandler(this._cboProperty_0_SelectedIndexChanged);
            this._txtProperty_6 = new TextBox();
            this._txtProperty_6.TextChanged += new EventHandler(this._txtProperty_4_7_TextChanged);
            this._txtProperty_5 = new TextBox();
            this._txtProperty_5.TextChanged += new EventHandler(this._txtProperty_4_7_TextChanged);
            this._txtProperty_4 = new TextBox();
            this._txtProperty_4.TextChanged += new EventHandler(this._txtProperty_4_7_TextChanged);
            this._txtProperty_3 = new TextBox();
            this._txtProperty_3.TextChanged += new EventHandler(this._txtProperty_3_TextChanged);
            this._txtProperty_2 = new TextBox();
            this._txtProperty_2.TextChanged += new EventHandler(this._txtProperty_2_TextChanged);
            this._txtProperty_1 = new TextBox();
            this._txtProperty_1.TextChanged += new EventHandler(this._txtProperty_1_TextChanged);
            this._txtProperty_0 = new TextBox();
            this._txtProperty_0.TextChanged += new EventHandler(this._txtProperty_0_TextChanged);
            this._lblProperty_7 = new Label();
            this._lblProperty_6 = new Label();
            this.imgPreview = new PictureBox();
            this.PreviewPopup = new ContextMenuStrip(this.components);
            this.mnuCopyClip = new ToolStripMenuItem();
            this._lblProperty_4 = new Label();
            this._lblProperty_5 = new Label();
            this.lblUnits = new Label();
            this.lblWarning = new Label();
            this.cboProperty = new Microsoft.VisualBasic.Compatibility.VB6.ComboBoxArray(this.components);
            this.lblProperty = new Microsoft.VisualBasic.Compatibility.VB6.LabelArray(this.components);
            this.txtProperty = new Microsoft.VisualBasic.Compatibility.VB6.TextBoxArray(this.components);
            this.Frame1.SuspendLayout();
            this.Frame5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgPreview)).BeginInit();
            this.PreviewPopup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboProperty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProperty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProperty)).BeginInit();
            base.SuspendLayout();
            this.Frame1.BackColor = SystemColors.Control;
            this.Frame1.Controls.Add(this._txtProperty_7);
            this.Frame1.Controls.Add(this.chkDirectVis);
            this.Frame1.Controls.Add(this.Frame5);
            this.Frame1.Controls.Add(this._cboProperty_3);
            this.Frame1.Controls.Add(this._cboProperty_2);
            this.Frame1.Controls.Add(this._cboProperty_1);
            this.Frame1.Controls.Add(this._cboProperty_0);
            this.Frame1.Controls.Add(this._txtProperty_6);
            this.Frame1.Controls.Add(this._txtProperty_5);
            this.Frame1.Controls.Add(this._txtProperty_4);
            this.Frame1.Controls.Add(this._txtProperty_3);
            this.Frame1.Controls.Add(this._txtProperty_2);
            this.Frame1.Controls.Add(this._txtProperty_1);
            this.Frame1.Controls.Add(this._txtProperty_0);
            this.Frame1.Controls.Add(this._lblProperty_7);
            this.Frame1.Controls.Add(this._lblProperty_6);
            this.Frame1.Controls.Add(this.imgPreview);
            this.Frame1.Controls.Add(this._lblProperty_4);
            this.Frame1.Controls.Add(this._lblProperty_5);
            this.Frame1.Controls.Add(this.lblUnits);
            this.Frame1.Controls.Add(this.lblWarning);
            this.Frame1.Font = new Font("Arial", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Frame1.ForeColor = SystemColors.ControlText;
            this.Frame1.Location = new Point(8, 8);
            this.Frame1.Name = "Frame1";
            this.Frame1.Padding = new Padding(0);
            this.Frame1.RightToLeft = RightToLeft.No;
            this.Frame1.Size = new Size(0x1e1, 0x131);
            this.Frame1.TabIndex = 11;
            this.Frame1.TabStop = false;
            this.Frame1.Text = "Attributes";
            this._txtProperty_7.AcceptsReturn = true;
            this._txtProperty_7.BackColor = SystemColors.Window;
            this._txtProperty_7.Cursor = Cursors.IBeam;
            this._txtProperty_7.Font = new Font("Arial", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._txtProperty_7.ForeColor = SystemColors.WindowText;
            this.txtProperty.SetIndex(this._txtProperty_7, 7);
            this._txtProperty_7.Location = new Point(0xe0, 0xc2);
            this._txtProperty_7.MaxLength = 0;
            this._txtProperty_7.Name = "_txtProperty_7";
            this._txtProperty_7.RightToLeft = RightToLeft.No;
            this._txtProperty_7.Size = new Size(0x31, 20);
            this._txtProperty_7.TabIndex = 0x15;
            this._txtProperty_7.Tag = "Speed";
            this.chkDirectVis.BackColor = SystemColors.Control;
            this.chkDirectVis.Cursor = Cursors.Default;
            this.chkDirectVis.Font = new Font("Arial", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkDirectVis.ForeColor = SystemColors.ControlText;
            this.chkDirectVis.Location = new Point(0x2e, 0xc5);
            this.chkDirectVis.Name = "chkDirectVis";
            this.chkDirectVis.RightToLeft = RightToLeft.No;
            this.chkDirectVis.Size = new Size(0x11, 0x11);
            this.chkDirectVis.TabIndex = 0x13;
            this.chkDirectVis.UseVisualStyleBackColor = false;
            this.Frame5.BackColor = SystemColors.Control;
            this.Frame5.Controls.Add(this.lblInformation);
            this.Frame5.Font = new Font("Arial", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Frame5.ForeColor = SystemColors.ControlText;
            this.Frame5.Location = new Point(0x10, 0xe0);
            this.Frame5.Name = "Frame5";
            this.Frame5.Padding = new Padding(0);
            this.Frame5.RightToLeft = RightToLeft.No;
            this.Frame5.Size = new Size(0x1c1, 0x45);
            this.Frame5.TabIndex = 15;
            this.Frame5.TabStop = false;
            this.Frame5.Text = "Symbol Information";
            this.lblInformation.BackColor = SystemColors.Control;
            this.lblInformation.Cursor = Cursors.Default;
            this.lblInformation.Font = new Font("Arial", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblInformation.ForeColor = SystemColors.ControlText;
            this.lblInformation.Location = new Point(11, 0x18);
            this.lblInformation.Name = "lblInformation";
            this.lblInformation.RightToLeft = RightToLeft.No;
            this.lblInformation.Size = new Size(0x1ab, 0x29);
            this.lblInformation.TabIndex = 0x10;
            this._cboProperty_3.BackColor = SystemColors.Window;
            this._cboProperty_3.Cursor = Cursors.Default;
            this._cboProperty_3.DropDownStyle = ComboBoxStyle.DropDownList;
            this._cboProperty_3.Font = new Font("Arial", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._cboProperty_3.ForeColor = SystemColors.WindowText;
            this.cboProperty.SetIndex(this._cboProperty_3, 3);
            this._cboProperty_3.Items.AddRange(new object[] { "Location", "Location 1" });
            this._cboProperty_3.Location = new Point(0x10, 110);
            this._cboProperty_3.Name = "_cboProperty_3";
            this._cboProperty_3.RightToLeft = RightToLeft.No;
            this._cboProperty_3.Size = new Size(0x62, 0x16);
            this._cboProperty_3.TabIndex = 6;
            this._cboProperty_2.BackColor = SystemColors.Window;
            this._cboProperty_2.Cursor = Cursors.Default;
            this._cboProperty_2.DropDownStyle = ComboBoxStyle.DropDownList;
            this._cboProperty_2.Font = new Font("Arial", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._cboProperty_2.ForeColor = SystemColors.WindowText;
            this.cboProperty.SetIndex(this._cboProperty_2, 2);
            this._cboProperty_2.Items.AddRange(new object[] { "Date/Time", "Date/Time 1" });
            this._cboProperty_2.Location = new Point(0x10, 0x52);
            this._cboProperty_2.Name = "_cboProperty_2";
            this._cboProperty_2.RightToLeft = RightToLeft.No;
            this._cboProperty_2.Size = new Size(0x62, 0x16);
            this._cboProperty_2.TabIndex = 4;
            this._cboProperty_1.BackColor = SystemColors.Window;
            this._cboProperty_1.Cursor = Cursors.Default;
            this._cboProperty_1.DropDownStyle = ComboBoxStyle.DropDownList;
            this._cboProperty_1.Font = new Font("Arial", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._cboProperty_1.ForeColor = SystemColors.WindowText;
            this.cboProperty.SetIndex(this._cboProperty_1, 1);
            this._cboProperty_1.Items.AddRange(new object[] { "Information", "Information 1" });
            this._cboProperty_1.Location = new Point(0x10, 0x36);
            this._cboProperty_1.Name = "_cboProperty_1";
            this._cboProperty_1.RightToLeft = RightToLeft.No;
            this._cboProperty_1.Size = new Size(0x62, 0x16);
            this._cboProperty_1.TabIndex = 2;
            this._cboProperty_0.BackColor = SystemColors.Window;
            this._cboProperty_0.Cursor = Cursors.Default;
            this._cboProperty_0.DropDownStyle = ComboBoxStyle.DropDownList;
            this._cboProperty_0.Font = new Font("Arial", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._cboProperty_0.ForeColor = SystemColors.WindowText;
            this.cboProperty.SetIndex(this._cboProperty_0, 0);
            this._cboProperty_0.Items.AddRange(new object[] { "Name", "Name 1" });
            this._cboProperty_0.Location = new Point(0x10, 0x1a);
            this._cboProperty_0.Name = "_cboProperty_0";
            this._cboProperty_0.RightToLeft = RightToLeft.No;
            this._cboProperty_0.Size = new Size(0x62, 0x16);
            this._cboProperty_0.TabIndex = 0;
            this._txtProperty_6.AcceptsReturn = true;
            this._txtProperty_6.BackColor = SystemColors.Window;
            this._txtProperty_6.Cursor = Cursors.IBeam;
            this._txtProperty_6.Font = new Font("Arial", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._txtProperty_6.ForeColor = SystemColors.WindowText;
            this.txtProperty.SetIndex(this._txtProperty_6, 6);
            this._txtProperty_6.Location = new Point(0x79, 0xc2);
            this._txtProperty_6.MaxLength = 0;
            this._txtProperty_6.Name = "_txtProperty_6";
            this._txtProperty_6.RightToLeft = RightToLeft.No;
            this._txtProperty_6.Size = new Size(0x38, 20);
            this._txtProperty_6.TabIndex = 10;
            this._txtProperty_6.Tag = "Direction";
            this._txtProperty_5.AcceptsReturn = true;
            this._txtProperty_5.BackColor = SystemColors.Window;
            this._txtProperty_5.Cursor = Cursors.IBeam;
            this._txtProperty_5.Font = new Font("Arial", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._txtProperty_5.ForeColor = SystemColors.WindowText;
            this.txtProperty.SetIndex(this._txtProperty_5, 5);
            this._txtProperty_5.Location = new Point(0x79, 0xa5);
            this._txtProperty_5.MaxLength = 0;
            this._txtProperty_5.Name = "_txtProperty_5";
            this._txtProperty_5.RightToLeft = RightToLeft.No;
            this._txtProperty_5.Size = new Size(0x99, 20);
            this._txtProperty_5.TabIndex = 9;
            this._txtProperty_5.Tag = "Quantity";
            this._txtProperty_4.AcceptsReturn = true;
            this._txtProperty_4.BackColor = SystemColors.Window;
            this._txtProperty_4.Cursor = Cursors.IBeam;
            this._txtProperty_4.Font = new Font("Arial", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._txtProperty_4.ForeColor = SystemColors.WindowText;
            this.txtProperty.SetIndex(this._txtProperty_4, 4);
            this._txtProperty_4.Location = new Point(0x79, 0x89);
            this._txtProperty_4.MaxLength = 0;
            this._txtProperty_4.Name = "_txtProperty_4";
            this._txtProperty_4.RightToLeft = RightToLeft.No;
            this._txtProperty_4.Size = new Size(0x99, 20);
            this._txtProperty_4.TabIndex = 8;
            this._txtProperty_4.Tag = "Type";
            this._txtProperty_3.AcceptsReturn = true;
            this._txtProperty_3.BackColor = SystemColors.Window;
            this._txtProperty_3.Cursor = Cursors.IBeam;
            this._txtProperty_3.Font = new Font("Arial", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._txtProperty_3.ForeColor = SystemColors.WindowText;
            this.txtProperty.SetIndex(this._txtProperty_3, 3);
            this._txtProperty_3.Location = new Point(0x79, 0x6d);
            this._txtProperty_3.MaxLength = 0;
            this._txtProperty_3.Name = "_txtProperty_3";
            this._txtProperty_3.RightToLeft = RightToLeft.No;
            this._txtProperty_3.Size = new Size(0x99, 20);
            this._txtProperty_3.TabIndex = 7;
            this._txtProperty_3.Tag = "Location";
            this._txtProperty_2.AcceptsReturn = true;
            this._txtProperty_2.BackColor = SystemColors.Window;
            this._txtProperty_2.Cursor = Cursors.IBeam;
            this._txtProperty_2.Font = new Font("Arial", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._txtProperty_2.ForeColor = SystemColors.WindowText;
            this.txtProperty.SetIndex(this._txtProperty_2, 2);
            this._txtProperty_2.Location = new Point(0x79, 0x51);
            this._txtProperty_2.MaxLength = 0;
            this._txtProperty_2.Name = "_txtProperty_2";
            this._txtProperty_2.RightToLeft = RightToLeft.No;
            this._txtProperty_2.Size = new Size(0x99, 20);
            this._txtProperty_2.TabIndex = 5;
            this._txtProperty_2.Tag = "DTG";
            this._txtProperty_1.AcceptsReturn = true;
            this._txtProperty_1.BackColor = SystemColors.Window;
            this._txtProperty_1.Cursor = Cursors.IBeam;
            this._txtProperty_1.Font = new Font("Arial", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._txtProperty_1.ForeColor = SystemColors.WindowText;
            this.txtProperty.SetIndex(this._txtProperty_1, 1);
            this._txtProperty_1.Location = new Point(0x79, 0x35);
            this._txtProperty_1.MaxLength = 0;
            this._txtProperty_1.Name = "_txtProperty_1";
            this._txtProperty_1.RightToLeft = RightToLeft.No;
            this._txtProperty_1.Size = new Size(0x99, 20);
            this._txtProperty_1.TabIndex = 3;
            this._txtProperty_1.Tag = "Info";
            this._txtProperty_0.AcceptsReturn = true;
            this._txtProperty_0.BackColor = SystemColors.Window;
            this._txtProperty_0.Cursor = Cursors.IBeam;
            this._txtProperty_0.Font = new Font("Arial", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._txtProperty_0.ForeColor = SystemColors.WindowText;
            this.txtProperty.SetIndex(this._txtProperty_0, 0);
            this._txtProperty_0.Location = new Point(0x79, 0x18);
            this._txtProperty_0.MaxLength = 0;
            this._txtProperty_0.Name = "_txtProperty_0";
            this._txtProperty_0.RightToLeft = RightToLeft.No;
            this._txtProperty_0.Size = new Size(0x99, 20);
            this._txtProperty_0.TabIndex = 1;
            this._txtProperty_0.Tag = "Name";
            this._lblProperty_7.AutoSize = true;
            this._lblProperty_7.BackColor = SystemColors.Control;
            this._lblProperty_7.Cursor = Cursors.Default;
            this._lblProperty_7.Font = new Font("Arial", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._lblProperty_7.ForeColor = SystemColors.ControlText;
            this.lblProperty.SetIndex(this._lblProperty_7, 7);
            this._lblProperty_7.Location = new Point(0xb8, 0xc6);
            this._lblProperty_7.Name = "_lblProperty_7";
            this._lblProperty_7.RightToLeft = RightToLeft.No;
            this._lblProperty_7.Size = new Size(0x29, 14);
            this._lblProperty_7.TabIndex = 20;
            this._lblProperty_7.Text = "Speed:";
            this._lblProperty_6.AutoSize = true;
            this._lblProperty_6.BackColor = SystemColors.Control;
            this._lblProperty_6.Cursor = Cursors.Default;
            this._lblProperty_6.Font = new Font("Arial", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._lblProperty_6.ForeColor = SystemColors.ControlText;
            this.lblProperty.SetIndex(this._lblProperty_6, 6);
            this._lblProperty_6.Location = new Point(0x45, 0xc6);
            this._lblProperty_6.Name = "_lblProperty_6";
            this._lblProperty_6.RightToLeft = RightToLeft.No;
            this._lblProperty_6.Size = new Size(0x34, 14);
            this._lblProperty_6.TabIndex = 0x12;
            this._lblProperty_6.Text = "Direction:";
            this._lblProperty_6.TextAlign = ContentAlignment.TopRight;
            this.imgPreview.BorderStyle = BorderStyle.Fixed3D;
            this.imgPreview.ContextMenuStrip = this.PreviewPopup;
            this.imgPreview.Cursor = Cursors.Default;
            this.imgPreview.Location = new Point(0x118, 0x18);
            this.imgPreview.Name = "imgPreview";
            this.imgPreview.Size = new Size(0xb9, 0xc1);
            this.imgPreview.SizeMode = PictureBoxSizeMode.StretchImage;
            this.imgPreview.TabIndex = 0x16;
            this.imgPreview.TabStop = false;
            this.PreviewPopup.Items.AddRange(new ToolStripItem[] { this.mnuCopyClip });
            this.PreviewPopup.Name = "PreviewPopup";
            this.PreviewPopup.RenderMode = ToolStripRenderMode.System;
            this.PreviewPopup.ShowImageMargin = false;
            this.PreviewPopup.Size = new Size(0x2b, 0x1a);
            this.mnuCopyClip.Name = "mnuCopyClip";
            this.mnuCopyClip.Size = new Size(0x2a, 0x16);
            this._lblProperty_4.AutoSize = true;
            this._lblProperty_4.BackColor = SystemColors.Control;
            this._lblProperty_4.Cursor = Cursors.Default;
            this._lblProperty_4.Font = new Font("Arial", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._lblProperty_4.ForeColor = SystemColors.ControlText;
            this.lblProperty.SetIndex(this._lblProperty_4, 4);
            this._lblProperty_4.Location = new Point(0x57, 0x8e);
            this._lblProperty_4.Name = "_lblProperty_4";
            this._lblProperty_4.RightToLeft = RightToLeft.No;
            this._lblProperty_4.Size = new Size(0x22, 14);
            this._lblProperty_4.TabIndex = 14;
            this._lblProperty_4.Text = "Type:";
            this._lblProperty_4.TextAlign = ContentAlignment.TopRight;
            this._lblProperty_5.AutoSize = true;
            this._lblProperty_5.BackColor = SystemColors.Control;
            this._lblProperty_5.Cursor = Cursors.Default;
            this._lblProperty_5.Font = new Font("Arial", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._lblProperty_5.ForeColor = SystemColors.ControlText;
            this.lblProperty.SetIndex(this._lblProperty_5, 5);
            this._lblProperty_5.Location = new Point(0x48, 0xaa);
            this._lblProperty_5.Name = "_lblProperty_5";
            this._lblProperty_5.RightToLeft = RightToLeft.No;
            this._lblProperty_5.Size = new Size(50, 14);
            this._lblProperty_5.TabIndex = 13;
            this._lblProperty_5.Text = "Quantity:";
            this._lblProperty_5.TextAlign = ContentAlignment.TopRight;
            this.lblUnits.AutoSize = true;
            this.lblUnits.BackColor = SystemColors.Control;
            this.lblUnits.Cursor = Cursors.Default;
            this.lblUnits.Font = new Font("Arial", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblUnits.ForeColor = SystemColors.ControlText;
            this.lblUnits.Location = new Point(0xf8, 0x110);
            this.lblUnits.Name = "lblUnits";
            this.lblUnits.RightToLeft = RightToLeft.No;
            this.lblUnits.Size = new Size(0, 14);
            this.lblUnits.TabIndex = 12;
            this.lblWarning.BackColor = SystemColors.Control;
            this.lblWarning.Cursor = Cursors.Default;
            this.lblWarning.Font = new Font("Arial", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblWarning.ForeColor = Color.Red;
            this.lblWarning.Location = new Point(290, 0x23);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.RightToLeft = RightToLeft.No;
            this.lblWarning.Size = new Size(0xa6, 0x8c);
            this.lblWarning.TabIndex = 0x11;
            this.lblWarning.Text = "Unable to render the selected feature.  Check the geometry and attributes of this feature or add additional renderers to your layer.";
            this.lblWarning.Visible = false;
            base.Controls.Add(this.Frame1);
            this.Font = new Font("Arial", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.Name = "EditTacticalGraphicLabels";
            base.Size = new Size(0x1f1, 0x141);
            this.Frame1.ResumeLayout(false);
            this.Frame1.PerformLayout();
            this.Frame5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgPreview)).EndInit();
            this.PreviewPopup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboProperty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProperty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProperty)).EndInit();
            base.ResumeLayout(false);
        }

        public IPropertySet LabelPropertySet
        {
            get
            {
                return this.m_pSet;
            }
        }

        /// <summary>
        /// Setting the description also copies it into lblInformation, so the label always shows
        /// the last assigned value.
        /// </summary>
        public string SymbolDescription
        {
            get
            {
                return this.description;
            }
            set
            {
                this.description = value;
                this.lblInformation.Text = this.description;
            }
        }

        /// <summary>
        /// Replaces the designer captions with looked-up strings. Each combo gets three entries:
        /// the base caption, a second caption, and the base caption plus " 2". Entry n selects key
        /// base+n, so entry 2 of the Info combo maps to "Info2".
        /// </summary>
        private void UserControl_Initialize()
        {
            IMoleCoreHelper moleHelper = MoleSymbolHelper.MoleHelper;
            this.Frame1.Text = moleHelper.LoadDBString(0x17a2);
            this.Frame5.Text = moleHelper.LoadDBString(550);
            this.cboProperty[0].Items.Clear();
            this.cboProperty[0].Items.Add(moleHelper.LoadDBString(500));
            this.cboProperty[0].Items.Add(moleHelper.LoadDBString(0x1f5));
            this.cboProperty[0].Items.Add(moleHelper.LoadDBString(500) + " 2");
            this.cboProperty[1].Items.Clear();
            this.cboProperty[1].Items.Add(moleHelper.LoadDBString(510));
            this.cboProperty[1].Items.Add(moleHelper.LoadDBString(0x1ff));
            this.cboProperty[1].Items.Add(moleHelper.LoadDBString(510) + " 2");
            this.cboProperty[2].Items.Clear();
            this.cboProperty[2].Items.Add(moleHelper.LoadDBString(520));
            this.cboProperty[2].Items.Add(moleHelper.LoadDBString(0x209));
            this.cboProperty[2].Items.Add(moleHelper.LoadDBString(520) + " 2");
            this.cboProperty[3].Items.Clear();
            this.cboProperty[3].Items.Add(moleHelper.LoadDBString(530));
            this.cboProperty[3].Items.Add(moleHelper.LoadDBString(0x213));
            this.cboProperty[3].Items.Add(moleHelper.LoadDBString(530) + " 2");
            this.lblProperty[4].Text = moleHelper.LoadDBString(540);
            this.lblProperty[5].Text = moleHelper.LoadDBString(0x21d);
            this.lblProperty[6].Text = moleHelper.LoadDBString(0x21e);
            this.lblProperty[7].Text = moleHelper.LoadDBString(306);
            // After Items.Clear the index is -1, so setting 0 raises SelectedIndexChanged. No set
            // is assigned yet, so getPropertyValue returns empty and the boxes stay blank.
            this.cboProperty[0].SelectedIndex = 0;
            this.cboProperty[1].SelectedIndex = 0;
            this.cboProperty[2].SelectedIndex = 0;
            this.cboProperty[3].SelectedIndex = 0;
            this.mnuCopyClip.Text = moleHelper.LoadDBString(0x13e);
        }

        /// <summary>
        /// Forces the size back to 497×321, the size set in InitializeComponent, on every resize.
        /// </summary>
        private void EditTacticalGraphicLabels_Resize(object eventSender, EventArgs eventArgs)
        {
            base.Width = 0x1f1;
            base.Height = 0x141;
        }

        private void UserControl_Terminate()
        {
        }

        /// <summary>
        /// Returns null for a null name. A COMException from GetProperty is logged and also yields
        /// null instead of propagating.
        /// </summary>
        private object getPropertyObject(string propName)
        {
            object propertyObject = null;
            if (propName == null)
            {
                return propertyObject;
            }
            try
            {
                propertyObject = this.LabelPropertySet.GetProperty(propName);
            }
            catch (COMException exception)
            {
                Trace.WriteLine("Probably an EFAIL: " + exception.Message);
            }
            return propertyObject;
        }

        /// <summary>
        /// Returns string.Empty when no set is assigned or the name is null (for example, a text
        /// box with no string Tag). Otherwise the lookup is delegated to
        /// MoleSymbolHelper.GetPropertyValue.
        /// </summary>
        private string getPropertyValue(string propName)
        {
            string propertyValue = string.Empty;
            if ((this.LabelPropertySet != null) && (propName != null))
            {
                propertyValue = MoleSymbolHelper.GetPropertyValue(this.LabelPropertySet, propName);
            }
            return propertyValue;
        }

        /// <summary>
        /// Must be called before the user edits anything, because the change handlers write to
        /// LabelPropertySet without checking it.
        /// </summary>
        public void InitializeStateFromPropertySet(IPropertySet labelPropertySet)
        {
            m_pSet = labelPropertySet;
            for (short i = 0; i <= 3; i = (short) (i + 1))
            {
                // Resets each combo to the base key. If the index was not already 0, the combo
                // handler loads the base value into the box first.
                this.cboProperty[i].SelectedIndex = 0;
                string tag = this.txtProperty[i].Tag as string;
                string propertyValue = this.getPropertyValue(tag);
                // Assigning Text raises the box's own handler. With the combo at 0, that handler
                // may write the loaded value straight back under the base key.
                this.txtProperty[i].Text = propertyValue;
            }
            for (short j = 4; j <= 7; j = (short) (j + 1))
            {
                string propName = this.txtProperty[j].Tag as string;
                string str3 = this.getPropertyValue(propName);
                // The shared handler is detached while loading. If it stayed attached, loading box
                // 4 would write the text still left in boxes 5–7 from the previous set into the
                // new one.
                this.txtProperty[j].TextChanged -= new EventHandler(this._txtProperty_4_7_TextChanged);
                this.txtProperty[j].Text = str3;
                this.txtProperty[j].TextChanged += new EventHandler(this._txtProperty_4_7_TextChanged);
            }
            try
            {
                string str4 = this.getPropertyValue("DirectVis");
                // DirectVis is stored as "-1" for true and anything else for false, matching what
                // chkDirectVis_CheckedChanged writes. A change in Checked also runs that handler,
                // which writes the value back.
                if (str4 == "-1")
                {
                    this.chkDirectVis.Checked = true;
                }
                else
                {
                    this.chkDirectVis.Checked = false;
                }
                // The Direction box is editable only while DirectVis is checked.
                this._txtProperty_6.Enabled = this.chkDirectVis.Checked;
                if (Convert.ToDouble(this.getPropertyValue("Direction")) == -999.0)
                {
                    // Clearing the box runs the reattached shared handler, which skips empty text,
                    // so -999 remains in the set.
                    this._txtProperty_6.Text = "";
                }
            }
            catch (Exception exception)
            {
                Trace.WriteLine("Probably an invalid cast exception: " + exception.Message);
            }
        }

        /// <summary>
        /// Shows the value of the selected key variant: index 0 reads "Name", index 1 reads
        /// "Name1", index 2 reads "Name2". The text assignment then runs
        /// _txtProperty_0_TextChanged, which writes the value back under the same key.
        /// </summary>
        private void _cboProperty_0_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedIndex = this._cboProperty_0.SelectedIndex;
            string propName = "Name";
            if (selectedIndex > 0)
            {
                propName = propName + Conversions.ToString(selectedIndex);
            }
            string propertyValue = this.getPropertyValue(propName);
            this.txtProperty[0].Text = propertyValue;
        }

        private void _cboProperty_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedIndex = this._cboProperty_1.SelectedIndex;
            string propName = "Info";
            if (selectedIndex > 0)
            {
                propName = propName + Conversions.ToString(selectedIndex);
            }
            string propertyValue = this.getPropertyValue(propName);
            this.txtProperty[1].Text = propertyValue;
        }

        private void _cboProperty_2_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedIndex = this._cboProperty_2.SelectedIndex;
            string propName = "DTG";
            if (selectedIndex > 0)
            {
                propName = propName + Conversions.ToString(selectedIndex);
            }
            string propertyValue = this.getPropertyValue(propName);
            this.txtProperty[2].Text = propertyValue;
        }

        private void _cboProperty_3_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedIndex = this._cboProperty_3.SelectedIndex;
            string propName = "Location";
            if (selectedIndex > 0)
            {
                propName = propName + Conversions.ToString(selectedIndex);
            }
            string propertyValue = this.getPropertyValue(propName);
            this.txtProperty[3].Text = propertyValue;
        }

        private void _txtProperty_0_TextChanged(object sender, EventArgs e)
        {
            int selectedIndex = this._cboProperty_0.SelectedIndex;
            string str = this.txtProperty[0].Text;
            string propName = "Name";
            if (selectedIndex > 0)
            {
                propName = propName + Conversions.ToString(selectedIndex);
            }
            // Writes under the key chosen by the combo's current index, so an edit always goes to
            // the variant on display.
            this.LabelPropertySet.SetProperty(propName, str);
        }

        private void _txtProperty_1_TextChanged(object sender, EventArgs e)
        {
            int selectedIndex = this._cboProperty_1.SelectedIndex;
            string str = this.txtProperty[1].Text;
            string propName = "Info";
            if (selectedIndex > 0)
            {
                propName = propName + Conversions.ToString(selectedIndex);
            }
            this.LabelPropertySet.SetProperty(propName, str);
        }

        private void _txtProperty_2_TextChanged(object sender, EventArgs e)
        {
            int selectedIndex = this._cboProperty_2.SelectedIndex;
            string str = this.txtProperty[2].Text;
            string propName = "DTG";
            if (selectedIndex > 0)
            {
                propName = propName + Conversions.ToString(selectedIndex);
            }
            this.LabelPropertySet.SetProperty(propName, str);
        }

        private void _txtProperty_3_TextChanged(object sender, EventArgs e)
        {
            int selectedIndex = this._cboProperty_3.SelectedIndex;
            string str = this.txtProperty[3].Text;
            string propName = "Location";
            if (selectedIndex > 0)
            {
                propName = propName + Conversions.ToString(selectedIndex);
            }
            this.LabelPropertySet.SetProperty(propName, str);
        }

        /// <summary>
        /// Shared by boxes 4–7. Any edit rewrites all four Tag keys from their current text. Empty
        /// text is skipped, so clearing a box never removes or blanks its stored value.
        /// </summary>
        private void _txtProperty_4_7_TextChanged(object sender, EventArgs e)
        {
            for (short j = 4; j <= 7; j = (short) (j + 1))
            {
                string propName = this.txtProperty[j].Tag as string;
                string text = this.txtProperty[j].Text;
                if (text != string.Empty)
                {
                    this.LabelPropertySet.SetProperty(propName, text);
                }
            }
        }

        private void chkDirectVis_CheckedChanged(object sender, EventArgs e)
        {
            // Writes "-1" or "0", the same convention that InitializeStateFromPropertySet reads
            // back.
            string propValue = this.chkDirectVis.Checked ? "-1" : "0";
            this._txtProperty_6.Enabled = this.chkDirectVis.Checked;
            this.LabelPropertySet.SetProperty("DirectVis", propValue);
        }
    }
}
