// WARNING: THIS IS A GENERATED FILE.
// Any changes made to this file are prone to being overwritten without notice.

using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
   internal sealed partial class CoreUtilityTerminalConfigurationPath : CoreWrapperBase
   {
      /// <summary>
      /// Frees the native path object when the wrapper is destroyed.
      /// </summary>
      [LibraryImport("RuntimeCoreNet200_8_2.dll")]
      private static unsafe partial void CoreRT_UtilityTerminalConfigurationPath_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

      /// <summary>
      /// Returns a CoreInteropString, which Description converts to a managed string.
      /// </summary>
      [LibraryImport("RuntimeCoreNet200_8_2.dll")]
      private static unsafe partial CoreInteropString CoreRT_UtilityTerminalConfigurationPath_getDescription(IntPtr thisHandle, IntPtr* outErrorHandle);

      [LibraryImport("RuntimeCoreNet200_8_2.dll")]
      private static unsafe partial CoreInteropString CoreRT_UtilityTerminalConfigurationPath_getName(IntPtr thisHandle, IntPtr* outErrorHandle);

      /// <summary>
      /// Returns a native array handle, which TerminalPaths wraps with CoreArray.
      /// </summary>
      [LibraryImport("RuntimeCoreNet200_8_2.dll")]
      private static unsafe partial IntPtr CoreRT_UtilityTerminalConfigurationPath_getTerminalPaths(IntPtr thisHandle, IntPtr* outErrorHandle);

      /// <summary>
      /// No Id and no registration, so wrapping the same native path twice gives two distinct
      /// objects.
      /// </summary>
      private CoreUtilityTerminalConfigurationPath(IntPtr handle) : base(handle)
      {
      }

      /// <summary>
      /// Calls the native destroy on every run, because there is no zero-handle guard here.
      /// </summary>
      protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
      {
         long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_UtilityTerminalConfigurationPath_destroy), Handle);
         CoreRT_UtilityTerminalConfigurationPath_destroy(this, errorInfoHandle);
         InteropTrace.Log.HandleDestroyed(callId, Handle);
      }

      protected override void DisposeCallbacks()
      {



      }

      /// <summary>
      /// Maps a zero handle to null. DefaultConfigurationPath on CoreUtilityTerminalConfiguration
      /// relies on this mapping.
      /// </summary>
      internal static CoreUtilityTerminalConfigurationPath PrivateCreateFromHandle(IntPtr handle)
      {
         CoreUtilityTerminalConfigurationPath instance = null;
         if (handle != IntPtr.Zero)
         {
            instance = new CoreUtilityTerminalConfigurationPath(handle);
         }

         return instance;
      }

      /// <summary>
      /// Always constructs a wrapper, even for a zero handle.
      /// </summary>
      internal static CoreUtilityTerminalConfigurationPath PrivateCreateFromHandleInternal_CoreUtilityTerminalConfigurationPath(IntPtr handle)
      {
         return new CoreUtilityTerminalConfigurationPath(handle);
      }

      /// <summary>
      /// Performs a native call on every read. Conversion happens before CheckError, and
      /// GC.KeepAlive keeps the wrapper alive through the call.
      /// </summary>
      public unsafe string Description
      {
         get
         {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_UtilityTerminalConfigurationPath_getDescription), Handle);
            string result = Interop.ConvertString(CoreRT_UtilityTerminalConfigurationPath_getDescription(Handle, &errorHandle));
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return result;
         }
      }

      public unsafe string Name
      {
         get
         {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_UtilityTerminalConfigurationPath_getName), Handle);
            string result = Interop.ConvertString(CoreRT_UtilityTerminalConfigurationPath_getName(Handle, &errorHandle));
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return result;
         }
      }

      /// <summary>
      /// Wraps the native array handle anew on each read. The result comes from
      /// CoreArray.PrivateCreateFromHandle and is not cached.
      /// </summary>
      public unsafe CoreArray TerminalPaths
      {
         get
         {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_UtilityTerminalConfigurationPath_getTerminalPaths), Handle);
            IntPtr tempCoreWrapper_utc_0 = IntPtr.Zero;
            tempCoreWrapper_utc_0 = CoreRT_UtilityTerminalConfigurationPath_getTerminalPaths(Handle, &errorHandle);
            // Logs the returned handle so the trace can connect it to the wrapper created next.
            InteropTrace.Log.EndNativeCall(callId, tempCoreWrapper_utc_0, errorHandle);
            CoreArray result = CoreArray.PrivateCreateFromHandle(tempCoreWrapper_utc_0);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return result;
         }
      }
   }
} // namespace RuntimeCoreNet.GeneratedWrappers
