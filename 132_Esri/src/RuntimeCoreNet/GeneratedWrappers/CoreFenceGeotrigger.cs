/*
 * Wraps a native fence geotrigger. Two public constructors create the native object from a feed, a
 * fence rule type and fence parameters, one of them also taking a message expression and a name.
 * Properties read or change the enter/exit spatial relationship, feed accuracy mode and rule type,
 * and read the fence parameters. Unlike the plain wrappers, instances are tracked by a native
 * instance id: PrivateCreateFromHandle looks a handle up in the reference table and reuses a
 * matching wrapper, and the constructors call RegisterInstance after a successful native create. A
 * constructor first chains with IntPtr.Zero, then stores the real handle, disposes itself if an
 * error was reported, and throws through Interop.CheckError.
 */
using System;

#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreFenceGeotrigger : CoreGeotrigger
    {
        //
        // Generated wrapper implementation for CoreFenceGeotrigger_createWithFeedAndRuleAndFence
        //
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("L_CodeQuality_CA_NativeMethods_CA1401", "CA1401:P/Invokes should not be visible", Justification = "Migrating an existing API.")]
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FenceGeotrigger_createWithFeedAndRuleAndFence", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_FenceGeotrigger_createWithFeedAndRuleAndFence(
            IntPtr feed,
            CoreFenceRuleType ruleType,
            IntPtr fenceParameters,
            IntPtr* outErrorHandle);

        //
        // Generated wrapper implementation for CoreFenceGeotrigger_getEnterExitSpatialRelationship
        //
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("L_CodeQuality_CA_NativeMethods_CA1401", "CA1401:P/Invokes should not be visible", Justification = "Migrating an existing API.")]
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FenceGeotrigger_getEnterExitSpatialRelationship", ExactSpelling = true)]
        private static extern unsafe CoreFenceEnterExitSpatialRelationship CoreRT_FenceGeotrigger_getEnterExitSpatialRelationship(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        //
        // Generated wrapper implementation for CoreFenceGeotrigger_getFeedAccuracyMode
        //
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("L_CodeQuality_CA_NativeMethods_CA1401", "CA1401:P/Invokes should not be visible", Justification = "Migrating an existing API.")]
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FenceGeotrigger_getFeedAccuracyMode", ExactSpelling = true)]
        private static extern unsafe CoreFenceGeotriggerFeedAccuracyMode CoreRT_FenceGeotrigger_getFeedAccuracyMode(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        //
        // Generated wrapper implementation for CoreFenceGeotrigger_getFenceParameters
        //
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("L_CodeQuality_CA_NativeMethods_CA1401", "CA1401:P/Invokes should not be visible", Justification = "Migrating an existing API.")]
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FenceGeotrigger_getFenceParameters", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_FenceGeotrigger_getFenceParameters(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        //
        // Generated wrapper implementation for CoreFenceGeotrigger_getRuleType
        //
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("L_CodeQuality_CA_NativeMethods_CA1401", "CA1401:P/Invokes should not be visible", Justification = "Migrating an existing API.")]
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FenceGeotrigger_getRuleType", ExactSpelling = true)]
        private static extern unsafe CoreFenceRuleType CoreRT_FenceGeotrigger_getRuleType(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        //
        // Generated wrapper implementation for CoreFenceGeotrigger_setEnterExitSpatialRelationship
        //
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("L_CodeQuality_CA_NativeMethods_CA1401", "CA1401:P/Invokes should not be visible", Justification = "Migrating an existing API.")]
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FenceGeotrigger_setEnterExitSpatialRelationship", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FenceGeotrigger_setEnterExitSpatialRelationship(
            IntPtr thisHandle,
            CoreFenceEnterExitSpatialRelationship value,
            IntPtr* outErrorHandle);

        //
        // Generated wrapper implementation for CoreFenceGeotrigger_setFeedAccuracyMode
        //
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("L_CodeQuality_CA_NativeMethods_CA1401", "CA1401:P/Invokes should not be visible", Justification = "Migrating an existing API.")]
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FenceGeotrigger_setFeedAccuracyMode", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FenceGeotrigger_setFeedAccuracyMode(
            IntPtr thisHandle,
            CoreFenceGeotriggerFeedAccuracyMode value,
            IntPtr* outErrorHandle);

        //
        // Generated wrapper implementation for CoreFenceGeotrigger_setRuleType
        //
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("L_CodeQuality_CA_NativeMethods_CA1401", "CA1401:P/Invokes should not be visible", Justification = "Migrating an existing API.")]
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FenceGeotrigger_setRuleType", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FenceGeotrigger_setRuleType(
            IntPtr thisHandle,
            CoreFenceRuleType value,
            IntPtr* outErrorHandle);
        /// <summary>
        /// With no EntryPoint given, the runtime binds to the export named like the method itself.
        /// The name argument is marshalled by the runtime as a UTF-8 string for the call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_FenceGeotrigger_createWithFeedRuleFenceMessageExpressionAndName(nint feed, CoreFenceRuleType ruleType, nint fenceParameters, nint messageExpression, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name, nint* outErrorHandle);


        //
        // Generated native wrapper constructor for CoreFenceGeotrigger
        //
        // Private constructor that copies the native handle.
        private CoreFenceGeotrigger(IntPtr handle) : base(handle)
        {
        }

        // Private constructor that copies the native handle and sets the instance id.
        private CoreFenceGeotrigger(IntPtr handle, long instanceId) : base(handle, instanceId)
        {
        }

        //
        // Creates a CoreFenceGeotrigger from the backing Core handle, returning a cached instance if one exists.
        //
        internal static CoreFenceGeotrigger PrivateCreateFromHandle(IntPtr handle)
        {
            CoreFenceGeotrigger coreObject = null;
            if (handle != IntPtr.Zero) {
                // The instance id is fetched from native code for this handle and, together with
                // the handle, is used to look up an existing wrapper.
                var instanceId = GetCoreInstanceId(handle);
                // If the table already holds a CoreFenceGeotrigger for this handle and id, that
                // object is returned, so repeated lookups give the same managed instance. For
                // example, if handle H with id 7 is in the table, every call with H returns that
                // object. When nothing is found, or the cached object is another type, the as cast
                // yields null and a new wrapper is built with the same id.
                coreObject = FromReferenceTable(handle, instanceId) as CoreFenceGeotrigger ??
                             new CoreFenceGeotrigger(handle, instanceId);
            }

            return coreObject;
        }

        /// <summary>
        /// Takes the instance id from the caller and always builds a new wrapper, without
        /// consulting the reference table or checking for a zero handle.
        /// </summary>
        internal new static CoreFenceGeotrigger PrivateCreateFromHandleInternal_CoreFenceGeotrigger(IntPtr handle, long instanceId)
        {
            return new CoreFenceGeotrigger(handle, instanceId);
        }

        //
        // Generated constructor for CoreFenceGeotrigger_createWithFeedAndRuleAndFence
        //
        public unsafe CoreFenceGeotrigger(CoreGeotriggerFeed feed, CoreFenceRuleType ruleType, CoreFenceParameters fenceParameters)
            : this(IntPtr.Zero)
        {
            // The error slot starts at zero; the native create leaves it nonzero on failure.
            IntPtr __outErrorHandle_native = default;
            // IntPtr.Zero is logged as the handle because the object does not exist until the
            // native create returns.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FenceGeotrigger_createWithFeedAndRuleAndFence", IntPtr.Zero);
            // feed and fenceParameters are passed as their native handles, while ruleType is
            // passed by value.
            var returnValue_native = CoreRT_FenceGeotrigger_createWithFeedAndRuleAndFence((CoreWrapperBase)feed, ruleType, (CoreWrapperBase)fenceParameters, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, returnValue_native, __outErrorHandle_native);
            // Both inputs stay reachable until the native create has returned, so neither can be
            // collected while native code reads their handles.
            GC.KeepAlive(feed);
            GC.KeepAlive(fenceParameters);

            // The handle is stored before the error check, so the Dispose below acts on whatever
            // the native create returned.
            SetHandle(returnValue_native);

            // Checks whether an error has occurred and, if so, disposes the instance and throws a CoreRuntimeException.
            if (__outErrorHandle_native != IntPtr.Zero) { Dispose(); }
            // On failure the instance has already been disposed and this throws, so the
            // constructor never reaches RegisterInstance.
            Interop.CheckError(__outErrorHandle_native);

            // Runs only after a successful create, with the same handle that was just stored.
            RegisterInstance(returnValue_native);
        }

        //
        // Generated constructor for CoreFenceGeotrigger_createWithFeedRuleFenceMessageExpressionAndName
        //
        public unsafe CoreFenceGeotrigger(CoreGeotriggerFeed feed, CoreFenceRuleType ruleType, CoreFenceParameters fenceParameters, CoreArcadeExpression messageExpression, string name)
            : this(IntPtr.Zero)
        {
            IntPtr __outErrorHandle_native = default;
            // As in the other constructor, no handle exists yet, so zero is logged.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FenceGeotrigger_createWithFeedRuleFenceMessageExpressionAndName", IntPtr.Zero);
            // The name first goes through Interop.PassStringToCore and then into the UTF-8
            // marshalled parameter. messageExpression is passed as its handle alongside feed and
            // fenceParameters.
            var returnValue_native = CoreRT_FenceGeotrigger_createWithFeedRuleFenceMessageExpressionAndName((CoreWrapperBase)feed, ruleType, (CoreWrapperBase)fenceParameters, (CoreWrapperBase)messageExpression, Interop.PassStringToCore(name), &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, returnValue_native, __outErrorHandle_native);
            GC.KeepAlive(feed);
            GC.KeepAlive(fenceParameters);
            // messageExpression is kept alive with the other wrapped inputs. name needs no
            // KeepAlive because it is a managed string marshalled for the call.
            GC.KeepAlive(messageExpression);

            // Same order as the first constructor: store the handle, dispose on error, throw, then
            // register.
            SetHandle(returnValue_native);

            // Checks whether an error has occurred and, if so, disposes the instance and throws a CoreRuntimeException.
            if (__outErrorHandle_native != IntPtr.Zero) { Dispose(); }
            Interop.CheckError(__outErrorHandle_native);

            RegisterInstance(returnValue_native);
        }

        public unsafe CoreFenceEnterExitSpatialRelationship EnterExitSpatialRelationship
        {
            get
            {
                IntPtr __outErrorHandle_native = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FenceGeotrigger_getEnterExitSpatialRelationship", Handle);
                // The spatial relationship is a value of the native function's return type, so it
                // is returned as received.
                var returnValue_native = CoreRT_FenceGeotrigger_getEnterExitSpatialRelationship((CoreWrapperBase)this, &__outErrorHandle_native);
                var returnValue = returnValue_native;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);

                // Throws CoreRuntimeException on error.
                Interop.CheckError(__outErrorHandle_native);
                return returnValue;
            }

            set
            {
                IntPtr __outErrorHandle_native = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FenceGeotrigger_setEnterExitSpatialRelationship", Handle);
                // The value goes straight through with no managed-side check. Native code decides
                // whether to accept it, and a rejection surfaces through CheckError below.
                CoreRT_FenceGeotrigger_setEnterExitSpatialRelationship((CoreWrapperBase)this, value, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                // Keeps the geotrigger reachable until the setter's native call has finished with
                // its handle.
                GC.KeepAlive(this);

                // Throws CoreRuntimeException on error.
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        public unsafe CoreFenceGeotriggerFeedAccuracyMode FeedAccuracyMode
        {
            get
            {
                IntPtr __outErrorHandle_native = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FenceGeotrigger_getFeedAccuracyMode", Handle);
                // Returned by value, like the spatial relationship, so no wrapping is involved.
                var returnValue_native = CoreRT_FenceGeotrigger_getFeedAccuracyMode((CoreWrapperBase)this, &__outErrorHandle_native);
                var returnValue = returnValue_native;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);

                // Throws CoreRuntimeException on error.
                Interop.CheckError(__outErrorHandle_native);
                return returnValue;
            }

            set
            {
                IntPtr __outErrorHandle_native = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FenceGeotrigger_setFeedAccuracyMode", Handle);
                // As with the other setters, only native code validates the mode, and any reported
                // error is thrown after tracing.
                CoreRT_FenceGeotrigger_setFeedAccuracyMode((CoreWrapperBase)this, value, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);

                // Throws CoreRuntimeException on error.
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        public unsafe CoreFenceParameters FenceParameters
        {
            get
            {
                IntPtr __outErrorHandle_native = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FenceGeotrigger_getFenceParameters", Handle);
                // Only a getter exists for the fence parameters, so from managed code they can
                // only be supplied through a constructor.
                var returnValue_native = CoreRT_FenceGeotrigger_getFenceParameters((CoreWrapperBase)this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, returnValue_native, __outErrorHandle_native);
                // The raw handle, zero included, is given to
                // CoreFenceParameters.PrivateCreateFromHandle to produce the returned wrapper.
                var returnValue = CoreFenceParameters.PrivateCreateFromHandle(returnValue_native);
                GC.KeepAlive(this);

                // Throws CoreRuntimeException on error.
                Interop.CheckError(__outErrorHandle_native);
                return returnValue;
            }
        }

        public unsafe CoreFenceRuleType RuleType
        {
            get
            {
                IntPtr __outErrorHandle_native = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FenceGeotrigger_getRuleType", Handle);
                // The rule type is returned as received, while the setter below sends a new value
                // through unchanged.
                var returnValue_native = CoreRT_FenceGeotrigger_getRuleType((CoreWrapperBase)this, &__outErrorHandle_native);
                var returnValue = returnValue_native;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);

                // Throws CoreRuntimeException on error.
                Interop.CheckError(__outErrorHandle_native);
                return returnValue;
            }

            set
            {
                IntPtr __outErrorHandle_native = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FenceGeotrigger_setRuleType", Handle);
                // The rule type can be changed after construction, and a native rejection is
                // raised by CheckError.
                CoreRT_FenceGeotrigger_setRuleType((CoreWrapperBase)this, value, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);

                // Throws CoreRuntimeException on error.
                Interop.CheckError(__outErrorHandle_native);
            }
        }
    }
}
