/*
 * Wraps native domain descriptions in an abstract base for the coded value and range description
 * wrappers. Unlike CoreDomain, it also lets callers set the field type and the name.
 * PrivateCreateFromHandle asks the native object for its type and builds one of the two
 * subclasses. Each property get and set forwards to a single native entry point, wrapped in the
 * usual trace, keep-alive and error-check sequence.
 */
#nullable enable
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Mapping;

namespace RuntimeCoreNet.GeneratedWrappers {
    internal abstract class CoreDomainDescription : CoreWrapperBase {
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DomainDescription_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_DomainDescription_destroy(nint thisHandle, nint* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DomainDescription_getFieldType", ExactSpelling = true)]
        private static extern unsafe CoreFieldType CoreRT_DomainDescription_getFieldType(nint thisHandle, nint* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DomainDescription_getName", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_DomainDescription_getName(nint thisHandle, nint* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DomainDescription_getObjectType", ExactSpelling = true)]
        private static extern unsafe CoreDomainDescriptionType CoreRT_DomainDescription_getObjectType(nint thisHandle, nint* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DomainDescription_setFieldType", ExactSpelling = true)]
        private static extern unsafe void CoreRT_DomainDescription_setFieldType(nint thisHandle, CoreFieldType value, nint* outErrorHandle);

        /// <summary>
        /// This is internal, unlike the other externs, and its string argument is marshalled as
        /// UTF-8 because of the MarshalAs attribute.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DomainDescription_setName", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_DomainDescription_setName(nint __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, nint* __outErrorHandle_native);

        /// <summary>
        /// The constructor is protected, so only the subclass wrappers create instances around an
        /// existing native handle.
        /// </summary>
        protected CoreDomainDescription(nint handle) : base(handle) {
        }

        protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle) {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DomainDescription_destroy", Handle);
            CoreRT_DomainDescription_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        protected override void DisposeCallbacks() {
        }
        /// <summary>
        /// Returns null for a zero pointer without calling native code. Otherwise it asks the
        /// native object for its type, using the raw pointer, and builds the matching wrapper. For
        /// example, a RangeDomainDescription type yields a CoreRangeDomainDescription.
        /// </summary>
        internal static unsafe CoreDomainDescription? PrivateCreateFromHandle(nint ptr) {
            if (ptr == IntPtr.Zero) {
                return null;
            }

            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DomainDescription_getObjectType", ptr);
            var result = CoreRT_DomainDescription_getObjectType(ptr, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, default, errorHandle);
            // The error is checked before the switch, so a failed type query is never dispatched
            // on.
            Interop.CheckError(errorHandle, true);

            CoreDomainDescription cvRetVal;
            switch(result) {
                case CoreDomainDescriptionType.CodedValueDomainDescription:
                    cvRetVal = CoreCodedValueDomainDescription.PrivateCreateFromHandleInternal_CoreCodedValueDomainDescription(ptr);
                    break;
                case CoreDomainDescriptionType.RangeDomainDescription:
                    cvRetVal = CoreRangeDomainDescription.PrivateCreateFromHandleInternal_CoreRangeDomainDescription(ptr);
                    break;
                // Only the two description types above have a case here; any other type value
                // throws NotSupportedException naming that value.
                default:
                    throw new NotSupportedException("Unable to create instance of " + nameof(CoreDomainDescription) + " for ObjectType " + result);
            }
            return cvRetVal;
        }

        /// <summary>
        /// Both accessors go straight to native code and nothing is stored on the wrapper, so a
        /// read after a set returns what the native object kept.
        /// </summary>
        public unsafe CoreFieldType FieldType {
            get {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DomainDescription_getFieldType", this.Handle);
                var __return = CoreRT_DomainDescription_getFieldType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, default, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);

                return __return;
            }

            set {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DomainDescription_setFieldType", Handle);
                CoreRT_DomainDescription_setFieldType(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, default, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
            }
        }

        public unsafe string Name {
            get {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DomainDescription_getName", this.Handle);
                var __return = Interop.ConvertString(CoreRT_DomainDescription_getName(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, default, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);

                return __return;
            }

            set {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DomainDescription_setName", Handle);
                // The name passes through Interop.PassStringToCore and is then marshalled as UTF-8
                // by the extern's attribute.
                CoreRT_DomainDescription_setName(this, Interop.PassStringToCore(value), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, default, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
            }
        }

        /// <summary>
        /// This is internal and makes the same native type query as the factory, through this
        /// wrapper's own handle.
        /// </summary>
        internal unsafe CoreDomainDescriptionType ObjectType {
            get {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DomainDescription_getObjectType", this.Handle);
                var __return = CoreRT_DomainDescription_getObjectType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, default, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);

                return __return;
            }
        }

    }
}
