/*
 * Shows a full-screen menu: a darkened snapshot of another form, with a bar of stacked buttons at
 * the bottom and an optional bold prompt above them. There is one button per item, plus an
 * optional Cancel button. The constructor runs Init, which derives the bar height and button
 * height from the form size, the item count and the prompt. OnLoad then creates the buttons, and
 * GetBackgroundBitmap uses the same figures to compose the picture behind them, caching it until
 * the width changes. A click stores the button's item as SelectedItem and sets DialogResult.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Native;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Client.Controls;

namespace ESRI.ArcGIS.Mobile.Client.Dialogs
{
  /// <summary>
  /// Base class for MenuDialog
  /// </summary>
  public class MenuDialog<T> : Form
  {
    private Font m_promptFont;
    private String m_prompt;
    private int m_buttonHeight = -1;
    private int m_heightNeeded = -1;
    private int m_promptHeight;
    IList<T> m_items;
    private PictureBox m_pictureBox;
    private ChiseledButton m_cancelButton;
    private int m_xOffset, m_yOffset;
    private int m_bottomOffset, m_topOffset;
    private Form m_backgroundForm;
    private String m_displayMember;
    private Bitmap m_originalBackgroundBmp = null;
    private SolidBrush m_grayBrush;
    private Pen m_whitePen;
    private Pen m_blackPen;
    private T m_selectedItem;
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Constructor
    /// </summary>
    public MenuDialog(String prompt, IList<T> items, bool showCancelButton, Form backgroundForm)
    {
      InitializeComponent();
      m_items = items;

      // The Cancel button is created before Init runs, because Init counts it as one more row when
      // sizing the bar.
      if (showCancelButton)
      {
        m_cancelButton = new ChiseledButton();
        m_cancelButton.Text = Resources.Cancel;
        m_cancelButton.Click += new EventHandler(ItemActivated);

      }

      // The prompt text and font must be set before Init, which measures the prompt height from
      // them.
      if (!String.IsNullOrEmpty(prompt))
      {
        this.m_promptFont = new Font("Tahoma", 12, FontStyle.Bold);
        this.m_prompt = prompt;
      }

      // Init sizes against the form dimensions InitializeComponent set at this point; OnLoad later
      // places the buttons using its result.
      this.Init();

      m_pictureBox = new PictureBox();
      Controls.Add(m_pictureBox);
      m_pictureBox.Dock = DockStyle.Fill;
      m_pictureBox.SizeMode = PictureBoxSizeMode.Normal;

      m_backgroundForm = backgroundForm;
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public MenuDialog(String prompt, IList<T> items, string displayMember, bool showCancelButton, Form backgroundForm)
      : this(prompt, items, showCancelButton, backgroundForm)
    {
      m_displayMember = displayMember;
    }

    /// <summary>
    /// DisplayMember
    /// </summary>
    public string DisplayMember
    {
      get { return m_displayMember; }
    }

    protected override void OnLoad(EventArgs e)
    {
      // The composed background fills the picture box docked across the form; every button is
      // brought in front of it.
      m_pictureBox.Image = GetBackgroundBitmap();

      ControlFocusNavigator navigator = new ControlFocusNavigator();
      navigator.Form = this;

      if (m_items == null || m_items.Count == 0)
        return;

      int yPos = this.Height - m_bottomOffset;
      // Init keeps m_buttonHeight in 96-DPI units, and it is scaled back to pixels here.
      int buttonHeight = (int)(m_buttonHeight * Utility.PixelResolutionFactor);

      if (m_cancelButton != null)
      {
        // Layout works upward from the bottom margin: Cancel takes the lowest slot, and each item
        // button above it sits one gap plus one button height higher.
        yPos -= m_yOffset + buttonHeight;

        m_cancelButton.Top = yPos;
        m_cancelButton.Height = buttonHeight;
        m_cancelButton.Width = this.Width - (m_xOffset << 1);
        m_cancelButton.Left = m_xOffset;
        Controls.Add(m_cancelButton);
        // Cancel gets a TabIndex equal to the item count, which places it after every item in tab
        // order.
        m_cancelButton.TabIndex = m_items.Count;
        m_cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        m_cancelButton.BringToFront();
      }

      System.Reflection.PropertyInfo propInfo = null;
      // The display property is looked up once, on the runtime type of the first item, and reused
      // for every item.
      if (!String.IsNullOrEmpty(m_displayMember) && m_items.Count > 0)
        propInfo = m_items[0].GetType().GetProperty(m_displayMember);

      // Iterating from the last item places item 0 at the top of the stack, while TabIndex = i
      // keeps tab order running from top to bottom; with three items, item 2 sits just above
      // Cancel.
      for (int i = m_items.Count - 1; i >= 0; i--)
      {
        T item = m_items[i];

        ChiseledButton menuButton = new ChiseledButton();
        yPos -= m_yOffset + buttonHeight;

        menuButton.Top = yPos;
        menuButton.Height = buttonHeight;

        if (propInfo != null)
        {
          Object value = propInfo.GetValue(item, null);
          // Items whose display property is null fall back to ToString.
          if (value != null)
            menuButton.Text = value.ToString();
          else
            menuButton.Text = item.ToString();
        }
        else
          menuButton.Text = item.ToString();

        // The Tag carries the item back to ItemActivated when the button is clicked.
        menuButton.Tag = item;
        menuButton.Click += new EventHandler(ItemActivated);

        menuButton.Width = this.Width - (m_xOffset << 1);
        menuButton.Left = m_xOffset;
        menuButton.TabIndex = i;
        menuButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

        Controls.Add(menuButton);
        menuButton.BringToFront();
      }
      base.OnLoad(e);
    }

    private void Init()
    {
      if (m_items == null || m_items.Count == 0)
        return;

      // The height of a default ChiseledButton, scaled to pixels, is the preferred row height.
      int standardButtonHeight = -1;
      using (ChiseledButton tempBtn = new ChiseledButton())
        standardButtonHeight = (int)(tempBtn.Height * Utility.PixelResolutionFactor);

      this.m_xOffset = (int)(10 * Utility.PixelResolutionFactor);
      this.m_yOffset = (int)(5 * Utility.PixelResolutionFactor);
      this.m_bottomOffset = (int)(15 * Utility.PixelResolutionFactor);
      this.m_topOffset = (int)(5 * Utility.PixelResolutionFactor);

      if (!String.IsNullOrEmpty(this.m_prompt))
      {
        int promptWidth = Width - (m_xOffset << 1);
        m_promptHeight = TextRenderingHelper.GetTextHeight(m_promptFont, promptWidth, m_prompt, StringAlignment.Center);
      }

      int selectItemCount = m_items.Count;
      if (m_cancelButton != null)
        selectItemCount++;

      // The bar height is two bottom margins, plus one gap and one button per row, plus a top
      // margin and the prompt. At factor 1 (offsets 10, 5, 15 and 5), three items plus Cancel give
      // 4 rows; with 20-pixel buttons and no prompt this is 30 + 20 + 80 + 5 = 135.
      m_heightNeeded = (m_bottomOffset << 1) + (m_yOffset * selectItemCount) + (standardButtonHeight * selectItemCount) + m_topOffset + m_promptHeight;
      m_buttonHeight = -1;
      int yPos = this.Height;

      // When the bar would not fit, the buttons shrink to share the space left: with Height 100 in
      // that example, (100 - 30 - 20 - 0 - 5) / 4 = 11 pixels each, and the bar takes the whole
      // height.
      if (m_heightNeeded > yPos)
      {
        m_buttonHeight = (yPos - (m_bottomOffset << 1) - (selectItemCount * m_yOffset) - m_promptHeight - m_topOffset) / selectItemCount;
        //convert
        m_buttonHeight = (int)(m_buttonHeight / Utility.PixelResolutionFactor);
        m_heightNeeded = yPos;
      }

      else
      {
        m_buttonHeight = (int)(standardButtonHeight / Utility.PixelResolutionFactor);
      }
    }

    protected override void OnResize(EventArgs e)
    {
      // The background is rebuilt only when the width changes, since the snapshot and the bars are
      // laid out to the form width.
      if (m_pictureBox != null && m_pictureBox.Image != null && m_pictureBox.Image.Width != Width)
        m_pictureBox.Image = GetBackgroundBitmap();

      base.OnResize(e);
    }

    private Bitmap GetBackgroundBitmap()
    {
      // A cached background of the current width is reused; one of another width is disposed and
      // rebuilt.
      if (m_originalBackgroundBmp != null)
      {
        if (m_originalBackgroundBmp.Width == this.Width)
          return m_originalBackgroundBmp;
        else
        {
          m_originalBackgroundBmp.Dispose();
          m_originalBackgroundBmp = null;
        }
      }

      try
      {
        // Without a background form nothing is composed and null is returned, which leaves the
        // picture box empty.
        if (m_backgroundForm != null)
        {
          Bitmap returnValue = new Bitmap(Width, Height);
          Graphics g = Graphics.FromImage(returnValue);

          g.Clear(SystemColors.Window);

          Bitmap formCaptureBmp = Utility.GetFullScreenCapture(m_backgroundForm);
          // The snapshot is used only when it is exactly as wide as the dialog; otherwise the
          // window colour shows through.
          if (Width == formCaptureBmp.Width)
            g.DrawImage(formCaptureBmp, 0, 0);
          formCaptureBmp.Dispose();


          //Create the title bar bitmap
          Bitmap titleBarBmp = TitleBar.GetTitleBarBitmap(Width, (int)(26 * Utility.PixelResolutionFactor), SystemColors.Highlight);
          g.DrawImage(titleBarBmp, 0, this.Height - titleBarBmp.Height);
          g.DrawLine(new Pen(Color.Black), 0, this.Height - titleBarBmp.Height - 1, Width, this.Height - titleBarBmp.Height - 1);

          //darken background
          Bitmap darkenedImage = new Bitmap(Width, Height);
          Color colorKey = Color.FromArgb(0, 0, 0);
          Graphics g1 = Graphics.FromImage(darkenedImage);
          g1.Clear(colorKey);
          g1.Dispose();
          // A solid black image blended at alpha 100 of 255 dims everything drawn so far,
          // including the title bar.
          WindowsApi.DrawAlpha(g, darkenedImage, (byte)100, 0, 0);
          darkenedImage.Dispose();

          // m_heightNeeded stays -1 when Init returned early for an empty item list, so no bar or
          // prompt is drawn in that case.
          if (m_heightNeeded > 0)
          {
          //Create the select bar
          Bitmap selectBarBmp = new Bitmap(Width, m_heightNeeded);
          Graphics backGroundbarG = Graphics.FromImage(selectBarBmp);

          backGroundbarG.FillRectangle(GrayBrush, 0, 0, Width, m_heightNeeded);

          // Inside the nearly opaque bar, a gradient band m_bottomOffset high shades the bar's top
          // edge.
          WindowsApi.GradientFill(backGroundbarG, new Rectangle(0, 0, Width, m_bottomOffset),
            Color.FromArgb(175, 175, 175), Color.FromArgb(85, 85, 85), WindowsApi.FillDirection.Vertical);
          backGroundbarG.Dispose();

          //Create the Select Item(s) bar
          WindowsApi.DrawAlpha(g, selectBarBmp, (byte)245, 0, this.Height - m_heightNeeded);
          selectBarBmp.Dispose();
          // A white line and a black line just above the bar separate it from the dimmed
          // background.
          int yPos = this.Height - m_heightNeeded - 1;
          g.DrawLine(this.WhitePen, 0, yPos, this.Width, yPos);
          yPos = this.Height - m_heightNeeded - 2;
          g.DrawLine(this.BlackPen, 0, yPos, this.Width, yPos);

          //Draw the prompt
          if (!string.IsNullOrEmpty(m_prompt))
          {
            int promptWidth = Width - (m_xOffset << 1);
            // The prompt sits m_topOffset below the top of the bar, in the space Init reserved for
            // it through m_promptHeight.
            int promptYOffset = Height - Convert.ToInt32(m_heightNeeded) + m_topOffset;
            TextRenderingHelper.DrawText(g, this.m_prompt, m_promptFont, Color.White,
              new Rectangle(m_xOffset, promptYOffset, promptWidth, m_promptHeight), StringAlignment.Center);
          }
          }

          g.Dispose();

          // The result is cached, so later calls at the same width return it without redrawing;
          // OnClosed disposes it.
          if (null == m_originalBackgroundBmp)
            m_originalBackgroundBmp = returnValue;

          return returnValue;
        }
      }
      catch (OutOfMemoryException)
      {
        // On running out of memory, the method waits for pending finalizers while a wait cursor
        // shows, and then returns null.
        Cursor.Current = Cursors.WaitCursor;
        GC.WaitForPendingFinalizers();
        Cursor.Current = Cursors.Default;
      }
      return null;
    }

    private SolidBrush GrayBrush
    {
      get
      {
        if (m_grayBrush == null)
        {
          m_grayBrush = new SolidBrush(Color.FromArgb(65, 65, 65));
        }
        return m_grayBrush;
      }
    }

    private Pen WhitePen
    {
      get
      {
        if (m_whitePen == null)
        {
          m_whitePen = new Pen(Color.White);
        }
        return m_whitePen;
      }
    }

    private Pen BlackPen
    {
      get
      {
        if (m_blackPen == null)
        {
          m_blackPen = new Pen(Color.Black);
        }
        return m_blackPen;
      }
    }

    private void ItemActivated(object sender, EventArgs e)
    {
      ChiseledButton rbn = (ChiseledButton)sender;
      // The Cancel button has no Tag, so cancelling leaves SelectedItem at default(T).
      m_selectedItem = rbn.Tag == null ? default(T) : (T)rbn.Tag;

      // A MenuDialogItem raises its own Click event before the dialog result is set.
      if (m_selectedItem is MenuDialogItem)
        (m_selectedItem as MenuDialogItem).RaiseOnClickEvent(EventArgs.Empty);

      // Setting DialogResult on a modal form closes it, and the value becomes the result that
      // ShowDialog returns.
      if (sender == m_cancelButton)
        this.DialogResult = DialogResult.Cancel;
      else
        this.DialogResult = DialogResult.OK;
    }

    /// <summary>
    /// Gets the selected item.
    /// </summary>
    public T SelectedItem
    {
      get { return m_selectedItem; }
    }

    /// <summary>
    /// Gets index of selected item.
    /// </summary>
    public int SelectedIndex
    {
      get 
      {
        // A null selection, as after Cancel when T is a reference type, gives -1; otherwise
        // IndexOf returns the index of the first equal item.
        if (this.m_selectedItem == null)
          return -1;
        else
          return this.m_items.IndexOf(m_selectedItem);
      }
    }

    protected override void OnClosed(EventArgs e)
    {
      // The image is detached from the picture box before the cached bitmap it refers to is
      // disposed.
      m_pictureBox.Image = null;
      if (m_originalBackgroundBmp != null)
        m_originalBackgroundBmp.Dispose();
      m_originalBackgroundBmp = null;

      base.OnClosed(e);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null) components.Dispose();

      if (disposing)
      {
        if (m_originalBackgroundBmp != null)
          m_originalBackgroundBmp.Dispose();

        if (m_pictureBox.Image != null)
        {
          m_pictureBox.Image.Dispose();
          m_pictureBox = null;
        }

        if (m_pictureBox != null)
          m_pictureBox.Dispose();

        if (m_grayBrush != null)
          m_grayBrush.Dispose();

        if (m_whitePen != null)
          m_whitePen.Dispose();

        if (m_blackPen != null)
          m_blackPen.Dispose();
      }

      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    private void InitializeComponent()
    {
      this.SuspendLayout();
      // 
      // MenuDialog
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.AutoScroll = true;
      this.ClientSize = new System.Drawing.Size(240, 320);
      this.Location = new System.Drawing.Point(0, 0);
      this.Menu = null;
      this.Name = "MenuDialog";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.ResumeLayout(false);

    }
    #endregion
  }
}
