/*
 * Wraps a native manual display filter definition and exposes its active filter and its vector of
 * available filters as properties, each marshalled through a P/Invoke call into the native runtime
 * library. Every native call follows the same order: open a trace entry, call the export with a
 * pointer that receives an error handle, close the trace, keep managed arguments alive, then let
 * Interop.CheckError raise any error. Instances come from the public constructor, which creates a
 * new native object, or from the static factories, which adopt a handle returned by native code.
 */
#nullable enable

using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreManualDisplayFilterDefinition: CoreDisplayFilterDefinition
    {
        /// <summary>
        /// Returns null, hidden behind the null-forgiving operator, when the handle is IntPtr.Zero,
        /// so an absent native object never becomes a wrapper around an empty handle.
        /// </summary>
        internal static CoreManualDisplayFilterDefinition PrivateCreateFromHandle(IntPtr handle)
        {
            CoreManualDisplayFilterDefinition? manualDisplayFilterDefinition = null;
            if (handle != IntPtr.Zero)
            {
                manualDisplayFilterDefinition = new CoreManualDisplayFilterDefinition(handle);
            }
            return manualDisplayFilterDefinition!;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, there is no zero check here, so a zero handle still
        /// produces a wrapper instance.
        /// </summary>
        internal static CoreManualDisplayFilterDefinition PrivateCreateFromHandleInternal_CoreManualDisplayFilterDefinition(IntPtr handle)
        {
            return new CoreManualDisplayFilterDefinition(handle);
        }

        /// <summary>
        /// Chains to the private constructor with IntPtr.Zero first, then creates the native object
        /// and attaches its handle with SetHandle once the call returns.
        /// </summary>
        public unsafe CoreManualDisplayFilterDefinition(CoreDisplayFilter? activeFilter, CoreVector? availableFilters) : this(IntPtr.Zero)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ManualDisplayFilterDefinition_createWithFilters", IntPtr.Zero);
            var handle = CoreRT_ManualDisplayFilterDefinition_createWithFilters((IntPtr)(CoreWrapperBase)activeFilter!, (IntPtr)(CoreWrapperBase)availableFilters!, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, handle, errorHandle);
            // Keeps the argument wrappers reachable until the native call has finished using their
            // handles, so they cannot be collected mid-call.
            GC.KeepAlive(activeFilter!);
            GC.KeepAlive(availableFilters!);

            // The handle is attached before the error check so that, on failure, Dispose can
            // release whatever native code returned before CheckError throws.
            SetHandle(handle);
            if (errorHandle != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Each export writes an error handle through its last parameter, and that handle is zero
        /// on success; ExactSpelling makes the marshaller bind only the exact entry point name.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ManualDisplayFilterDefinition_createWithFilters", ExactSpelling=true)]
        private static extern unsafe IntPtr CoreRT_ManualDisplayFilterDefinition_createWithFilters(IntPtr activeFilter, IntPtr availableFilters, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ManualDisplayFilterDefinition_getActiveFilter", ExactSpelling=true)]
        private static extern unsafe IntPtr CoreRT_ManualDisplayFilterDefinition_getActiveFilter(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ManualDisplayFilterDefinition_getAvailableFilters", ExactSpelling=true)]
        private static extern unsafe IntPtr CoreRT_ManualDisplayFilterDefinition_getAvailableFilters(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ManualDisplayFilterDefinition_setActiveFilter", ExactSpelling=true)]
        private static extern unsafe void CoreRT_ManualDisplayFilterDefinition_setActiveFilter(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_ManualDisplayFilterDefinition_setAvailableFilters", ExactSpelling=true)]
        private static extern unsafe void CoreRT_ManualDisplayFilterDefinition_setAvailableFilters(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        public unsafe CoreDisplayFilter? ActiveFilter
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ManualDisplayFilterDefinition_getActiveFilter", Handle);
                var handle = CoreRT_ManualDisplayFilterDefinition_getActiveFilter((IntPtr)(CoreWrapperBase)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, handle, errorHandle);
                // Wrapping through PrivateCreateFromHandle turns a zero handle into null, and it
                // happens before CheckError, so a wrapper may be built even when an error follows.
                var returnValue = CoreDisplayFilter.PrivateCreateFromHandle(handle);
                // Holds this instance alive until the native getter no longer needs its handle.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
            set
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ManualDisplayFilterDefinition_setActiveFilter", Handle);
                CoreRT_ManualDisplayFilterDefinition_setActiveFilter((IntPtr)(CoreWrapperBase)this, (IntPtr)(CoreWrapperBase)value!, &errorHandle);
                // The native setter returns nothing, so IntPtr.Zero is logged as the trace result.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value!);
                Interop.CheckError(errorHandle);
            }
        }

        public unsafe CoreVector? AvailableFilters
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ManualDisplayFilterDefinition_getAvailableFilters", Handle);
                var handle = CoreRT_ManualDisplayFilterDefinition_getAvailableFilters((IntPtr)(CoreWrapperBase)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, handle, errorHandle);
                // As with ActiveFilter, a zero handle from native code yields null rather than an
                // empty CoreVector.
                var returnValue = CoreVector.PrivateCreateFromHandle(handle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
            set
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ManualDisplayFilterDefinition_setAvailableFilters", Handle);
                CoreRT_ManualDisplayFilterDefinition_setAvailableFilters((IntPtr)(CoreWrapperBase)this, (IntPtr)(CoreWrapperBase)value!, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value!);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// Passes the handle straight to the base class; the public constructor passes zero here
        /// and attaches the real handle afterwards.
        /// </summary>
        private CoreManualDisplayFilterDefinition(IntPtr handle)
            : base(handle)
        {
        }
    }
}
