/*
 * Exposes five read-only string settings of a native object: the creation-date, creator, edit-date
 * and editor field properties and a realm string. Each getter makes one native call returning a
 * CoreInteropString and converts it with Interop.ConvertString in the same expression. It closes
 * the trace with IntPtr.Zero because no handle comes back, keeps this wrapper alive and then
 * checks the error slot. Nothing is cached, so every read goes back to native code. There are no
 * setters and no public constructor; instances come only from the factory methods.
 */
namespace RuntimeCoreNet.GeneratedWrappers {
    #nullable enable
    using System;
    using System.Runtime.InteropServices;

    internal sealed class CoreEditFieldsInfo : CoreWrapperBase {
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EditFieldsInfo_destroy", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_EditFieldsInfo_destroy(IntPtr thisHandle, IntPtr* errorHandle);

        /// <summary>
        /// The string exports return CoreInteropString by value rather than a handle.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EditFieldsInfo_getCreationDateField", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_EditFieldsInfo_getCreationDateField(IntPtr thisHandle, IntPtr* errorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EditFieldsInfo_getCreatorField", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_EditFieldsInfo_getCreatorField(IntPtr thisHandle, IntPtr* errorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EditFieldsInfo_getEditDateField", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_EditFieldsInfo_getEditDateField(IntPtr thisHandle, IntPtr* errorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EditFieldsInfo_getEditorField", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_EditFieldsInfo_getEditorField(IntPtr thisHandle, IntPtr* errorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EditFieldsInfo_getRealm", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_EditFieldsInfo_getRealm(IntPtr thisHandle, IntPtr* errorHandle);

        /// <summary>
        /// Stores the handle unchecked; the factory methods decide how zero is treated.
        /// </summary>
        private CoreEditFieldsInfo(IntPtr handle) : base(handle) {}

        /// <summary>
        /// Errors from the native destroy go into errorInfoHandle and are not checked in this
        /// method.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle) {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EditFieldsInfo_destroy", Handle);
            CoreRT_EditFieldsInfo_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }
        
        protected override void DisposeCallbacks() {}
        
        /// <summary>
        /// A zero handle returns null; any other handle gets a new wrapper.
        /// </summary>
        internal static CoreEditFieldsInfo? PrivateCreateFromHandle(IntPtr handle) {
            CoreEditFieldsInfo? returnValue = null;
            if (handle != IntPtr.Zero) {
                returnValue = new CoreEditFieldsInfo(handle);
            }
            return returnValue;
        }
        
        /// <summary>
        /// Makes no zero check, so even a zero handle is wrapped.
        /// </summary>
        internal static CoreEditFieldsInfo PrivateCreateFromHandleInternal_CoreEditFieldsInfo(IntPtr handle) {
            return new CoreEditFieldsInfo(handle);
        }

        public unsafe System.String CreationDateField {
            get {
                IntPtr errorHandle;
                System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_EditFieldsInfo_getCreationDateField", Handle);
                // The conversion happens before the error is checked, so ConvertString runs on the
                // returned value even when native code reported an error.
                System.String returnValue = Interop.ConvertString(CoreRT_EditFieldsInfo_getCreationDateField((IntPtr)this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Keeping this alive until after the conversion stops finalization from destroying
                // the native object while its string is still being read.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        public unsafe System.String CreatorField {
            get {
                IntPtr errorHandle;
                System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_EditFieldsInfo_getCreatorField", Handle);
                // The creator field follows the same order: the native call, conversion, trace
                // close, keep-alive and then the error check.
                System.String returnValue = Interop.ConvertString(CoreRT_EditFieldsInfo_getCreatorField((IntPtr)this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        public unsafe System.String EditDateField {
            get {
                IntPtr errorHandle;
                System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_EditFieldsInfo_getEditDateField", Handle);
                // The edit-date field is read through its own export on every access, with no
                // managed copy kept between reads.
                System.String returnValue = Interop.ConvertString(CoreRT_EditFieldsInfo_getEditDateField((IntPtr)this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        public unsafe System.String EditorField {
            get {
                IntPtr errorHandle;
                System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_EditFieldsInfo_getEditorField", Handle);
                // The editor field string is converted at once, and any native error is raised
                // only afterwards by Interop.CheckError.
                System.String returnValue = Interop.ConvertString(CoreRT_EditFieldsInfo_getEditorField((IntPtr)this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }

        public unsafe System.String Realm {
            get {
                IntPtr errorHandle;
                System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_EditFieldsInfo_getRealm", Handle);
                // The realm is returned as whatever string native code provides, converted with no
                // further checks in this getter.
                System.String returnValue = Interop.ConvertString(CoreRT_EditFieldsInfo_getRealm((IntPtr)this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return returnValue;
            }
        }
    }
}
