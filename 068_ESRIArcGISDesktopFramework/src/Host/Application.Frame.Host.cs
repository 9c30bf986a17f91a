using System;
using System.IO;

namespace ESRI.ArcGIS.Desktop.Framework
{
  /// <summary>
  /// Rest of Application: the frame's caption, dock views and settings file, kept on the managed
  /// side so they can be read before and without the host's frame.
  /// </summary>
  public sealed partial class Application
  {
    private static string _caption;
    private static DockViewCollection _sDockViews;
    private static string _settingsFile;
    private static Settings _settingsRoot;

    /// <summary>
    /// The text in the frame's title bar; the application's name until set.
    /// </summary>
    public static string Caption
    {
      get { return _caption ?? Name; }
      set { _caption = value; }
    }

    /// <summary>
    /// The dock views the host has made, found by their IDs.
    /// </summary>
    public static DockViewCollection DockViews
    {
      get
      {
        if (_sDockViews == null)
          _sDockViews = new DockViewCollection();
        return _sDockViews;
      }
    }

    /// <summary>
    /// The user's settings file: settings.xml in the application's folder under the user's
    /// application data, unless the host names another.
    /// </summary>
    public static string SettingsFile
    {
      get
      {
        if (_settingsFile == null)
          _settingsFile = Path.Combine(Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), Name ?? "Application"), "settings.xml");
        return _settingsFile;
      }
      internal set
      {
        _settingsFile = value;
        _settingsRoot = null;
      }
    }

    /// <summary>
    /// The settings group of the given name in the settings file, read on first use. A file that
    /// is there but no settings file throws NullReferenceException, as the host does.
    /// </summary>
    public static Settings GetSettings(string name)
    {
      if (_settingsRoot == null)
        _settingsRoot = Settings.LoadFile(SettingsFile);
      return _settingsRoot.EditGroup(name);
    }

    /// <summary>
    /// Closes the application: the frame's message loop ends.
    /// </summary>
    public static void Shutdown()
    {
      System.Windows.Forms.Application.Exit();
    }

    /// <summary>
    /// Shows the context menu of the current selection at the screen point; the menu is kept by
    /// the native shell.
    /// </summary>
    public static void ShowContextMenu(int x, int y)
    {
      throw new NotSupportedException("Context menus are kept by the native shell.");
    }

    /// <summary>
    /// Closes the application; with restart it is started again afterwards.
    /// </summary>
    public static void Shutdown(bool restart)
    {
      if (restart)
        System.Windows.Forms.Application.Restart();
      else
        Shutdown();
    }
  }
}
