using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Desktop.Framework
{
  /// <summary>
  /// Rest of Application: the single instance is made when the host hands in its native
  /// application object.
  /// </summary>
  public sealed partial class Application
  {
    internal unsafe Application(IUnknown* pApp)
    {
      _nativePtr = (esriDADF.IApplication*)pApp;
      _sApp = this;
      WrapperMap.SetWrapper(pApp, this);
    }

    /// <summary>
    /// The product name of the running application.
    /// </summary>
    public static string Name
    {
      get { return System.Windows.Forms.Application.ProductName; }
    }

    /// <summary>
    /// Whether the frame window is shown.
    /// </summary>
    public static bool Visible
    {
      get
      {
        return ESRI.ArcGIS.Win32.IsWindowVisible(Window.Handle.ToInt32()) != 0;
      }

      set
      {
        // SW_SHOW is 5, SW_HIDE is 0.
        ESRI.ArcGIS.Win32.ShowWindow(Window.Handle.ToInt32(), value ? 5 : 0);
      }
    }

    /// <summary>
    /// Lets go of the native application object; the host owns it.
    /// </summary>
    private unsafe void Detach()
    {
      _nativePtr = null;
      _sink = null;
    }
  }

  public sealed partial class JumpList
  {
    /// <summary>
    /// Items added while a native menu is attached.
    /// </summary>
    private List<Item> _items;

    internal unsafe void Attach(esriDADF.IApplicationMenu* pAppMenu)
    {
      _nativePtr = pAppMenu;
      WrapperMap.SetWrapper((IUnknown*)pAppMenu, this);
    }

    internal unsafe void Detach()
    {
      _nativePtr = null;
    }

    public string Caption
    {
      get { return _caption; }
      set { _caption = value; }
    }

    /// <summary>
    /// Before a native menu is attached the item waits in the pending list; AttachMenu replays
    /// the pending items.
    /// </summary>
    public unsafe void Add(Item item)
    {
      if (_nativePtr == null)
      {
        if (_pendingItems == null) _pendingItems = new List<Item>();
        _pendingItems.Add(item);
      }
      else
      {
        if (_items == null) _items = new List<Item>();
        _items.Add(item);
      }
    }
  }

  public abstract partial class AppConfiguration
  {
    /// <summary>
    /// The host hands in its configuration hook: the title and system button texts kept so far
    /// go to the hook.
    /// </summary>
    internal unsafe void InternalOnCreate(esriDADF.IConfigurationHook* pHook)
    {
      _hook = new ConfigurationHook(pHook);
      _hook.ApplicationTitle = _title;
      _hook.SystemButtonCaption = _sysButtonCaption;
      _hook.SystemButtonTooltip = _sysButtonTooltip;
    }

    internal sealed partial class ConfigurationHook
    {
      private string _applicationTitle;
      private string _systemButtonCaption;
      private string _systemButtonTooltip;

      internal unsafe void Attach(esriDADF.IConfigurationHook* pHook)
      {
        _nativePtr = pHook;
        WrapperMap.SetWrapper((IUnknown*)pHook, this);
      }

      internal unsafe void Detach()
      {
        _nativePtr = null;
      }

      internal string ApplicationTitle
      {
        get { return _applicationTitle; }
        set { _applicationTitle = value; }
      }

      internal string SystemButtonCaption
      {
        get { return _systemButtonCaption; }
        set { _systemButtonCaption = value; }
      }

      internal string SystemButtonTooltip
      {
        get { return _systemButtonTooltip; }
        set { _systemButtonTooltip = value; }
      }
    }
  }
}
