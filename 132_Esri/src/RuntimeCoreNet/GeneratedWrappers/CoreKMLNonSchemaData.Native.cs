/*
 * Declares the native entry points for KML non-schema data and wraps each one in a managed member
 * that works on an instance's native handle. Every wrapper member follows the same sequence: open
 * a trace record, call the native function with a pointer to a local error slot, and close the
 * trace record with the returned handle, or with zero when nothing is returned. It then wraps any
 * returned handle, keeps the managed arguments alive, and only then passes the error slot to
 * Interop.CheckError. The two static factories build a new instance from a dictionary, and the
 * other members read or edit the fields and attributes of an existing one.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreKMLNonSchemaData : CoreWrapperBase
    {
        /// <summary>
        /// The typed-field import takes three native handles: the instance, a simple field and its
        /// value element. The AddField overload that takes wrapper objects supplies them.
        /// </summary>
        [LibraryImport(@"RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_KMLNonSchemaData_addTypedField")]
        private static unsafe partial void CoreRT_KMLNonSchemaData_addTypedField(System.IntPtr thisHandle, System.IntPtr field, System.IntPtr attributeValue, IntPtr* outErrorHandle);

        /// <summary>
        /// Neither factory import takes an instance handle, because each returns a new native
        /// object. The typed and untyped variants differ only in the dictionary they expect.
        /// </summary>
        [LibraryImport(@"RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_KMLNonSchemaData_createWithTypedAttributes")]
        private static unsafe partial System.IntPtr CoreRT_KMLNonSchemaData_createWithTypedAttributes(System.IntPtr typedAttributes, IntPtr* outErrorHandle);

        [LibraryImport(@"RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_KMLNonSchemaData_createWithUntypedAttributes")]
        private static unsafe partial System.IntPtr CoreRT_KMLNonSchemaData_createWithUntypedAttributes(System.IntPtr untypedAttributes, IntPtr* outErrorHandle);

        /// <summary>
        /// Called from PrivateDestroyHandle when the native object is released, using the error
        /// slot that the caller provides.
        /// </summary>
        [LibraryImport(@"RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_KMLNonSchemaData_destroy")]
        private static unsafe partial void CoreRT_KMLNonSchemaData_destroy(System.IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport(@"RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_KMLNonSchemaData_getAttributes")]
        private static unsafe partial System.IntPtr CoreRT_KMLNonSchemaData_getAttributes(System.IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport(@"RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_KMLNonSchemaData_getFields")]
        private static unsafe partial System.IntPtr CoreRT_KMLNonSchemaData_getFields(System.IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// These four imports leave out EntryPoint, so LibraryImport binds each one to the exported
        /// symbol with the same name as the method. Their string parameters are marshalled as
        /// null-terminated UTF-8, and nint is the same type as IntPtr.
        /// </summary>
        [LibraryImport(@"RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_KMLNonSchemaData_addUntypedField(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string attributeValue, nint* outErrorHandle);
        [LibraryImport(@"RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_KMLNonSchemaData_getField(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name, nint* outErrorHandle);
        [LibraryImport(@"RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_KMLNonSchemaData_removeField(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name, nint* outErrorHandle);
        /// <summary>
        /// This import mixes a UTF-8 attribute name with a native handle for the value element.
        /// </summary>
        [LibraryImport(@"RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_KMLNonSchemaData_setAttributeValue(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string attributeName, nint attributeValue, nint* outErrorHandle);





        /// <summary>
        /// Adopts an existing native handle without creating anything. PrivateCreateFromHandle and
        /// PrivateCreateFromHandleInternal_CoreKMLNonSchemaData reach it.
        /// </summary>
        private CoreKMLNonSchemaData(System.IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Each read makes a fresh native call, and nothing is cached on the managed side.
        /// </summary>
        public unsafe CoreDictionary Attributes {
            get { 
                IntPtr _retVal;
                IntPtr errorPtr;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNonSchemaData_getAttributes", Handle);
                // `this` is passed where the import expects an IntPtr, so the wrapper's implicit
                // conversion supplies its native handle.
                _retVal = CoreRT_KMLNonSchemaData_getAttributes(this, &errorPtr);
                InteropTrace.Log.EndNativeCall(callId, _retVal, errorPtr);
                CoreDictionary _result;
                _result = CoreDictionary.PrivateCreateFromHandle(_retVal);
                // KeepAlive keeps this wrapper reachable until after the native call, so its
                // handle cannot be finalized while native code is still using it.
                System.GC.KeepAlive(this);
                // The error check comes after the result is wrapped and the trace record is
                // closed, so the trace records the call whether or not it failed.
                Interop.CheckError(errorPtr, true, new System.Runtime.InteropServices.GCHandle());
                return _result;
            }
        }

        /// <summary>
        /// Follows the same sequence as Attributes but wraps the returned handle as a CoreArray.
        /// </summary>
        public unsafe CoreArray Fields {
            get { 
                IntPtr _retVal;
                IntPtr errorPtr;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNonSchemaData_getFields", Handle);
                _retVal = CoreRT_KMLNonSchemaData_getFields(this, &errorPtr);
                InteropTrace.Log.EndNativeCall(callId, _retVal, errorPtr);
                CoreArray _result;
                _result = CoreArray.PrivateCreateFromHandle(_retVal);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorPtr, true, new System.Runtime.InteropServices.GCHandle());
                return _result;
            }
        }

        /// <summary>
        /// Both arguments are kept alive along with this instance, because the native call receives
        /// only their raw handles and nothing else roots them during it.
        /// </summary>
        public unsafe void AddField(CoreKMLSimpleField field, CoreElement attributeValue)
        {
            IntPtr errorPtr;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNonSchemaData_addTypedField", Handle);
            CoreRT_KMLNonSchemaData_addTypedField(this, field, attributeValue, &errorPtr);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorPtr);
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(field);
            System.GC.KeepAlive(attributeValue);
            Interop.CheckError(errorPtr, true, new System.Runtime.InteropServices.GCHandle());
        }

        /// <summary>
        /// Both strings pass through Interop.PassStringToCore before the UTF-8 marshaller converts
        /// them. Only this instance needs KeepAlive, since strings are not native handles here.
        /// </summary>
        public unsafe void AddField(string name, string attributeValue)
        {
            IntPtr errorPtr;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNonSchemaData_addUntypedField", Handle);
            CoreRT_KMLNonSchemaData_addUntypedField(this, Interop.PassStringToCore(name), Interop.PassStringToCore(attributeValue), &errorPtr);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorPtr);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorPtr, true, new System.Runtime.InteropServices.GCHandle());
        }

        /// <summary>
        /// BeginNativeCall receives IntPtr.Zero as the handle because no instance exists yet. The
        /// returned handle becomes the new wrapper, or null when the native side returns zero.
        /// </summary>
        public static unsafe CoreKMLNonSchemaData CreateWithTypedAttributes(CoreDictionary typedAttributes)
        {
            IntPtr _retVal;
            IntPtr errorPtr;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNonSchemaData_createWithTypedAttributes", System.IntPtr.Zero);
            _retVal = CoreRT_KMLNonSchemaData_createWithTypedAttributes(typedAttributes, &errorPtr);
            InteropTrace.Log.EndNativeCall(callId, _retVal, errorPtr);
            CoreKMLNonSchemaData _result;
            _result = CoreKMLNonSchemaData.PrivateCreateFromHandle(_retVal);
            // The dictionary is kept alive until the native call has finished reading its handle.
            System.GC.KeepAlive(typedAttributes);
            Interop.CheckError(errorPtr, true, new System.Runtime.InteropServices.GCHandle());
            return _result;
        }

        /// <summary>
        /// Mirrors CreateWithTypedAttributes but calls the untyped native factory.
        /// </summary>
        public static unsafe CoreKMLNonSchemaData CreateWithUntypedAttributes(CoreDictionary untypedAttributes)
        {
            IntPtr _retVal;
            IntPtr errorPtr;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNonSchemaData_createWithUntypedAttributes", System.IntPtr.Zero);
            _retVal = CoreRT_KMLNonSchemaData_createWithUntypedAttributes(untypedAttributes, &errorPtr);
            InteropTrace.Log.EndNativeCall(callId, _retVal, errorPtr);
            CoreKMLNonSchemaData _result;
            _result = CoreKMLNonSchemaData.PrivateCreateFromHandle(_retVal);
            System.GC.KeepAlive(untypedAttributes);
            Interop.CheckError(errorPtr, true, new System.Runtime.InteropServices.GCHandle());
            return _result;
        }

        /// <summary>
        /// The name is marshalled as UTF-8, and the returned native handle is wrapped by
        /// CoreKMLSimpleField.PrivateCreateFromHandle.
        /// </summary>
        public unsafe CoreKMLSimpleField GetField(string name)
        {
            IntPtr _retVal;
            IntPtr errorPtr;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNonSchemaData_getField", Handle);
            _retVal = CoreRT_KMLNonSchemaData_getField(this, Interop.PassStringToCore(name), &errorPtr);
            InteropTrace.Log.EndNativeCall(callId, _retVal, errorPtr);
            CoreKMLSimpleField _result;
            _result = CoreKMLSimpleField.PrivateCreateFromHandle(_retVal);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorPtr, true, new System.Runtime.InteropServices.GCHandle());
            return _result;
        }

        /// <summary>
        /// No value comes back, so the trace record is closed with IntPtr.Zero, and errors surface
        /// only through the error slot.
        /// </summary>
        public unsafe void RemoveField(string name)
        {
            IntPtr errorPtr;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNonSchemaData_removeField", Handle);
            CoreRT_KMLNonSchemaData_removeField(this, Interop.PassStringToCore(name), &errorPtr);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorPtr);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorPtr, true, new System.Runtime.InteropServices.GCHandle());
        }

        /// <summary>
        /// The attribute name goes in as a UTF-8 string and the value as an element handle. Both
        /// this instance and the value are kept alive through the call.
        /// </summary>
        public unsafe void SetAttributeValue(string attributeName, CoreElement attributeValue)
        {
            IntPtr errorPtr;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNonSchemaData_setAttributeValue", Handle);
            CoreRT_KMLNonSchemaData_setAttributeValue(this, Interop.PassStringToCore(attributeName), attributeValue, &errorPtr);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorPtr);
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(attributeValue);
            Interop.CheckError(errorPtr, true, new System.Runtime.InteropServices.GCHandle());
        }
    }
}
