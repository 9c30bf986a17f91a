/*
 * Wraps a native worldview object behind a managed class, using a handle that the base class
 * stores and destroys. Each member follows the same sequence: start a trace entry, call the native
 * export with an out error handle, end the trace, wrap or convert the result, then pass the error
 * handle to Interop.CheckError. Instances come from the UTF-8 code constructor or from the
 * parameterless factories. All of these creation paths turn the returned pointer into a wrapper
 * through the private handle constructor. Because the static constructor calls the environment
 * hook, that hook runs before any of these members.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers
{
    // Wrapper for CoreWorldview
    internal sealed partial class CoreWorldview : CoreWrapperBase
    {

        /// <summary>
        /// Each factory export takes only the out error slot and returns a native handle, which may
        /// be zero; these exports have no this handle.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_Worldview_china(IntPtr* outErrorHandle);

        /// <summary>
        /// Releases the native object; only PrivateDestroyHandle calls it, when the base class
        /// tears the wrapper down.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_Worldview_destroy(
                    IntPtr thisHandle, 
                    IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a CoreInteropString, not a .NET string, so the getters must pass the value
        /// through Interop.ConvertString before returning it.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_Worldview_getCode(
                    IntPtr thisHandle, 
                    IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_Worldview_getDisplayName(
                    IntPtr thisHandle, 
                    IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_Worldview_india(IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_Worldview_israel(IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_Worldview_japan(IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_Worldview_morocco(IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_Worldview_pakistan(IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_Worldview_southKorea(IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_Worldview_unitedArabEmirates(IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_Worldview_unitedStatesOfAmerica(IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_Worldview_vietnam(IntPtr* outErrorHandle);

        /// <summary>
        /// Unlike the other imports, this one marshals the code argument as a null-terminated UTF-8
        /// string and names its entry point explicitly, because the managed name has a _Native
        /// suffix.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Worldview_createWithCode", ExactSpelling = true)]
        internal static extern 
            unsafe IntPtr
            CoreRT_Worldview_createWithCode_Native(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __code_native,
            IntPtr* __outErrorHandle_native);

        /// <summary>
        /// The handle is only passed to the base class; callers decide whether a zero handle should
        /// ever reach here.
        /// </summary>
        private CoreWorldview(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// A static constructor runs once, before the type is first used, so the environment hook
        /// precedes every native call made through this class.
        /// </summary>
        static CoreWorldview()
        {
            Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
        }

        /// <summary>
        /// Logs the destroy call against the current Handle, then logs the destruction with the
        /// same call id so the two trace entries can be paired.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Worldview_destroy", Handle);
            CoreRT_Worldview_destroy(
                (IntPtr)this,
                errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// The worldview registers no native callbacks, so there is nothing to unhook.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Maps a zero native handle to null, so the factories return null instead of a wrapper
        /// around nothing; any non-zero handle gets a new wrapper.
        /// </summary>
        internal static CoreWorldview? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreWorldview? result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreWorldview(handle);
            }

            return result;
        }
        /// <summary>
        /// Wraps the handle without the zero check, so a zero handle produces a wrapper rather than
        /// null.
        /// </summary>
        internal static CoreWorldview PrivateCreateFromHandleInternal_CoreWorldview(IntPtr handle)
        {
            return new CoreWorldview(handle);
        }

        #region Public and internal methods

        /// <summary>
        /// Starts from a zero handle through the private constructor and attaches the real one only
        /// after the native create call returns.
        /// </summary>
        public unsafe CoreWorldview(string code)
            : this(IntPtr.Zero)
        {
            IntPtr errorInfoHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Worldview_createWithCode", IntPtr.Zero);
            
            // Interop.PassStringToCore(code) goes through the UTF-8 marshalling declared on the
            // import, and the native side writes any failure into errorInfoHandle_native.
            IntPtr __retVal_native = CoreRT_Worldview_createWithCode_Native(Interop.PassStringToCore(code), &errorInfoHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorInfoHandle_native);
            
            // The handle is attached before the error test, so whatever the native side returned,
            // even on failure, is owned by this object.
            SetHandle(__retVal_native);
        
            // On failure the object calls Dispose on itself before the error check. The caller
            // never receives the object, so this is the last point where the handle could be
            // released.
            if (errorInfoHandle_native != IntPtr.Zero)
            {
                Dispose();
            }

            // Runs after the Dispose branch, so if the check throws, the constructor exits with
            // its handle already handed to Dispose.
            Interop.CheckError(errorInfoHandle_native);
        }

        /// <summary>
        /// Reads the worldview's code string from the native object on every access; the value is
        /// not cached.
        /// </summary>
        public unsafe string Code
        {
            get
            {
                IntPtr errorInfoHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Worldview_getCode", Handle);
                var __result_native = CoreRT_Worldview_getCode(
                    (IntPtr)this,
                    &errorInfoHandle_native);
                // The native string is converted before the error check, so the conversion also
                // runs on a failed call.
                var __result_managed = Interop.ConvertString(__result_native);
                // Passes IntPtr.Zero as the traced result because a string result is not a handle.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle_native);

                // Keeps this object reachable until the native call and conversion have finished,
                // so finalization cannot destroy the handle while it is still in use.
                GC.KeepAlive(this);
                // Runs only after the value has been converted and the object kept alive, so an
                // error surfaces without leaking the converted result.
                Interop.CheckError(errorInfoHandle_native);
                return __result_managed;
            }
        }

        /// <summary>
        /// Same call, convert, keep alive and check sequence as Code, but it reads the display
        /// name.
        /// </summary>
        public unsafe string DisplayName
        {
            get
            {
                IntPtr errorInfoHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Worldview_getDisplayName", Handle);
                var __result_native = CoreRT_Worldview_getDisplayName(
                    (IntPtr)this,
                    &errorInfoHandle_native);
                var __result_managed = Interop.ConvertString(__result_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle_native);

                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle_native);
                return __result_managed;
            }
        }

        /// <summary>
        /// Static factory; it has no instance, so the trace gets IntPtr.Zero as the this handle.
        /// </summary>
        public static unsafe CoreWorldview? China()
        {
            IntPtr errorInfoHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Worldview_china", IntPtr.Zero);
            
            IntPtr __retVal_native = CoreRT_Worldview_china(&errorInfoHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorInfoHandle_native);
            
            // Wrapping happens before the error check. With a zero handle this gives null, and
            // with a non-zero handle a wrapper exists even if the check then reports an error.
            var __retVal_managed = PrivateCreateFromHandle(__retVal_native);

            // Checks the error only after wrapping, so a non-zero handle returned together with an
            // error is already owned by a wrapper rather than left unowned.
            Interop.CheckError(errorInfoHandle_native);
            return __retVal_managed;
        }

        /// <summary>
        /// Same trace, call, wrap and check order as China, using the india export.
        /// </summary>
        public static unsafe CoreWorldview? India()
        {
            IntPtr errorInfoHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Worldview_india", IntPtr.Zero);
            
            IntPtr __retVal_native = CoreRT_Worldview_india(&errorInfoHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorInfoHandle_native);
            
            var __retVal_managed = PrivateCreateFromHandle(__retVal_native);

            Interop.CheckError(errorInfoHandle_native);
            return __retVal_managed;
        }

        /// <summary>
        /// Same sequence as China, using the israel export.
        /// </summary>
        public static unsafe CoreWorldview? Israel()
        {
            IntPtr errorInfoHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Worldview_israel", IntPtr.Zero);
            
            IntPtr __retVal_native = CoreRT_Worldview_israel(&errorInfoHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorInfoHandle_native);
            
            var __retVal_managed = PrivateCreateFromHandle(__retVal_native);

            Interop.CheckError(errorInfoHandle_native);
            return __retVal_managed;
        }

        /// <summary>
        /// Same sequence as China, using the japan export.
        /// </summary>
        public static unsafe CoreWorldview? Japan()
        {
            IntPtr errorInfoHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Worldview_japan", IntPtr.Zero);
            
            IntPtr __retVal_native = CoreRT_Worldview_japan(&errorInfoHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorInfoHandle_native);
            
            var __retVal_managed = PrivateCreateFromHandle(__retVal_native);

            Interop.CheckError(errorInfoHandle_native);
            return __retVal_managed;
        }

        /// <summary>
        /// Same sequence as China, using the morocco export.
        /// </summary>
        public static unsafe CoreWorldview? Morocco()
        {
            IntPtr errorInfoHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Worldview_morocco", IntPtr.Zero);
            
            IntPtr __retVal_native = CoreRT_Worldview_morocco(&errorInfoHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorInfoHandle_native);
            
            var __retVal_managed = PrivateCreateFromHandle(__retVal_native);

            Interop.CheckError(errorInfoHandle_native);
            return __retVal_managed;
        }

        /// <summary>
        /// Same sequence as China, using the pakistan export.
        /// </summary>
        public static unsafe CoreWorldview? Pakistan()
        {
            IntPtr errorInfoHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Worldview_pakistan", IntPtr.Zero);
            
            IntPtr __retVal_native = CoreRT_Worldview_pakistan(&errorInfoHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorInfoHandle_native);
            
            var __retVal_managed = PrivateCreateFromHandle(__retVal_native);

            Interop.CheckError(errorInfoHandle_native);
            return __retVal_managed;
        }

        /// <summary>
        /// Same sequence as China; the traced name and the export use the camel-cased southKorea
        /// spelling.
        /// </summary>
        public static unsafe CoreWorldview? SouthKorea()
        {
            IntPtr errorInfoHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Worldview_southKorea", IntPtr.Zero);
            
            IntPtr __retVal_native = CoreRT_Worldview_southKorea(&errorInfoHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorInfoHandle_native);
            
            var __retVal_managed = PrivateCreateFromHandle(__retVal_native);

            Interop.CheckError(errorInfoHandle_native);
            return __retVal_managed;
        }

        /// <summary>
        /// Same sequence as China, using the unitedArabEmirates export.
        /// </summary>
        public static unsafe CoreWorldview? UnitedArabEmirates()
        {
            IntPtr errorInfoHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Worldview_unitedArabEmirates", IntPtr.Zero);
            
            IntPtr __retVal_native = CoreRT_Worldview_unitedArabEmirates(&errorInfoHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorInfoHandle_native);
            
            var __retVal_managed = PrivateCreateFromHandle(__retVal_native);

            Interop.CheckError(errorInfoHandle_native);
            return __retVal_managed;
        }

        /// <summary>
        /// Same sequence as China, using the unitedStatesOfAmerica export.
        /// </summary>
        public static unsafe CoreWorldview? UnitedStatesOfAmerica()
        {
            IntPtr errorInfoHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Worldview_unitedStatesOfAmerica", IntPtr.Zero);
            
            IntPtr __retVal_native = CoreRT_Worldview_unitedStatesOfAmerica(&errorInfoHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorInfoHandle_native);
            
            var __retVal_managed = PrivateCreateFromHandle(__retVal_native);

            Interop.CheckError(errorInfoHandle_native);
            return __retVal_managed;
        }

        /// <summary>
        /// Same sequence as China, using the vietnam export; like every factory here, it can return
        /// null when the native handle is zero.
        /// </summary>
        public static unsafe CoreWorldview? Vietnam()
        {
            IntPtr errorInfoHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Worldview_vietnam", IntPtr.Zero);
            
            IntPtr __retVal_native = CoreRT_Worldview_vietnam(&errorInfoHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __retVal_native, errorInfoHandle_native);
            
            var __retVal_managed = PrivateCreateFromHandle(__retVal_native);

            Interop.CheckError(errorInfoHandle_native);
            return __retVal_managed;
        }

        #endregion
    }
}
