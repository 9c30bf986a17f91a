/*
 * Wraps a native set of offline map sync options, made up of three boolean flags and two enum
 * choices. The public constructor creates a new native object. PrivateCreateFromHandle wraps one
 * obtained elsewhere, such as the one returned by a sync job's Parameters getter. Every getter and
 * setter runs the same sequence: it starts a trace, calls the native accessor with the wrapper's
 * handle and a local error slot, and ends the trace. It then keeps the wrapper alive and checks
 * the error slot. Booleans cross the boundary as sbyte 1 or 0, and enums pass as their own types.
 */
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
  internal sealed class CoreOfflineMapSyncParameters : CoreWrapperBase
  {
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapSyncParameters_create", ExactSpelling = true)]
    private static extern unsafe System.IntPtr CoreRT_OfflineMapSyncParameters_create(System.IntPtr* outErrorHandle);
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapSyncParameters_destroy", ExactSpelling = true)]
    private static extern unsafe void CoreRT_OfflineMapSyncParameters_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapSyncParameters_getKeepGeodatabaseDeltas", ExactSpelling = true)]
    private static extern unsafe sbyte CoreRT_OfflineMapSyncParameters_getKeepGeodatabaseDeltas(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapSyncParameters_getPreplannedScheduledUpdatesOption", ExactSpelling = true)]
    private static extern unsafe CorePreplannedScheduledUpdatesOption CoreRT_OfflineMapSyncParameters_getPreplannedScheduledUpdatesOption(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapSyncParameters_getReconcileBranchVersion", ExactSpelling = true)]
    private static extern unsafe sbyte CoreRT_OfflineMapSyncParameters_getReconcileBranchVersion(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapSyncParameters_getRollbackOnFailure", ExactSpelling = true)]
    private static extern unsafe sbyte CoreRT_OfflineMapSyncParameters_getRollbackOnFailure(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapSyncParameters_getSyncDirection", ExactSpelling = true)]
    private static extern unsafe CoreSyncDirection CoreRT_OfflineMapSyncParameters_getSyncDirection(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapSyncParameters_setKeepGeodatabaseDeltas", ExactSpelling = true)]
    private static extern unsafe void CoreRT_OfflineMapSyncParameters_setKeepGeodatabaseDeltas(System.IntPtr thisHandle, sbyte value, System.IntPtr* outErrorHandle);
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapSyncParameters_setPreplannedScheduledUpdatesOption", ExactSpelling = true)]
    private static extern unsafe void CoreRT_OfflineMapSyncParameters_setPreplannedScheduledUpdatesOption(System.IntPtr thisHandle, CorePreplannedScheduledUpdatesOption value, System.IntPtr* outErrorHandle);
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapSyncParameters_setReconcileBranchVersion", ExactSpelling = true)]
    private static extern unsafe void CoreRT_OfflineMapSyncParameters_setReconcileBranchVersion(System.IntPtr thisHandle, sbyte value, System.IntPtr* outErrorHandle);
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapSyncParameters_setRollbackOnFailure", ExactSpelling = true)]
    private static extern unsafe void CoreRT_OfflineMapSyncParameters_setRollbackOnFailure(System.IntPtr thisHandle, sbyte value, System.IntPtr* outErrorHandle);
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapSyncParameters_setSyncDirection", ExactSpelling = true)]
    private static extern unsafe void CoreRT_OfflineMapSyncParameters_setSyncDirection(System.IntPtr thisHandle, CoreSyncDirection value, System.IntPtr* outErrorHandle);
    private CoreOfflineMapSyncParameters(System.IntPtr handle) : base(handle)
    {
    }

    /// <summary>
    /// The caller's error slot goes straight to the native destroy call. The trace records the
    /// handle as destroyed only after that call returns.
    /// </summary>
    protected override unsafe void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
    {
      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapSyncParameters_destroy", Handle);
      CoreRT_OfflineMapSyncParameters_destroy(this, errorInfoHandle);
      InteropTrace.Log.HandleDestroyed(callId, Handle);
    }

    /// <summary>
    /// No callbacks are registered by this wrapper, so there is nothing to release.
    /// </summary>
    protected override void DisposeCallbacks()
    {
    }

    /// <summary>
    /// A zero handle gives null; any other handle gets a new wrapper with no reuse of earlier
    /// wrappers for the same handle.
    /// </summary>
    internal static CoreOfflineMapSyncParameters PrivateCreateFromHandle(System.IntPtr handle)
    {
      CoreOfflineMapSyncParameters result = null;
      if (handle != System.IntPtr.Zero)
      {
        result = new CoreOfflineMapSyncParameters(handle);
      }

      return result;
    }

    /// <summary>
    /// Skips the zero check that PrivateCreateFromHandle makes and always returns a wrapper.
    /// </summary>
    internal static  CoreOfflineMapSyncParameters PrivateCreateFromHandleInternal_CoreOfflineMapSyncParameters(System.IntPtr handle)
    {
      return new CoreOfflineMapSyncParameters(handle);
    }
    /// <summary>
    /// Chains to the private constructor with a zero handle, so the base starts without a native
    /// object. Native code then creates one, and SetHandle installs it.
    /// </summary>
    public unsafe CoreOfflineMapSyncParameters() : this(System.IntPtr.Zero)
    {
      System.IntPtr __result0;
      System.IntPtr threadErrorHandle;
      // No handle exists yet, so the trace is started with IntPtr.Zero.
      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapSyncParameters_create", System.IntPtr.Zero);
      __result0 = CoreRT_OfflineMapSyncParameters_create(&threadErrorHandle);
      InteropTrace.Log.EndNativeCall(callId, __result0, threadErrorHandle);
      // The handle is installed before the error test, so that on failure the Dispose below acts
      // on whatever the native create returned.
      SetHandle(__result0);
      // A nonzero error slot means the native create reported an error, so the partly built
      // wrapper is disposed before the error is checked.
      if (threadErrorHandle != System.IntPtr.Zero)
      {
        Dispose();
      }

      // Reached on both paths, so the error slot is examined only after any cleanup has run.
      Interop.CheckError(threadErrorHandle);
    }

    public unsafe bool KeepGeodatabaseDeltas
    {
      get
      {
        System.IntPtr threadErrorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapSyncParameters_getKeepGeodatabaseDeltas", Handle);
        // Any nonzero sbyte from native code reads as true. For example, 1 gives true and 0 gives
        // false.
        bool result = CoreRT_OfflineMapSyncParameters_getKeepGeodatabaseDeltas(this, &threadErrorHandle) != 0;
        InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, threadErrorHandle);
        System.GC.KeepAlive(this);
        Interop.CheckError(threadErrorHandle);
        return result;
      }

      set
      {
        System.IntPtr threadErrorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapSyncParameters_setKeepGeodatabaseDeltas", Handle);
        // true is sent as 1 and false as 0, the same encoding the getter decodes.
        CoreRT_OfflineMapSyncParameters_setKeepGeodatabaseDeltas(this, value ? (sbyte)1 : (sbyte)0, &threadErrorHandle);
        // A setter returns no handle, so the trace is given IntPtr.Zero.
        InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, threadErrorHandle);
        // Keeps this wrapper reachable until the native setter has returned.
        System.GC.KeepAlive(this);
        Interop.CheckError(threadErrorHandle);
      }
    }

    public unsafe CorePreplannedScheduledUpdatesOption PreplannedScheduledUpdatesOption
    {
      get
      {
        System.IntPtr threadErrorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapSyncParameters_getPreplannedScheduledUpdatesOption", Handle);
        // The enum is marshaled as its underlying integer. A value that native code returns
        // outside the declared members still lands here unchecked, because C# enums can hold
        // undefined values.
        CorePreplannedScheduledUpdatesOption result = CoreRT_OfflineMapSyncParameters_getPreplannedScheduledUpdatesOption(this, &threadErrorHandle);
        InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, threadErrorHandle);
        System.GC.KeepAlive(this);
        Interop.CheckError(threadErrorHandle);
        return result;
      }

      set
      {
        System.IntPtr threadErrorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapSyncParameters_setPreplannedScheduledUpdatesOption", Handle);
        // The value goes to native code without validation, so an integer cast to this enum
        // reaches the native setter as is.
        CoreRT_OfflineMapSyncParameters_setPreplannedScheduledUpdatesOption(this, value, &threadErrorHandle);
        InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, threadErrorHandle);
        System.GC.KeepAlive(this);
        Interop.CheckError(threadErrorHandle);
      }
    }

    public unsafe bool ReconcileBranchVersion
    {
      get
      {
        System.IntPtr threadErrorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapSyncParameters_getReconcileBranchVersion", Handle);
        // Decoded like KeepGeodatabaseDeltas: any nonzero sbyte is true.
        bool result = CoreRT_OfflineMapSyncParameters_getReconcileBranchVersion(this, &threadErrorHandle) != 0;
        InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, threadErrorHandle);
        System.GC.KeepAlive(this);
        Interop.CheckError(threadErrorHandle);
        return result;
      }

      set
      {
        System.IntPtr threadErrorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapSyncParameters_setReconcileBranchVersion", Handle);
        // true is sent as 1 and false as 0.
        CoreRT_OfflineMapSyncParameters_setReconcileBranchVersion(this, value ? (sbyte)1 : (sbyte)0, &threadErrorHandle);
        InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, threadErrorHandle);
        System.GC.KeepAlive(this);
        Interop.CheckError(threadErrorHandle);
      }
    }

    public unsafe bool RollbackOnFailure
    {
      get
      {
        System.IntPtr threadErrorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapSyncParameters_getRollbackOnFailure", Handle);
        // The native flag is decoded with != 0, so 1 gives true and 0 gives false.
        bool result = CoreRT_OfflineMapSyncParameters_getRollbackOnFailure(this, &threadErrorHandle) != 0;
        InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, threadErrorHandle);
        System.GC.KeepAlive(this);
        Interop.CheckError(threadErrorHandle);
        return result;
      }

      set
      {
        System.IntPtr threadErrorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapSyncParameters_setRollbackOnFailure", Handle);
        // The bool is converted to sbyte 1 or 0 before crossing into native code.
        CoreRT_OfflineMapSyncParameters_setRollbackOnFailure(this, value ? (sbyte)1 : (sbyte)0, &threadErrorHandle);
        InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, threadErrorHandle);
        System.GC.KeepAlive(this);
        Interop.CheckError(threadErrorHandle);
      }
    }

    public unsafe CoreSyncDirection SyncDirection
    {
      get
      {
        System.IntPtr threadErrorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapSyncParameters_getSyncDirection", Handle);
        // Returned as the enum type directly. There is no range check, so any integer the native
        // side produces is kept.
        CoreSyncDirection result = CoreRT_OfflineMapSyncParameters_getSyncDirection(this, &threadErrorHandle);
        InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, threadErrorHandle);
        System.GC.KeepAlive(this);
        Interop.CheckError(threadErrorHandle);
        return result;
      }

      set
      {
        System.IntPtr threadErrorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapSyncParameters_setSyncDirection", Handle);
        // The enum value is passed through unchanged; range checks, if any, happen only in native
        // code.
        CoreRT_OfflineMapSyncParameters_setSyncDirection(this, value, &threadErrorHandle);
        InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, threadErrorHandle);
        System.GC.KeepAlive(this);
        // As in every accessor here, the error slot is checked only after the keep-alive.
        Interop.CheckError(threadErrorHandle);
      }
    }
  }
}
