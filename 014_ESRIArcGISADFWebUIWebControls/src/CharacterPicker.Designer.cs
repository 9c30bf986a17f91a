namespace ESRI.ArcGIS.ADF.Web.UI.WebControls {
    partial class CharacterPicker {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CharacterPicker));
            this.labelFont = new System.Windows.Forms.Label();
            this.cbFonts = new System.Windows.Forms.ComboBox();
            this.pbChars = new System.Windows.Forms.PictureBox();
            this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
            this.pbSelChar = new System.Windows.Forms.PictureBox();
            this.lblCharIndex = new System.Windows.Forms.Label();
            this.labelCharacterIndex = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbChars)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSelChar)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFont
            // 
            resources.ApplyResources(this.labelFont, "labelFont");
            this.labelFont.Name = "labelFont";
            // 
            // cbFonts
            // 
            this.cbFonts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFonts.FormattingEnabled = true;
            resources.ApplyResources(this.cbFonts, "cbFonts");
            this.cbFonts.Name = "cbFonts";
            this.cbFonts.SelectedIndexChanged += new System.EventHandler(this.cbFonts_SelectedIndexChanged);
            this.cbFonts.DropDownClosed += new System.EventHandler(this.cbFonts_DropDownClosed);
            // 
            // pbChars
            // 
            this.pbChars.BackColor = System.Drawing.SystemColors.Window;
            this.pbChars.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbChars, "pbChars");
            this.pbChars.Name = "pbChars";
            this.pbChars.TabStop = false;
            this.pbChars.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pbChars_MouseDoubleClick);
            this.pbChars.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChars_MouseClick);
            // 
            // vScrollBar1
            // 
            resources.ApplyResources(this.vScrollBar1, "vScrollBar1");
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar1_Scroll);
            // 
            // pbSelChar
            // 
            this.pbSelChar.BackColor = System.Drawing.SystemColors.Window;
            this.pbSelChar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbSelChar, "pbSelChar");
            this.pbSelChar.Name = "pbSelChar";
            this.pbSelChar.TabStop = false;
            this.pbSelChar.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pbSelChar_MouseDoubleClick);
            // 
            // lblCharIndex
            // 
            resources.ApplyResources(this.lblCharIndex, "lblCharIndex");
            this.lblCharIndex.Name = "lblCharIndex";
            // 
            // labelCharacterIndex
            // 
            resources.ApplyResources(this.labelCharacterIndex, "labelCharacterIndex");
            this.labelCharacterIndex.Name = "labelCharacterIndex";
            // 
            // CharacterPicker
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.labelCharacterIndex);
            this.Controls.Add(this.lblCharIndex);
            this.Controls.Add(this.pbSelChar);
            this.Controls.Add(this.vScrollBar1);
            this.Controls.Add(this.pbChars);
            this.Controls.Add(this.cbFonts);
            this.Controls.Add(this.labelFont);
            this.Name = "CharacterPicker";
            this.Load += new System.EventHandler(this.CharacterPicker_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbChars)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSelChar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelFont;
        private System.Windows.Forms.ComboBox cbFonts;
        private System.Windows.Forms.PictureBox pbChars;
        private System.Windows.Forms.VScrollBar vScrollBar1;
        private System.Windows.Forms.PictureBox pbSelChar;
        private System.Windows.Forms.Label lblCharIndex;
        private System.Windows.Forms.Label labelCharacterIndex;
    }
}
