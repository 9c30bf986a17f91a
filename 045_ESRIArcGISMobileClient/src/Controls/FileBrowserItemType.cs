namespace ESRI.ArcGIS.Mobile.Client.Controls
{
  /// <summary>
  /// Specifies the types of FolderBrowser items
  /// </summary>
  public enum FileBrowserItemType
  {
    /// <summary>
    /// Drive item type
    /// </summary>
    Drive,
    /// <summary>
    /// Directory item type
    /// </summary>
    Directory,
    /// <summary>
    /// File item type
    /// </summary>
    File,
    /// <summary>
    /// None
    /// </summary>
    None
  }
}
