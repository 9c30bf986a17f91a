/*
 * Wraps native attribute domains in an abstract base for the coded value, inherited and range
 * domain wrappers. Native handles reach managed code through PrivateCreateFromHandle, which asks
 * the native object for its type and builds the matching subclass, so a CoreDomain reference
 * always holds the right concrete wrapper. The read-only properties, hashing, equality and JSON
 * output each forward to one native entry point, using the same trace, keep-alive and error-check
 * sequence. FromJSON works the other way: it parses a JSON string natively and then sends the new
 * handle through the same type dispatch.
 */
#nullable enable
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.Mapping.Labeling;
using Esri.ArcGISRuntime.Mapping.Popups;
using Esri.ArcGISRuntime.Symbology;

namespace RuntimeCoreNet.GeneratedWrappers {
    internal abstract class CoreDomain : CoreWrapperBase, ICoreJSONSerializable {
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Domain_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_Domain_destroy(nint thisHandle, nint* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Domain_getFieldType", ExactSpelling = true)]
        private static extern unsafe CoreFieldType CoreRT_Domain_getFieldType(nint thisHandle, nint* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Domain_getName", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_Domain_getName(nint thisHandle, nint* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Domain_getObjectType", ExactSpelling = true)]
        private static extern unsafe CoreDomainType CoreRT_Domain_getObjectType(nint thisHandle, nint* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Domain_getUnknownJSON", ExactSpelling = true)]
        [System.Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        private static extern unsafe nint CoreRT_Domain_getUnknownJSON(nint thisHandle, nint* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Domain_getUnsupportedJSON", ExactSpelling = true)]
        [System.Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        private static extern unsafe nint CoreRT_Domain_getUnsupportedJSON(nint thisHandle, nint* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Domain_hash", ExactSpelling = true)]
        private static extern unsafe long CoreRT_Domain_hash(nint thisHandle, nint* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Domain_isEqual", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_Domain_isEqual(nint thisHandle, nint handle2, nint* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Domain_toJSON", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_Domain_toJSON(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Unlike the other externs, this one is internal. Its JSON argument is marshalled as a
        /// UTF-8 string because of the MarshalAs attribute.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Domain_fromJSON", ExactSpelling = true)]
        internal static extern unsafe nint CoreRT_Domain_fromJSON([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string json, nint* outErrorHandle);

        /// <summary>
        /// The constructor is protected, so only subclasses create a CoreDomain, each wrapping an
        /// existing native handle.
        /// </summary>
        protected CoreDomain(nint handle) : base(handle) {
        }

        /// <summary>
        /// Releases the native object through the Domain destroy entry point. The error slot comes
        /// from the caller and is not checked here.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle) {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Domain_destroy", Handle);
            CoreRT_Domain_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        protected override void DisposeCallbacks() {
        }
        /// <summary>
        /// Turns a raw native pointer into the right subclass wrapper. A zero pointer returns null
        /// before any native call is made. Otherwise the type query runs on the raw pointer, since
        /// no wrapper exists yet to pass. For example, a pointer whose native type is RangeDomain
        /// comes back as a CoreRangeDomain typed as CoreDomain.
        /// </summary>
        internal static unsafe CoreDomain? PrivateCreateFromHandle(nint ptr) {
            if (ptr == IntPtr.Zero) {
                return null;
            }

            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Domain_getObjectType", ptr);
            var result = CoreRT_Domain_getObjectType(ptr, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, default, errorHandle);
            // The error is checked before the switch, so a failed type query is reported instead
            // of being dispatched on an undefined type value.
            Interop.CheckError(errorHandle, true);

            CoreDomain cvRetVal;
            switch(result) {
                case CoreDomainType.CodedValueDomain:
                    cvRetVal = CoreCodedValueDomain.PrivateCreateFromHandleInternal_CoreCodedValueDomain(ptr);
                    break;
                case CoreDomainType.InheritedDomain:
                    cvRetVal = CoreInheritedDomain.PrivateCreateFromHandleInternal_CoreInheritedDomain(ptr);
                    break;
                case CoreDomainType.RangeDomain:
                    cvRetVal = CoreRangeDomain.PrivateCreateFromHandleInternal_CoreRangeDomain(ptr);
                    break;
                // Any type value other than the three cases above throws NotSupportedException
                // naming that value, rather than returning a base-class wrapper.
                default:
                    throw new NotSupportedException("Unable to create instance of " + nameof(CoreDomain) + " for ObjectType " + result);
            }
            return cvRetVal;
        }

        /// <summary>
        /// Read-only here, with no native setter declared for it. Each read queries the native
        /// object again.
        /// </summary>
        public unsafe CoreFieldType FieldType {
            get {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Domain_getFieldType", this.Handle);
                var __return = CoreRT_Domain_getFieldType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, default, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);

                return __return;
            }
        }

        /// <summary>
        /// The native string is converted to a managed string by Interop.ConvertString inside the
        /// call expression, before the trace closes and the error is checked.
        /// </summary>
        public unsafe string Name {
            get {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Domain_getName", this.Handle);
                var __return = Interop.ConvertString(CoreRT_Domain_getName(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, default, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);

                return __return;
            }
        }

        /// <summary>
        /// This is internal and makes the same native query that the factory uses, but through this
        /// wrapper's own handle.
        /// </summary>
        internal unsafe CoreDomainType ObjectType {
            get {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Domain_getObjectType", this.Handle);
                var __return = CoreRT_Domain_getObjectType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, default, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);

                return __return;
            }
        }

        /// <summary>
        /// Marked obsolete in favour of ToJSON, which returns all of the object's JSON. The
        /// returned handle is wrapped as a CoreDictionary, and the property is declared nullable.
        /// </summary>
        [System.Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        public unsafe CoreDictionary? UnknownJSON {
            get {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Domain_getUnknownJSON", this.Handle);
                var __return_handle = CoreRT_Domain_getUnknownJSON(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __return_handle, errorHandle);
                var __return_wrapper = CoreDictionary.PrivateCreateFromHandle(__return_handle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);

                return __return_wrapper;
            }
        }

        /// <summary>
        /// Marked obsolete like UnknownJSON and built the same way, from a different native entry
        /// point.
        /// </summary>
        [System.Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        public unsafe CoreDictionary? UnsupportedJSON {
            get {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Domain_getUnsupportedJSON", this.Handle);
                var __return_handle = CoreRT_Domain_getUnsupportedJSON(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __return_handle, errorHandle);
                var __return_wrapper = CoreDictionary.PrivateCreateFromHandle(__return_handle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);

                return __return_wrapper;
            }
        }

        /// <summary>
        /// Create an instance of this type from JSON
        /// </summary>
        /// <param name="json">The JSON encoded representation of this object</param>
        public static unsafe CoreDomain? FromJSON(string json) {
            // No instance exists yet, so the trace opens with IntPtr.Zero as the handle.
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Domain_fromJSON", IntPtr.Zero);
            var __return_handle = CoreRT_Domain_fromJSON(Interop.PassStringToCore(json), &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __return_handle, errorHandle);
            // The new handle goes through the same type dispatch as any other native domain, so
            // the concrete type of the result comes from the native object, not from the declared
            // return type. The dispatch runs before the parse error is checked.
            var __return_wrapper = PrivateCreateFromHandle(__return_handle);
            Interop.CheckError(errorHandle, true);

            return __return_wrapper;
        }

        /// <summary>
        /// The hash is computed natively and returned as a 64-bit long. Nothing is cached, so each
        /// call goes to native code.
        /// </summary>
        public unsafe long Hash() {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Domain_hash", Handle);
            var __return = CoreRT_Domain_hash(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, default, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);

            return __return;
        }

        /// <summary>
        /// Equality is decided natively on the two objects, not by comparing the wrappers. The
        /// native sbyte becomes a bool, with any nonzero value counting as true: 1 gives true and 0
        /// gives false. Both wrappers are kept alive until the call returns.
        /// </summary>
        public unsafe bool IsEqual(CoreDomain handle2) {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Domain_isEqual", Handle);
            var __return = CoreRT_Domain_isEqual(this, handle2, &errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, default, errorHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(handle2);
            Interop.CheckError(errorHandle, true);

            return __return;
        }

        public unsafe string ToJSON() {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Domain_toJSON", Handle);
            // The null-forgiving operator declares the converted JSON as a non-null string for the
            // caller.
            var __return = Interop.ConvertString(CoreRT_Domain_toJSON(this, &errorHandle))!;
            InteropTrace.Log.EndNativeCall(callId, default, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);

            return __return;
        }

    }
}
