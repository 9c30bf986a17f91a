/*
 * Wraps a native text-guidance notification handle, such as the one the route tracker listener
 * receives with each new-text-guidance event. It exposes the guidance text and its notification
 * type, and each property read goes straight to native code. A zero handle produces no wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
  internal class CoreTextGuidanceNotification : CoreWrapperBase
  {
    protected CoreTextGuidanceNotification(IntPtr handle) : base(handle)
    {
    }

    protected override void PrivateDestroyHandle(out IntPtr errorInfoHandle)
    {
      CoreRT_TextGuidanceNotification_destroy(this, out errorInfoHandle);
    }


    /// <summary>
    /// Nothing is registered with native code by this type, so there is nothing to clear.
    /// </summary>
    protected override void DisposeCallbacks()
    {
    }


    /// <summary>
    /// A zero handle returns null, which callers may pass on as a null notification.
    /// </summary>
    internal static CoreTextGuidanceNotification PrivateCreateFromHandle(IntPtr handle)
    {
      CoreTextGuidanceNotification textGuidanceNotification = null;
      if (handle != IntPtr.Zero)
      {
        textGuidanceNotification = new CoreTextGuidanceNotification(handle);
      }

      return textGuidanceNotification;
    }


    [DllImport("libRuntimeCoreNet")]
    private static extern void CoreRT_TextGuidanceNotification_destroy(IntPtr textGuidanceNotification, out IntPtr outErrorHandle);


    [DllImport("libRuntimeCoreNet")]
    private static extern CoreInteropString CoreRT_TextGuidanceNotification_getTextGuidance(IntPtr textGuidanceNotification, out IntPtr outErrorHandle);


    /// <summary>
    /// Fetches the text from native code on every access; Interop.ConvertString turns the native
    /// string into a managed one before the error is checked.
    /// </summary>
    public string TextGuidance
    {
      get
      {
        IntPtr outErrorHandle;
        string result = Interop.ConvertString(CoreRT_TextGuidanceNotification_getTextGuidance(this, out outErrorHandle));
        // Holds the wrapper alive until the native getter has returned, so its handle cannot be
        // released mid-call.
        GC.KeepAlive(this);
        Interop.CheckError(outErrorHandle, true);
        return result;
      }
    }


    [DllImport("libRuntimeCoreNet")]
    private static extern CoreGuidanceNotificationType CoreRT_TextGuidanceNotification_getType(IntPtr textGuidanceNotification, out IntPtr outErrorHandle);


    /// <summary>
    /// Read from native code on every access; nothing is cached.
    /// </summary>
    public CoreGuidanceNotificationType Type
    {
      get
      {
        IntPtr outErrorHandle;
        CoreGuidanceNotificationType result = CoreRT_TextGuidanceNotification_getType(this, out outErrorHandle);
        GC.KeepAlive(this);
        Interop.CheckError(outErrorHandle, true);
        return result;
      }
    }
  }
}
