/*
 * Wraps a native field-description object (name, alias, domain name, field type, length, editable
 * and nullable flags) in a managed class that keeps its native handle in the base class. Native
 * objects come in through the public constructor, which builds one from a name and a field type,
 * or through the static factories, which adopt an existing handle. Every accessor runs the same
 * sequence: open a trace entry, call the native export with a pointer to a local error slot, close
 * the trace, keep the wrapper alive, then pass the error slot to Interop.CheckError.
 * PrivateDestroyHandle supplies the native release step for the stored handle.
 */
#nullable enable
using System;
using System.Runtime.InteropServices;
using System.Text.Json.Serialization;

#pragma warning disable CA1050
#pragma warning disable CA1822
#pragma warning disable CA1062

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreFieldDescription : CoreWrapperBase
    {
        /// <summary>
        /// Releases the native object behind thisHandle; the native side writes any failure into
        /// the out error slot rather than returning it.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FieldDescription_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FieldDescription_destroy(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// String getters return a CoreInteropString struct, which the property getters turn into a
        /// managed string through Interop.ConvertString before the error slot is checked.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FieldDescription_getAlias", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_FieldDescription_getAlias(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FieldDescription_getDomainName", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_FieldDescription_getDomainName(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Flags cross the boundary as sbyte values; getters treat any non-zero byte as true, and
        /// setters send exactly 1 or 0.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FieldDescription_getEditable", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_FieldDescription_getEditable(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// CoreFieldType is passed by value in both directions, so the managed enum and the native
        /// values must stay aligned.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FieldDescription_getFieldType", ExactSpelling = true)]
        private static extern unsafe CoreFieldType CoreRT_FieldDescription_getFieldType(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Length crosses as a 32-bit int with no range check on the managed side; any limits are
        /// enforced natively and reported through the error slot.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FieldDescription_getLength", ExactSpelling = true)]
        private static extern unsafe int CoreRT_FieldDescription_getLength(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FieldDescription_getName", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_FieldDescription_getName(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FieldDescription_getNullable", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_FieldDescription_getNullable(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// The setters mirror the getters: each takes the handle, the new value and the error slot,
        /// and returns nothing.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FieldDescription_setEditable", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FieldDescription_setEditable(nint thisHandle, sbyte value, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FieldDescription_setFieldType", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FieldDescription_setFieldType(nint thisHandle, CoreFieldType value, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FieldDescription_setLength", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FieldDescription_setLength(nint thisHandle, int value, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FieldDescription_setNullable", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FieldDescription_setNullable(nint thisHandle, sbyte value, nint* outErrorHandle);
        /// <summary>
        /// The runtime marshaller converts the managed string to a UTF-8, null-terminated buffer
        /// for the duration of the call; the entry point comes from the method name because no
        /// EntryPoint is given.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static unsafe extern nint CoreRT_FieldDescription_createWithNameAndType([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name, CoreFieldType fieldType, nint* outErrorHandle);
        /// <summary>
        /// Alias, domain name and name setters use the same UTF-8 string marshalling as creation.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static unsafe extern void CoreRT_FieldDescription_setAlias(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static unsafe extern void CoreRT_FieldDescription_setDomainName(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static unsafe extern void CoreRT_FieldDescription_setName(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);





        /// <summary>
        /// Adopts a handle without validating it; the public constructor chains here with zero and
        /// fills in the real handle afterwards.
        /// </summary>
        private CoreFieldDescription(nint handle) : base(handle)
        {
        }

        /// <summary>
        /// Binds the same native exports as the string overloads but takes a raw byte pointer, so
        /// the caller supplies the encoded buffer and must keep it valid during the call.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FieldDescription_createWithNameAndType", ExactSpelling = true)]
        internal static extern unsafe nint __Interop_CoreRT_FieldDescription_createWithNameAndType(byte* __name_native, CoreFieldType __fieldType_native, nint* __outErrorHandle_native);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FieldDescription_setAlias", ExactSpelling = true)]
        internal static extern unsafe void __Interop_CoreRT_FieldDescription_setAlias(nint __thisHandle_native, byte* __value_native, nint* __outErrorHandle_native);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FieldDescription_setDomainName", ExactSpelling = true)]
        internal static extern unsafe void __Interop_CoreRT_FieldDescription_setDomainName(nint __thisHandle_native, byte* __value_native, nint* __outErrorHandle_native);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FieldDescription_setName", ExactSpelling = true)]
        internal static extern unsafe void __Interop_CoreRT_FieldDescription_setName(nint __thisHandle_native, byte* __value_native, nint* __outErrorHandle_native);

        /// <summary>
        /// Receives the caller's error slot and passes it straight through, so inspecting a destroy
        /// failure is left to the caller.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            // The trace id returned here ties the destroy call to the handle-destroyed record
            // written after it.
            var handle = InteropTrace.Log.BeginNativeCall("CoreRT_FieldDescription_destroy", Handle);
            CoreRT_FieldDescription_destroy(Handle, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(handle, Handle);
        }

        /// <summary>
        /// Left empty because this type registers no native callbacks that would need detaching on
        /// dispose.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Returns null for a zero handle, so a native "no object" result becomes a null reference
        /// instead of a wrapper around nothing.
        /// </summary>
        internal static CoreFieldDescription? PrivateCreateFromHandle(nint handle)
        {
            CoreFieldDescription? result = null;
            if (handle != global::System.IntPtr.Zero)
            {
                result = new CoreFieldDescription(handle);
            }

            return result;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this wraps any handle, zero included, so callers must
        /// already know the handle is non-zero.
        /// </summary>
        internal static CoreFieldDescription PrivateCreateFromHandleInternal_CoreFieldDescription(nint handle)
        {
            return new CoreFieldDescription(handle);
        }

        /// <summary>
        /// Creates the native object, stores its handle, and disposes it again if the native call
        /// reported an error, before raising that error.
        /// </summary>
        public unsafe CoreFieldDescription(string name, CoreFieldType fieldType) : this(global::System.IntPtr.Zero)
        {
            // Both locals start unassigned; the native call writes the error slot through its
            // pointer, and the return value supplies the handle.
            nint handle;
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FieldDescription_createWithNameAndType", global::System.IntPtr.Zero);
            // Unlike the accessors, which trace against the existing Handle, creation is traced
            // against zero, and EndNativeCall then records the handle just returned.
            handle = CoreRT_FieldDescription_createWithNameAndType(Interop.PassStringToCore(name), fieldType, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, handle, errorHandle);
            // The handle is stored before the error test so that Dispose below has something to
            // release if creation half-succeeded.
            SetHandle(handle);
            // On error, Dispose runs first so no native object is left orphaned when CheckError
            // raises.
            if (errorHandle != global::System.IntPtr.Zero)
            {
                Dispose();
            }

            // Reached on success as well; a zero error slot is expected to pass through CheckError
            // without effect.
            Interop.CheckError(errorHandle, throwOnFailure: true);
        }

        /// <summary>
        /// The alias is read from and written to the native object on every access; nothing is
        /// cached on the managed side.
        /// </summary>
        public unsafe string Alias
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FieldDescription_getAlias", Handle);
                // The native string is converted before the error slot is checked, so conversion
                // runs even when the call failed.
                string ret = Interop.ConvertString(CoreRT_FieldDescription_getAlias(Handle, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);
                // Keeps this wrapper reachable until the native call has returned, so the handle
                // cannot be released by finalization while native code is still using it.
                GC.KeepAlive(this);
                // Checked only after the trace entry is closed, so failed calls are still logged
                // before any exception leaves the accessor.
                Interop.CheckError(errorHandle, throwOnFailure: true);
                return ret;
            }

            set
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FieldDescription_setAlias", Handle);
                CoreRT_FieldDescription_setAlias(Handle, Interop.PassStringToCore(value), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, throwOnFailure: true);
            }
        }

        /// <summary>
        /// Domain name follows the same read-through pattern as Alias, with a UTF-8 marshalled
        /// string on set.
        /// </summary>
        public unsafe string DomainName
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FieldDescription_getDomainName", Handle);
                string ret = Interop.ConvertString(CoreRT_FieldDescription_getDomainName(Handle, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, throwOnFailure: true);
                return ret;
            }

            set
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FieldDescription_setDomainName", Handle);
                CoreRT_FieldDescription_setDomainName(Handle, Interop.PassStringToCore(value), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, throwOnFailure: true);
            }
        }

        /// <summary>
        /// Editable is stored natively as a byte flag and converted to bool on each read.
        /// </summary>
        public unsafe bool Editable
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FieldDescription_getEditable", Handle);
                // Any non-zero byte counts as true, for example 1 or -1 both give true.
                bool ret = CoreRT_FieldDescription_getEditable(Handle, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, throwOnFailure: true);
                return ret;
            }

            set
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FieldDescription_setEditable", Handle);
                // Sends exactly 1 for true and 0 for false, matching the byte encoding the getter
                // reads.
                CoreRT_FieldDescription_setEditable(Handle, value ? (sbyte)1 : (sbyte)0, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, throwOnFailure: true);
            }
        }

        /// <summary>
        /// Reads and writes the field type directly on the native object without managed validation
        /// of the enum value.
        /// </summary>
        public unsafe CoreFieldType FieldType
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FieldDescription_getFieldType", Handle);
                CoreFieldType ret = CoreRT_FieldDescription_getFieldType(Handle, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, throwOnFailure: true);
                return ret;
            }

            set
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FieldDescription_setFieldType", Handle);
                CoreRT_FieldDescription_setFieldType(Handle, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, throwOnFailure: true);
            }
        }

        /// <summary>
        /// Length is passed through unchanged; for example, setting 255 sends 255 and a later read
        /// returns whatever the native object stores.
        /// </summary>
        public unsafe int Length
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FieldDescription_getLength", Handle);
                int ret = CoreRT_FieldDescription_getLength(Handle, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, throwOnFailure: true);
                return ret;
            }

            set
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FieldDescription_setLength", Handle);
                CoreRT_FieldDescription_setLength(Handle, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, throwOnFailure: true);
            }
        }

        /// <summary>
        /// The name given to the constructor can be replaced later through this setter, and the
        /// getter always reflects the native object's current value.
        /// </summary>
        public unsafe string Name
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FieldDescription_getName", Handle);
                string ret = Interop.ConvertString(CoreRT_FieldDescription_getName(Handle, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, throwOnFailure: true);
                return ret;
            }

            set
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FieldDescription_setName", Handle);
                CoreRT_FieldDescription_setName(Handle, Interop.PassStringToCore(value), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, throwOnFailure: true);
            }
        }

        /// <summary>
        /// Nullable uses the same byte-flag encoding as Editable.
        /// </summary>
        public unsafe bool Nullable
        {
            get
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FieldDescription_getNullable", Handle);
                // As with Editable, any non-zero native byte reads as true.
                bool ret = CoreRT_FieldDescription_getNullable(Handle, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, throwOnFailure: true);
                return ret;
            }

            set
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FieldDescription_setNullable", Handle);
                // Writes 1 or 0 so that a later read returns the same bool.
                CoreRT_FieldDescription_setNullable(Handle, value ? (sbyte)1 : (sbyte)0, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, throwOnFailure: true);
            }
        }
    }
}
