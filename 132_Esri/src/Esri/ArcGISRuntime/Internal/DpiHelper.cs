/*
 * Finds WPF's per-visual DPI APIs by reflection once, in the static constructor, and uses them
 * when the running framework has them. Otherwise it falls back to older mechanisms. GetDpi prefers
 * DpiScale.PixelsPerInchX and otherwise returns GetScaleFactor × 96. GetScaleFactor prefers
 * PixelsPerDip, then the presentation source's device transform, then 1.0. In design mode both
 * return fixed values (96 and 1.0). DpiChanged subscription goes through reflection, so callers
 * must keep the delegate returned on subscribe and pass it back to unsubscribe.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Esri.ArcGISRuntime.Internal
{
  internal static class DpiHelper
  {
    /// <summary>
    /// Stays null when VisualTreeHelper has no public static GetDpi, which sends GetDpi and
    /// GetScaleFactor down their fallback paths.
    /// </summary>
    private static readonly MethodInfo s_getDpiMethod;
    private static readonly PropertyInfo s_pixelsPerDipProperty;
    private static readonly PropertyInfo s_pixelsPerInchXProperty;
    private static readonly EventInfo s_dpiChangedEvent;
    private static readonly Type s_dpiChangedEventHandler;

    [DllImport("Shcore.dll")]
    private static extern int GetProcessDpiAwareness(IntPtr hprocess, out PROCESS_DPI_AWARENESS value);

    static DpiHelper()
    {
      s_getDpiMethod = typeof(VisualTreeHelper).GetMethod("GetDpi", BindingFlags.Static | BindingFlags.Public);

      // With throwOnError false, a framework without DpiScale yields null here, leaving both
      // DpiScale property fields null.
      var dpiScaleType = typeof(VisualTreeHelper).Assembly.GetType("System.Windows.DpiScale", false, false);
      if (dpiScaleType != null)
      {
        s_pixelsPerInchXProperty = dpiScaleType.GetProperty("PixelsPerInchX", BindingFlags.Public | BindingFlags.Instance);
        s_pixelsPerDipProperty = dpiScaleType.GetProperty("PixelsPerDip", BindingFlags.Public | BindingFlags.Instance);
      }

      // The event and its handler type are looked up separately, and subscription needs both to be
      // present.
      s_dpiChangedEvent = typeof(System.Windows.Controls.Image).GetEvent("DpiChanged", BindingFlags.Instance | BindingFlags.Public);
      s_dpiChangedEventHandler = typeof(VisualTreeHelper).Assembly.GetType("System.Windows.DpiChangedEventHandler", false, false);
    }

    /// <summary>
    /// Only the first entry of the handler's invocation list is used. Its target and method are
    /// rebound as a DpiChangedEventHandler and attached to Image.DpiChanged. Returns that rebound
    /// delegate, or null when the event is unavailable.
    /// </summary>
    public static Delegate SubscribeToDpiChanged(System.Windows.Controls.Image image, RoutedEventHandler handler)
    {
      if (s_dpiChangedEvent != null && s_dpiChangedEventHandler != null)
      {
        var invocationList = handler.GetInvocationList();
        // Binding a method that takes RoutedEventArgs to DpiChangedEventHandler works because
        // DpiChangedEventArgs derives from RoutedEventArgs.
        var wrapperDelegate = Delegate.CreateDelegate(s_dpiChangedEventHandler, invocationList[0].Target, invocationList[0].Method);
        s_dpiChangedEvent.AddMethod.Invoke(image, new object[] { wrapperDelegate });
        return wrapperDelegate;
      }

      return null;
    }

    /// <summary>
    /// The handler must be the delegate SubscribeToDpiChanged returned, since that is what was
    /// attached. When subscribe returned null, the same missing-event check makes this a no-op.
    /// </summary>
    public static void UnsubscribeToDpiChanged(System.Windows.Controls.Image image, Delegate handler)
    {
      if (s_dpiChangedEvent != null && s_dpiChangedEventHandler != null)
      {
        s_dpiChangedEvent.RemoveMethod.Invoke(image, new object[] { handler });
      }
    }

    /// <summary>
    /// Example at 150% scaling: PixelsPerInchX gives 144. On the fallback path GetScaleFactor gives
    /// 1.5, and 1.5 × 96 = 144.
    /// </summary>
    public static float GetDpi(Visual image)
    {
      if (DesignTime.IsDesignMode)
      {
        return 96.0f;
      }

      if (s_getDpiMethod != null && s_pixelsPerInchXProperty != null)
      {
        var dpiScale = s_getDpiMethod.Invoke(null, new object[] { image });
        var dpiValue = s_pixelsPerInchXProperty.GetValue(dpiScale);
        // GetValue returns object, so a null or non-double result falls through to the
        // scale-factor path instead of failing the unboxing.
        if (dpiValue is double)
        {
          return (float)(double)dpiValue;
        }
      }

      var scaleFactor = GetScaleFactor(image);
      return (float)(scaleFactor * 96d);
    }

    /// <summary>
    /// Returns device pixels per device-independent pixel, where 1.0 corresponds to 96 DPI.
    /// </summary>
    public static double GetScaleFactor(Visual image)
    {
      if (DesignTime.IsDesignMode)
      {
        return 1.0;
      }

      if (s_getDpiMethod != null && s_pixelsPerInchXProperty != null)
      {
        var dpiScale = s_getDpiMethod.Invoke(null, new object[] { image });
        var dpiValue = s_pixelsPerDipProperty.GetValue(dpiScale);
        if (dpiValue is double)
        {
          return (double)dpiValue;
        }
      }

      // M11 of TransformToDevice is the horizontal device scale. A visual not yet connected to a
      // presentation source has none, so 1.0 is assumed.
      var source = PresentationSource.FromVisual(image);
      if (source != null)
      {
        return source.CompositionTarget.TransformToDevice.M11;
      }

      return 1.0;
    }

    #region Design Time DPI Awareness

    private enum PROCESS_DPI_AWARENESS
    {
      PROCESS_DPI_UNAWARE = 0,
      PROCESS_SYSTEM_DPI_AWARE = 1,
      PROCESS_PER_MONITOR_DPI_AWARE = 2
    }

    /// <summary>
    /// Computed once on first read and cached for the life of the process.
    /// </summary>
    private static bool? _isDpiProcessAware = null;
    internal static bool IsProcessPerMonitorDpiAware
    {
      get
      {
        if (!_isDpiProcessAware.HasValue)
        {
          // GetProcessDpiAwareness is only called on OS version 6.3 or later; older versions count
          // as not per-monitor aware.
          if (Environment.OSVersion.Version < new Version(6, 3))
          {
            _isDpiProcessAware = false;
          }
          else
          {
            var currentProc = Process.GetCurrentProcess();

            PROCESS_DPI_AWARENESS awareness;
            GetProcessDpiAwareness(currentProc.Handle, out awareness);

            // Only per-monitor awareness yields true; a system-aware process yields false.
            _isDpiProcessAware = awareness == PROCESS_DPI_AWARENESS.PROCESS_PER_MONITOR_DPI_AWARE;
          }
        }
        return _isDpiProcessAware.Value;
      }
    }
    #endregion
  }
}
