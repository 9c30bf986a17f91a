using System;
using System.Windows.Media;

namespace Esri.ArcGISRuntime.Layers
{
  /// <summary>
  /// Represents the style of a balloon popup
  /// </summary>
  public sealed class KmlBalloonStyle
  {
    #region Private types
    private string _formattedText;
    private Color _color;
    #endregion

    /// <summary>
    /// Text and color are copied once, so later changes to the core feature are not reflected here.
    /// </summary>
    internal KmlBalloonStyle(RuntimeCoreNet.CoreKmlFeature coreKmlFeature)
    {
      _formattedText = coreKmlFeature.BalloonPopup;

      uint color = coreKmlFeature.PopupColor;
      // Red sits in the low byte, then green, then blue, and alpha is always opaque. For example,
      // 0x00FF8040 gives R=0x40, G=0x80, B=0xFF.
      _color = Color.FromArgb(255,
        Convert.ToByte(color & 0xFF),
        Convert.ToByte((color >> 8) & 0xFF),
        Convert.ToByte((color >> 16) & 0xFF));
    }

    /// <summary>
    /// Gets the Html formatted text for the KmlFeature balloon
    /// </summary>
    public string FormattedText
    {
      get { return _formattedText; }
    }

    /// <summary>
    /// Returns the background color of the KmlFeature balloon
    /// </summary>
    public System.Windows.Media.Color BackgroundColor
    {
      get { return _color; }
    }
  }
}
