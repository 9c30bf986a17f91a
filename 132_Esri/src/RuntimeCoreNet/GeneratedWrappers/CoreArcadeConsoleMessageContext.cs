using System;
using System.Dynamic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
  internal sealed partial class CoreArcadeConsoleMessageContext : global::RuntimeCoreNet.GeneratedWrappers.CoreWrapperBase
  {
    // DllImports
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_ArcadeConsoleMessageContext_destroy(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial global::System.IntPtr CoreRT_ArcadeConsoleMessageContext_getInformation(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial CoreArcadeProfile CoreRT_ArcadeConsoleMessageContext_getProfile(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

    private CoreArcadeConsoleMessageContext(System.IntPtr handle)
      : base(handle)
    {
    }

    /// <summary>
    /// Destroys unconditionally. This type keeps no reference table and no owner to clear first.
    /// </summary>
    protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
    {
      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcadeConsoleMessageContext_destroy", Handle);
      CoreRT_ArcadeConsoleMessageContext_destroy(this, errorInfoHandle);
      InteropTrace.Log.HandleDestroyed(callId, Handle);
    }

    /// <summary>
    /// This type registers no native callbacks, so there is nothing to release.
    /// </summary>
    protected override void DisposeCallbacks()
    {
    }

    /// <summary>
    /// Provides a wrapper instance of the class that owns the object at handle.
    /// </summary>
    /// <param name="handle">A handle for the class type CoreArcadeConsoleMessageContext.</param>
    /// <returns>An instance of CoreArcadeConsoleMessageContext with member fields initialized.</returns>
    internal static CoreArcadeConsoleMessageContext PrivateCreateFromHandle(System.IntPtr handle)
    {
      CoreArcadeConsoleMessageContext coreArcadeConsoleMessageContext = null;
      // A zero handle yields null. There is no instance-id lookup, so every call with a non-zero
      // handle creates a new wrapper.
      if (handle != IntPtr.Zero)
      {
        coreArcadeConsoleMessageContext = new CoreArcadeConsoleMessageContext(handle);

      }
      return coreArcadeConsoleMessageContext;
    }

    /// <summary>
    /// Instantiate a wrapper class with the handle from the core object that owns this object at handle.
    /// </summary>
    /// <param name="handle">A handle for the class type CoreArcadeConsoleMessageContext.</param>
    /// <returns>An instance of CoreArcadeConsoleMessageContext with member fields initialized.</returns>
    internal static CoreArcadeConsoleMessageContext PrivateCreateFromHandleInternal_CoreArcadeConsoleMessageContext(System.IntPtr handle)
    {
      // Creates a wrapper without checking the handle, so a zero handle still produces an
      // instance.
      return new CoreArcadeConsoleMessageContext(handle);
    }

    // Property getters and setters
    /// <summary>
    /// Returns information about the console log message.
    /// </summary>
    /// <returns>Information from the console log message.</returns>
    public unsafe global::RuntimeCoreNet.GeneratedWrappers.CoreDictionary Information
    {
      get
      {
        var errorInfoHandle = IntPtr.Zero;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcadeConsoleMessageContext_getInformation", this.Handle);
        var result = CoreRT_ArcadeConsoleMessageContext_getInformation(this, &errorInfoHandle);
        // The returned native handle is traced along with the call.
        InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
        // A zero handle from the native side gives a null dictionary.
        var returnValue = CoreDictionary.PrivateCreateFromHandle(result);
        GC.KeepAlive(this);
        Interop.CheckError(errorInfoHandle);
        return returnValue;
      }
    }

    /// <summary>
    /// Gets the Arcade profile of the console message.
    /// </summary>
    /// <returns>The ArcadeProfile code.</returns>
    public unsafe CoreArcadeProfile Profile
    {
      get
      {
        var errorInfoHandle = IntPtr.Zero;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcadeConsoleMessageContext_getProfile", Handle);
        // The profile comes back by value as the enum, so no conversion or handle wrapping is
        // needed.
        var result = CoreRT_ArcadeConsoleMessageContext_getProfile(this, &errorInfoHandle);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
        GC.KeepAlive(this);
        Interop.CheckError(errorInfoHandle);
        return result;
      }
    }
  }
}
