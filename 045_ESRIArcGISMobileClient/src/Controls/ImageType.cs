namespace ESRI.ArcGIS.Mobile.Client.Controls
{
  /// <summary>
  /// The type of image to be saved.
  /// </summary>
  public enum ImageType
  {
    /// <summary>
    /// Bmp Format
    /// </summary>
    Bmp,

    /// <summary>
    /// Gif Format
    /// </summary>
    Gif,

    /// <summary>
    /// Jpeg Format
    /// </summary>
    Jpeg,

    /// <summary>
    /// Png Format
    /// </summary>
    Png,

    /// <summary>
    /// Tiff Format
    /// </summary>
    Tiff,

    /// <summary>
    /// Wmp Format
    /// </summary>
    Wmp
  }
}
