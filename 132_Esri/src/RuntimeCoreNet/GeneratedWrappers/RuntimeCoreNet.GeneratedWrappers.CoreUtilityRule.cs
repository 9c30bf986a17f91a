/*
 * Wraps a native utility rule and exposes its id, its rule type and three rule elements named
 * from, to and via. The element getters call a native export, wrap the returned handle as a
 * CoreUtilityRuleElement through its null-on-zero factory, keep the rule alive across the call and
 * then check the reported error. The id and type getters return the native long or enum directly.
 * Wrappers are built only from native handles, and PrivateDestroyHandle calls the native destroy
 * export for the base.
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
    internal sealed class CoreUtilityRule : CoreWrapperBase
    {
        // CoreRT_UtilityRule_destroy
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static unsafe extern void CoreRT_UtilityRule_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        // CoreRT_UtilityRule_getFromElement
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static unsafe extern IntPtr CoreRT_UtilityRule_getFromElement(IntPtr thisHandle, IntPtr* outErrorHandle);

        // CoreRT_UtilityRule_getRuleId
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static unsafe extern long CoreRT_UtilityRule_getRuleId(IntPtr thisHandle, IntPtr* outErrorHandle);

        // CoreRT_UtilityRule_getRuleType
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static unsafe extern CoreUtilityRuleType CoreRT_UtilityRule_getRuleType(IntPtr thisHandle, IntPtr* outErrorHandle);

        // CoreRT_UtilityRule_getToElement
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static unsafe extern IntPtr CoreRT_UtilityRule_getToElement(IntPtr thisHandle, IntPtr* outErrorHandle);

        // CoreRT_UtilityRule_getViaElement
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static unsafe extern IntPtr CoreRT_UtilityRule_getViaElement(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Private, so instances come only from the two factories; the handle goes to the base
        /// without a zero check.
        /// </summary>
        private CoreUtilityRule(IntPtr handle) : base(handle)
        {
        }

        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityRule_destroy", Handle);
            // The rule is passed as its handle through an implicit conversion; the caller-supplied
            // error slot is left for the caller to check.
            CoreRT_UtilityRule_destroy(this, errorInfoHandle);
            // Logged under the same call id as the start entry.
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// This type registers no callbacks, so there is nothing to release.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        internal static CoreUtilityRule? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreUtilityRule? result = null;
            // A zero handle gives null, not a wrapper around a zero handle.
            if (handle != IntPtr.Zero)
            {
                result = new CoreUtilityRule(handle);
            }
            return result;
        }

        /// <summary>
        /// Always wraps the handle, IntPtr.Zero included, since no zero check is made.
        /// </summary>
        internal static CoreUtilityRule PrivateCreateFromHandleInternal_CoreUtilityRule(IntPtr handle)
        {
            return new CoreUtilityRule(handle);
        }

        public unsafe CoreUtilityRuleElement FromElement
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityRule_getFromElement", Handle);
                IntPtr __result0 = CoreRT_UtilityRule_getFromElement(this, &errorHandle);
                // The element handle is logged with the call so the trace shows which native
                // object came back.
                InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
                // A fresh CoreUtilityRuleElement is built on every read; a zero handle yields
                // null, which the getter returns.
                CoreUtilityRuleElement? __result = CoreUtilityRuleElement.PrivateCreateFromHandle(__result0);
                // Keeps the rule reachable until the native read and the wrapping are done.
                GC.KeepAlive(this);
                // Checked only after the trace is closed and the result wrapped.
                Interop.CheckError(errorHandle);
                return __result;
            }
        }

        public unsafe long RuleId
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityRule_getRuleId", Handle);
                // The id crosses as a 64-bit long and is returned unchanged.
                long __result0 = CoreRT_UtilityRule_getRuleId(this, &errorHandle);
                // No handle is returned, so IntPtr.Zero stands in the trace's result slot.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result0;
            }
        }

        public unsafe CoreUtilityRuleType RuleType
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityRule_getRuleType", Handle);
                // The rule type enum comes back by value from the export.
                CoreUtilityRuleType __result0 = CoreRT_UtilityRule_getRuleType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result0;
            }
        }

        public unsafe CoreUtilityRuleElement ToElement
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityRule_getToElement", Handle);
                IntPtr __result0 = CoreRT_UtilityRule_getToElement(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
                // Same wrapping as FromElement; a zero handle from the export gives null.
                CoreUtilityRuleElement? __result = CoreUtilityRuleElement.PrivateCreateFromHandle(__result0);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }
        }

        public unsafe CoreUtilityRuleElement ViaElement
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityRule_getViaElement", Handle);
                IntPtr __result0 = CoreRT_UtilityRule_getViaElement(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
                // Same wrapping as FromElement and ToElement; zero becomes null.
                CoreUtilityRuleElement? __result = CoreUtilityRuleElement.PrivateCreateFromHandle(__result0);
                GC.KeepAlive(this);
                // As in the other getters, the error is checked after KeepAlive so the rule stays
                // reachable for the whole call.
                Interop.CheckError(errorHandle);
                return __result;
            }
        }
    } // CoreUtilityRule
} // RuntimeCoreNet.GeneratedWrappers
