// WARNING: THIS IS A GENERATED FILE.
// Any changes made to this file are prone to being overwritten without notice.

using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
   internal sealed partial class CoreUtilityTerminalConfiguration : CoreWrapperBase
   {
      /// <summary>
      /// Releases the native configuration object when PrivateDestroyHandle runs.
      /// </summary>
      [LibraryImport("RuntimeCoreNet200_8_2.dll")]
      private static unsafe partial void CoreRT_UtilityTerminalConfiguration_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

      /// <summary>
      /// Returns a native array handle, which ConfigurationPaths wraps as a CoreArray.
      /// </summary>
      [LibraryImport("RuntimeCoreNet200_8_2.dll")]
      private static unsafe partial IntPtr CoreRT_UtilityTerminalConfiguration_getConfigurationPaths(IntPtr thisHandle, IntPtr* outErrorHandle);

      [LibraryImport("RuntimeCoreNet200_8_2.dll")]
      private static unsafe partial IntPtr CoreRT_UtilityTerminalConfiguration_getDefaultConfigurationPath(IntPtr thisHandle, IntPtr* outErrorHandle);

      /// <summary>
      /// The enum is marshalled directly by value, with no conversion step.
      /// </summary>
      [LibraryImport("RuntimeCoreNet200_8_2.dll")]
      private static unsafe partial CoreUtilityTerminalDirectionality CoreRT_UtilityTerminalConfiguration_getDirectionality(IntPtr thisHandle, IntPtr* outErrorHandle);

      [LibraryImport("RuntimeCoreNet200_8_2.dll")]
      private static unsafe partial CoreInteropString CoreRT_UtilityTerminalConfiguration_getName(IntPtr thisHandle, IntPtr* outErrorHandle);

      [LibraryImport("RuntimeCoreNet200_8_2.dll")]
      private static unsafe partial int CoreRT_UtilityTerminalConfiguration_getTerminalConfigurationId(IntPtr thisHandle, IntPtr* outErrorHandle);

      [LibraryImport("RuntimeCoreNet200_8_2.dll")]
      private static unsafe partial IntPtr CoreRT_UtilityTerminalConfiguration_getTerminals(IntPtr thisHandle, IntPtr* outErrorHandle);

      /// <summary>
      /// Unlike CoreUtilityTerminal, this wrapper keeps no Id or reference table. Every wrap of a
      /// handle creates a separate object.
      /// </summary>
      private CoreUtilityTerminalConfiguration(IntPtr handle) : base(handle)
      {
      }

      /// <summary>
      /// Has no zero-handle branch, unlike CoreUtilityTerminal, and does not zero the handle after
      /// the destroy.
      /// </summary>
      protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
      {
         long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_UtilityTerminalConfiguration_destroy), Handle);
         CoreRT_UtilityTerminalConfiguration_destroy(this, errorInfoHandle);
         InteropTrace.Log.HandleDestroyed(callId, Handle);
      }

      protected override void DisposeCallbacks()
      {



      }

      /// <summary>
      /// A zero handle gives null, so callers of properties returning this type must allow for
      /// null.
      /// </summary>
      internal static CoreUtilityTerminalConfiguration PrivateCreateFromHandle(IntPtr handle)
      {
         CoreUtilityTerminalConfiguration instance = null;
         if (handle != IntPtr.Zero)
         {
            instance = new CoreUtilityTerminalConfiguration(handle);
         }

         return instance;
      }

      /// <summary>
      /// Skips the zero-handle check and always constructs a wrapper.
      /// </summary>
      internal static CoreUtilityTerminalConfiguration PrivateCreateFromHandleInternal_CoreUtilityTerminalConfiguration(IntPtr handle)
      {
         return new CoreUtilityTerminalConfiguration(handle);
      }

      /// <summary>
      /// Every read makes a native call and wraps the result through
      /// CoreArray.PrivateCreateFromHandle. Nothing is cached, so repeated reads give separate
      /// wrappers.
      /// </summary>
      public unsafe CoreArray ConfigurationPaths
      {
         get
         {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_UtilityTerminalConfiguration_getConfigurationPaths), Handle);
            IntPtr tempCoreWrapper_utc_0 = IntPtr.Zero;
            tempCoreWrapper_utc_0 = CoreRT_UtilityTerminalConfiguration_getConfigurationPaths(Handle, &errorHandle);
            // Logs the returned handle, whereas the value getters log IntPtr.Zero.
            InteropTrace.Log.EndNativeCall(callId, tempCoreWrapper_utc_0, errorHandle);
            CoreArray result = CoreArray.PrivateCreateFromHandle(tempCoreWrapper_utc_0);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return result;
         }
      }

      /// <summary>
      /// Returns null when native code gives a zero handle, because
      /// CoreUtilityTerminalConfigurationPath.PrivateCreateFromHandle maps zero to null.
      /// </summary>
      public unsafe CoreUtilityTerminalConfigurationPath DefaultConfigurationPath
      {
         get
         {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_UtilityTerminalConfiguration_getDefaultConfigurationPath), Handle);
            IntPtr tempCoreWrapper_utc_0 = IntPtr.Zero;
            tempCoreWrapper_utc_0 = CoreRT_UtilityTerminalConfiguration_getDefaultConfigurationPath(Handle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, tempCoreWrapper_utc_0, errorHandle);
            CoreUtilityTerminalConfigurationPath result = CoreUtilityTerminalConfigurationPath.PrivateCreateFromHandle(tempCoreWrapper_utc_0);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return result;
         }
      }

      /// <summary>
      /// Returns the directionality enum value that native code reports for this configuration.
      /// </summary>
      public unsafe CoreUtilityTerminalDirectionality Directionality
      {
         get
         {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_UtilityTerminalConfiguration_getDirectionality), Handle);
            CoreUtilityTerminalDirectionality result = CoreRT_UtilityTerminalConfiguration_getDirectionality(Handle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return result;
         }
      }

      /// <summary>
      /// The string is converted by Interop.ConvertString before CheckError can throw.
      /// </summary>
      public unsafe string Name
      {
         get
         {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_UtilityTerminalConfiguration_getName), Handle);
            string result = Interop.ConvertString(CoreRT_UtilityTerminalConfiguration_getName(Handle, &errorHandle));
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return result;
         }
      }

      /// <summary>
      /// A plain int read. KeepAlive and CheckError follow, as in the other getters.
      /// </summary>
      public unsafe int TerminalConfigurationId
      {
         get
         {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_UtilityTerminalConfiguration_getTerminalConfigurationId), Handle);
            int result = CoreRT_UtilityTerminalConfiguration_getTerminalConfigurationId(Handle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return result;
         }
      }

      /// <summary>
      /// Each read yields a new CoreArray wrapper for the native terminals array, with no caching.
      /// </summary>
      public unsafe CoreArray Terminals
      {
         get
         {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_UtilityTerminalConfiguration_getTerminals), Handle);
            IntPtr tempCoreWrapper_utc_0 = IntPtr.Zero;
            tempCoreWrapper_utc_0 = CoreRT_UtilityTerminalConfiguration_getTerminals(Handle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, tempCoreWrapper_utc_0, errorHandle);
            CoreArray result = CoreArray.PrivateCreateFromHandle(tempCoreWrapper_utc_0);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return result;
         }
      }
   }
} // namespace RuntimeCoreNet.GeneratedWrappers
