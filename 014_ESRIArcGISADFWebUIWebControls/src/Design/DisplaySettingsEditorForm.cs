/*
 * Lets a user edit a DisplaySettings object in a modal dialog. The dialog covers image format,
 * dynamic tiling, transparency percent, transparent color and background, visibility,
 * table-of-contents display and MIME data. The constructor builds the controls, and then Init
 * copies the object's values into them. Most controls write back to the same object from their
 * change events, so the object changes while the user edits. Only the transparent color text is
 * parsed and stored when OK is clicked, and a bad color there keeps the dialog open. The
 * transparency text box and slider mirror each other, and the color text decides whether the
 * transparent-background box can be used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    public class DisplaySettingsEditorForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// The settings being edited; the change handlers write to this instance as each control
        /// changes, and the DisplaySettings property returns it.
        /// </summary>
        private DisplaySettings displaySettings;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label labelTitleDescription;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBoxBlendingWithOtherMapResources;
        private System.Windows.Forms.Label labelTransparency;
        private System.Windows.Forms.GroupBox groupBoxTransparencySettings;
        private System.Windows.Forms.CheckBox cbTransBackground;
        private System.Windows.Forms.Button btnTransColor;
        private System.Windows.Forms.TextBox tbTransColor;
        private System.Windows.Forms.Label labelDisplayThisColorTransparent;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.TrackBar sliderTrans;
        private System.Windows.Forms.Label labelPercent;
        private System.Windows.Forms.TextBox tbTransparency;
        private System.Windows.Forms.CheckBox cbVisible;
        private System.Windows.Forms.CheckBox cbMime;
        private System.Windows.Forms.ComboBox cbImgFormat;
        private System.Windows.Forms.Label lblImgFormat;
        private System.Windows.Forms.Label labelPerformancePenaltyTransparencyNotZero;
        private System.Windows.Forms.Label labelTransparentColorShouldBeSet;
        private System.Windows.Forms.CheckBox cbDisplayInToc;
        private System.Windows.Forms.Label lbDynamicTiling;
        private System.Windows.Forms.ComboBox cbDynamicTiling;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components;

        /// <summary>
        /// InitializeComponent must run first, because the captions and Init touch the controls it
        /// creates; the resource strings replace the captions the designer resources applied.
        /// </summary>
        public DisplaySettingsEditorForm(DisplaySettings displaySettings)
        {
            this.displaySettings = displaySettings;

            InitializeComponent();

            this.btnHelp.Text = ResourceUtility.GetStringResource("WebControlHelp");
            this.btnOK.Text = ResourceUtility.GetStringResource("WebControlOk");
            this.btnCancel.Text = ResourceUtility.GetStringResource("WebControlCancel");

            Init();
        }

        public DisplaySettings DisplaySettings
        {
            get
            {
                return displaySettings;
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DisplaySettingsEditorForm));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.labelTitleDescription = new System.Windows.Forms.Label();
            this.labelTitle = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnHelp = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBoxBlendingWithOtherMapResources = new System.Windows.Forms.GroupBox();
            this.labelPerformancePenaltyTransparencyNotZero = new System.Windows.Forms.Label();
            this.labelPercent = new System.Windows.Forms.Label();
            this.tbTransparency = new System.Windows.Forms.TextBox();
            this.sliderTrans = new System.Windows.Forms.TrackBar();
            this.labelTransparency = new System.Windows.Forms.Label();
            this.groupBoxTransparencySettings = new System.Windows.Forms.GroupBox();
            this.labelTransparentColorShouldBeSet = new System.Windows.Forms.Label();
            this.cbTransBackground = new System.Windows.Forms.CheckBox();
            this.btnTransColor = new System.Windows.Forms.Button();
            this.tbTransColor = new System.Windows.Forms.TextBox();
            this.labelDisplayThisColorTransparent = new System.Windows.Forms.Label();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.cbVisible = new System.Windows.Forms.CheckBox();
            this.cbMime = new System.Windows.Forms.CheckBox();
            this.cbImgFormat = new System.Windows.Forms.ComboBox();
            this.lblImgFormat = new System.Windows.Forms.Label();
            this.cbDisplayInToc = new System.Windows.Forms.CheckBox();
            this.lbDynamicTiling = new System.Windows.Forms.Label();
            this.cbDynamicTiling = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBoxBlendingWithOtherMapResources.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sliderTrans)).BeginInit();
            this.groupBoxTransparencySettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // labelTitleDescription
            // 
            this.labelTitleDescription.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.labelTitleDescription, "labelTitleDescription");
            this.labelTitleDescription.Name = "labelTitleDescription";
            // 
            // labelTitle
            // 
            resources.ApplyResources(this.labelTitle, "labelTitle");
            this.labelTitle.BackColor = System.Drawing.Color.White;
            this.labelTitle.Name = "labelTitle";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // groupBoxBlendingWithOtherMapResources
            // 
            this.groupBoxBlendingWithOtherMapResources.Controls.Add(this.labelPerformancePenaltyTransparencyNotZero);
            this.groupBoxBlendingWithOtherMapResources.Controls.Add(this.labelPercent);
            this.groupBoxBlendingWithOtherMapResources.Controls.Add(this.tbTransparency);
            this.groupBoxBlendingWithOtherMapResources.Controls.Add(this.sliderTrans);
            this.groupBoxBlendingWithOtherMapResources.Controls.Add(this.labelTransparency);
            resources.ApplyResources(this.groupBoxBlendingWithOtherMapResources, "groupBoxBlendingWithOtherMapResources");
            this.groupBoxBlendingWithOtherMapResources.Name = "groupBoxBlendingWithOtherMapResources";
            this.groupBoxBlendingWithOtherMapResources.TabStop = false;
            // 
            // labelPerformancePenaltyTransparencyNotZero
            // 
            resources.ApplyResources(this.labelPerformancePenaltyTransparencyNotZero, "labelPerformancePenaltyTransparencyNotZero");
            this.labelPerformancePenaltyTransparencyNotZero.ForeColor = System.Drawing.SystemColors.Highlight;
            this.labelPerformancePenaltyTransparencyNotZero.Name = "labelPerformancePenaltyTransparencyNotZero";
            // 
            // labelPercent
            // 
            resources.ApplyResources(this.labelPercent, "labelPercent");
            this.labelPercent.Name = "labelPercent";
            // 
            // tbTransparency
            // 
            resources.ApplyResources(this.tbTransparency, "tbTransparency");
            this.tbTransparency.Name = "tbTransparency";
            this.tbTransparency.TextChanged += new System.EventHandler(this.tbTransparency_TextChanged);
            this.tbTransparency.Leave += new System.EventHandler(this.tbTransparency_Leave);
            // 
            // sliderTrans
            // 
            resources.ApplyResources(this.sliderTrans, "sliderTrans");
            this.sliderTrans.Maximum = 100;
            this.sliderTrans.Name = "sliderTrans";
            this.sliderTrans.TickFrequency = 10;
            this.sliderTrans.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.sliderTrans.Value = 50;
            this.sliderTrans.ValueChanged += new System.EventHandler(this.sliderTrans_ValueChanged);
            this.sliderTrans.Scroll += new System.EventHandler(this.sliderTrans_Scroll);
            // 
            // labelTransparency
            // 
            resources.ApplyResources(this.labelTransparency, "labelTransparency");
            this.labelTransparency.Name = "labelTransparency";
            // 
            // groupBoxTransparencySettings
            // 
            this.groupBoxTransparencySettings.Controls.Add(this.labelTransparentColorShouldBeSet);
            this.groupBoxTransparencySettings.Controls.Add(this.cbTransBackground);
            this.groupBoxTransparencySettings.Controls.Add(this.btnTransColor);
            this.groupBoxTransparencySettings.Controls.Add(this.tbTransColor);
            this.groupBoxTransparencySettings.Controls.Add(this.labelDisplayThisColorTransparent);
            this.groupBoxTransparencySettings.Controls.Add(this.groupBoxBlendingWithOtherMapResources);
            resources.ApplyResources(this.groupBoxTransparencySettings, "groupBoxTransparencySettings");
            this.groupBoxTransparencySettings.Name = "groupBoxTransparencySettings";
            this.groupBoxTransparencySettings.TabStop = false;
            // 
            // labelTransparentColorShouldBeSet
            // 
            resources.ApplyResources(this.labelTransparentColorShouldBeSet, "labelTransparentColorShouldBeSet");
            this.labelTransparentColorShouldBeSet.ForeColor = System.Drawing.SystemColors.Highlight;
            this.labelTransparentColorShouldBeSet.Name = "labelTransparentColorShouldBeSet";
            // 
            // cbTransBackground
            // 
            resources.ApplyResources(this.cbTransBackground, "cbTransBackground");
            this.cbTransBackground.Name = "cbTransBackground";
            this.cbTransBackground.UseVisualStyleBackColor = true;
            this.cbTransBackground.CheckedChanged += new System.EventHandler(this.cbTransBackground_CheckedChanged);
            // 
            // btnTransColor
            // 
            resources.ApplyResources(this.btnTransColor, "btnTransColor");
            this.btnTransColor.Name = "btnTransColor";
            this.btnTransColor.UseVisualStyleBackColor = true;
            this.btnTransColor.Click += new System.EventHandler(this.btnTransColor_Click);
            // 
            // tbTransColor
            // 
            resources.ApplyResources(this.tbTransColor, "tbTransColor");
            this.tbTransColor.Name = "tbTransColor";
            this.tbTransColor.TextChanged += new System.EventHandler(this.tbTransColor_TextChanged);
            // 
            // labelDisplayThisColorTransparent
            // 
            resources.ApplyResources(this.labelDisplayThisColorTransparent, "labelDisplayThisColorTransparent");
            this.labelDisplayThisColorTransparent.Name = "labelDisplayThisColorTransparent";
            // 
            // colorDialog1
            // 
            this.colorDialog1.AnyColor = true;
            this.colorDialog1.FullOpen = true;
            // 
            // cbVisible
            // 
            resources.ApplyResources(this.cbVisible, "cbVisible");
            this.cbVisible.Name = "cbVisible";
            this.cbVisible.UseVisualStyleBackColor = true;
            this.cbVisible.CheckedChanged += new System.EventHandler(this.cbVisible_CheckedChanged);
            // 
            // cbMime
            // 
            resources.ApplyResources(this.cbMime, "cbMime");
            this.cbMime.Name = "cbMime";
            this.cbMime.UseVisualStyleBackColor = true;
            this.cbMime.CheckedChanged += new System.EventHandler(this.cbMime_CheckedChanged);
            // 
            // cbImgFormat
            // 
            this.cbImgFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbImgFormat.FormattingEnabled = true;
            resources.ApplyResources(this.cbImgFormat, "cbImgFormat");
            this.cbImgFormat.Name = "cbImgFormat";
            this.cbImgFormat.SelectedIndexChanged += new System.EventHandler(this.cbImgFormat_SelectedIndexChanged);
            // 
            // lblImgFormat
            // 
            resources.ApplyResources(this.lblImgFormat, "lblImgFormat");
            this.lblImgFormat.Name = "lblImgFormat";
            // 
            // cbDisplayInToc
            // 
            resources.ApplyResources(this.cbDisplayInToc, "cbDisplayInToc");
            this.cbDisplayInToc.Checked = true;
            this.cbDisplayInToc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDisplayInToc.Name = "cbDisplayInToc";
            this.cbDisplayInToc.UseVisualStyleBackColor = true;
            this.cbDisplayInToc.CheckedChanged += new System.EventHandler(this.cbDisplayInToc_CheckedChanged);
            // 
            // lbDynamicTiling
            // 
            resources.ApplyResources(this.lbDynamicTiling, "lbDynamicTiling");
            this.lbDynamicTiling.Name = "lbDynamicTiling";
            // 
            // cbDynamicTiling
            // 
            this.cbDynamicTiling.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDynamicTiling.FormattingEnabled = true;
            this.cbDynamicTiling.Items.AddRange(new object[] {
            resources.GetString("cbDynamicTiling.Items"),
            resources.GetString("cbDynamicTiling.Items1"),
            resources.GetString("cbDynamicTiling.Items2")});
            resources.ApplyResources(this.cbDynamicTiling, "cbDynamicTiling");
            this.cbDynamicTiling.Name = "cbDynamicTiling";
            this.cbDynamicTiling.SelectedIndexChanged += new System.EventHandler(this.cbDynamicTiling_SelectedIndexChanged);
            // 
            // DisplaySettingsEditorForm
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.lbDynamicTiling);
            this.Controls.Add(this.cbDynamicTiling);
            this.Controls.Add(this.cbDisplayInToc);
            this.Controls.Add(this.lblImgFormat);
            this.Controls.Add(this.cbImgFormat);
            this.Controls.Add(this.cbMime);
            this.Controls.Add(this.cbVisible);
            this.Controls.Add(this.groupBoxTransparencySettings);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.labelTitleDescription);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DisplaySettingsEditorForm";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBoxBlendingWithOtherMapResources.ResumeLayout(false);
            this.groupBoxBlendingWithOtherMapResources.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sliderTrans)).EndInit();
            this.groupBoxTransparencySettings.ResumeLayout(false);
            this.groupBoxTransparencySettings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Setting control values here raises their change events, so the handlers run and write
        /// the loaded values (clamped or adjusted) straight back into displaySettings.
        /// </summary>
        private void Init()
        {
            // Each item must spell an ImageFormat member name exactly, because
            // cbImgFormat_SelectedIndexChanged turns the selected text back into the enum with
            // Enum.Parse.
            cbImgFormat.Items.AddRange(new string[] {"BMP",
                "JPG","GIF",
                "PNG8","PNG24",
                "PNG32" });
            // If the current format's name is not among the items, no item becomes selected and
            // the format stays unchanged.
            cbImgFormat.SelectedItem = Enum.GetName(typeof(ImageFormat), displaySettings.ImageDescriptor.ImageFormat);

            // Index 0 stands for null (not set), 1 for true and 2 for false, the same mapping
            // cbDynamicTiling_SelectedIndexChanged reads back.
            cbDynamicTiling.SelectedIndex = displaySettings.EnableDynamicTiling == null ? 0 : ((bool)displaySettings.EnableDynamicTiling == true ? 1 : 2);

            // This goes through tbTransparency_TextChanged; a stored Transparency of 150 shows as
            // "150", is clamped to 100, moves the slider from its default 50 to 100, and the
            // slider's ValueChanged then writes 100 back.
            tbTransparency.Text = displaySettings.Transparency.ToString();
            cbTransBackground.Checked = displaySettings.ImageDescriptor.TransparentBackground;
            // The background box is set before the color text on purpose: if this text ends up
            // empty, TextChanged unchecks the box and so also clears TransparentBackground.
            tbTransColor.Text = StringFromColor(displaySettings.ImageDescriptor.TransparentColor);
            colorDialog1.Color = displaySettings.ImageDescriptor.TransparentColor;

            cbVisible.Checked = displaySettings.Visible;
            cbDisplayInToc.Checked = displaySettings.DisplayInTableOfContents;

            cbMime.Checked = displaySettings.ImageDescriptor.ReturnMimeData;

            // Called explicitly as well, since assigning an empty string to an already empty box
            // need not raise TextChanged, which would leave the checkbox enabled.
            enableDisableTransparentBackground();
        }

        /// <summary>
        /// Empty gives "", a named color gives its name, and any other color gives "#" plus
        /// lowercase hex ARGB; for example, ARGB -65536 becomes "#ffff0000", which btnOK_Click
        /// parses back to the same color.
        /// </summary>
        private string StringFromColor(System.Drawing.Color color)
        {
            if (color == System.Drawing.Color.Empty) return "";
            return color.IsNamedColor ? color.Name : String.Format("#{0:x}", color.ToArgb());
        }

        private void btnTransColor_Click(object sender, System.EventArgs e)
        {
            // Seeds the dialog from the current text so it opens on that color; a hex string that
            // fails to parse opens it on Color.Empty instead.
            if (tbTransColor.Text.StartsWith("#"))
            {
                // The hex is read as a full 32-bit ARGB value, so a six-digit entry such as
                // "#ff0000" gives 0x00FF0000, whose alpha is zero.
                try { colorDialog1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(tbTransColor.Text.Remove(0, 1), 16)); }
                catch { colorDialog1.Color = System.Drawing.Color.Empty; }
            }
            else colorDialog1.Color = System.Drawing.Color.FromName(tbTransColor.Text);

            // Writing the text back raises tbTransColor_TextChanged, which enables the
            // transparent-background box once a color is present.
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                if (colorDialog1.Color.IsNamedColor) tbTransColor.Text = colorDialog1.Color.Name;
                else tbTransColor.Text = String.Format("#{0:x}", colorDialog1.Color.ToArgb());
            }
        }

        private void sliderTrans_Scroll(object sender, System.EventArgs e)
        {
            tbTransparency.Text = sliderTrans.Value.ToString();
        }

        /// <summary>
        /// Keeps the text a whole number from 0 to 100; non-numeric text falls back to the slider's
        /// current value, and assigning the clamped value raises this handler again with text that
        /// is already valid.
        /// </summary>
        private void tbTransparency_TextChanged(object sender, System.EventArgs e)
        {
            // An empty box is left alone so the user can clear it and retype; tbTransparency_Leave
            // fills it in again if it is left empty.
            if (tbTransparency.Text == "") return;
            int Value;
            if (!int.TryParse(tbTransparency.Text, out Value)) Value = sliderTrans.Value;
            if (Value < 0) Value = 0;
            else if (Value > 100) Value = 100;

            sliderTrans.Value = Value;
            tbTransparency.Text = Value.ToString();
        }

        private void tbTransparency_Leave(object sender, System.EventArgs e)
        {
            if (tbTransparency.Text == "") tbTransparency.Text = sliderTrans.Value.ToString();
        }

        private void cbVisible_CheckedChanged(object sender, System.EventArgs e)
        {
            displaySettings.Visible = cbVisible.Checked;
        }

        private void cbTransBackground_CheckedChanged(object sender, System.EventArgs e)
        {
            this.displaySettings.ImageDescriptor.TransparentBackground = cbTransBackground.Checked;
        }

        private void cbMime_CheckedChanged(object sender, System.EventArgs e)
        {
            this.displaySettings.ImageDescriptor.ReturnMimeData = cbMime.Checked;
        }

        private void cbImgFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Enum.Parse throws if the selected text is not an ImageFormat name.
            this.displaySettings.ImageDescriptor.ImageFormat = (ImageFormat)Enum.Parse(typeof(ImageFormat), cbImgFormat.SelectedItem.ToString());
        }
        private void cbDynamicTiling_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any index other than 1 or 2, including -1 for no selection, stores null.
            switch (cbDynamicTiling.SelectedIndex)
            {
                case 1: displaySettings.EnableDynamicTiling = true; break;
                case 2: displaySettings.EnableDynamicTiling = false; break;
                default: displaySettings.EnableDynamicTiling = null; break;
            }
        }

        /// <summary>
        /// Only the transparent color is committed here; it accepts empty text, "#"-prefixed hex or
        /// a known color name.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            if (tbTransColor.Text == "") displaySettings.ImageDescriptor.TransparentColor = System.Drawing.Color.Empty;
            else if (tbTransColor.Text.StartsWith("#"))
            {
                // The OK button sets the form's DialogResult to OK before Click runs, so setting
                // it to None in the failure branches cancels the close.
                try { displaySettings.ImageDescriptor.TransparentColor = System.Drawing.Color.FromArgb(Convert.ToInt32(tbTransColor.Text.Remove(0, 1), 16)); }
                catch
                {
                    tbTransColor.Text = "";
                    displaySettings.ImageDescriptor.TransparentColor = System.Drawing.Color.Empty;
                    MessageBox.Show(ResourceUtility.GetStringResource("DisplaySettingEditorErrorInvalidColor"), ResourceUtility.GetStringResource("DisplaySettingEditorErrorMapResource"));
                    DialogResult = DialogResult.None;  // keep show this Form.
                }
            }
            else
            {
                colorDialog1.Color = System.Drawing.Color.FromName(tbTransColor.Text);
                // Color.FromName returns a color whose IsKnownColor is false for an unrecognised
                // name, and such names are rejected here.
                if (colorDialog1.Color.IsKnownColor)
                {
                    displaySettings.ImageDescriptor.TransparentColor = colorDialog1.Color;
                }
                else
                {
                    tbTransColor.Text = "";
                    displaySettings.ImageDescriptor.TransparentColor = System.Drawing.Color.Empty;
                    MessageBox.Show(ResourceUtility.GetStringResource("DisplaySettingEditorErrorInvalidColor"), ResourceUtility.GetStringResource("DisplaySettingEditorErrorMapResource"));
                    DialogResult = DialogResult.None;  // keep show this Form.
                }
            }
        }

        /// <summary>
        /// Runs both when the user scrolls and when tbTransparency_TextChanged sets the value, so
        /// it is the only place Transparency is stored.
        /// </summary>
        private void sliderTrans_ValueChanged(object sender, System.EventArgs e)
        {
            displaySettings.Transparency = sliderTrans.Value;
        }

        private void enableDisableTransparentBackground()
        {
            // A transparent background only makes sense with a transparent color, so empty color
            // text forces the box unchecked and disabled.
            if (string.IsNullOrEmpty(tbTransColor.Text))
            {
                cbTransBackground.Checked = false;
                cbTransBackground.Enabled = false;
            }
            else
            {
                cbTransBackground.Enabled = true;
            }
        }

        private void tbTransColor_TextChanged(object sender, EventArgs e)
        {
            enableDisableTransparentBackground();
        }

        private void cbDisplayInToc_CheckedChanged(object sender, EventArgs e)
        {
            displaySettings.DisplayInTableOfContents = cbDisplayInToc.Checked;
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            // Opens the help topic for this editor.
            ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.VSUtility.DisplayMSHelp2(null, "ms-help://ESRI.EDNv10.0/NET_Server/8ea1c057-ff52-4b8d-8bbd-bb45b2d95621.htm");/*tag id*/
        }
    }
}
