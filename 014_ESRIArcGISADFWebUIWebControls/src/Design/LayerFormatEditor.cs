/*
 * A three-tab WinForms control that edits a LayerFormat in place, with tabs for symbols
 * (renderers), fields, and record title and contents. Initialize stores the format and feature
 * type, then loads fields, records and renderers in that order. Each child editor's change event
 * writes straight back into that same LayerFormat object. The settingUpFields and settingUpRecords
 * flags mark loading so the change handlers don't react to it, and fromOtherRadioButton keeps the
 * two formatting radio buttons from echoing each other.
 */
using System;
using System.Windows.Forms;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    /// <summary>
    /// Summary description for LayerFormatEditor.
    /// </summary>
    public class LayerFormatEditor : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabFields;
        private System.Windows.Forms.TabPage tabRecords;
        private System.Windows.Forms.TabPage tabSymbols;
        private RendererEditor highlightRendererEditor;
        private RendererEditor defaultRendererEditor;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label2;
        private FieldsEditor fieldsEditor1;
        private System.Windows.Forms.Label label6;
        private ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.Editors.Resources.LayerDefinitions.RecordsEditor recordsEditor1;
        private System.Windows.Forms.Label lblSpecifySymbols;
        private System.Windows.Forms.Label lblDrawWith;
        private System.Windows.Forms.Label lblHighlightWith;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radUseCustomFormatting;
        private System.Windows.Forms.RadioButton radUseFieldFormatting;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ColorDialog colorDialog1;

        /// <summary>
        /// The object being edited; handlers change it directly, so whoever passed it in sees edits
        /// even before the LayerFormat property is read.
        /// </summary>
        private LayerFormat layerFormat;
        private System.Windows.Forms.Label lblNoGeometry;
        private FeatureType featureType;
        /// <summary>
        /// True only while SetupFields runs, so field change events raised during loading are not
        /// written back.
        /// </summary>
        private bool settingUpFields = false;
        /// <summary>
        /// True only while SetupRecords runs; it suppresses the confirmation prompt in
        /// radUseCustomFormatting_CheckedChanged.
        /// </summary>
        private bool settingUpRecords = false;

        public LayerFormatEditor()
        {
            // This call is required by the Windows.Forms Form Designer.
            InitializeComponent();
            
            // These resource texts replace text assigned in InitializeComponent; lblNoGeometry's
            // text is replaced again by SetupGeometryAvailability once the feature type is known.
            this.lblNoGeometry.Text = ResourceUtility.GetStringResource("LayerFormatEditorLabelNoGeometry");
            this.lblDrawWith.Text = ResourceUtility.GetStringResource("LayerFormatEditorLabelDrawWith");
            this.lblHighlightWith.Text = ResourceUtility.GetStringResource("LayerFormatEditorLabelHighlightWith");
            this.tabSymbols.Text = ResourceUtility.GetStringResource("LayerFormatEditorTabSymbols");
            this.tabFields.Text = ResourceUtility.GetStringResource("LayerFormatEditorTabFields");
            this.label2.Text = ResourceUtility.GetStringResource("LayerFormatEditorTabFieldsDescription");
            this.tabRecords.Text = ResourceUtility.GetStringResource("LayerFormatEditorTabRecords");
            this.label6.Text = ResourceUtility.GetStringResource("LayerFormatEditorTabRecordsDescription");

            this.label1.Text = ResourceUtility.GetStringResource("LayerFormatEditorTabRecordsLabelShow");
            this.radUseFieldFormatting.Text = ResourceUtility.GetStringResource("LayerFormatEditorTabRecordsUseFieldFormatting");
            this.radUseCustomFormatting.Text = ResourceUtility.GetStringResource("LayerFormatEditorTabRecordsUseCustomFormatting");
            this.label3.Text = ResourceUtility.GetStringResource("LayerFormatEditorTabRecordsUseCustomFormattingDescription");
        }

        /// <summary>
        /// A null layerFormat returns before anything is stored or loaded. The control must already
        /// sit on a form at this point, because ParentForm is used to hook the Shown event.
        /// </summary>
        public void Initialize(LayerFormat layerFormat, FeatureType featureType)
        {
            if (layerFormat == null)
                return;

            this.layerFormat = layerFormat;
            this.featureType = featureType;
            Init();
            ParentForm.Shown += new EventHandler(ParentForm_Shown);
        }

        /// <summary>
        /// Runs the custom-formatting handler with a null sender once the form is shown. This
        /// applies the current radio state to the records editor and the LayerFormat without the
        /// confirmation prompt.
        /// </summary>
        void ParentForm_Shown(object sender, EventArgs e)
        {
            radUseCustomFormatting_CheckedChanged(null, null);            
        }

        /// <summary>
        /// Reading this has a side effect: when default title and contents are in use, the values
        /// SetupRecords generated for display are cleared to null before the format is returned.
        /// </summary>
        public LayerFormat LayerFormat
        {
            get
            {
                if (layerFormat.UseDefaultTitleAndContents)
                {
                    layerFormat.Contents = null;
                    layerFormat.Title = null;
                }
                return layerFormat;
            }
        }


        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LayerFormatEditor));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabSymbols = new System.Windows.Forms.TabPage();
            this.lblNoGeometry = new System.Windows.Forms.Label();
            this.highlightRendererEditor = new ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.RendererEditor();
            this.defaultRendererEditor = new ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.RendererEditor();
            this.lblSpecifySymbols = new System.Windows.Forms.Label();
            this.lblDrawWith = new System.Windows.Forms.Label();
            this.lblHighlightWith = new System.Windows.Forms.Label();
            this.tabFields = new System.Windows.Forms.TabPage();
            this.fieldsEditor1 = new ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.FieldsEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.tabRecords = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.radUseCustomFormatting = new System.Windows.Forms.RadioButton();
            this.radUseFieldFormatting = new System.Windows.Forms.RadioButton();
            this.recordsEditor1 = new ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.Editors.Resources.LayerDefinitions.RecordsEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.tabControl1.SuspendLayout();
            this.tabSymbols.SuspendLayout();
            this.tabFields.SuspendLayout();
            this.tabRecords.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabSymbols);
            this.tabControl1.Controls.Add(this.tabFields);
            this.tabControl1.Controls.Add(this.tabRecords);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(470, 386);
            this.tabControl1.TabIndex = 0;
            // 
            // tabSymbols
            // 
            this.tabSymbols.Controls.Add(this.lblNoGeometry);
            this.tabSymbols.Controls.Add(this.highlightRendererEditor);
            this.tabSymbols.Controls.Add(this.defaultRendererEditor);
            this.tabSymbols.Controls.Add(this.lblSpecifySymbols);
            this.tabSymbols.Controls.Add(this.lblDrawWith);
            this.tabSymbols.Controls.Add(this.lblHighlightWith);
            this.tabSymbols.Location = new System.Drawing.Point(4, 22);
            this.tabSymbols.Name = "tabSymbols";
            this.tabSymbols.Size = new System.Drawing.Size(462, 360);
            this.tabSymbols.TabIndex = 2;
            this.tabSymbols.Text = ResourceUtility.GetStringResource("LayerFormatEditorSymbols");
            this.tabSymbols.UseVisualStyleBackColor = true;
            // 
            // lblNoGeometry
            // 
            this.lblNoGeometry.Location = new System.Drawing.Point(6, 11);
            this.lblNoGeometry.Name = "lblNoGeometry";
            this.lblNoGeometry.Size = new System.Drawing.Size(438, 121);
            this.lblNoGeometry.TabIndex = 46;
            this.lblNoGeometry.Text = resources.GetString("lblNoGeometry.Text");
            this.lblNoGeometry.Visible = false;
            // 
            // highlightRendererEditor
            // 
            this.highlightRendererEditor.AutoSize = true;
            this.highlightRendererEditor.Location = new System.Drawing.Point(116, 135);
            this.highlightRendererEditor.Name = "highlightRendererEditor";
            this.highlightRendererEditor.Size = new System.Drawing.Size(60, 40);
            this.highlightRendererEditor.TabIndex = 45;
            this.highlightRendererEditor.RendererChanged += new System.EventHandler<System.EventArgs>(this.rendererEditor_RendererChanged);
            // 
            // defaultRendererEditor
            // 
            this.defaultRendererEditor.AutoSize = true;
            this.defaultRendererEditor.Location = new System.Drawing.Point(116, 50);
            this.defaultRendererEditor.Name = "defaultRendererEditor";
            this.defaultRendererEditor.Size = new System.Drawing.Size(60, 40);
            this.defaultRendererEditor.TabIndex = 44;
            this.defaultRendererEditor.RendererChanged += new System.EventHandler<System.EventArgs>(this.rendererEditor_RendererChanged);
            // 
            // lblSpecifySymbols
            // 
            this.lblSpecifySymbols.AutoEllipsis = true;
            this.lblSpecifySymbols.Location = new System.Drawing.Point(6, 12);
            this.lblSpecifySymbols.MaximumSize = new System.Drawing.Size(500, 60);
            this.lblSpecifySymbols.Name = "lblSpecifySymbols";
            this.lblSpecifySymbols.Size = new System.Drawing.Size(438, 34);
            this.lblSpecifySymbols.TabIndex = 40;
            this.lblSpecifySymbols.Text = ResourceUtility.GetStringResource("LayerSymbolsEditorDefineHowResultsAreDrawn");
            // 
            // lblDrawWith
            // 
            this.lblDrawWith.AutoSize = true;
            this.lblDrawWith.Location = new System.Drawing.Point(20, 50);
            this.lblDrawWith.Name = "lblDrawWith";
            this.lblDrawWith.Size = new System.Drawing.Size(57, 13);
            this.lblDrawWith.TabIndex = 42;
            this.lblDrawWith.Text = ResourceUtility.GetStringResource("LayerFormatEditorLabelDrawWith");
            // 
            // lblHighlightWith
            // 
            this.lblHighlightWith.AutoSize = true;
            this.lblHighlightWith.Location = new System.Drawing.Point(20, 135);
            this.lblHighlightWith.Name = "lblHighlightWith";
            this.lblHighlightWith.Size = new System.Drawing.Size(73, 13);
            this.lblHighlightWith.TabIndex = 43;
            this.lblHighlightWith.Text = ResourceUtility.GetStringResource("LayerFormatEditorLabelHighlightWith");
            // 
            // tabFields
            // 
            this.tabFields.Controls.Add(this.fieldsEditor1);
            this.tabFields.Controls.Add(this.label2);
            this.tabFields.Location = new System.Drawing.Point(4, 22);
            this.tabFields.Name = "tabFields";
            this.tabFields.Padding = new System.Windows.Forms.Padding(3);
            this.tabFields.Size = new System.Drawing.Size(462, 360);
            this.tabFields.TabIndex = 0;
            this.tabFields.Text = ResourceUtility.GetStringResource("LayerFormatEditorTabFields");
            this.tabFields.UseVisualStyleBackColor = true;
            // 
            // fieldsEditor1
            // 
            this.fieldsEditor1.Location = new System.Drawing.Point(9, 48);
            this.fieldsEditor1.Name = "fieldsEditor1";
            this.fieldsEditor1.Size = new System.Drawing.Size(432, 306);
            this.fieldsEditor1.TabIndex = 9;
            this.fieldsEditor1.DisplayFieldChanged += new System.EventHandler<System.EventArgs>(this.fieldsEditor1_FieldsChanged);
            this.fieldsEditor1.FieldInfoChanged += new System.EventHandler<System.EventArgs>(this.fieldsEditor1_FieldsChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(441, 46);
            this.label2.TabIndex = 8;
            this.label2.Text = ResourceUtility.GetStringResource("LayerFormatEditorTabFieldsDescription");
            // 
            // tabRecords
            // 
            this.tabRecords.Controls.Add(this.label3);
            this.tabRecords.Controls.Add(this.label1);
            this.tabRecords.Controls.Add(this.radUseCustomFormatting);
            this.tabRecords.Controls.Add(this.radUseFieldFormatting);
            this.tabRecords.Controls.Add(this.recordsEditor1);
            this.tabRecords.Controls.Add(this.label6);
            this.tabRecords.Location = new System.Drawing.Point(4, 22);
            this.tabRecords.Name = "tabRecords";
            this.tabRecords.Padding = new System.Windows.Forms.Padding(3);
            this.tabRecords.Size = new System.Drawing.Size(462, 360);
            this.tabRecords.TabIndex = 1;
            this.tabRecords.Text = ResourceUtility.GetStringResource("LayerFormatEditorTabRecords");
            this.tabRecords.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(390, 13);
            this.label3.TabIndex = 49;
            this.label3.Text = ResourceUtility.GetStringResource("LayerFormatEditorTabRecordsUseCustomFormattingDescription");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 48;
            this.label1.Text = ResourceUtility.GetStringResource("LayerFormatEditorTabRecordsLabelShow");
            // 
            // radUseCustomFormatting
            // 
            this.radUseCustomFormatting.AutoSize = true;
            this.radUseCustomFormatting.Location = new System.Drawing.Point(298, 31);
            this.radUseCustomFormatting.Name = "radUseCustomFormatting";
            this.radUseCustomFormatting.Size = new System.Drawing.Size(109, 17);
            this.radUseCustomFormatting.TabIndex = 47;
            this.radUseCustomFormatting.TabStop = true;
            this.radUseCustomFormatting.Text = ResourceUtility.GetStringResource("LayerFormatEditorTabRecordsUseCustomFormatting"); ;
            this.radUseCustomFormatting.UseVisualStyleBackColor = true;
            this.radUseCustomFormatting.CheckedChanged += new System.EventHandler(this.radUseCustomFormatting_CheckedChanged);
            // 
            // radUseFieldFormatting
            // 
            this.radUseFieldFormatting.AutoSize = true;
            this.radUseFieldFormatting.Location = new System.Drawing.Point(68, 31);
            this.radUseFieldFormatting.Name = "radUseFieldFormatting";
            this.radUseFieldFormatting.Size = new System.Drawing.Size(160, 17);
            this.radUseFieldFormatting.TabIndex = 46;
            this.radUseFieldFormatting.TabStop = true;
            this.radUseFieldFormatting.Text = ResourceUtility.GetStringResource("LayerFormatEditorTabRecordsUseFieldFormatting"); ;
            this.radUseFieldFormatting.UseVisualStyleBackColor = true;
            this.radUseFieldFormatting.CheckedChanged += new System.EventHandler(this.radUseFieldFormatting_CheckedChanged);
            // 
            // recordsEditor1
            // 
            this.recordsEditor1.Location = new System.Drawing.Point(9, 90);
            this.recordsEditor1.Name = "recordsEditor1";
            this.recordsEditor1.Size = new System.Drawing.Size(446, 264);
            this.recordsEditor1.TabIndex = 45;
            this.recordsEditor1.TitleChanged += new System.EventHandler<System.EventArgs>(this.recordsEditor1_TitleChanged);
            this.recordsEditor1.ContentsChanged += new System.EventHandler<System.EventArgs>(this.recordsEditor1_ContentsChanged);
            // 
            // label6
            // 
            this.label6.AutoEllipsis = true;
            this.label6.Location = new System.Drawing.Point(6, 12);
            this.label6.MaximumSize = new System.Drawing.Size(500, 60);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(437, 17);
            this.label6.TabIndex = 35;
            this.label6.Text = ResourceUtility.GetStringResource("LayerFormatEditorTabRecordsDescription");
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "down.gif");
            this.imageList1.Images.SetKeyName(1, "plus.gif");
            this.imageList1.Images.SetKeyName(2, "minus.gif");
            // 
            // colorDialog1
            // 
            this.colorDialog1.AnyColor = true;
            this.colorDialog1.FullOpen = true;
            // 
            // LayerFormatEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Name = "LayerFormatEditor";
            this.Size = new System.Drawing.Size(469, 386);
            this.tabControl1.ResumeLayout(false);
            this.tabSymbols.ResumeLayout(false);
            this.tabSymbols.PerformLayout();
            this.tabFields.ResumeLayout(false);
            this.tabRecords.ResumeLayout(false);
            this.tabRecords.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private void Init()
        {
            SetupCurrentLayer();
        }


        /// <summary>
        /// Fields load before records because SetupRecords builds the default title and contents
        /// from layerFormat.Fields.
        /// </summary>
        private void SetupCurrentLayer()
        {
            SetupFields();
            SetupRecords();
            SetupRenderers();
        }


        /// <summary>
        /// Only formats that return geometries get renderers. Missing renderers are filled with
        /// defaults for the feature type, so neither renderer editor receives null.
        /// </summary>
        private void SetupRenderers()
        {
            SetupGeometryAvailability();
            if (layerFormat.ReturnsGeometries)
            {
                if (layerFormat.Renderer == null)
                    layerFormat.Renderer = ESRI.ArcGIS.ADF.Web.UI.WebControls.LayerFormat.GetDefaultRenderer(featureType);
                defaultRendererEditor.Initialize(layerFormat.Renderer, featureType);

                if (layerFormat.HighlightRenderer == null)
                    layerFormat.HighlightRenderer = ESRI.ArcGIS.ADF.Web.UI.WebControls.LayerFormat.GetDefaultHighlightRenderer(featureType);
                highlightRendererEditor.Initialize(layerFormat.HighlightRenderer, featureType);
            }
        }

        private void SetupGeometryAvailability()
        {
            // A Table feature type gets a message about having no geometry column; other types get
            // the general no-geometry text.
            if (featureType == FeatureType.Table)
            {
                this.lblNoGeometry.Text = ResourceUtility.GetStringResource("NoGeometryColumnError");
            }
            else
            {
                this.lblNoGeometry.Text = ResourceUtility.GetStringResource("LayerFormatEditorLabelNoneGeometry");
            }
            // Either the no-geometry label or the full set of symbol controls is visible, never
            // both.
            lblNoGeometry.Visible = !layerFormat.ReturnsGeometries;
            lblSpecifySymbols.Visible = layerFormat.ReturnsGeometries;
            lblDrawWith.Visible = layerFormat.ReturnsGeometries;
            lblHighlightWith.Visible = layerFormat.ReturnsGeometries;
            defaultRendererEditor.Visible = layerFormat.ReturnsGeometries;
            highlightRendererEditor.Visible = layerFormat.ReturnsGeometries;
        }

        /// <summary>
        /// Shared handler for both renderer editors; the sender decides which of the format's
        /// renderers is replaced.
        /// </summary>
        private void rendererEditor_RendererChanged(object sender, EventArgs e)
        {
            RendererEditor editor = sender as RendererEditor;
            if (editor == null)
                return;
            if (editor == defaultRendererEditor)
            {
                layerFormat.Renderer = editor.Renderer;
            }
            else if (editor == highlightRendererEditor)
            {
                layerFormat.HighlightRenderer = editor.Renderer;
            }
        }

        private void SetupFields()
        {
            settingUpFields = true;
            fieldsEditor1.Initialize(layerFormat.Fields);
            settingUpFields = false;
        }

        /// <summary>
        /// With field formatting selected, the records editor is refreshed from the new fields
        /// before they are stored, so its default title and contents follow the edit. With custom
        /// formatting, only the fields are stored.
        /// </summary>
        private void fieldsEditor1_FieldsChanged(object sender, EventArgs e)
        {
            if (!settingUpFields)
            {
                if (radUseFieldFormatting.Checked)
                {
                    recordsEditor1.UpdateFromFields(fieldsEditor1.Fields);
                }
                layerFormat.Fields = fieldsEditor1.Fields;
            }
        }

        /// <summary>
        /// When defaults are in use, checking radUseFieldFormatting can run both radio handlers,
        /// but settingUpRecords is still true, so no prompt appears. The defaults are generated
        /// here so the disabled records editor has values to show.
        /// </summary>
        private void SetupRecords()
        {
            settingUpRecords = true;

            if (layerFormat.UseDefaultTitleAndContents)
            {
                radUseFieldFormatting.Checked = true;
                layerFormat.Contents = layerFormat.Fields.GetDefaultContents(true);
                layerFormat.Title = layerFormat.Fields.GetDefaultTitle(true);
                recordsEditor1.Disable();
            }
            else
            {
                radUseFieldFormatting.Checked = false;
                recordsEditor1.Enable();
            }
            recordsEditor1.Initialize(layerFormat.Title, layerFormat.Contents, layerFormat.Fields);
            settingUpRecords = false;
        }

        /// <summary>
        /// Title and contents typed in the records editor are kept only in custom mode; in field
        /// mode they come from the fields.
        /// </summary>
        private void recordsEditor1_ContentsChanged(object sender, EventArgs e)
        {
            if (!radUseFieldFormatting.Checked)
                layerFormat.Contents = recordsEditor1.Contents;
        }

        private void recordsEditor1_TitleChanged(object sender, EventArgs e)
        {
            if (!radUseFieldFormatting.Checked)
                layerFormat.Title = recordsEditor1.Title;
        }

        /// <summary>
        /// Set while radUseFieldFormatting_CheckedChanged mirrors its state onto the custom button,
        /// telling the custom handler not to write that state back again.
        /// </summary>
        private bool fromOtherRadioButton = false;
        private void radUseFieldFormatting_CheckedChanged(object sender, EventArgs e)
        {
            fromOtherRadioButton = true;
            radUseCustomFormatting.Checked = !radUseFieldFormatting.Checked;
            fromOtherRadioButton = false;
        }

        /// <summary>
        /// Handles both user clicks and the call from ParentForm_Shown. A user switch to field
        /// formatting first asks for confirmation, because custom title and contents are replaced
        /// by field-derived defaults; Cancel puts both buttons back to custom and stops. Switching
        /// to custom only re-enables the records editor and keeps the current title and contents.
        /// </summary>
        private void radUseCustomFormatting_CheckedChanged(object sender, EventArgs e)
        {
            if (radUseFieldFormatting.Checked)
            {
                // A null sender marks the call from ParentForm_Shown.
                if (!settingUpRecords && (sender != null))
                {
                    DialogResult result = MessageBox.Show(ResourceUtility.GetStringResource("LayerFormatEditorClearCustomTitleAndContents"),
                        ResourceUtility.GetStringResource("LayerFormatEditorClearCustomFormating"),
                        MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Warning);
                    if (result == DialogResult.Cancel)
                    {
                        radUseCustomFormatting.Checked = true;
                        radUseFieldFormatting.Checked = false;
                        return;
                    }
                }
                recordsEditor1.Disable();
                layerFormat.UseDefaultTitleAndContents = true;
                layerFormat.Contents = layerFormat.Fields.GetDefaultContents(true);
                layerFormat.Title = layerFormat.Fields.GetDefaultTitle(true);
                recordsEditor1.Initialize(layerFormat.Title, layerFormat.Contents, layerFormat.Fields);
            }
            else
            {
                layerFormat.UseDefaultTitleAndContents = false;
                recordsEditor1.Enable();
            }
            // Keeps the custom button the inverse of the field button when this handler was not
            // reached through radUseFieldFormatting_CheckedChanged.
            if (!fromOtherRadioButton)
                radUseCustomFormatting.Checked = !radUseFieldFormatting.Checked;
        }
    }
}
