/*
 * Shows a small tool-tip window that does not take focus, with an optional icon, a bold title and
 * word-wrapped content over a white-to-blue gradient. ShowToolTip places the window beside a menu
 * item, flipping it to the left when it would run off the primary monitor, or places it just below
 * the mouse cursor. GetMaxToolTipSize supplies the width used for that left-or-right choice.
 * Setting Title, Content or TipIcon to null hides that part of the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ESRI.Reviewer.Desktop
{
  public class RevToolTipFrm : Form
  {
    private TableLayoutPanel tableLayoutPanel1;
    private PictureBox picIcon;
    private Label lblTitle;
    private Label lblContent;
    private TableLayoutPanel tableLayoutPanel2;

    [System.ComponentModel.Localizable(true)]
    public string Title
    {
      get
      {
        return this.lblTitle.Text;
      }
      set
      {
        this.lblTitle.Visible = null != value;
        // Trailing periods are trimmed, so "Save." is shown as "Save".
        this.lblTitle.Text = null == value ? null : value.TrimEnd('.');
      }
    }

    [System.ComponentModel.Localizable(true)]
    public string Content
    {
      get
      {
        return this.lblContent.Text;
      }
      set
      {
        this.lblContent.Visible = null != value;
        this.lblContent.Text = ReformatString(value);
      }
    }

    /// <summary>
    /// Splits on single spaces and ends a line after whichever word brings it to 30 or more
    /// characters, so lines can run past 30. Example: four 10-letter words reach 11, 22, then 33
    /// characters, so the first line holds three words and the fourth starts a new line. Text of 30
    /// characters or fewer, and null, come back unchanged.
    /// </summary>
    private string ReformatString(string strString)
    {

      if (strString == null || strString.Length <= 30)
      {
        return strString;
      }

      string strTemp = "";
      string[] strWords = strString.Split(' ');
      strString = "";
      foreach (string sWord in strWords)
      {
        strTemp = strTemp + sWord + " ";
        if (strTemp.Length >= 30)
        {
          strString += strTemp;
          strString += Environment.NewLine;
          strTemp = "";
        }
      }

      strString += strTemp;
      return strString;
    }

    public void ShowToolTip(object Control, IWin32Window Window32)
    {

      Point point;
      Size size;
      ToolStripMenuItem oToolStripMenuItem = null;

      try
      {
        // Any object that is not a ToolStripMenuItem throws here and falls back to null, so it is
        // placed at the cursor, as a null Control is.
        oToolStripMenuItem = (System.Windows.Forms.ToolStripMenuItem)(Control);
      }
      catch (Exception)
      {
        oToolStripMenuItem = null;
      }
      if (oToolStripMenuItem != null)
      {
        // Converts the item's top-left corner from its parent strip's coordinates to screen
        // coordinates.
        point = oToolStripMenuItem.GetCurrentParent().PointToScreen(oToolStripMenuItem.Bounds.Location);
        size = oToolStripMenuItem.Size;
        //If there is not enough space to draw on the right, draw toolip on left side.
        if (point.X + size.Width + this.GetMaxToolTipSize() > SystemInformation.PrimaryMonitorSize.Width)
        {
          int toolTipSize = (int)this.GetMaxToolTipSize();
          this.Location = new Point(point.X - toolTipSize - 10, point.Y);
        }
        else//Draw toolttip on the right side.
        {
          this.Location = new Point(point.X + size.Width + 2, point.Y);
        }
      }
      else
      {
        this.Location = new Point(Cursor.Position.X, Cursor.Position.Y + 5);
      }

      // Repeated calls while the window is already visible only move it.
      if (!this.Visible)
      {
        Show(Window32);
      }
    }

    /// <summary>
    /// Measures the content text, or a 30-character sample once the content is longer than that, in
    /// 8.25 pt Microsoft Sans Serif. The result is an estimated width, not the window's real width.
    /// </summary>
    public float GetMaxToolTipSize()
    {
      //Set String size as 30 to get the maxsize of tooltip
      string strTemp = "123456789012345678901234567890";
      if (this.lblContent.Text.Length <= 30)
      {
        strTemp = this.lblContent.Text;
      }

      Font oFont = new Font("Microsoft Sans Serif", 8.25f);
      SizeF tempSize = new SizeF();
      tempSize = new SizeF();
      Graphics g1 = this.CreateGraphics();
      tempSize = g1.MeasureString(strTemp, oFont);
      return tempSize.Width;
    }

    public Image TipIcon
    {
      get
      {
        return this.picIcon.Image;
      }
      set
      {
        this.picIcon.Visible = null != value;
        this.picIcon.Image = value;
      }
    }

    /// <summary>
    /// Lets the window appear without taking focus from the window it is shown over.
    /// </summary>
    protected override bool ShowWithoutActivation
    {
      get
      {
        return true;
      }
    }

    private System.ComponentModel.IContainer components = null;

    public RevToolTipFrm()
    {
      this.InitializeComponent();
    }

    private void FormToolTip_VisibleChanged(object sender, EventArgs e)
    {
      if (this.Visible)
      {

      }
    }

    private void FormToolTip_Paint(object sender, PaintEventArgs e)
    {
      // Repaints the whole form on each Paint event, with square corners and no visible border.
      RevThemedPanelPainter painter = new RevThemedPanelPainter();
      painter.CornerRadius = 0;
      painter.BorderColor = Color.Transparent;
      painter.GradientColorTop = Color.FromArgb(255, 255, 255, 255);
      painter.GradientColorBottom = Color.FromArgb(255, 202, 217, 239);
      painter.ShineColor = Color.FromArgb(255, 255, 255, 255);

      painter.DrawOn(e.Graphics, new Rectangle(0, 0,
          this.Width, this.Height));
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Manual start position lets the Location set in ShowToolTip take effect. Auto-sizing lets the
    /// form shrink and grow to fit the icon column and the title-over-content column.
    /// </summary>
    private void InitializeComponent()
    {
      this.tableLayoutPanel1 = new TableLayoutPanel();
      this.picIcon = new PictureBox();
      this.tableLayoutPanel2 = new TableLayoutPanel();
      this.lblTitle = new Label();
      this.lblContent = new Label();
      this.tableLayoutPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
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
      this.Opacity = 0.925;
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.Manual;
      this.VisibleChanged += new EventHandler(FormToolTip_VisibleChanged);
      this.Paint += new PaintEventHandler(FormToolTip_Paint);
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
      this.tableLayoutPanel2.ResumeLayout(false);
      this.tableLayoutPanel2.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
