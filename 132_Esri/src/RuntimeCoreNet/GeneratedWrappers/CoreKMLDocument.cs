/*
 * Wraps a native KML document node. The public constructor asks the native core for a new node.
 * Two boolean getters and a schema getter query that node. The handle constructors and their
 * factories wrap handles the core has already returned. Every native call follows the same
 * sequence: open a trace entry, call with an out error slot, close the trace entry, keep the
 * wrapper reachable, and finally hand the error slot to Interop.CheckError before returning.
 */
using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// The KML document node, held by the native core.
    /// </summary>
    /// <remarks>
    /// Written from its caller (CoreKMLNode's factory, which picks the subclass by the native type): the
    /// handle constructors and the factory method, in the shape of its siblings; everything else
    /// comes from CoreKMLContainer.
    /// </remarks>
    internal sealed class CoreKMLDocument : CoreKMLContainer
    {
        /// <summary>
        /// ExactSpelling makes the runtime bind to exactly this export name rather than probing for
        /// suffixed variants of it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLDocument_create", ExactSpelling = true)]
        private static unsafe extern nint CoreRT_KMLDocument_create(nint* outErrorHandle);

        /// <summary>
        /// Creates an empty document node in the native core.
        /// </summary>
        public unsafe CoreKMLDocument() : this(IntPtr.Zero)
        {
            nint __outErrorHandle_native;
            // The private constructor has already run with a zero handle, so the native node is
            // made here. The id from BeginNativeCall is passed to EndNativeCall so the two trace
            // entries pair up.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLDocument_create", IntPtr.Zero);
            var __thisHandle_native = CoreRT_KMLDocument_create(&__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __thisHandle_native, __outErrorHandle_native);
            // The handle is stored before the error slot is examined, so Dispose has the returned
            // handle to release when an error comes back. RegisterInstance is reached only after
            // Interop.CheckError has seen the error slot.
            SetHandle(__thisHandle_native);
            if (__outErrorHandle_native != IntPtr.Zero)
                Dispose();
            Interop.CheckError(__outErrorHandle_native);
            RegisterInstance(__thisHandle_native);
        }

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLDocument_getContainsNonSchemaDataInHierarchy", ExactSpelling = true)]
        private static unsafe extern sbyte CoreRT_KMLDocument_getContainsNonSchemaDataInHierarchy(nint thisHandle, nint* outErrorHandle);

        public unsafe bool ContainsNonSchemaDataInHierarchy
        {
            get
            {
                nint __outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLDocument_getContainsNonSchemaDataInHierarchy", Handle);
                // `this` goes where the import expects a handle, relying on the wrapper's
                // conversion to its native handle.
                var __result_native = CoreRT_KMLDocument_getContainsNonSchemaDataInHierarchy(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                // The core returns the flag as a signed byte, so any nonzero value (1 or -1, for
                // example) reads as true and 0 reads as false.
                var __result = __result_native != 0;
                // Keeps the wrapper reachable until the native call has returned, so it cannot be
                // collected while its handle is still in use.
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return __result;
            }
        }

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLDocument_getContainsSchemaDataInHierarchy", ExactSpelling = true)]
        private static unsafe extern sbyte CoreRT_KMLDocument_getContainsSchemaDataInHierarchy(nint thisHandle, nint* outErrorHandle);

        public unsafe bool ContainsSchemaDataInHierarchy
        {
            get
            {
                nint __outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLDocument_getContainsSchemaDataInHierarchy", Handle);
                var __result_native = CoreRT_KMLDocument_getContainsSchemaDataInHierarchy(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                var __result = __result_native != 0;
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return __result;
            }
        }

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLDocument_getSchemas", ExactSpelling = true)]
        private static unsafe extern nint CoreRT_KMLDocument_getSchemas(nint thisHandle, nint* outErrorHandle);

        public unsafe CoreVector Schemas
        {
            get
            {
                nint __outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLDocument_getSchemas", Handle);
                var __result_native = CoreRT_KMLDocument_getSchemas(this, &__outErrorHandle_native);
                // Unlike the boolean getters, this call yields a native object, so its returned
                // handle is given to the trace.
                InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
                // The handle is handed to CoreVector's factory before the error check, so a handle
                // that comes back along with an error is still wrapped.
                var __result = CoreVector.PrivateCreateFromHandle(__result_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return __result;
            }
        }

        private CoreKMLDocument(nint handle) : base(handle)
        {
        }

        private CoreKMLDocument(nint handle, long instanceId) : base(handle, instanceId)
        {
        }

        /// <summary>
        /// Returns null for a zero handle, so callers get null rather than a wrapper around
        /// nothing.
        /// </summary>
        internal static CoreKMLDocument? PrivateCreateFromHandle(nint handle)
        {
            return handle == IntPtr.Zero ? null : new CoreKMLDocument(handle);
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this does no zero-handle test and forwards the instance
        /// id to the base constructor.
        /// </summary>
        internal static CoreKMLDocument? PrivateCreateFromHandleInternal_CoreKMLDocument(nint handle, long instanceId)
        {
            return new CoreKMLDocument(handle, instanceId);
        }
    }
}
