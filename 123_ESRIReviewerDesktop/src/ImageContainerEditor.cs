using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win;

namespace ESRI.Reviewer.Desktop
{
  /// <summary>
  /// Class ImageContainerEditor
  /// This image renderer class can paint Images into Cells.
  /// </summary>
  public class ImageContainerEditor: ControlContainerEditor
  {
    Dictionary<object, Image> m_dicImages;//dictionary of images to renderer onrendering
    object m_defaultImageKey;
    Panel m_panel;
    Label m_nullLabel;
    /// <summary>
    /// Constructor with a dictionary of image to map to values
    /// </summary>
    /// <param name="images"></param>
    public ImageContainerEditor(Dictionary<object, Image> images, object defaultImageKey)
    {
      // A null dictionary is rejected, and a non-null default key must already be in it. The
      // dictionary is held by reference, so OnDispose empties the caller's dictionary too.
      if (images == null)
        throw new ArgumentException("Dictionary of images cannot be null");
      
      m_dicImages = images;
      
      if (defaultImageKey != null && !m_dicImages.ContainsKey(defaultImageKey))
        throw new ArgumentException("defaultImageKey must be contained in Dictionary of images.");

      m_defaultImageKey = defaultImageKey;
      
      m_panel = new Panel();
      this.RenderingControl = m_panel;      
    }
    
    /// <summary>
    /// Constructor with a dictionary of image to map to values
    /// </summary>
    /// <param name="images"></param>
    public ImageContainerEditor(Dictionary<object, Image> images, object defaultImageKey, 
                                  Font nullFont, string nullText) : this(images, defaultImageKey)
    {
      // Only this overload creates the null label; with the other one, unmatched values just show
      // no image.
      if(nullFont == null)
        throw new ArgumentNullException("Font parameter is null");

      m_nullLabel = new Label();
      m_nullLabel.Font = nullFont;
      m_nullLabel.Text = nullText;
      m_panel.Controls.Add(m_nullLabel);
    }

    /// <summary>
    /// Returns value to be painted
    /// </summary>
    protected override object RendererValue
    {
      get
      {
        return base.RendererValue;
      }
      // Lookup order: the exact value, then the default key, then no image with the null label
      // shown. A null value always goes to the default.
      set
      {
        base.RendererValue = value;

        if (value != null && m_dicImages.ContainsKey(value))
        {
          m_panel.BackgroundImage = m_dicImages[value];
          if (m_nullLabel != null)
            m_nullLabel.Hide();
        }
        else if (m_defaultImageKey != null && m_dicImages.ContainsKey(m_defaultImageKey))
        {
          m_panel.BackgroundImage = m_dicImages[m_defaultImageKey];
          if (m_nullLabel != null)
            m_nullLabel.Hide();
        }
        else
        {
          m_panel.BackgroundImage = null;
          if (m_nullLabel != null)
            m_nullLabel.Show();
        }

        // Repaints the panel so the new background is drawn at once.
        m_panel.Refresh();
      }
    }

    protected override void OnDispose()
    {
      m_dicImages.Clear();
      m_panel.Dispose();
      base.OnDispose();
    }
  }
}
