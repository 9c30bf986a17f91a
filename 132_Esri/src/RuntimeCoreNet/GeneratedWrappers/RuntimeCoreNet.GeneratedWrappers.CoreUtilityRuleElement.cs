/*
 * Wraps a native utility rule element and reads back its asset group, asset type, network source
 * and terminal, each as its own wrapper type built from the handle the native getter returns.
 * Every getter runs the same order: trace start, native call with a local error slot, trace end
 * with the returned handle, wrapping through the target type's null-on-zero factory, GC.KeepAlive,
 * then the error check. The element getters of CoreUtilityRule produce these wrappers, and
 * PrivateDestroyHandle calls the native destroy export for the base.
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
    internal sealed class CoreUtilityRuleElement : CoreWrapperBase
    {
        // CoreRT_UtilityRuleElement_destroy
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static unsafe extern void CoreRT_UtilityRuleElement_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        // CoreRT_UtilityRuleElement_getAssetGroup
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static unsafe extern IntPtr CoreRT_UtilityRuleElement_getAssetGroup(IntPtr thisHandle, IntPtr* outErrorHandle);

        // CoreRT_UtilityRuleElement_getAssetType
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static unsafe extern IntPtr CoreRT_UtilityRuleElement_getAssetType(IntPtr thisHandle, IntPtr* outErrorHandle);

        // CoreRT_UtilityRuleElement_getNetworkSource
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static unsafe extern IntPtr CoreRT_UtilityRuleElement_getNetworkSource(IntPtr thisHandle, IntPtr* outErrorHandle);

        // CoreRT_UtilityRuleElement_getTerminal
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static unsafe extern IntPtr CoreRT_UtilityRuleElement_getTerminal(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Private, so instances come only from the two factories below.
        /// </summary>
        private CoreUtilityRuleElement(IntPtr handle) : base(handle)
        {
        }

        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityRuleElement_destroy", Handle);
            // The caller's error slot is passed through unchecked; the wrapper crosses as its
            // handle through an implicit conversion.
            CoreRT_UtilityRuleElement_destroy(this, errorInfoHandle);
            // Logged under the call id from BeginNativeCall so the entries can be paired.
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// No callbacks are registered by this type, so this has nothing to do.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        internal static CoreUtilityRuleElement? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreUtilityRuleElement? result = null;
            // Zero maps to null, which is how a CoreUtilityRule getter can return no element.
            if (handle != IntPtr.Zero)
            {
                result = new CoreUtilityRuleElement(handle);
            }
            return result;
        }

        /// <summary>
        /// No zero check: a wrapper is built for any handle, IntPtr.Zero included.
        /// </summary>
        internal static CoreUtilityRuleElement PrivateCreateFromHandleInternal_CoreUtilityRuleElement(IntPtr handle)
        {
            return new CoreUtilityRuleElement(handle);
        }

        public unsafe CoreUtilityAssetGroup AssetGroup
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityRuleElement_getAssetGroup", Handle);
                IntPtr __result0 = CoreRT_UtilityRuleElement_getAssetGroup(this, &errorHandle);
                // The returned handle is recorded with the call in the trace.
                InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
                // Every read builds a new CoreUtilityAssetGroup wrapper; a zero handle yields
                // null, which is returned as is.
                CoreUtilityAssetGroup? __result = CoreUtilityAssetGroup.PrivateCreateFromHandle(__result0);
                // Keeps the element reachable until the native read has finished, so its handle
                // cannot be destroyed mid-call.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }
        }

        public unsafe CoreUtilityAssetType AssetType
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityRuleElement_getAssetType", Handle);
                IntPtr __result0 = CoreRT_UtilityRuleElement_getAssetType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
                // Same wrapping as AssetGroup, through the CoreUtilityAssetType factory; zero
                // becomes null.
                CoreUtilityAssetType? __result = CoreUtilityAssetType.PrivateCreateFromHandle(__result0);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }
        }

        public unsafe CoreUtilityNetworkSource NetworkSource
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityRuleElement_getNetworkSource", Handle);
                IntPtr __result0 = CoreRT_UtilityRuleElement_getNetworkSource(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
                // Wrapped through the CoreUtilityNetworkSource factory, so a zero handle gives
                // null.
                CoreUtilityNetworkSource? __result = CoreUtilityNetworkSource.PrivateCreateFromHandle(__result0);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }
        }

        public unsafe CoreUtilityTerminal Terminal
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityRuleElement_getTerminal", Handle);
                IntPtr __result0 = CoreRT_UtilityRuleElement_getTerminal(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
                // Wrapped through the CoreUtilityTerminal factory; a zero handle gives null.
                CoreUtilityTerminal? __result = CoreUtilityTerminal.PrivateCreateFromHandle(__result0);
                GC.KeepAlive(this);
                // The error is checked only after the result has been wrapped and the element kept
                // alive.
                Interop.CheckError(errorHandle);
                return __result;
            }
        }
    } // CoreUtilityRuleElement
} // RuntimeCoreNet.GeneratedWrappers
