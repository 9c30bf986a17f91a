 /*
  * Wraps a native utility-associations popup element, whose state (filter array, filter results,
  * title, description and display count) lives in native code and is read or written through
  * P/Invoke calls on each access. Every call follows the same sequence: begin a trace entry, call
  * native code with an error-handle slot, end the trace, keep the wrapper alive, then hand the
  * error handle to Interop.CheckError. Construction creates the native object from a filter array
  * and stores its handle. FetchAssociationsFilterResultsAsync returns a native-backed CoreTask and
  * keeps this wrapper alive until that task reports completion.
  */
 using System;
using System.ComponentModel;
using System.Runtime;
using System.Runtime.InteropServices;

#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreUtilityAssociationsPopupElement : CorePopupElement
    {
        /// <summary>
        /// Each entry point takes a trailing nint* that native code fills with an error-info
        /// handle; callers start it at zero and treat a nonzero value as a failure to report.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_UtilityAssociationsPopupElement_create")]
        private static unsafe extern nint CoreRT_UtilityAssociationsPopupElement_create(nint associationFilters, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_UtilityAssociationsPopupElement_fetchAssociationsFilterResultsAsync")]
        private static unsafe extern nint CoreRT_UtilityAssociationsPopupElement_fetchAssociationsFilterResultsAsync(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_UtilityAssociationsPopupElement_getAssociationFilters")]
        private static unsafe extern nint CoreRT_UtilityAssociationsPopupElement_getAssociationFilters(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_UtilityAssociationsPopupElement_getAssociationsFilterResults")]
        private static unsafe extern nint CoreRT_UtilityAssociationsPopupElement_getAssociationsFilterResults(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_UtilityAssociationsPopupElement_getDescription")]
        private static unsafe extern CoreInteropString CoreRT_UtilityAssociationsPopupElement_getDescription(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_UtilityAssociationsPopupElement_getDisplayCount")]
        private static unsafe extern int CoreRT_UtilityAssociationsPopupElement_getDisplayCount(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_UtilityAssociationsPopupElement_getTitle")]
        private static unsafe extern CoreInteropString CoreRT_UtilityAssociationsPopupElement_getTitle(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_UtilityAssociationsPopupElement_setDisplayCount")]
        private static unsafe extern void CoreRT_UtilityAssociationsPopupElement_setDisplayCount(nint thisHandle, int value, nint* outErrorHandle);

        /// <summary>
        /// The string setters marshal the managed string as a null-terminated UTF-8 buffer through
        /// LPUTF8Str, after the value has gone through Interop.PassStringToCore.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_UtilityAssociationsPopupElement_setDescription")]
        internal static unsafe extern void CoreRT_UtilityAssociationsPopupElement_setDescription_Native(nint __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, nint* __outErrorHandle_native);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_UtilityAssociationsPopupElement_setTitle")]
        internal static unsafe extern void CoreRT_UtilityAssociationsPopupElement_setTitle_Native(nint __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, nint* __outErrorHandle_native);

        /// <summary>
        /// Wraps an existing native handle; the public constructor passes zero here and installs
        /// the real handle later with SetHandle.
        /// </summary>
        private CoreUtilityAssociationsPopupElement(nint handle) : base(handle)
        {
        }

        /// <summary>
        /// A zero handle maps to null, so a native call that returns no object yields null rather
        /// than a wrapper around zero; any nonzero handle produces a new wrapper object.
        /// </summary>
        internal static CoreUtilityAssociationsPopupElement? PrivateCreateFromHandle(nint handle)
        {
            CoreUtilityAssociationsPopupElement? result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreUtilityAssociationsPopupElement(handle);
            }
            return result;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this wraps any handle, zero included, and never returns
        /// null.
        /// </summary>
        internal static CoreUtilityAssociationsPopupElement PrivateCreateFromHandleInternal_CoreUtilityAssociationsPopupElement(nint handle)
        {
            return new CoreUtilityAssociationsPopupElement(handle);
        }
        
        /// <summary>
        /// The handle is stored before the error check so that, on failure, Dispose can release
        /// whatever the native create returned; only then is the error handle passed to
        /// Interop.CheckError.
        /// </summary>
        public unsafe CoreUtilityAssociationsPopupElement(CoreArray associationFilters)
            : this(IntPtr.Zero)
        {
            nint associationFilters_native = (nint)associationFilters;
            
            nint __errorInfoHandle = IntPtr.Zero;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssociationsPopupElement_create", IntPtr.Zero);
            nint __result = CoreRT_UtilityAssociationsPopupElement_create(associationFilters_native, &__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
            // Keeps the filter wrapper reachable until the native call has returned, so the
            // collector cannot finalize it and release its handle while native code is still
            // reading it.
            GC.KeepAlive(associationFilters);
            SetHandle(__result);
            if (__errorInfoHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__errorInfoHandle, true);
        }
        
        /// <summary>
        /// Each read asks native code again and wraps the returned handle in a new CoreArray, so
        /// two reads give two distinct wrapper objects.
        /// </summary>
        public unsafe CoreArray AssociationFilters
        {
            get
            {
                nint __errorInfoHandle = IntPtr.Zero;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssociationsPopupElement_getAssociationFilters", Handle);
                nint __result = CoreRT_UtilityAssociationsPopupElement_getAssociationFilters(this, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
                // If native code returns zero, PrivateCreateFromHandle gives null, and the ! only
                // silences the nullable warning.
                CoreArray __returnValue = CoreArray.PrivateCreateFromHandle(__result)!;
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle, true);
                return __returnValue;
            }
        }
        
        public unsafe CoreArray AssociationsFilterResults
        {
            get
            {
                nint __errorInfoHandle = IntPtr.Zero;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssociationsPopupElement_getAssociationsFilterResults", Handle);
                nint __result = CoreRT_UtilityAssociationsPopupElement_getAssociationsFilterResults(this, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
                CoreArray __returnValue = CoreArray.PrivateCreateFromHandle(__result)!;
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle, true);
                return __returnValue;
            }
        }
        
        public unsafe string? Description
        {
            get
            {
                nint __errorInfoHandle = IntPtr.Zero;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssociationsPopupElement_getDescription", Handle);
                // The native string is converted before EndNativeCall, which is given zero because
                // this result is not a handle.
                CoreInteropString __result = CoreRT_UtilityAssociationsPopupElement_getDescription(this, &__errorInfoHandle);
                string? __returnValue = Interop.ConvertString(__result);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle, true);
                return __returnValue;
            }
            set
            {
                nint __errorInfoHandle = IntPtr.Zero;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssociationsPopupElement_setDescription", Handle);
                // The wrapper itself is passed where the native handle is expected, through its
                // conversion to nint; the value, which may be null, goes through
                // Interop.PassStringToCore first.
                CoreRT_UtilityAssociationsPopupElement_setDescription_Native(this, Interop.PassStringToCore(value), &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle, true);
            }
        }
        
        /// <summary>
        /// A plain int in both directions with no managed range check, so setting -1 or 5 sends
        /// exactly that number to native code.
        /// </summary>
        public unsafe int DisplayCount
        {
            get
            {
                nint __errorInfoHandle = IntPtr.Zero;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssociationsPopupElement_getDisplayCount", Handle);
                int __result = CoreRT_UtilityAssociationsPopupElement_getDisplayCount(this, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
                int __returnValue = __result;
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle, true);
                return __returnValue;
            }
            set
            {
                nint __errorInfoHandle = IntPtr.Zero;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssociationsPopupElement_setDisplayCount", Handle);
                CoreRT_UtilityAssociationsPopupElement_setDisplayCount(this, value, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle, true);
            }
        }
        
        public unsafe string? Title
        {
            get
            {
                nint __errorInfoHandle = IntPtr.Zero;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssociationsPopupElement_getTitle", Handle);
                CoreInteropString __result = CoreRT_UtilityAssociationsPopupElement_getTitle(this, &__errorInfoHandle);
                string? __returnValue = Interop.ConvertString(__result);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle, true);
                return __returnValue;
            }
            set
            {
                nint __errorInfoHandle = IntPtr.Zero;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssociationsPopupElement_setTitle", Handle);
                CoreRT_UtilityAssociationsPopupElement_setTitle_Native(this, Interop.PassStringToCore(value), &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle, true);
            }
        }
        
        /// <summary>
        /// A GCHandle keeps this wrapper alive while the native task runs, even if the caller drops
        /// its own reference. That handle is freed when Completed fires, or at once if native code
        /// returned no task.
        /// </summary>
        public unsafe CoreTask FetchAssociationsFilterResultsAsync()
        {
            nint __errorInfoHandle = IntPtr.Zero;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssociationsPopupElement_fetchAssociationsFilterResultsAsync", Handle);
              System.Runtime.InteropServices.GCHandle thisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this);
              nint __cTaskResult = CoreRT_UtilityAssociationsPopupElement_fetchAssociationsFilterResultsAsync(this, &__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, __cTaskResult, __errorInfoHandle);
            CoreTask __managedTaskResult = CoreTask.PrivateCreateFromHandle(__cTaskResult)!;
            
            if (__managedTaskResult != null)
            {
              // Declared as null first so the lambda can refer to itself and unsubscribe, which
              // leaves no handler attached after the first completion.
              EventHandler? completedHandler = null;
              completedHandler = (o, e) =>
              {
                __managedTaskResult.Completed -= completedHandler;
                // The IsAllocated check prevents a second Free, which on an unallocated GCHandle
                // throws.
                if (thisHandle.IsAllocated)
                {  thisHandle.Free(); }
              };
              __managedTaskResult.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated) { thisHandle.Free(); }
            
            // CheckError also receives thisHandle, and it runs only after the completion wiring is
            // in place.
            Interop.CheckError(__errorInfoHandle, true, thisHandle);
            return __managedTaskResult;
        }
    }
}
