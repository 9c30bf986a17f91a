using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Native;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
  /// <summary>
  /// A scrollable panel that stacks dynamically added controls vertically.
  /// </summary>
  [DesignerCategory("code")]
  internal sealed class DynamicPanel : ScrollableControl, IGestureHost
  {
    /// <summary>
    /// Extra top offset per control, added by GetTopOfNextControl when laying the control out;
    /// every control laid out must have an entry here or the lookup throws.
    /// </summary>
    private Dictionary<Control, int> m_vOffsets = new Dictionary<Control, int>();
    /// <summary>
    /// Last height seen for each control, so ControlResize can ignore resize events that changed
    /// only the width.
    /// </summary>
    private Dictionary<Control, int> m_heights = new Dictionary<Control, int>();
    private int m_initialTop;
    private int m_vpad;
    private int m_hpad;
    private int m_indent;
    private int m_groupVOffset;
    /// <summary>
    /// Start at -1 so the first real OnResize never matches the cache and always resets the scroll
    /// position.
    /// </summary>
    private int m_cachedWidth = -1;
    private int m_cachedHeight = -1;
    private bool m_initializedSpacing;
    private int m_scrollbarWidth;
    private ControlFocusNavigator m_controlFocusNavigator;
    private Font m_groupingFont;
    private Font m_generalFont;
    private double m_pixelResolutionFactor;

    private ScrollBarHelper m_scrollBarHelper;

    /// <summary>
    /// Initializes a new instance of the <see cref="DynamicPanel"/> class.
    /// </summary>
    public DynamicPanel()
    {
      this.BackColor = SystemColors.Window;
      this.AutoScroll = true;
      // The scrollbar is created only to read the platform's width and is disposed at once.
      using (var tmp = new VScrollBar())
      {
        m_scrollbarWidth = tmp.Width;
      }

      m_scrollBarHelper = new ScrollBarHelper(this);
      TabStop = false;
      TabIndex = 0;
    }

    private void InitFonts()
    {
      // In the designer the fonts stay null, so the font getters return null there.
      if (Site != null && Site.DesignMode) { return; }

      if (WindowsApi.IsSmartphone)
      {
        m_groupingFont = Resources.DynamicPanelGroupingFontSmartPhone;
        m_generalFont = Resources.DynamicPanelGeneralFontSmartPhone;
      }
      else
      {
        m_groupingFont = Resources.DynamicPanelGroupingFont;
        m_generalFont = Resources.DynamicPanelGeneralFont;
      }
    }

    /// <summary>
    /// Gets or sets the default font to use for headings on the screen.
    /// </summary>
    public Font GroupingFont
    {
      get
      {
        if (m_groupingFont == null)
        {
          InitFonts();
        }

        return m_groupingFont;
      }
      set
      {
        m_groupingFont = value;
      }
    }

    /// <summary>
    /// Gets or sets the default font to use for non-heading items
    /// </summary>
    public Font GeneralFont
    {
      get
      {
        if (m_generalFont == null)
        {
          InitFonts();
        }

        return m_generalFont;
      }
      set
      {
        m_generalFont = value;
      }
    }

    private void InitializeSpacing(Control control)
    {
      // The DPI is read from the first control added, so spacing is fixed by that control and
      // never recomputed.
      using (var g = control.CreateGraphics())
        m_pixelResolutionFactor = g.DpiX / 96d;

      // Values are in 96-DPI pixels and scaled, e.g. at 192 DPI the factor is 2.0, giving 8 px
      // top, 8 px padding and 6 px indent.
      m_initialTop = (int)Math.Floor(4 * m_pixelResolutionFactor);
      m_vpad = (int)Math.Floor(0 * m_pixelResolutionFactor);
      m_hpad = (int)Math.Floor(4 * m_pixelResolutionFactor);
      m_indent = (int)Math.Floor(3 * m_pixelResolutionFactor);

      if (WindowsApi.IsSmartphone)
      {
        m_groupVOffset = (int)Math.Floor(6 * m_pixelResolutionFactor);
      }
      else
      {
        m_groupVOffset = (int)Math.Floor(8 * m_pixelResolutionFactor);
      }

      // Swipe tuning scales with DPI too: at a factor of 1.5 the threshold is 22 px and the second
      // distance 60 px.
      var threshold = (int)(m_pixelResolutionFactor * 15);
      var delta2 = (int)(m_pixelResolutionFactor * 40);

      // Created once, with the first control added, so each panel gets only one listener.
      var lineGestureListener = new LineGestureListener(this, LineGestureListener.LineType.Vertical, threshold, -1, delta2);
      lineGestureListener.Gestured += PageGestured;

      // Set last so no later control repeats the gesture registration.
      m_initializedSpacing = true;
    }

    private void PageGestured(object sender, LineGestureListener.LineGestureEventArgs e)
    {
      if (e.Direction == LineGestureListener.LineDirection.Up)
      {
        m_scrollBarHelper.PageUp();
      }
      else if (e.Direction == LineGestureListener.LineDirection.Down)
      {
        m_scrollBarHelper.PageDown();
      }
    }

    internal void PageUp()
    {
      m_scrollBarHelper.PageUp();
    }

    internal void PageDown()
    {
      m_scrollBarHelper.PageDown();
    }

    /// <summary>
    /// Handles any action that should happen when the control is clicked.
    /// </summary>
    /// <param name="e"></param>
    protected override void OnClick(EventArgs e)
    {
      // The panel sets TabStop false in its constructor, so a click takes focus only if a caller
      // turns it back on.
      if (TabStop)
        Focus();
      base.OnClick(e);
    }

    event MouseEventHandler IGestureHost.MouseDown
    {
      add { MouseDown += value; }
      remove { MouseDown -= value; }
    }

    event MouseEventHandler IGestureHost.MouseUp
    {
      add { MouseUp += value; }
      remove { MouseUp -= value; }
    }

    event MouseEventHandler IGestureHost.MouseMove
    {
      add { MouseMove += value; }
      remove { MouseMove -= value; }
    }

    Rectangle IGestureHost.ClientRectangle
    {
      get { return ClientRectangle; }
    }

    event EventHandler IGestureHost.Resize
    {
      add { Resize += value; }
      remove { Resize -= value; }
    }

    /// <summary>
    /// Gets and sets the <see cref="ControlFocusNavigator"/> assigned to this
    /// panel.
    /// </summary>
    public ControlFocusNavigator ControlFocusNavigator
    {
      get { return m_controlFocusNavigator; }
      set { m_controlFocusNavigator = value; }
    }

    /// <summary>
    /// Clears all dynamic controls from the panel.
    /// </summary>
    public void ClearDynamicControls()
    {
      // Unhook every child before clearing, or removed controls would still trigger reflow of this
      // panel.
      for (int i = 0; i < Controls.Count; i++)
      {
        Controls[i].Resize -= ControlResize;
      }
      Controls.Clear();
      m_vOffsets.Clear();
      m_heights.Clear();
    }

    ///<summary>
    ///Removes a control from the panel and cleans up resources tied to the control.
    ///</summary>
    ///<param name="control">The control to remove from the panel.</param>
    public void RemoveControl(Control control)
    {
      if (!Controls.Contains(control))
        return;

      control.Resize -= ControlResize;

      Controls.Remove(control);
      m_vOffsets.Remove(control);
      m_heights.Remove(control);
    }

    /// <summary>
    /// Adds a group label using the default text color.
    /// </summary>
    /// <param name="text">The text for the group label</param>
    /// <returns>The newly created control</returns>
    public ExtendedLabel AddGroupLabel(string text)
    {
      return AddLabel(text, Color.Empty, true);
    }

    /// <summary>
    /// Adds a regular label using the default text color.
    /// </summary>
    /// <param name="text">The text for the group label</param>
    /// <returns>The newly created control</returns>
    public ExtendedLabel AddLabel(string text)
    {
      return AddLabel(text, Color.Empty, false);
    }

    /// <summary>
    /// Adds a label to the dynamic panel
    /// </summary>
    /// <param name="text">The text of the label</param>
    /// <param name="foreColor">The color of the text.</param>
    /// <param name="group">If <c>true</c>, this label is formatted as a Group header, if <c>false</c>, it is a general label.</param>
    /// <returns>The newly created control.</returns>
    public ExtendedLabel AddLabel(string text, Color foreColor, bool group)
    {
      var newLabel = new ExtendedLabel();
      newLabel.Text = text;
      newLabel.TabStop = false;

      if (group)
      {
        // The first group heading gets no extra gap so it sits at the initial top margin.
        if (Controls.Count == 0)
          InternalAddControl(newLabel, 0, 0, ControlFont.Group, foreColor);
        else
          InternalAddControl(newLabel, 0, m_groupVOffset, ControlFont.Group, foreColor);
      }
      else
      {
        InternalAddControl(newLabel, m_indent, 0, ControlFont.General, foreColor);
      }


      return newLabel;
    }

    /// <summary>
    /// Similar to AddLabel, except the specified text will be centered
    /// horizontally.  No vertical centering is supported.
    /// </summary>
    /// <param name="text"></param>
    /// <param name="fontSize"></param>
    /// <param name="fontStyle"></param>
    /// <param name="foreColor"></param>
    /// <param name="vOffset"></param>
    /// <returns></returns>
    public ExtendedLabel AddCenteredLabel(string text, float fontSize, FontStyle fontStyle, Color foreColor, int vOffset)
    {
      var newLabel = new ExtendedLabel();
      newLabel.Text = text;
      newLabel.TabStop = false;
      // The font is replaced before layout; ControlFont.Custom stops InternalAddControl from
      // overwriting it.
      newLabel.Font = new Font(newLabel.Font.Name, fontSize, fontStyle);
      newLabel.ForeColor = foreColor;
      newLabel.HorizontalStringAlignment = StringAlignment.Center;
      InternalAddControl(newLabel, 0, vOffset, ControlFont.Custom, foreColor);
      return newLabel;
    }

    /// <summary>
    /// Adds a horizontally centered label with no vertical offset.
    /// </summary>
    /// <param name="text"></param>
    /// <param name="fontSize"></param>
    /// <param name="fontStyle"></param>
    /// <param name="foreColor"></param>
    /// <returns></returns>
    public ExtendedLabel AddCenteredLabel(string text, float fontSize, FontStyle fontStyle, Color foreColor)
    {
      return AddCenteredLabel(text, fontSize, fontStyle, foreColor, 0);
    }

    /// <summary>
    /// Adds a Control to the panel.  Any standard winform control can be added.
    /// </summary>
    /// <param name="control">The control to add to the panel.</param>
    public void AddControl(Control control)
    {
      AddControl(control, 0);
    }

    /// <summary>
    /// Adds a Control to the panel with a horizontal offset.
    /// </summary>
    /// <param name="control">The control to add to the panel.</param>
    /// <param name="hIndent"></param>
    public void AddControl(Control control, int hIndent)
    {
      AddControl(control, hIndent, 0);
    }

    public void AddControlWithCustomFont(Control control, int hIndent, int vOffset)
    {
      InternalAddControl(control, hIndent, vOffset, ControlFont.Custom, Color.Empty);
    }
    /// <summary>
    /// Adds a Control to the panel with a horizontal and vertical offet.
    /// </summary>
    /// <param name="control">The control to add to the panel.</param>
    /// <param name="hIndent"></param>
    /// <param name="vOffset"></param>
    public void AddControl(Control control, int hIndent, int vOffset)
    {
      InternalAddControl(control, hIndent, vOffset, ControlFont.General, Color.Empty);
    }

    private void InternalAddControl(Control control, int hIndent, int vOffset, ControlFont controlFont, Color foreColor)
    {
      // Spacing must exist before the top and left of the first control are computed.
      if (!m_initializedSpacing)
      {
        InitializeSpacing(control);
      }

      // Picture boxes keep their font and fixed size: they get no anchoring and no stretching to
      // the panel width.
      if (!(control is PictureBox))
      {
        switch (controlFont)
        {
          case ControlFont.Group:
            control.Font = GroupingFont;
            break;
          case ControlFont.General:
            control.Font = GeneralFont;
            break;
          default:
            break;
        }
      }

      if (foreColor != Color.Empty)
      {
        control.ForeColor = foreColor;
      }

      // Add throws if the same control is added twice, since its offset is already stored.
      m_vOffsets.Add(control, vOffset);
      Control previousControl = null;
      if (Controls.Count > 0)
      {
        previousControl = Controls[Controls.Count - 1];
      }
      // Controls are stacked in insertion order, so the last child in Controls is the one directly
      // above.
      control.Top = GetTopOfNextControl(previousControl, control);
      control.Left = m_hpad + hIndent;

      if (!(control is PictureBox))
      {
        control.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
        // A control starting below the visible height will make the panel scroll, so its width
        // leaves room for the vertical scrollbar.
        if (control.Top < Height)
        {
          control.Width = Width - control.Left - m_hpad;
        }
        else
        {
          control.Width = Width - control.Left - m_hpad - m_scrollbarWidth;
        }
      }

      if (control.TabStop)
      {
        // TabIndex follows insertion order, counted before this control is added.
        control.TabIndex = Controls.Count;
      }

      // CheckBoxes don't show up right by default for us...
      if (control is CheckBox)
      {
        control.Height += 8;
      }

      Controls.Add(control);
      // Height is recorded after the CheckBox adjustment and after adding, so the first real
      // resize compares against the laid-out height.
      if (m_heights.ContainsKey(control))
        m_heights[control] = control.Height;
      else
        m_heights.Add(control, control.Height);
      control.Resize += ControlResize;

      // Touch events of children are forwarded to the panel so swipes work over any child.
      control.MouseDown += ControlMouseDown;
      control.MouseMove += ControlMouseMove;
      control.MouseUp += ControlMouseUp;

      if (m_controlFocusNavigator != null)
      {
        m_controlFocusNavigator.RegisterDynamicControl(control);
      }

    }

    private void ControlMouseUp(object sender, MouseEventArgs e)
    {
      OnMouseUp(e);
    }

    private void ControlMouseMove(object sender, MouseEventArgs e)
    {
      OnMouseMove(e);
    }

    private void ControlMouseDown(object sender, MouseEventArgs e)
    {
      OnMouseDown(e);
    }

    /// <summary>
    /// On resize
    /// </summary>
    protected override void OnResize(EventArgs e)
    {
      // Skip repeat resizes of the same size so the scroll position is not reset needlessly.
      if (m_cachedWidth == Width && m_cachedHeight == Height)
        return;

      m_cachedWidth = Width;
      m_cachedHeight = Height;

      // Child Top values are relative to the scrolled origin, so scrolling back to zero keeps
      // layout math consistent.
      AutoScrollPosition = new Point(0, 0);
      base.OnResize(e);
    }

    private void ControlResize(object sender, EventArgs e)
    {
      var controlChanged = sender as Control;
      if (controlChanged == null)
        return;

      // Width-only resizes return early; a control not seen before is recorded and reflow goes
      // ahead.
      if (m_heights.ContainsKey(controlChanged))
      {
        if (m_heights[controlChanged] == controlChanged.Height)
          return;
      }
      else
        m_heights.Add(controlChanged, controlChanged.Height);

      m_heights[controlChanged] = controlChanged.Height;

      var previousControl = controlChanged;
      int i = Controls.IndexOf(previousControl) + 1;
      // Reset scrolling before moving controls so the new Top values are computed in unscrolled
      // coordinates.
      AutoScrollPosition = new Point(0, 0);
      // Only controls after the resized one move; those above it are unaffected.
      for (; i < Controls.Count; i++)
      {
        var nextControl = Controls[i];
        nextControl.Top = GetTopOfNextControl(previousControl, nextControl);
        previousControl = nextControl;
      }
    }

    private int GetTopOfNextControl(Control previousControl, Control nextControl)
    {
      int offset = 0;
      // A null next control gets no offset; otherwise it must have been registered in m_vOffsets.
      if (nextControl != null)
        offset = m_vOffsets[nextControl];

      int top = offset;
      if (previousControl == null)
      {
        top += m_initialTop;
      }
      else
      {
        // Example: previous at top 10 with height 20, padding 0, offset 8 gives a top of 38.
        top += previousControl.Top + previousControl.Height + m_vpad;
      }
      return top;
    }

    private enum ControlFont
    {
      General = 0,
      Group = 1,
      Custom = 2,
    }

    private double PixelResolutionFactor
    {
      get { return m_pixelResolutionFactor; }
    }
  }
}
