/*
 * Shows a small tool window that serves as a rich tool tip, with an optional icon, a bold title
 * and wrapped body text on a white-to-blue gradient. Callers set Title, Content and TipIcon, then
 * call ShowToolTip with the control being described and an owner window. For a ToolStripMenuItem
 * the form is placed beside the item, or on its left when it would run past the primary screen.
 * For anything else it appears just below the mouse pointer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// tool tip form.
    /// </summary>
    public class ToolTipFrm : Form
    {
        private TableLayoutPanel tableLayoutPanel1;
        private PictureBox picIcon;
        private Label lblTitle;
        private Label lblContent;
        private TableLayoutPanel tableLayoutPanel2;
        private IContainer components = null;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ToolTipFrm"/> class.
        /// </summary>
        public ToolTipFrm()
        {
            InitializeComponent();           
        }      
        #endregion
     
        [Localizable(true)]
        public string Title
        {
            get
            {
                return lblTitle.Text;
            }
            set
            {
                // A null title hides the label. Trailing periods are trimmed, so "Save file."
                // shows as "Save file".
                lblTitle.Visible = value != null;
                lblTitle.Text = value == null ? null : value.TrimEnd('.');
            }
        }
        [Localizable(true)]
        public  string Content
        {
            get
            {
                return lblContent.Text;
            }
            set
            {
                // A null value hides the label. Any other text is wrapped by ReformatString before
                // it is shown.
                lblContent.Visible = value != null;
                lblContent.Text = value == null ? null : ReformatString(value);
            }
        }
        /// <summary>
        /// Breaks text at spaces into lines, ending each line once it first reaches 30 characters
        /// or more, trailing space included. For example, three 10-letter words build a
        /// 33-character line, so a newline follows the third word. A single word longer than 30
        /// characters sits alone on its line, unbroken.
        /// </summary>
        string ReformatString(string strString)
        {
            //if our string is 30 characters or less don't reformat.
            if (strString.Length <= 30) return strString;

            //the resulting string we accume so far.
            string newString = string.Empty;

            //split string into arrays of words using space as the delemeter
            string[] words = strString.Split(' ');
            //our final reformatted string we will return.
            strString = string.Empty;
           
            foreach (string word in words)
                {
                    //set our newString string with our new processed word.
                    newString += word + " ";
                    if (newString.Length < 30) continue;

                    //append the newString string to the final reformatted string
                    strString += newString;
                    // added end of line.
                    strString += Environment.NewLine;
                    //reset the newString string to empty;                 
                    newString =  string.Empty;
                   
                }
            //append the newString string to the final reformatted string  
            strString += newString;
            return strString;
        }      
        /// <summary>
        /// Moves the form and shows it, owned by Window32, only if it is hidden. A form that is
        /// already visible is just moved.
        /// </summary>
        public void ShowToolTip(object Control,IWin32Window Window32)
        {
            Point fmLocation;
            ToolStripMenuItem item = null;
            // Any object that is not a ToolStripMenuItem makes the cast throw, which leads to the
            // cursor branch. A null Control gives null directly.
            try
            {
              item = (ToolStripMenuItem)Control;
            }
            catch (Exception) { item = null; }

            if (null != item)
            {
                // Converts the item's top-left corner from its parent strip's coordinates to
                // screen coordinates.
                fmLocation = item.GetCurrentParent().PointToScreen(item.Bounds.Location);
                var tSize = item.Size;

                // if the form would run past the screen then show it on the other side of the menubar            
                if( fmLocation.X + tSize.Width + GetMaxToolTipSize() > SystemInformation.PrimaryMonitorSize.Width )
                {
                    // Places the form on the left: the measured text width plus a 10-pixel gap to
                    // the left of the item.
                    float a  = GetMaxToolTipSize();
                    int b = (int)a;
                    Location = new Point(fmLocation.X - b - 10, fmLocation.Y);

                }
                else
                    Location = new Point(fmLocation.X + tSize.Width + 2, fmLocation.Y);
            }
            else
                Location = new Point(Cursor.Position.X, Cursor.Position.Y + 5);

            if (!this.Visible)
            {
                Show(Window32);
            }

        }
        /// <summary>
        /// Returns the pixel width of the content, or of a 30-character sample when the content is
        /// longer. This matches the line length ReformatString wraps at, measured in Microsoft Sans
        /// Serif 8.25 on this form's graphics.
        /// </summary>
        public float GetMaxToolTipSize()
        {
            string searchStr ="123456789012345678901234567890";
            
            //if our string is 30 characters or less measure it as it is.
            if (lblContent.Text.Length <= 30)
            {               
                searchStr = lblContent.Text;
               }
           
            System.Drawing.Font drawFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            SizeF stringSize = new SizeF();
            System.Drawing.Graphics ctrlGraph = CreateGraphics();
            stringSize = ctrlGraph.MeasureString(searchStr, drawFont);
            return stringSize.Width;
        }
        public Image TipIcon
        {
            get { return picIcon.Image; }
            set { picIcon.Visible = (value != null);  picIcon.Image = value; }
        }
        /// <summary>
        /// Returning true lets the tip appear without taking focus from the active window.
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        private void FormToolTip_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
            }
        }

        /// <summary>
        /// Fills the whole form with a square-cornered gradient from white at the top to light blue
        /// at the bottom, with a transparent border.
        /// </summary>
        private void FormToolTip_Paint(object sender, PaintEventArgs e)
        {
            ThemedPanelPainter paint = new ThemedPanelPainter();
            {
                paint.CornerRadius = 0;
                paint.BorderColor = Color.Transparent;
                paint.GradientColorTop = Color.FromArgb(255, 255, 255, 255);
                paint.GradientColorBottom = Color.FromArgb(255, 202, 217, 239);
                paint.ShineColor = Color.FromArgb(255, 255, 255, 255);
            }
            paint.DrawOn(e.Graphics, new Rectangle(0, 0, Width, Height)); 
        }       

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Puts the icon in the first column and a nested table in the second, with the title above
        /// the content, all sized to fit. A Manual StartPosition makes Show keep the Location set
        /// in ShowToolTip.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.picIcon = new PictureBox();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.lblTitle = new Label();
            this.lblContent = new Label();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(this.picIcon)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.BackColor = Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.picIcon, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Margin = new Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 88F));
            this.tableLayoutPanel1.Size = new Size(177, 88);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // picIcon
            // 
            this.picIcon.Location = new Point(3, 3);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new Size(102, 82);
            this.picIcon.TabIndex = 0;
            this.picIcon.TabStop = false;
            this.picIcon.Visible = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.BackColor = Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.lblTitle, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblContent, 0, 1);
            this.tableLayoutPanel2.Location = new Point(113, 3);
            this.tableLayoutPanel2.Margin = new Padding(5, 3, 5, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new Size(59, 38);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblTitle.Location = new Point(3, 3);
            this.lblTitle.Margin = new Padding(3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(53, 13);
            this.lblTitle.TabIndex = 1;
            // 
            // lblContent
            // 
            this.lblContent.AutoSize = true;
            this.lblContent.BackColor = Color.Transparent;
            this.lblContent.Dock = DockStyle.Top;
            this.lblContent.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.lblContent.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblContent.Location = new Point(10, 22);
            this.lblContent.Margin = new Padding(10, 3, 3, 3);
            this.lblContent.Name = "lblContent";
            this.lblContent.Size = new Size(46, 13);
            this.lblContent.TabIndex = 2;
            this.lblContent.Text = "Content";
            // 
            // ToolTipFrm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ClientSize = new Size(366, 275);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ToolTipFrm";
            this.Opacity = 0.925D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.VisibleChanged += new EventHandler(this.FormToolTip_VisibleChanged);
            this.Paint += new PaintEventHandler(this.FormToolTip_Paint);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)(this.picIcon)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
