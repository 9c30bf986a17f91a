/*
 * Wraps a native KML schema object, which holds a field array, a name and a schema id, behind a
 * handle-owning wrapper. The constructor passes the field array and two strings to the native
 * create call. The getters pass the stored handle back to read the fields, name or schema id, or
 * to look up one field by name. Every native call is bracketed by InteropTrace begin/end logging,
 * then GC.KeepAlive on the managed objects involved, then Interop.CheckError on the native error
 * handle. Handles returned by the getters are wrapped through PrivateCreateFromHandle, so a zero
 * handle comes back as null.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    // public sealed class KMLSchema : RuntimeCore.NativeHandleDisposableBase
    internal sealed class CoreKMLSchema : CoreWrapperBase
    {
        /// <summary>
        /// Only wraps an existing handle. The public constructor chains here with IntPtr.Zero and
        /// assigns the real handle afterwards through SetHandle.
        /// </summary>
        private CoreKMLSchema(IntPtr handle) : base(handle) { }
        /// <summary>
        /// The error pointer is supplied by the caller and filled by the native destroy call. The
        /// end of the call is logged as HandleDestroyed instead of EndNativeCall.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLSchema_destroy", Handle);
            CoreRT_KMLSchema_destroy((IntPtr)this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        protected override void DisposeCallbacks()
        {
            // no callbacks for this type
        }

        /// <summary>
        /// A zero handle yields null, so the Fields getter and GetField return null when the native
        /// side returns no object.
        /// </summary>
        internal static CoreKMLSchema PrivateCreateFromHandle(IntPtr handle)
        {

            CoreKMLSchema result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreKMLSchema(handle);
            }
            return result;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this wraps the handle without checking it, so a zero
        /// handle still produces a wrapper.
        /// </summary>
        internal static CoreKMLSchema PrivateCreateFromHandleInternal_CoreKMLSchema(IntPtr handle)
        {
            return new CoreKMLSchema(handle);
        }

        // public KMLSchema(RuntimeCore.Array<KMLSimpleField> fields, string name, string schemaId);
        public unsafe CoreKMLSchema(CoreArray fields, string name, string schemaId) : this(System.IntPtr.Zero)
        {
            // Marshal input parameters to unmanaged data types.
            IntPtr __errorNative;
            // The handle is logged as IntPtr.Zero because no native object exists before the
            // create call returns.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLSchema_create", IntPtr.Zero);
            // Both strings go through Interop.PassStringToCore. The DllImport declaration then
            // marshals them as UTF-8 strings.
            var tempHandle = CoreRT_KMLSchema_create((IntPtr)fields /* IntPtr */, Interop.PassStringToCore(name) /* string */, Interop.PassStringToCore(schemaId) /* string */, &__errorNative);
            InteropTrace.Log.EndNativeCall(callId, tempHandle, __errorNative);
            // Keeps the fields array reachable until the native create call has returned.
            GC.KeepAlive(fields);
            // The handle is set before the error check so that Dispose below has the returned
            // handle to release.
            SetHandle(tempHandle);

            // Dispose runs before CheckError, so the handle is released whatever CheckError then
            // does with the error.
            if (__errorNative != IntPtr.Zero)
                Dispose();

            Interop.CheckError(__errorNative, true);
        }

        // public RuntimeCore.Array<KMLSimpleField> Fields { get; }
        public unsafe CoreArray Fields
        {
            get
            {
                // Marshal input parameters to unmanaged data types.

                IntPtr __errorNative;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLSchema_getFields", Handle);
                var tempHandle = CoreRT_KMLSchema_getFields((IntPtr)this, &__errorNative);
                InteropTrace.Log.EndNativeCall(callId, tempHandle, __errorNative);

                // The returned handle is wrapped before the error check, and a zero handle becomes
                // null.
                CoreArray __retVal = CoreArray.PrivateCreateFromHandle(tempHandle);


                GC.KeepAlive(this);
                Interop.CheckError(__errorNative, true);

                // Return value if one was passed into this function.
                return __retVal;
            }
        }

        // public string Name { get; }
        public unsafe string Name
        {
            get
            {
                // Marshal input parameters to unmanaged data types.

                IntPtr __errorNative;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLSchema_getName", Handle);
                // The native call returns a CoreInteropString. It is converted to a managed string
                // only after the call has been logged.
                var tempRetVal = CoreRT_KMLSchema_getName((IntPtr)this, &__errorNative); // string
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorNative);
                // Conversion runs before CheckError, so on error __retVal holds whatever was
                // converted from the native result.
                var __retVal = Interop.ConvertString(tempRetVal); // string


                GC.KeepAlive(this);
                Interop.CheckError(__errorNative, true);

                // Return value if one was passed into this function.
                return __retVal;
            }
        }

        // public string SchemaId { get; }
        public unsafe string SchemaId
        {
            get
            {
                // Marshal input parameters to unmanaged data types.

                IntPtr __errorNative;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLSchema_getSchemaId", Handle);
                // Follows the same string steps as Name: native call, logging, conversion,
                // KeepAlive, then error check.
                var tempRetVal = CoreRT_KMLSchema_getSchemaId((IntPtr)this, &__errorNative); // string
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorNative);
                var __retVal = Interop.ConvertString(tempRetVal); // string


                GC.KeepAlive(this);
                Interop.CheckError(__errorNative, true);

                // Return value if one was passed into this function.
                return __retVal;
            }
        }

        // public KMLSimpleField GetField(string name);
        public unsafe CoreKMLSimpleField GetField(string name)
        {
            // Marshal input parameters to unmanaged data types.

            IntPtr __errorNative;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLSchema_getField", Handle);
            // The lookup name is marshalled as UTF-8 through the explicit import below. A zero
            // handle from the native side yields null via PrivateCreateFromHandle.
            var tempHandle = CoreRT_KMLSchema_getField((IntPtr)this, Interop.PassStringToCore(name) /* string */, &__errorNative);
            InteropTrace.Log.EndNativeCall(callId, tempHandle, __errorNative);

            CoreKMLSimpleField __retVal = CoreKMLSimpleField.PrivateCreateFromHandle(tempHandle);


            // Keeps this wrapper reachable, so its handle stays valid through the native lookup.
            GC.KeepAlive(this);
            Interop.CheckError(__errorNative, true);

            // Return value if one was passed into this function.
            return __retVal;
        }

        // ~~~~~~~~~~~~~~~~~
        // DllImports
        // ~~~~~~~~~~~~~~~~~

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLSchema_create", ExactSpelling = true)]
        internal static extern unsafe IntPtr CoreRT_KMLSchema_create(IntPtr __fields_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __name_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __schemaId_native, IntPtr* __outErrorHandle_native); // KMLSchema.KMLSchema(RuntimeCore.Array<KMLSimpleField>, string, string)

        /// <summary>
        /// These imports take the handle as a plain IntPtr. The error argument is an out pointer
        /// that the native side fills.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_KMLSchema_destroy(IntPtr thisHandle, IntPtr* outErrorHandle); // KMLSchema.Destroy()

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_KMLSchema_getFields(IntPtr thisHandle, IntPtr* outErrorHandle); // KMLSchema.get_Fields() // RuntimeCore.Array<KMLSimpleField>

        /// <summary>
        /// Returns the native string type, which callers turn into a managed string with
        /// Interop.ConvertString.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_KMLSchema_getName(IntPtr thisHandle, IntPtr* outErrorHandle); // KMLSchema.get_Name() // string

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_KMLSchema_getSchemaId(IntPtr thisHandle, IntPtr* outErrorHandle); // KMLSchema.get_SchemaId() // string

        /// <summary>
        /// Declared internal with an explicit entry point and UTF-8 string marshalling, like the
        /// create import.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLSchema_getField", ExactSpelling = true)]
        internal static extern unsafe IntPtr CoreRT_KMLSchema_getField(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __name_native, IntPtr* __outErrorHandle_native); // KMLSchema.GetField(string) // KMLSimpleField
    }
}
