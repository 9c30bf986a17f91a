using System;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Properties;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
  /// <summary>
  /// Base control that keeps its own text and font and caches the DPI scale factor and the measured
  /// font height, both of which start at -1 to mean "not yet computed".
  /// </summary>
  [System.ComponentModel.DesignerCategory("code")]
  public class ExtendedControl : Control
  { 
    private string m_text = string.Empty;
    private Font m_font;
    private double m_pixelResolutionFactor = -1;
    private int m_fontHeight = -1;

    #region constructor

    internal ExtendedControl()
    {
    }

    #endregion
 
    public double PixelResolutionFactor
    {
      get
      {
        // Computed once from the first graphics context and never refreshed; at 192 DPI this gives
        // 2.0, at 96 DPI it gives 1.0.
        if (m_pixelResolutionFactor == -1)
        {
          using (System.Drawing.Graphics g = this.CreateGraphics())
          {
            m_pixelResolutionFactor = (double)g.DpiX / 96.0;
          }
        }
        return m_pixelResolutionFactor;
      }
    }

    /// <summary>
    /// Property text
    /// </summary>
    public override string Text
    {
      get
      {
        return m_text;
      }
      set
      {
        // A null text is kept as "", as a framework control does. Only a real change raises
        // TextChanged, so assigning the same string does not repaint.
        if (value == null)
          value = string.Empty;
        if (m_text != value)
        {
          m_text = value;
          OnTextChanged(EventArgs.Empty);
        }
      }
    }

    /// <value>
    /// The Font property sets the Font object that is currently used by the
    /// control to display text. The font used by default is the font
    /// specified by the DefaultFont property.
    /// </value>
    public override Font Font
    {
      get
      {
        if (m_font == null)
          m_font = base.Font;
        return m_font;
      }
      set
      {
        // Reference comparison only: an equal but distinct Font instance still goes through the
        // full change path.
        if (m_font == value)
          return;

        base.Font = value;
        // Clearing the local copy makes the getter reread base.Font, and resetting the height
        // forces FontHeight to measure again with the new font.
        m_font = null;
        m_fontHeight = -1;
        OnFontChanged(EventArgs.Empty);

        Invalidate();
      }
    }

    // Cache the font height measurement.
    /// <summary>
		/// Gets a value indicating the Font height.
    /// </summary>
		protected internal int FontHeight
		{
			get 
			{
				// Measured once per font and truncated to whole pixels; a font change resets it to
				// -1.
				if (m_fontHeight == -1) 
        {
          using (Graphics g = this.CreateGraphics()) 
          {
						m_fontHeight = (int)g.MeasureString(Resources.MeasureFontHeightString, this.Font).Height;
          }
        }

			  return m_fontHeight;
			}
		}

    #region events

    /// <summary>
    /// FontChanged event
    /// </summary>
    public event EventHandler FontChanged;

    /// <summary>
    /// Font changed
    /// </summary>
    /// <param name="e">The event data.</param>
    protected virtual void OnFontChanged(EventArgs e)
    {
      if (FontChanged != null)
        FontChanged(this, e);
    }


    #endregion

    /// <summary>
    /// Gets the value indicating whether at design right now or not.
    /// </summary>
    protected bool DesignMode
    {
      get
      {
        return (Site != null && Site.DesignMode);
      }
    }
  }
}
