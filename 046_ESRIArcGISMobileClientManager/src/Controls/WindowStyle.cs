/*
 * Attached properties that let XAML turn off a WPF window's minimize and maximize abilities and
 * its icon by editing the native window style bits through user32. Each property defaults to true.
 * Setting it to false on a Window runs a change callback that either edits the style at once or,
 * if the window is not ready, defers the edit to a one-shot Loaded or SourceInitialized handler.
 * Each edit reads the current style with GetWindowLong and writes it back with SetWindowLong, so
 * it only clears or adds bits and leaves the rest intact.
 */
using System;
using System.Windows;
using System.Windows.Interop;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Mobile.ClientManager.Controls
{
 public class WindowStyle
 {
  /// <summary>
  /// Indexes for GetWindowLong and SetWindowLong: -16 selects the normal style and -20 the extended
  /// style.
  /// </summary>
  private const int GWL_STYLE = -16;
  private const int GWL_EXSTYLE = -20;
  private const int WS_SYSMENU = 0x80000;
  /// <summary>
  /// These two are AND masks, not flags; each clears a single bit and keeps all others. 0xFFFDFFFF
  /// clears only 0x00020000, and 0xFFFEFFFF clears only 0x00010000.
  /// </summary>
  private const int WS_MINIMIZE = unchecked((int)0xFFFDFFFF);
  private const int WS_MAXIMIZE = unchecked((int)0xFFFEFFFF);
  private const int WS_EX_DLGMODALFRAME = 0x0001;
  /// <summary>
  /// Combined in ShowIcon so that SetWindowPos only refreshes the frame and leaves position, size
  /// and z-order as they are.
  /// </summary>
  private const int SWP_NOSIZE = 0x0001;
  private const int SWP_NOMOVE = 0x0002;
  private const int SWP_NOZORDER = 0x0004;
  private const int SWP_FRAMECHANGED = 0x0020;

  [DllImport("user32.dll", SetLastError = true)]
  private static extern int GetWindowLong(IntPtr hWnd, int nIndex);	  
  [DllImport("user32.dll")]
  private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);
  [DllImport("user32.dll")]
  private static extern bool SetWindowPos(IntPtr hwnd, IntPtr hwndInsertAfter, int x, int y, int width, int height, uint flags);

  private static readonly Type OwnerType = typeof(WindowStyle);

  /// <summary>
  /// A default of true means the window's style is left alone until the property is set to false.
  /// </summary>
  public static readonly DependencyProperty CanMinimizeProperty = DependencyProperty.RegisterAttached(
   "CanMinimize", typeof(bool), OwnerType, new FrameworkPropertyMetadata(true, CanMinimizeChangedCallback));

  [System.Windows.AttachedPropertyBrowsableForType(typeof(Window))]
  public static bool GetCanMinimize(Window obj)
  {
   return (bool)obj.GetValue(CanMinimizeProperty);
  }

  [System.Windows.AttachedPropertyBrowsableForType(typeof(Window))]
  public static void SetCanMinimize(Window obj, bool value)
  {
   obj.SetValue(CanMinimizeProperty, value);
  }

  private static void CanMinimizeChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
  {
   Window w = d as Window;
   if (w == null) return;
   // The flag is the negation of the new value, so the style is edited only when the property
   // becomes false. Setting it back to true changes nothing and does not restore the cleared bit.
   bool canMinimze = !((bool)e.NewValue);
   if (canMinimze)
   {
    // A window that is not loaded yet may have no native handle, so the edit waits for its first
    // Loaded event.
    if (!w.IsLoaded)
    {
     // The handler is declared as null first so that the lambda can refer to itself and
     // unsubscribe after one run.
     RoutedEventHandler eventhandler = null;
     eventhandler = (sender, args) =>
     {
      Window window = sender as Window;
      if (window == null) return;
      CanMinimize(window);
      window.Loaded -= eventhandler;
     };
     w.Loaded += eventhandler;
    }
    else
     CanMinimize(w);
   }
  }

  private static void CanMinimize(Window w)
  {
   IntPtr handle = new WindowInteropHelper(w).Handle;
   // Example: a style of 0x16CF0000 ANDed with 0xFFFDFFFF gives 0x16CD0000. The value is widened
   // to long for the AND and truncated back to int when it is written.
   long style = GetWindowLong(handle, GWL_STYLE);
   SetWindowLong(handle, GWL_STYLE, (int)(style & WS_MINIMIZE));
  }

  public static readonly DependencyProperty CanMaximizeProperty = DependencyProperty.RegisterAttached(
    "CanMaximize", typeof(bool), OwnerType, new FrameworkPropertyMetadata(true, CanMaximizeChangedCallback));

  [System.Windows.AttachedPropertyBrowsableForType(typeof(Window))]
  public static bool GetCanMaximize(Window obj)
  {
   return (bool)obj.GetValue(CanMaximizeProperty);
  }

  [System.Windows.AttachedPropertyBrowsableForType(typeof(Window))]
  public static void SetCanMaximize(Window obj, bool value)
  {
   obj.SetValue(CanMaximizeProperty, value);
  }

  private static void CanMaximizeChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
  {
   Window w = d as Window;
   if (w == null) return;
   // Uses the same negation and deferral as the minimize callback; only the mask applied in
   // CanMaximize differs.
   bool canMaximize = !((bool)e.NewValue);
   if (canMaximize)
   {
    if (!w.IsLoaded)
    {
     RoutedEventHandler eventhandler = null;
     eventhandler = (sender, args) =>
     {
      Window window = sender as Window;
      if (window == null) return;
      CanMaximize(window);
      window.Loaded -= eventhandler;
     };
     w.Loaded += eventhandler;
    }
    else
     CanMaximize(w);
   }
  }

  private static void CanMaximize(Window w)
  {
   IntPtr handle = new WindowInteropHelper(w).Handle;
   long style = GetWindowLong(handle, GWL_STYLE);
   SetWindowLong(handle, GWL_STYLE, (int)(style & WS_MAXIMIZE));
  }

  public static readonly DependencyProperty ShowIconProperty = DependencyProperty.RegisterAttached(
    "ShowIcon", typeof(bool), OwnerType, new FrameworkPropertyMetadata(true, ShowIconChangedCallback));

  [System.Windows.AttachedPropertyBrowsableForType(typeof(Window))]
  public static bool GetShowIcon(Window obj)
  {
   return (bool)obj.GetValue(ShowIconProperty);
  }

  [System.Windows.AttachedPropertyBrowsableForType(typeof(Window))]
  public static void SetShowIcon(Window obj, bool value)
  {
   obj.SetValue(ShowIconProperty, value);
  }

  private static void ShowIconChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
  {
   Window w = d as Window;
   if (w == null) return;
   bool showIcon = !((bool)e.NewValue);
   if (showIcon)
   {
    // This path waits for SourceInitialized, which WPF raises once the native handle exists,
    // earlier than Loaded.
    if (!w.IsLoaded)
    {
     EventHandler eventhanlder = null;
     eventhanlder = (sender, args) =>
     {
      Window window = sender as Window;
      if (window == null) return;
      ShowIcon(window);
      if (eventhanlder != null) window.SourceInitialized -= eventhanlder;
     };
     w.SourceInitialized += eventhanlder;
    }
    else
     ShowIcon(w);
   }
  }

  private static void ShowIcon(Window w)
  {
   IntPtr handle = new WindowInteropHelper(w).Handle;
   long styleex = GetWindowLong(handle, GWL_EXSTYLE);
   // The extended bit is added with OR, so applying it twice has the same effect as applying it
   // once.
   SetWindowLong(handle, GWL_EXSTYLE, (int)(styleex | WS_EX_DLGMODALFRAME));
   // Frame changes made with SetWindowLong are not shown until SetWindowPos is called with
   // SWP_FRAMECHANGED. The zero coordinates are ignored because of SWP_NOMOVE and SWP_NOSIZE.
   SetWindowPos(handle, IntPtr.Zero, 0, 0, 0, 0, SWP_NOMOVE | SWP_NOSIZE | SWP_NOZORDER | SWP_FRAMECHANGED);
  }
 }
}
