/*
 * Wraps a native set of reverse-geocode options and exposes each option as a read-write property.
 * The public constructor creates the native object and adopts its handle, disposing the wrapper if
 * the native side reports an error; existing handles are wrapped through the two static factories.
 * Every getter and setter makes its own native call, so no option is cached on the managed side
 * and each read shows the native object's current value. Strings cross the boundary as UTF-8,
 * booleans as signed bytes, and wrapper-typed options as raw pointers kept alive until the call
 * returns. PrivateDestroyHandle overrides the base hook and calls the native destroy function.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreReverseGeocodeParameters : CoreWrapperBase
    {
        /// <summary>
        /// Takes no arguments apart from the error out pointer and returns the handle of the new
        /// native object.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ReverseGeocodeParameters_create", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern global::System.IntPtr CoreRT_ReverseGeocodeParameters_create(global::System.IntPtr* outErrorHandle);

        /// <summary>
        /// Releases the native object behind thisHandle; PrivateDestroyHandle calls it with the
        /// caller's error pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ReverseGeocodeParameters_destroy", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_ReverseGeocodeParameters_destroy(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a handle that the FeatureTypes getter wraps as a CoreVector.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ReverseGeocodeParameters_getFeatureTypes", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern global::System.IntPtr CoreRT_ReverseGeocodeParameters_getFeatureTypes(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        /// <summary>
        /// The flag travels as a signed byte, which the ForStorage getter turns into a bool.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ReverseGeocodeParameters_getForStorage", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern sbyte CoreRT_ReverseGeocodeParameters_getForStorage(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        /// <summary>
        /// Returns the distance as a plain double with no conversion.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ReverseGeocodeParameters_getMaxDistance", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern double CoreRT_ReverseGeocodeParameters_getMaxDistance(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        /// <summary>
        /// Returns the count as a plain int with no conversion.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ReverseGeocodeParameters_getMaxResults", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern int CoreRT_ReverseGeocodeParameters_getMaxResults(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        /// <summary>
        /// Returns the language code as a CoreInteropString, which the getter turns into a managed
        /// string with Interop.ConvertString.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ReverseGeocodeParameters_getOutputLanguageCode", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern CoreInteropString CoreRT_ReverseGeocodeParameters_getOutputLanguageCode(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a handle that the OutputSpatialReference getter wraps as a CoreSpatialReference.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ReverseGeocodeParameters_getOutputSpatialReference", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern global::System.IntPtr CoreRT_ReverseGeocodeParameters_getOutputSpatialReference(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a handle that the ResultAttributeNames getter wraps as a CoreVector.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ReverseGeocodeParameters_getResultAttributeNames", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern global::System.IntPtr CoreRT_ReverseGeocodeParameters_getResultAttributeNames(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        /// <summary>
        /// The setters mirror the getters, taking the instance handle, the new value in native
        /// form, and the error out pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ReverseGeocodeParameters_setFeatureTypes", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_ReverseGeocodeParameters_setFeatureTypes(global::System.IntPtr thisHandle, global::System.IntPtr value, global::System.IntPtr* outErrorHandle);

        /// <summary>
        /// Takes the flag as a signed byte, which the ForStorage setter always sends as 1 or 0.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ReverseGeocodeParameters_setForStorage", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_ReverseGeocodeParameters_setForStorage(global::System.IntPtr thisHandle, sbyte value, global::System.IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ReverseGeocodeParameters_setMaxDistance", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_ReverseGeocodeParameters_setMaxDistance(global::System.IntPtr thisHandle, double value, global::System.IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ReverseGeocodeParameters_setMaxResults", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_ReverseGeocodeParameters_setMaxResults(global::System.IntPtr thisHandle, int value, global::System.IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ReverseGeocodeParameters_setOutputSpatialReference", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_ReverseGeocodeParameters_setOutputSpatialReference(global::System.IntPtr thisHandle, global::System.IntPtr value, global::System.IntPtr* outErrorHandle);

        /// <summary>
        /// Takes the attribute-name vector as a raw pointer, so the caller must keep the managed
        /// wrapper alive during the call.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ReverseGeocodeParameters_setResultAttributeNames", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_ReverseGeocodeParameters_setResultAttributeNames(global::System.IntPtr thisHandle, global::System.IntPtr value, global::System.IntPtr* outErrorHandle);

        /// <summary>
        /// Unlike the other imports this one is internal, carries only DllImport, and marshals its
        /// string parameter as a null-terminated UTF-8 string for the duration of the call.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ReverseGeocodeParameters_setOutputLanguageCode", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_ReverseGeocodeParameters_setOutputLanguageCode_native(global::System.IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, global::System.IntPtr* __outErrorHandle_native);

        /// <summary>
        /// Hands the handle to CoreWrapperBase; the factories pass a real handle and the public
        /// constructor passes IntPtr.Zero.
        /// </summary>
        private CoreReverseGeocodeParameters(global::System.IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Writes destroy failures into the error pointer its caller supplies instead of a local
        /// one, so the caller decides how to handle them; Handle is read again after the destroy
        /// call only to record which handle was released.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(global::System.IntPtr* errorInfoHandle)
        {
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ReverseGeocodeParameters_destroy", Handle);
            CoreRT_ReverseGeocodeParameters_destroy(this, errorInfoHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// The body is empty, so disposal does no callback cleanup for this type.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Returns null for a zero handle and a new wrapper otherwise; two calls with the same
        /// handle give two distinct wrappers.
        /// </summary>
        internal static CoreReverseGeocodeParameters? PrivateCreateFromHandle(global::System.IntPtr handle)
        {
            CoreReverseGeocodeParameters? result = null;
            if (handle != global::System.IntPtr.Zero)
            {
                result = new CoreReverseGeocodeParameters(handle);
            }
            return result;
        }

        /// <summary>
        /// Wraps any handle, zero included, without mapping zero to null.
        /// </summary>
        internal static CoreReverseGeocodeParameters PrivateCreateFromHandleInternal_CoreReverseGeocodeParameters(global::System.IntPtr handle)
        {
            return new CoreReverseGeocodeParameters(handle);
        }

        /// <summary>
        /// Starts from a zero handle, calls the native create, then adopts its result as this
        /// wrapper's handle.
        /// </summary>
        public unsafe CoreReverseGeocodeParameters() : this(global::System.IntPtr.Zero)
        {
            global::System.IntPtr create_result_native;
            global::System.IntPtr exceptionHandle;
            // The trace records IntPtr.Zero as the target because no handle exists before create
            // returns.
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ReverseGeocodeParameters_create", global::System.IntPtr.Zero);
            create_result_native = CoreRT_ReverseGeocodeParameters_create(&exceptionHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, create_result_native, exceptionHandle);
            // Set before the error check so that a failed create is disposed together with the
            // handle it returned.
            SetHandle(create_result_native);
            if (exceptionHandle != global::System.IntPtr.Zero)
            {
                Dispose();
            }
            // Comes after Dispose, so by the time the error is acted on the partly built wrapper
            // has already been released.
            Interop.CheckError(exceptionHandle, true, default);
        }

        /// <summary>
        /// The getter returns a new CoreVector on every read, so two reads give two wrappers; the
        /// setter hands the vector's pointer to the native object.
        /// </summary>
        public unsafe CoreVector FeatureTypes
        {
            get
            {
                global::System.IntPtr exceptionHandle;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ReverseGeocodeParameters_getFeatureTypes", Handle);
                global::System.IntPtr result__native = CoreRT_ReverseGeocodeParameters_getFeatureTypes(this, &exceptionHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, result__native, exceptionHandle);
                // A zero handle from native becomes null here and is returned as null, even though
                // the property type is non-nullable.
                global::RuntimeCoreNet.GeneratedWrappers.CoreVector? result__native_typed = global::RuntimeCoreNet.GeneratedWrappers.CoreVector.PrivateCreateFromHandle(result__native);
#pragma warning disable CA2011
                // Keeps this wrapper reachable through the native call, because only its converted
                // pointer was passed.
                global::System.GC.KeepAlive(this);
#pragma warning restore CA2011
                Interop.CheckError(exceptionHandle, true, default);
                return result__native_typed!;
            }

            set
            {
                global::System.IntPtr exceptionHandle;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ReverseGeocodeParameters_setFeatureTypes", Handle);
                // Both this and value are converted implicitly to IntPtr for the call, so the
                // native side sees only raw pointers.
                CoreRT_ReverseGeocodeParameters_setFeatureTypes(this, value, &exceptionHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, exceptionHandle);
#pragma warning disable CA2011
                global::System.GC.KeepAlive(this);
#pragma warning restore CA2011
#pragma warning disable CA2011
                // value must stay reachable until the native setter returns, because the setter
                // received only its raw pointer.
                global::System.GC.KeepAlive(value);
#pragma warning restore CA2011
                // Checked after both KeepAlive calls, so both objects stay reachable through the
                // whole native call whatever its outcome.
                Interop.CheckError(exceptionHandle, true, default);
            }
        }

        /// <summary>
        /// The flag crosses as a signed byte in both directions.
        /// </summary>
        public unsafe bool ForStorage
        {
            get
            {
                global::System.IntPtr exceptionHandle;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ReverseGeocodeParameters_getForStorage", Handle);
                sbyte result__native = CoreRT_ReverseGeocodeParameters_getForStorage(this, &exceptionHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, exceptionHandle);
                // Any non-zero byte counts as true, so a native 1 or -1 both read as true and only
                // 0 reads as false.
                bool result__native_typed = result__native != 0;
#pragma warning disable CA2011
                global::System.GC.KeepAlive(this);
#pragma warning restore CA2011
                Interop.CheckError(exceptionHandle, true, default);
                return result__native_typed!;
            }

            set
            {
                global::System.IntPtr exceptionHandle;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ReverseGeocodeParameters_setForStorage", Handle);
                // Only two values are ever sent: true becomes (sbyte)1 and false becomes (sbyte)0.
                CoreRT_ReverseGeocodeParameters_setForStorage(this, value ? (sbyte)1 : (sbyte)0, &exceptionHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, exceptionHandle);
#pragma warning disable CA2011
                global::System.GC.KeepAlive(this);
#pragma warning restore CA2011
                Interop.CheckError(exceptionHandle, true, default);
            }
        }

        /// <summary>
        /// A double passed through unchanged in both directions; no range check is made on the
        /// managed side.
        /// </summary>
        public unsafe double MaxDistance
        {
            get
            {
                global::System.IntPtr exceptionHandle;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ReverseGeocodeParameters_getMaxDistance", Handle);
                double result__native = CoreRT_ReverseGeocodeParameters_getMaxDistance(this, &exceptionHandle);
                // A double result is not a handle, so IntPtr.Zero is traced as the result.
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, exceptionHandle);
                double result__native_typed = result__native;
#pragma warning disable CA2011
                global::System.GC.KeepAlive(this);
#pragma warning restore CA2011
                Interop.CheckError(exceptionHandle, true, default);
                return result__native_typed!;
            }

            set
            {
                global::System.IntPtr exceptionHandle;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ReverseGeocodeParameters_setMaxDistance", Handle);
                // value goes to native unchanged, so 0, negatives, NaN or infinity all reach the
                // native setter as given.
                CoreRT_ReverseGeocodeParameters_setMaxDistance(this, value, &exceptionHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, exceptionHandle);
#pragma warning disable CA2011
                global::System.GC.KeepAlive(this);
#pragma warning restore CA2011
                Interop.CheckError(exceptionHandle, true, default);
            }
        }

        /// <summary>
        /// An int passed straight through; no range check is made here, so values such as 0 or
        /// negatives reach the native setter unchanged.
        /// </summary>
        public unsafe int MaxResults
        {
            get
            {
                global::System.IntPtr exceptionHandle;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ReverseGeocodeParameters_getMaxResults", Handle);
                int result__native = CoreRT_ReverseGeocodeParameters_getMaxResults(this, &exceptionHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, exceptionHandle);
                int result__native_typed = result__native;
#pragma warning disable CA2011
                global::System.GC.KeepAlive(this);
#pragma warning restore CA2011
                Interop.CheckError(exceptionHandle, true, default);
                return result__native_typed!;
            }

            set
            {
                global::System.IntPtr exceptionHandle;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ReverseGeocodeParameters_setMaxResults", Handle);
                CoreRT_ReverseGeocodeParameters_setMaxResults(this, value, &exceptionHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, exceptionHandle);
#pragma warning disable CA2011
                global::System.GC.KeepAlive(this);
#pragma warning restore CA2011
                Interop.CheckError(exceptionHandle, true, default);
            }
        }

        /// <summary>
        /// The getter converts the native string with Interop.ConvertString; the setter passes the
        /// value through Interop.PassStringToCore and then through the UTF-8 marshalling of the
        /// dedicated import.
        /// </summary>
        public unsafe string OutputLanguageCode
        {
            get
            {
                global::System.IntPtr exceptionHandle;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ReverseGeocodeParameters_getOutputLanguageCode", Handle);
                CoreInteropString result__native = CoreRT_ReverseGeocodeParameters_getOutputLanguageCode(this, &exceptionHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, exceptionHandle);
                // Conversion happens before KeepAlive and CheckError, so the managed string is
                // built even when an error was reported.
                string result__native_typed = Interop.ConvertString(result__native);
#pragma warning disable CA2011
                global::System.GC.KeepAlive(this);
#pragma warning restore CA2011
                Interop.CheckError(exceptionHandle, true, default);
                return result__native_typed!;
            }

            set
            {
                global::System.IntPtr exceptionHandle;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ReverseGeocodeParameters_setOutputLanguageCode", Handle);
                // Calls the _native import, whose MarshalAs attribute sends the string to native
                // code as UTF-8 for this call only.
                CoreRT_ReverseGeocodeParameters_setOutputLanguageCode_native(this, Interop.PassStringToCore(value), &exceptionHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, exceptionHandle);
#pragma warning disable CA2011
                // Only this needs KeepAlive here; the string argument is handled by the marshaller
                // rather than passed as a pointer taken from a wrapper.
                global::System.GC.KeepAlive(this);
#pragma warning restore CA2011
                Interop.CheckError(exceptionHandle, true, default);
            }
        }

        /// <summary>
        /// The getter wraps the native spatial reference in a new CoreSpatialReference on every
        /// read; the setter passes the given wrapper's pointer.
        /// </summary>
        public unsafe CoreSpatialReference OutputSpatialReference
        {
            get
            {
                global::System.IntPtr exceptionHandle;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ReverseGeocodeParameters_getOutputSpatialReference", Handle);
                global::System.IntPtr result__native = CoreRT_ReverseGeocodeParameters_getOutputSpatialReference(this, &exceptionHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, result__native, exceptionHandle);
                // A zero handle from native becomes null and is returned as null.
                global::RuntimeCoreNet.GeneratedWrappers.CoreSpatialReference? result__native_typed = global::RuntimeCoreNet.GeneratedWrappers.CoreSpatialReference.PrivateCreateFromHandle(result__native);
#pragma warning disable CA2011
                global::System.GC.KeepAlive(this);
#pragma warning restore CA2011
                Interop.CheckError(exceptionHandle, true, default);
                return result__native_typed!;
            }

            set
            {
                global::System.IntPtr exceptionHandle;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ReverseGeocodeParameters_setOutputSpatialReference", Handle);
                // value is converted implicitly to IntPtr, so the KeepAlive below is what keeps
                // the managed spatial reference alive during the call.
                CoreRT_ReverseGeocodeParameters_setOutputSpatialReference(this, value, &exceptionHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, exceptionHandle);
#pragma warning disable CA2011
                global::System.GC.KeepAlive(this);
#pragma warning restore CA2011
#pragma warning disable CA2011
                global::System.GC.KeepAlive(value);
#pragma warning restore CA2011
                Interop.CheckError(exceptionHandle, true, default);
            }
        }

        /// <summary>
        /// Same shape as FeatureTypes: a new CoreVector on every read and a raw pointer on every
        /// write.
        /// </summary>
        public unsafe CoreVector ResultAttributeNames
        {
            get
            {
                global::System.IntPtr exceptionHandle;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ReverseGeocodeParameters_getResultAttributeNames", Handle);
                global::System.IntPtr result__native = CoreRT_ReverseGeocodeParameters_getResultAttributeNames(this, &exceptionHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, result__native, exceptionHandle);
                // A zero handle from native becomes null here, as in the other wrapper-typed
                // getters.
                global::RuntimeCoreNet.GeneratedWrappers.CoreVector? result__native_typed = global::RuntimeCoreNet.GeneratedWrappers.CoreVector.PrivateCreateFromHandle(result__native);
#pragma warning disable CA2011
                global::System.GC.KeepAlive(this);
#pragma warning restore CA2011
                Interop.CheckError(exceptionHandle, true, default);
                return result__native_typed!;
            }

            set
            {
                global::System.IntPtr exceptionHandle;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ReverseGeocodeParameters_setResultAttributeNames", Handle);
                // this and value both cross as IntPtr, so neither managed object is referenced by
                // the call itself.
                CoreRT_ReverseGeocodeParameters_setResultAttributeNames(this, value, &exceptionHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, exceptionHandle);
#pragma warning disable CA2011
                global::System.GC.KeepAlive(this);
#pragma warning restore CA2011
#pragma warning disable CA2011
                // Without this the vector could be collected after conversion while the native
                // setter still reads the pointer it was given.
                global::System.GC.KeepAlive(value);
#pragma warning restore CA2011
                // Comes after both KeepAlive calls, so the objects stay reachable through the
                // whole native call before any error is handled.
                Interop.CheckError(exceptionHandle, true, default);
            }
        }

    }
}
