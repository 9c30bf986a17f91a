// WARNING: THIS IS A GENERATED FILE.
// Any changes made to this file are prone to being overwritten without notice.

using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
   internal sealed partial class CoreUtilityTerminalPath : CoreWrapperBase
   {
      /// <summary>
      /// Releases the native terminal-path object.
      /// </summary>
      [LibraryImport("RuntimeCoreNet200_8_2.dll")]
      private static unsafe partial void CoreRT_UtilityTerminalPath_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

      /// <summary>
      /// Returns a native terminal handle, which FromTerminal turns into a CoreUtilityTerminal.
      /// </summary>
      [LibraryImport("RuntimeCoreNet200_8_2.dll")]
      private static unsafe partial IntPtr CoreRT_UtilityTerminalPath_getFromTerminal(IntPtr thisHandle, IntPtr* outErrorHandle);

      [LibraryImport("RuntimeCoreNet200_8_2.dll")]
      private static unsafe partial IntPtr CoreRT_UtilityTerminalPath_getToTerminal(IntPtr thisHandle, IntPtr* outErrorHandle);

      /// <summary>
      /// Not registered anywhere, so each wrap creates a new CoreUtilityTerminalPath.
      /// </summary>
      private CoreUtilityTerminalPath(IntPtr handle) : base(handle)
      {
      }

      /// <summary>
      /// No zero-handle check. The destroy is called with whatever handle the wrapper holds.
      /// </summary>
      protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
      {
         long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_UtilityTerminalPath_destroy), Handle);
         CoreRT_UtilityTerminalPath_destroy(this, errorInfoHandle);
         InteropTrace.Log.HandleDestroyed(callId, Handle);
      }

      protected override void DisposeCallbacks()
      {



      }

      /// <summary>
      /// Returns null for a zero handle and otherwise a new wrapper.
      /// </summary>
      internal static CoreUtilityTerminalPath PrivateCreateFromHandle(IntPtr handle)
      {
         CoreUtilityTerminalPath instance = null;
         if (handle != IntPtr.Zero)
         {
            instance = new CoreUtilityTerminalPath(handle);
         }

         return instance;
      }

      internal static CoreUtilityTerminalPath PrivateCreateFromHandleInternal_CoreUtilityTerminalPath(IntPtr handle)
      {
         return new CoreUtilityTerminalPath(handle);
      }

      /// <summary>
      /// Each read calls native code for a fresh terminal handle.
      /// </summary>
      public unsafe CoreUtilityTerminal FromTerminal
      {
         get
         {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_UtilityTerminalPath_getFromTerminal), Handle);
            IntPtr tempCoreWrapper_utp_0 = IntPtr.Zero;
            tempCoreWrapper_utp_0 = CoreRT_UtilityTerminalPath_getFromTerminal(Handle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, tempCoreWrapper_utp_0, errorHandle);
            // Goes through CoreUtilityTerminal.PrivateCreateFromHandle. If that terminal's Id is
            // already registered, the new handle is destroyed and the existing wrapper is
            // returned. A zero handle gives null.
            CoreUtilityTerminal result = CoreUtilityTerminal.PrivateCreateFromHandle(tempCoreWrapper_utp_0);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return result;
         }
      }

      /// <summary>
      /// Works the same way as FromTerminal, so a terminal already wrapped elsewhere comes back as
      /// the same object.
      /// </summary>
      public unsafe CoreUtilityTerminal ToTerminal
      {
         get
         {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_UtilityTerminalPath_getToTerminal), Handle);
            IntPtr tempCoreWrapper_utp_0 = IntPtr.Zero;
            tempCoreWrapper_utp_0 = CoreRT_UtilityTerminalPath_getToTerminal(Handle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, tempCoreWrapper_utp_0, errorHandle);
            CoreUtilityTerminal result = CoreUtilityTerminal.PrivateCreateFromHandle(tempCoreWrapper_utp_0);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return result;
         }
      }
   }
} // namespace RuntimeCoreNet.GeneratedWrappers
