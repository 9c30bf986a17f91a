/*
 * Exposes three read-only yes/no flags of a native utility network state object, reached through
 * the handle held by the CoreWrapperBase base. Every getter follows the same order: open a trace
 * entry, call the native export with the wrapper and a pointer to a local error slot, close the
 * trace entry, keep the wrapper alive, check the error, then return the converted flag. Instances
 * are built only from native handles, through the two static factories, and PrivateDestroyHandle
 * calls the native destroy export for the base.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Versioning;
using System.Diagnostics.CodeAnalysis;

#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreUtilityNetworkState : CoreWrapperBase
    {
        // CoreRT_UtilityNetworkState_destroy
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static unsafe extern void CoreRT_UtilityNetworkState_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        // CoreRT_UtilityNetworkState_getHasDirtyAreas
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static unsafe extern sbyte CoreRT_UtilityNetworkState_getHasDirtyAreas(IntPtr thisHandle, IntPtr* outErrorHandle);

        // CoreRT_UtilityNetworkState_getHasErrors
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static unsafe extern sbyte CoreRT_UtilityNetworkState_getHasErrors(IntPtr thisHandle, IntPtr* outErrorHandle);

        // CoreRT_UtilityNetworkState_getIsNetworkTopologyEnabled
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static unsafe extern sbyte CoreRT_UtilityNetworkState_getIsNetworkTopologyEnabled(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Private, so code outside the class gets instances only through the factories below; the
        /// handle is handed to the base without any zero check.
        /// </summary>
        private CoreUtilityNetworkState(IntPtr handle) : base(handle)
        {
        }

        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkState_destroy", Handle);
            // The wrapper itself is passed where the export takes an IntPtr, which relies on an
            // implicit conversion of the wrapper to its handle; the error slot comes from the
            // caller, so checking it is left to whoever invokes this override.
            CoreRT_UtilityNetworkState_destroy(this, errorInfoHandle);
            // Uses the call id returned by BeginNativeCall so the destruction entry pairs with the
            // start entry.
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// This type registers no callbacks, so there is nothing to release here.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        internal static CoreUtilityNetworkState? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreUtilityNetworkState? result = null;
            // A zero handle maps to null instead of a wrapper, so an absent native object stays
            // absent on the managed side.
            if (handle != IntPtr.Zero)
            {
                result = new CoreUtilityNetworkState(handle);
            }
            return result;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle this skips the zero check and always builds a wrapper,
        /// even for IntPtr.Zero.
        /// </summary>
        internal static CoreUtilityNetworkState PrivateCreateFromHandleInternal_CoreUtilityNetworkState(IntPtr handle)
        {
            return new CoreUtilityNetworkState(handle);
        }

        public unsafe bool HasDirtyAreas
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkState_getHasDirtyAreas", Handle);
                // The export returns an sbyte and any non-zero value counts as true: 1 or -1 give
                // true, only 0 gives false.
                bool __result0 = CoreRT_UtilityNetworkState_getHasDirtyAreas(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Keeps the wrapper reachable until after the native call, so it cannot be
                // finalized and its handle destroyed while the export is still using it.
                GC.KeepAlive(this);
                // The error is checked only after the trace entry is closed and the wrapper kept
                // alive, so both happen whatever the check does.
                Interop.CheckError(errorHandle);
                return __result0;
            }
        }

        public unsafe bool HasErrors
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkState_getHasErrors", Handle);
                bool __result0 = CoreRT_UtilityNetworkState_getHasErrors(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result0;
            }
        }

        public unsafe bool IsNetworkTopologyEnabled
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityNetworkState_getIsNetworkTopologyEnabled", Handle);
                // Same sbyte-to-bool rule as the other two flags: non-zero is true.
                bool __result0 = CoreRT_UtilityNetworkState_getIsNetworkTopologyEnabled(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result0;
            }
        }
    } // CoreUtilityNetworkState
} // RuntimeCoreNet.GeneratedWrappers
