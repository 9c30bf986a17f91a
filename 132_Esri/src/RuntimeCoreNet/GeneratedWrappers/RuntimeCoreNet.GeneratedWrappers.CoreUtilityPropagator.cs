/*
 * Wraps a native utility propagator made from a network attribute, a propagator function type, a
 * comparison operator, a CoreElement value and, in the second constructor, a substitution
 * attribute. Both public constructors call the matching native create export, store the returned
 * handle with SetHandle, dispose the wrapper when the export reports an error, and then check that
 * error. The getters read each part back: enum values are returned as the export gives them, while
 * handle-returning getters wrap the handle in a new wrapper through that type's
 * PrivateCreateFromHandle. PrivateDestroyHandle calls the native destroy export for the base.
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
    internal sealed class CoreUtilityPropagator : CoreWrapperBase
    {
        // CoreRT_UtilityPropagator_createWithAttribute
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static unsafe extern IntPtr CoreRT_UtilityPropagator_createWithAttribute(IntPtr networkAttribute, CoreUtilityPropagatorFunctionType propagatorFunctionType, CoreUtilityAttributeComparisonOperator comparisonOperator, IntPtr value, IntPtr* outErrorHandle);

        // CoreRT_UtilityPropagator_createWithAttributeAndSubstitutionAttribute
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static unsafe extern IntPtr CoreRT_UtilityPropagator_createWithAttributeAndSubstitutionAttribute(IntPtr networkAttribute, CoreUtilityPropagatorFunctionType propagatorFunctionType, CoreUtilityAttributeComparisonOperator comparisonOperator, IntPtr value, IntPtr substitutionAttribute, IntPtr* outErrorHandle);

        // CoreRT_UtilityPropagator_destroy
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static unsafe extern void CoreRT_UtilityPropagator_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        // CoreRT_UtilityPropagator_getComparisonOperator
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static unsafe extern CoreUtilityAttributeComparisonOperator CoreRT_UtilityPropagator_getComparisonOperator(IntPtr thisHandle, IntPtr* outErrorHandle);

        // CoreRT_UtilityPropagator_getNetworkAttribute
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static unsafe extern IntPtr CoreRT_UtilityPropagator_getNetworkAttribute(IntPtr thisHandle, IntPtr* outErrorHandle);

        // CoreRT_UtilityPropagator_getPropagatorFunctionType
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static unsafe extern CoreUtilityPropagatorFunctionType CoreRT_UtilityPropagator_getPropagatorFunctionType(IntPtr thisHandle, IntPtr* outErrorHandle);

        // CoreRT_UtilityPropagator_getSubstitutionNetworkAttribute
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static unsafe extern IntPtr CoreRT_UtilityPropagator_getSubstitutionNetworkAttribute(IntPtr thisHandle, IntPtr* outErrorHandle);

        // CoreRT_UtilityPropagator_getValue
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static unsafe extern IntPtr CoreRT_UtilityPropagator_getValue(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The public constructors chain here with IntPtr.Zero and set the real handle only after
        /// the native create call returns.
        /// </summary>
        private CoreUtilityPropagator(IntPtr handle) : base(handle)
        {
        }

        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityPropagator_destroy", Handle);
            // The error pointer comes from the caller rather than a local, so this override leaves
            // checking it to its caller.
            CoreRT_UtilityPropagator_destroy(this, errorInfoHandle);
            // Logged under the same call id as the start entry so the two can be paired.
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// No callbacks are registered by this type, so there is nothing to release.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        internal static CoreUtilityPropagator? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreUtilityPropagator? result = null;
            // A zero handle gives null rather than a wrapper.
            if (handle != IntPtr.Zero)
            {
                result = new CoreUtilityPropagator(handle);
            }
            return result;
        }

        /// <summary>
        /// Skips the zero check and always wraps the handle, even IntPtr.Zero.
        /// </summary>
        internal static CoreUtilityPropagator PrivateCreateFromHandleInternal_CoreUtilityPropagator(IntPtr handle)
        {
            return new CoreUtilityPropagator(handle);
        }

        // Constructor
        public unsafe CoreUtilityPropagator(CoreUtilityNetworkAttribute networkAttribute, CoreUtilityPropagatorFunctionType propagatorFunctionType, CoreUtilityAttributeComparisonOperator comparisonOperator, CoreElement value) : this(IntPtr.Zero)
        {
            IntPtr __error0;
            // No instance handle exists yet, so the trace entry is tagged with IntPtr.Zero.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityPropagator_createWithAttribute", IntPtr.Zero);
            // The wrapper arguments cross through their implicit IntPtr conversions and the two
            // enums cross by value; the error is written into the local slot.
            IntPtr __result = CoreRT_UtilityPropagator_createWithAttribute(networkAttribute, propagatorFunctionType, comparisonOperator, value, &__error0);
            InteropTrace.Log.EndNativeCall(callId, __result, __error0);
            // Both argument wrappers are kept alive until after the call so their native objects
            // cannot be finalized while the create export may still be reading them.
            GC.KeepAlive(networkAttribute);
            GC.KeepAlive(value);
            // The handle is stored before the error test, so Dispose below acts on whatever the
            // export returned.
            SetHandle(__result);
            // On a reported error the wrapper is disposed before Interop.CheckError runs, so a
            // failed construction does not leave a live wrapper holding the returned handle.
            if (__error0 != IntPtr.Zero)
            {
                Dispose();
            }
            // Runs after any disposal, so the error is checked on both the success and failure
            // paths.
            Interop.CheckError(__error0);
        }

        // Constructor
        public unsafe CoreUtilityPropagator(CoreUtilityNetworkAttribute networkAttribute, CoreUtilityPropagatorFunctionType propagatorFunctionType, CoreUtilityAttributeComparisonOperator comparisonOperator, CoreElement value, CoreUtilityNetworkAttribute substitutionAttribute) : this(IntPtr.Zero)
        {
            IntPtr __error0;
            // Same steps as the four-argument constructor; only the export and the extra
            // substitution attribute differ.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityPropagator_createWithAttributeAndSubstitutionAttribute", IntPtr.Zero);
            IntPtr __result = CoreRT_UtilityPropagator_createWithAttributeAndSubstitutionAttribute(networkAttribute, propagatorFunctionType, comparisonOperator, value, substitutionAttribute, &__error0);
            InteropTrace.Log.EndNativeCall(callId, __result, __error0);
            GC.KeepAlive(networkAttribute);
            GC.KeepAlive(value);
            // The substitution attribute is kept alive too, for the same reason as the other two
            // wrapper arguments.
            GC.KeepAlive(substitutionAttribute);
            SetHandle(__result);
            // Same rule as before: dispose on a reported error, then check it.
            if (__error0 != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__error0);
        }

        // CoreRT_UtilityPropagator_getComparisonOperator
        public unsafe CoreUtilityAttributeComparisonOperator ComparisonOperator
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityPropagator_getComparisonOperator", Handle);
                CoreUtilityAttributeComparisonOperator __result0 = CoreRT_UtilityPropagator_getComparisonOperator(this, &errorHandle);
                // An enum result has no handle to record, so the trace gets IntPtr.Zero in its
                // place.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result0;
            }
        }

        // CoreRT_UtilityPropagator_getNetworkAttribute
        public unsafe CoreUtilityNetworkAttribute NetworkAttribute
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityPropagator_getNetworkAttribute", Handle);
                IntPtr __result0 = CoreRT_UtilityPropagator_getNetworkAttribute(this, &errorHandle);
                // The attribute handle returned by the export is logged with the call.
                InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
                // Each read builds a new wrapper around the returned handle, and a zero handle
                // gives null, which the getter returns as is.
                CoreUtilityNetworkAttribute? __result = CoreUtilityNetworkAttribute.PrivateCreateFromHandle(__result0);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }
        }

        // CoreRT_UtilityPropagator_getPropagatorFunctionType
        public unsafe CoreUtilityPropagatorFunctionType PropagatorFunctionType
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityPropagator_getPropagatorFunctionType", Handle);
                CoreUtilityPropagatorFunctionType __result0 = CoreRT_UtilityPropagator_getPropagatorFunctionType(this, &errorHandle);
                // Like ComparisonOperator, this enum result is not a handle, so IntPtr.Zero goes
                // to the trace.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result0;
            }
        }

        // CoreRT_UtilityPropagator_getSubstitutionNetworkAttribute
        public unsafe CoreUtilityNetworkAttribute SubstitutionNetworkAttribute
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityPropagator_getSubstitutionNetworkAttribute", Handle);
                IntPtr __result0 = CoreRT_UtilityPropagator_getSubstitutionNetworkAttribute(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
                // Same wrapping as NetworkAttribute: a zero handle from the export becomes null
                // and that null is returned.
                CoreUtilityNetworkAttribute? __result = CoreUtilityNetworkAttribute.PrivateCreateFromHandle(__result0);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }
        }

        // CoreRT_UtilityPropagator_getValue
        public unsafe CoreElement Value
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityPropagator_getValue", Handle);
                IntPtr __result0 = CoreRT_UtilityPropagator_getValue(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
                // The value handle is wrapped as a CoreElement through its factory; zero becomes
                // null.
                CoreElement? __result = CoreElement.PrivateCreateFromHandle(__result0);
                // Keeps the propagator reachable until the native read has finished.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }
        }
    } // CoreUtilityPropagator
} // RuntimeCoreNet.GeneratedWrappers
