using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Desktop.Framework
{
  /// <summary>
  /// The application object is the entry point for using various Desktop APIs. 
  /// The membership includes frame windows, dockable windows.
  /// The application object is always a singleton object.
  /// </summary>
  public sealed partial class Application : IDisposable
  {
    /// <summary>
    /// Get called when the active view which can be focus-based or map selection changes.
    /// </summary>
    public static event EventHandler<ViewEventArgs> ActiveViewChanged
    {
      add
      {
        // All static events keep their handlers on the singleton _sApp, so adding or removing one
        // before _sApp is assigned throws NullReferenceException. Combine with a null list returns
        // the handler itself.
        _sApp._delActiveViewChangedHandler =
          (EventHandler<ViewEventArgs>)
          Delegate.Combine(_sApp._delActiveViewChangedHandler, value);
      }

      remove
      {
        // Removing a handler that was never added leaves the list unchanged. Removing the last one
        // sets the field back to null.
        _sApp._delActiveViewChangedHandler =
          (EventHandler<ViewEventArgs>)
          Delegate.Remove(_sApp._delActiveViewChangedHandler, value);
      }
    }

    internal static void raise_ActiveViewChanged(object sender, ViewEventArgs e)
    {
      // The null check covers the case of no subscribers. The sender is passed through as given,
      // whereas the Fire methods always pass this.
      if (_sApp._delActiveViewChangedHandler != null)
        _sApp._delActiveViewChangedHandler(sender, e);
    }

    /// <summary>
    /// The Exit event is raised when the application is about to exit.
    /// </summary>
    public static event EventHandler Exit
    {
      add
      {
        _sApp._delShutdownHandler =
          (EventHandler)Delegate.Combine(_sApp._delShutdownHandler, value);
      }

      remove
      {
        _sApp._delShutdownHandler =
          (EventHandler)Delegate.Remove(_sApp._delShutdownHandler, value);
      }
    }

    internal static void raise_Exit(object sender, EventArgs e)
    {
      if (_sApp._delShutdownHandler != null)
        _sApp._delShutdownHandler(sender, e);
    }

    /// <summary>
    /// The Idle event is supported only in a production environment - your development and test code will never get the event. The event only passes to your code if the application is no longer processing messages and other important activities when ArcGIS is idle.
    /// </summary>
    public static event EventHandler Idle
    {
      add
      {
        _sApp._delIdleHandler =
          (EventHandler)Delegate.Combine(_sApp._delIdleHandler, value);
      }

      remove
      {
        _sApp._delIdleHandler =
          (EventHandler)Delegate.Remove(_sApp._delIdleHandler, value);
      }
    }

    internal static void raise_Idle(object sender, EventArgs e)
    {
      if (_sApp._delIdleHandler != null)
        _sApp._delIdleHandler(sender, e);
    }

    /// <summary>
    /// Called when current tool changes.
    /// </summary>
    public static event EventHandler<PluginEventArgs> ActiveToolChanged
    {
      add
      {
        _sApp._delActiveToolChangedHandler =
          (EventHandler<PluginEventArgs>)
          Delegate.Combine(_sApp._delActiveToolChangedHandler, value);
      }

      remove
      {
        _sApp._delActiveToolChangedHandler =
          (EventHandler<PluginEventArgs>)
          Delegate.Remove(_sApp._delActiveToolChangedHandler, value);
      }
    }

    internal static void raise_ActiveToolChanged(object sender, PluginEventArgs e)
    {
      if (_sApp._delActiveToolChangedHandler != null)
        _sApp._delActiveToolChangedHandler(sender, e);
    }

    /// <summary>
    /// This will clean up native resources if they haven't already been cleaned up.
    /// </summary>
    /// <param name="disposing"></param>
    protected void Dispose(bool disposing)
    {
      if (disposing)
      {
        // call Detach to clean up native resource immediately  
        // after Dispose (don't wait for garbage collector)
        Detach();
      }
      else
      {
        // called by finalize, don't assume app is reachable  
        // call Detach to clean up native resource
        Detach();
      }
    }

    /// <summary>
    /// Clean up the native ArcMap object when the ADF wrapper for the C++ object is  
    /// explicitly disposed. ArcMAp will finish shutting down when the finalizer runs in  
    /// the garbage collector thread.
    /// </summary>
    public void Dispose()
    {
      // dispose of resources TRUE means disposing method
      Dispose(true);
      // Suppressing finalization after Dispose(true) keeps Detach from running again on the
      // finalizer thread.
      GC.SuppressFinalize(this); // tells GC not to call finalizer (we've cleaned up!)
    }

    /// <summary>
    /// Handle ArcMap shutting down - calls the disposing method to clean up - the garbage collector finalizer 
    /// thread calls this method.
    /// </summary>
    ~Application()
    {
      // dispose of resources FALSE means finalizing method
      Dispose(false);
    }

    internal unsafe esriDADF.IApplication* _nativePtr;

    internal EventHandler<ViewEventArgs> _delActiveViewChangedHandler;
    internal EventHandler<PluginEventArgs> _delActiveToolChangedHandler;
    internal EventHandler _delShutdownHandler;
    internal EventHandler _delIdleHandler;

    /// <summary>
    /// The single application instance behind every static member of this class.
    /// </summary>
    internal static Application _sApp;

    private State _state;
    private ViewCollection _views;
    private DockViewCollection _dockViews;
    private StatusBar _statusBar;
    private Window _frameWindow;
    private Ribbon _frameRibbon;

    unsafe private ApplicationEventSink* _sink;

    internal unsafe esriDADF.IApplication* GetNativePtr()
    {
      return _nativePtr;
    }

    internal unsafe void FireOnActiveViewChanged(esriDADF.IView* pView)
    {
      View view = null;
      // A null native view is passed on as a null View in the event args, so handlers must accept
      // e having no view.
      if (pView != null) view = WrapperMap.GetView((IUnknown*)pView, true);

      ViewEventArgs e = new ViewEventArgs(view);
      if (_sApp._delActiveViewChangedHandler != null)
        _sApp._delActiveViewChangedHandler(this, e);
    }

    internal void FireOnShutdown()
    {
      EventArgs e = new EventArgs();
      if (_sApp._delShutdownHandler != null)
        _sApp._delShutdownHandler(this, e);
    }

    internal void FireOnIdle()
    {
      EventArgs e = new EventArgs();
      if (_sApp._delIdleHandler != null)
        _sApp._delIdleHandler(this, e);
    }

    internal unsafe void FireOnActiveToolChanged(char* toolID)
    {
      // The tool id is copied from a null-terminated native UTF-16 string. A null pointer yields
      // an empty string.
      PluginEventArgs e = new PluginEventArgs(new string(toolID));

      if (_sApp._delActiveToolChangedHandler != null)
        _sApp._delActiveToolChangedHandler(this, e);
    }

    /// <summary>
    /// Get the singleton application object.
    /// </summary>
    /// <returns>Application object.</returns>
    internal static Application GetApplication()
    {
      return _sApp;
    }

    /// <summary>
    /// Gets the main frame window of the application.
    /// </summary>
    /// <value>Instance of <see cref="Window"/>.</value>
    public static Window Window
    {
      get
      {
        // The frame window wrapper is created on first read and the same instance is returned for
        // the life of the singleton.
        if (_sApp._frameWindow == null)
          _sApp._frameWindow = new Window(_sApp);

        return _sApp._frameWindow;
      }
    }

    public static Ribbon Ribbon
    {
      get
      {
        // Created on first read and cached, in the same way as Window.
        if (_sApp._frameRibbon == null)
          _sApp._frameRibbon = new Ribbon();

        return _sApp._frameRibbon;
      }
    }
  }

  /// <summary>
  /// Represents a managed wrapper of the application menu object.
  /// </summary>
  public sealed partial class JumpList : IDisposable
  {
    /// <summary>
    /// Holds a reference to a native Application menu object.
    /// </summary>
    internal unsafe esriDADF.IApplicationMenu* _nativePtr;
    private List<Item> _pendingItems;
    private string _caption;

    /// <summary>
    /// Forbid creation of this class by the outside world.
    /// </summary>
    internal unsafe JumpList()
    {
      // A null pointer marks a menu that is not yet attached. AttachMenu supplies the native
      // object later.
      _nativePtr = null;
    }

    /// <summary>
    /// Called to get the underlying native interface pointer.
    /// NOTE: The caller should not release the pointer returned by
    /// this method.
    /// </summary>
    /// <returns></returns>
    internal unsafe esriDADF.IApplicationMenu* GetNativePtr()
    {
      return _nativePtr;
    }

    /// <summary>
    /// Clean up the native ADF wrapper when it is called through dispose or 
    /// garbage collection is called.
    /// </summary>
    /// 
    ~JumpList()
    {
      // The finalizer calls Detach directly, so native cleanup does not depend on Dispose being
      // called.
      Detach();
    }

    /// <summary>
    /// Called when the native object is retrieved from underlying native interface.
    /// </summary>
    /// <param name="pAppMenu"></param>
    internal unsafe void AttachMenu(esriDADF.IApplicationMenu* pAppMenu)
    {
      // Attach runs first so the caption and items buffered before a native menu existed are
      // replayed into the newly attached menu.
      Attach(pAppMenu);
      if (_caption != null) Caption = _caption;

      if (_pendingItems != null)
      {
        foreach (Item item in _pendingItems)
        {
          Add(item);
        }
        // Clearing the buffer stops the same items from being added again if the menu is attached
        // a second time.
        _pendingItems.Clear();
      }
    }

    /// <summary>
    /// This will clean up native resources if they haven't already been cleaned up.
    /// </summary>
    /// <param name="disposing"></param>
    protected void Dispose(bool disposing)
    {
      if (disposing)
      {
        // call Detach to clean up native resource immediately  
        // after Dispose (don't wait for garbage collector)
        Detach();
      }
      else
      {
        // called by finalize, don't assume app is reachable  
        // call Detach to clean up native resource
        Detach();
      }
    }

    /// <summary>
    /// Clean up the native ArcMap object when the ADF wrapper for the C++ object is  
    /// explicitly disposed. ArcMAp will finish shutting down when the finalizer runs in  
    /// the garbage collector thread.
    /// </summary>
    public void Dispose()
    {
      // dispose of resources TRUE means disposing method
      Dispose(true);
      GC.SuppressFinalize(this); // tells GC not to call finalizer (we've cleaned up!)
    }

    /// <summary>
    /// Add a file to the application menu.
    /// </summary>
    /// <param name="file">File name.</param>
    public void Add(string file)
    {
      // Null and "" are rejected here, but a whitespace-only name is passed on and fails inside
      // GetFullPath instead.
      if (string.IsNullOrEmpty(file))
        throw new ArgumentException("Argument is null or empty.");

      // A relative path is resolved against the process's current directory. With current
      // directory C:\work, "maps\plan.dat" gives key and tooltip "C:\work\maps\plan.dat" and
      // caption "plan.dat".
      string fileName = System.IO.Path.GetFullPath(file);
      Add(new Item(fileName, System.IO.Path.GetFileName(fileName), fileName));
    }

    /// <summary>
    /// Represents an individual item to be added to the Application menu.
    /// </summary>
    public class Item
    {
      internal Item(string key, string caption, string tooltip)
      {
        _caption = caption;
        _key = key;
        _tooltip = tooltip;
        // A new item is kept in the menu until RemoveFromList is set.
        _removeFromList = false;
      }

      string _caption;
      string _tooltip;
      string _key;
      bool _removeFromList;

      /// <summary>
      /// Gets or sets the caption of the application menu item.
      /// </summary>
      internal string Caption
      {
        get { return _caption; }
        set { _caption = value; }
      }

      /// <summary>
      /// Gets or sets the tooltip of the application menu item.
      /// </summary>
      internal string Tooltip
      {
        get { return _tooltip; }
        set { _tooltip = value; }
      }

      /// <summary>
      /// Gets or sets the key of the application menu item.
      /// </summary>
      internal string Key
      {
        get { return _key; }
        set { _key = value; }
      }

      /// <summary>
      /// Gets the key passed in when the item was created.
      /// </summary>
      public string ItemName
      {
        // Reads the same field as Key, so a later Key assignment also changes ItemName. For items
        // added by file it is the full path.
        get { return _key; }
      }

      /// <summary>
      /// Determines whether or not to remove the item from the application menu.
      /// </summary>
      public bool RemoveFromList
      {
        get { return _removeFromList; }
        set { _removeFromList = value; }
      }
    }
  }
  /// <summary>
  /// This object holds a reference to a native configuration object. This class should never be constructed by a managed client. 
  /// It is constructed for the managed client when the native configuration object is retrieved, inside the class constructor.
  /// </summary>
  public sealed partial class Configuration : IDisposable
  {
    /// <summary>
    /// Hold a reference of a native configuration object.
    /// </summary>
    internal unsafe esriDADF.IConfigureCustomizations* _nativePtr;

    /// <summary>
    /// Given a handle to a native configuration object, pass it to the base class to wrap it.
    /// </summary>
    /// <param name="pConfig">The native configuration object.</param>
    internal unsafe Configuration(esriDADF.IConfigureCustomizations* pConfig)
    {
      Attach(pConfig);
    }

    /// <summary>
    /// Forbid creation of this class by the outside world.
    /// </summary>
    internal unsafe Configuration()
    {
      // A null pointer marks a wrapper with no native configuration object attached.
      _nativePtr = null;
    }

    /// <summary>
    /// Called to get the underlying native interface pointer.
    /// NOTE: The caller should not release the pointer returned by
    /// this method.
    /// </summary>
    /// <returns></returns>
    internal unsafe esriDADF.IConfigureCustomizations* GetNativePtr()
    {
      return _nativePtr;
    }

    /// <summary>
    /// Clean up the native ADF wrapper when it is called through dispose or 
    /// garbage collection is called.
    /// </summary>
    /// 
    ~Configuration()
    {
      Detach();
    }

    /// <summary>
    /// This will clean up native resources if they haven't already been cleaned up.
    /// </summary>
    /// <param name="disposing"></param>
    protected void Dispose(bool disposing)
    {
      if (disposing)
      {
        // call Detach to clean up native resource immediately  
        // after Dispose (don't wait for garbage collector)
        Detach();
      }
      else
      {
        // called by finalize, don't assume app is reachable  
        // call Detach to clean up native resource
        Detach();
      }
    }

    /// <summary>
    /// Clean up the native ArcMap object when the ADF wrapper for the C++ object is  
    /// explicitly disposed. ArcMAp will finish shutting down when the finalizer runs in  
    /// the garbage collector thread.
    /// </summary>
    public void Dispose()
    {
      // dispose of resources TRUE means disposing method
      Dispose(true);
      GC.SuppressFinalize(this); // tells GC not to call finalizer (we've cleaned up!)
    }
  }
  /// <summary>
  /// This class must be derived from and appropriate configuration methods implemented to properly setup runtime 
  /// application user interface and behavior. Only one class may be derived.
  /// </summary>
  public abstract partial class AppConfiguration : IDisposable
  {
    /// <summary>
    /// This nested private class provides the entry point implementation for configuration hook C class. In the entry point(or GetHook) method of the 
    /// AppConfiguration class, the pointer to the configuration hook C class is passed in the constructor of this configuration hook class, then it 
    /// will be wrapped into this class.
    /// </summary>
    internal sealed partial class ConfigurationHook : IDisposable
    {
      /// <summary>
      /// Given a handle to a native configuration hook object and pass it to the base class to wrap it.
      /// </summary>
      /// <param name="pHook">The native configuration class.</param>
      internal unsafe ConfigurationHook(esriDADF.IConfigurationHook* pHook)
      {
        Attach(pHook);
      }

      /// <summary>
      /// Forbid creation of this class by the outside world.
      /// </summary>
      internal unsafe ConfigurationHook()
      {
        // A null pointer marks a hook wrapper with no native object attached.
        _nativePtr = null;
      }

      /// <summary>
      /// Hold a reference of a native configuration object.
      /// </summary>
      internal unsafe esriDADF.IConfigurationHook* _nativePtr;

      /// <summary>
      /// Called to get the underlying native interface pointer.
      /// NOTE: The caller should not release the pointer returned by
      /// this method.
      /// </summary>
      /// <returns></returns>
      internal unsafe esriDADF.IConfigurationHook* GetNativePtr()
      {
        return _nativePtr;
      }

      /// <summary>
      /// Clean up the native ADF wrapper when it is called through dispose or 
      /// garbage collection is called.
      /// </summary>
      /// 
      ~ConfigurationHook()
      {
        Detach();
      }

      /// <summary>
      /// This will clean up native resources if they haven't already been cleaned up.
      /// </summary>
      /// <param name="disposing"></param>
      protected void Dispose(bool disposing)
      {
        if (disposing)
        {
          // call Detach to clean up native resource immediately  
          // after Dispose (don't wait for garbage collector)
          Detach();
        }
        else
        {
          // called by finalize, don't assume app is reachable  
          // call Detach to clean up native resource
          Detach();
        }
      }

      /// <summary>
      /// Clean up the native ArcMap object when the ADF wrapper for the C++ object is  
      /// explicitly disposed. ArcMAp will finish shutting down when the finalizer runs in  
      /// the garbage collector thread.
      /// </summary>
      public void Dispose()
      {
        // dispose of resources TRUE means disposing method
        Dispose(true);
        GC.SuppressFinalize(this); // tells GC not to call finalizer (we've cleaned up!)
      }
    }

    private ConfigurationHook _hook;
    private JumpList _jumpList;
    private string _title;
    private string _sysButtonCaption;
    private string _sysButtonTooltip;

    /// <summary>
    /// Constructor to the AppConfiguration class.
    /// </summary>
    protected AppConfiguration()
    {
      _hook = null;
      _jumpList = null;
      // The title and system button caption both default to Application.Name, and the tooltip
      // defaults to empty.
      _sysButtonTooltip = "";
      Application app = Application.GetApplication();
      string appName = Application.Name;
      _sysButtonCaption = appName;
      _title = appName;
    }

    /// <summary>
    /// Called when this class is destroyed.
    /// </summary>
    private void Detach()
    {
      // The hook and jump list are assigned outside this class, so either may still be null here.
      if (_hook != null)
        _hook.Detach();

      if (_jumpList != null)
        _jumpList.Detach();
    }

    /// <summary>
    /// Called when the application's toolbar customization program executes.
    /// </summary>
    /// <param name="pConfig">The handle to the native config class. This object allows .NET to communicate with the native object.</param>

    unsafe internal void InternalOnConfigure(esriDADF.IConfigureCustomizations* pConfig)
    {
      // The wrapper is detached as soon as OnCustomize returns, so the config argument is only
      // usable during that call and must not be kept by the override.
      Configuration config = new Configuration(pConfig);
      OnCustomize(config);
      config.Detach();
    }

    /// <summary>
    /// Called when the splash window is displayed or hidden.
    /// </summary>
    /// <param name="bShow">Flag value. True when the application's splash window is to be displayed and false when it is to be hidden.</param>
    internal void InternalOnShowSplash(bool bShow)
    {
      OnShowSplash(bShow);
    }

    /// <summary>
    /// Called when Desktop is exiting and the process has been destroyed. Override this method to clean up your application's resources before it shuts down.
    /// </summary>
    internal void InternalOnShutdown()
    {
      // OnShutdown runs before the hook is detached, so an override can still set
      // ApplicationTitle, SystemButtonCaption or SystemButtonTooltip and reach the host.
      OnShutdown();
      if (_hook != null)
        _hook.Detach();
    }

    /// <summary>
    /// Called when the application main window has been displayed in its final position. This method indicates that the main window will not change attachments after this event. 
    /// </summary>
    internal void InternalOnApplicationReady()
    {
      OnApplicationReady();
    }

    /// <summary>
    /// Called when the application detects an F1 Help request from the user. Right click on a Desktop UI element to see its ID using What's This help, and then F1 Help.
    /// </summary>
    /// <param name="id">Unique identifier name of the control where F1 was pressed.</param>
    /// <param name="keyword">Additional keyword passed by some applications to locate more specific content.</param>
    unsafe internal void InternalOnF1Help(string id, string keyword)
    {
      OnShowF1Help(id, keyword);
    }

    /// <summary>
    /// Called when the application detects that is the "What's This" or + symbol appearing next to the item in the icon below has been 
    /// selected from the system icon menu. You may override this method to provide your own implementation of help.
    /// </summary>
    internal void InternalOnShowHelp()
    {
      OnShowHelp();
    }

    /// <summary>
    /// Called when an application specific jump list item is clicked.
    /// </summary>
    /// <param name="itemData">Jump list item name.</param>
    internal bool InternalOnClickJumpList(string itemData)
    {
      string tooltip = string.Empty;
      // The clicked entry is rebuilt from its key alone, with an empty caption and tooltip. Only
      // ItemName and RemoveFromList carry meaning for OnClickJumpList.
      JumpList.Item item = new JumpList.Item(itemData, tooltip, tooltip);
      OnClickJumpList(item);

      // True keeps the entry in the menu. It is false only when the override set RemoveFromList.
      return !item.RemoveFromList;
    }

    /// <summary>
    /// Allows applications to set their current user interface locale before the user interface is started. 
    /// Return an empty "" string if your application does not need to set the user's interface locale. 
    /// If the locale the application is run with is different than that returned by this routine the application will stop. 
    /// The user will be asked to restart the application. Changing the locale from this routine can only occur once before the 
    /// application is required to stop, so our only supported locales can be en-US, pt-BR or zh-CN. 
    /// </summary>
    internal string InternalOnSetLocaleName()
    {
      // Returns the current UI culture name untouched when the override gives null or "", so
      // nothing on the thread changes in that case. Otherwise the requested name is compared
      // before the zh mapping below, with a case-sensitive comparison.
      string strLocale = OnSetLocaleName();
      string strCurrentUILocale = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;

      if (string.IsNullOrEmpty(strLocale))
        return strCurrentUILocale;

      if (!string.IsNullOrEmpty(strLocale) && strLocale != strCurrentUILocale)
      {
        try
        {
          //ZH-CHS
          if (strLocale.ToLower() == "zh-chs") strLocale = "zh-CN";

          //ZH-CHT
          if (strLocale.ToLower() == "zh-cht") strLocale = "zh-TW";

          // CreateSpecificCulture turns a neutral name into a specific culture, so "fr" yields
          // fr-FR. Both cultures are set only on the calling thread.
          System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CreateSpecificCulture(strLocale);
          System.Threading.Thread.CurrentThread.CurrentCulture = culture;
          System.Threading.Thread.CurrentThread.CurrentUICulture = culture;
        }
        catch (Exception ex)
        {
          string message = ex.Message;
        }
      }
      // Returns the requested name after the zh mapping, not culture.Name, so a request for "fr"
      // comes back as "fr" and "zh-chs" as "zh-CN".
      return strLocale;
    }

    /// <summary>
    /// Called when a shutdown has been requested. Enables the system to cancel a shutdown if any subscribed handler sets Cancel = true. 
    /// </summary>
    internal bool InternalOnBeginShutdown()
    {
      // Cancel starts false, so the shutdown goes ahead unless OnBeginShutdown sets it to true.
      // The value returned is true when shutdown is to be cancelled.
      System.ComponentModel.CancelEventArgs cancel = new System.ComponentModel.CancelEventArgs(false);
      OnBeginShutdown(cancel);
      return cancel.Cancel;
    }

    /// <summary>
    /// Called when the host first detects that the client application executable, myClient.exe, has been launched. 
    /// Prior to launching, the client is already subscribed to specific host events defined in the IApplicationConfigurationHook interface. 
    /// </summary>
    internal void InternalOnSetupInitiated()
    {
      OnSetupInitiated();
    }

    /// <summary>
    /// This method is called during the toolbar customization program execution. 
    /// Within this method, individual content on tool menus may be turned off or on based on the "Key" passed to the client for each UI element.
    /// The "Key" names are not the CMD Tag names, but a unique internal id in some cases. Key values are documented in the Desktop Visual Basic Help 
    /// and the .NET Help. Toolbar objects passed in to the OnCustomize method may be cached in the toolbar customization application as well.
    /// </summary>
    /// <param name="config">The configuration object associated with this specific instance of the ArcMap toolbar designer.</param>
    protected virtual void OnCustomize(Configuration config)
    {
    }

    /// <summary>
    /// Called when the splash window is displayed or hidden.
    /// </summary>
    /// <param name="bShow">Flag value. True when the application's splash window is to be displayed and false when it is to be hidden.</param>
    protected virtual void OnShowSplash(bool bShow)
    {
    }

    /// <summary>
    /// Called when Desktop is exiting and the process has been destroyed. Override this method to clean up your application's resources before it shuts down.
    /// </summary>
    protected virtual void OnShutdown()
    {
    }

    /// <summary>
    /// Called when the application main window has been displayed in its final position. This method indicates that the main window will not change attachments after this event.
    /// </summary>
    protected virtual void OnApplicationReady()
    {
    }

    /// <summary>
    /// Called when the application detects an F1 Help request from the user. Right click on a Desktop UI element to see its ID using What's This help, and then F1 Help.
    /// </summary>
    /// <param name="id">Unique identifier name of the control where F1 was pressed.</param>
    /// <param name="keyword">Additional keyword passed by some applications to locate more specific content.</param>
    protected virtual void OnShowF1Help(string id, string keyword)
    {
    }

    /// <summary>
    /// Called when the application detects that is the "What's This" or + symbol appearing next to the item in the icon below has been selected from the system icon menu. 
    /// You may override this method to provide your own implementation of help.
    /// </summary>
    protected virtual void OnShowHelp()
    {
    }

    /// <summary>
    /// Allows applications to set their current user interface locale before the user interface is started. 
    /// Return an empty "" string if your application does not need to set the user's interface locale. 
    /// If the locale the application is run with is different than that returned by this routine the application will stop. 
    /// The user will be asked to restart the application. Changing the locale from this routine can only occur once before the 
    /// application is required to stop, so our only supported locales can be en-US, pt-BR or zh-CN. 
    /// </summary>
    protected virtual string OnSetLocaleName()
    {
      return "";
    }

    /// <summary>
    /// Called when an application specific jump list item is clicked.
    /// </summary>
    /// <param name="item">Jump list item(name and caption).</param>
    protected virtual void OnClickJumpList(JumpList.Item item)
    {
    }

    /// <summary>
    /// Called when a shutdown has been requested. Enables the system to cancel a shutdown if any subscribed handler sets Cancel = true.
    /// </summary>
    /// <param name="cancel">Flag value. Set cancel.Cancel = true when the shutdown process is to be cancelled and return False.</param>
    protected virtual void OnBeginShutdown(System.ComponentModel.CancelEventArgs cancel)
    {
    }

    /// <summary>
    /// Called when the host first detects that the client application executable, myClient.exe, has been launched. 
    /// Prior to launching, the client is already subscribed to specific host events defined in the IApplicationConfigurationHook interface.
    /// </summary>
    protected virtual void OnSetupInitiated()
    {
    }

    /// <summary>
    /// Update application window title when product message change.
    /// </summary>
    protected string ApplicationTitle
    {
      set
      {
        // Before a hook is attached the title is only kept in _title. Once a hook exists it is
        // written straight to the hook.
        if (_hook != null)
        {
          _hook.ApplicationTitle = value;
        }
        else
        {
          _title = value;
        }
      }
    }

    /// <summary>
    /// Update system button caption.
    /// </summary>
    protected string SystemButtonCaption
    {
      set
      {
        // Same rule as ApplicationTitle: field until a hook exists, hook afterwards.
        if (_hook != null)
        {
          _hook.SystemButtonCaption = value;
        }
        else
        {
          _sysButtonCaption = value;
        }
      }
    }

    /// <summary>
    /// Update system button tooltip.
    /// </summary>
    protected string SystemButtonTooltip
    {
      set
      {
        // Same rule as ApplicationTitle. The tooltip starts as an empty string, not null.
        if (_hook != null)
        {
          _hook.SystemButtonTooltip = value;
        }
        else
        {
          _sysButtonTooltip = value;
        }
      }
    }

    /// <summary>
    /// Specifies the log where Desktop writes error events.
    /// </summary>
    protected System.Diagnostics.EventLog ErrorEventLog
    {
      get { return DADFEventLog.Log; }
    }

    /// <summary>
    /// This will clean up native resources if they haven't already been cleaned up.
    /// </summary>
    /// <param name="disposing"></param>
    protected virtual void Dispose(bool disposing)
    {
      // Only explicit disposal detaches here. AppConfiguration has no finalizer, so the false path
      // runs only if a derived class calls it, and then nothing is detached.
      if (disposing)
      {
        // call Detach to clean up native resource immediately  
        // after Dispose (don't wait for garbage collector)
        if (_hook != null)
          _hook.Detach();

        if (_jumpList != null)
          _jumpList.Detach();
      }
    }

    /// <summary>
    /// Clean up the native ArcMap object when the ADF wrapper for the C++ object is  
    /// explicitly disposed. ArcMAp will finish shutting down when the finalizer runs in  
    /// the garbage collector thread.
    /// </summary>
    public void Dispose()
    {
      // dispose of resources TRUE means disposing method
      Dispose(true);
      // Suppression matters only for a derived class that adds a finalizer.
      GC.SuppressFinalize(this); // tells GC not to call finalizer (we've cleaned up!)
    }
  }
}
