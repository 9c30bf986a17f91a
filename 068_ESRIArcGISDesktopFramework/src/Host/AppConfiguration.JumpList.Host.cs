namespace ESRI.ArcGIS.Desktop.Framework
{
  public abstract partial class AppConfiguration
  {
    /// <summary>
    /// The application's entries in the frame's jump list (the recent files); made on first use.
    /// Items added before the host hands in its menu wait until it does.
    /// </summary>
    protected JumpList JumpList
    {
      get
      {
        if (_jumpList == null)
          _jumpList = new JumpList();
        return _jumpList;
      }
    }
  }
}
