/*
 * Wraps a native suggest-parameters object behind .NET properties, pairing each property accessor
 * with one get or set export from the native library. An instance comes either from the public
 * constructor, which asks the native side to create an object and stores the returned handle, or
 * from the static factories, which wrap a handle that already exists. Every accessor runs the same
 * sequence: open an InteropTrace entry, call the export with the address of a local error handle,
 * close the trace, convert the result, keep the wrappers involved alive, then pass the error
 * handle to Interop.CheckError. Release goes through PrivateDestroyHandle, which calls the destroy
 * export on the stored handle.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    [SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1604", Justification = "Source-generated documentation duplicated from native")]
    internal sealed partial class CoreSuggestParameters : CoreWrapperBase
    {
        #region Native method imports

        /// <summary>
        /// Every export takes the object handle first (except create) and a pointer last, through
        /// which the native side writes an error handle that stays zero when the call succeeds.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SuggestParameters_create", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_SuggestParameters_create(IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SuggestParameters_destroy", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_SuggestParameters_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SuggestParameters_getCategories", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_SuggestParameters_getCategories(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SuggestParameters_getCountryCode", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern CoreInteropString CoreRT_SuggestParameters_getCountryCode(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SuggestParameters_getMaxResults", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern int CoreRT_SuggestParameters_getMaxResults(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SuggestParameters_getPreferredSearchLocation", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_SuggestParameters_getPreferredSearchLocation(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SuggestParameters_getSearchArea", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_SuggestParameters_getSearchArea(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SuggestParameters_setCategories", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_SuggestParameters_setCategories(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        /// <summary>
        /// The string is marshalled as LPUTF8Str, so the runtime hands the native side a
        /// null-terminated UTF-8 copy that lives only for the duration of the call.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SuggestParameters_setCountryCode", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_SuggestParameters_setCountryCodeNative(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SuggestParameters_setMaxResults", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_SuggestParameters_setMaxResults(IntPtr thisHandle, int value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SuggestParameters_setPreferredSearchLocation", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_SuggestParameters_setPreferredSearchLocation(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SuggestParameters_setSearchArea", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_SuggestParameters_setSearchArea(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        #endregion // Native method imports

        #region Internal constructors

        /// <summary>
        /// Only stores the handle in the base class; it calls no native code, so the factories and
        /// the public constructor decide where the handle comes from.
        /// </summary>
        private CoreSuggestParameters(IntPtr handle) : base(handle)
        {            
        }

        #region Base class overrides

        // Dispose of the unmanaged object wrapped by this instance
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // The trace key returned here ties this begin entry to the HandleDestroyed entry
            // logged after the destroy call.
            long traceKey = InteropTrace.Log.BeginNativeCall("CoreRT_SuggestParameters_destroy", Handle);
            // The error pointer comes from the caller unchanged, so inspecting any error written
            // by destroy is the caller's job, not this method's.
            CoreRT_SuggestParameters_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(traceKey, Handle);
        }

        /// <summary>
        /// Left empty because this class registers no native callbacks, so there is nothing to
        /// detach on dispose.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        #endregion // Base class overrides

        #endregion

        #region Internal static methods

        /// <summary>
        /// Maps a zero handle to null instead of a wrapper, so a native getter that returns no
        /// object shows up as a null property value.
        /// </summary>
        [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402: The file has more than one class or enum named `CoreSuggestParameters`", Justification = "Same class name for internal and public wrapper")]
        internal static CoreSuggestParameters PrivateCreateFromHandle(IntPtr handle)
        {
            CoreSuggestParameters wrapper = null;
            if (handle != IntPtr.Zero)
            {
                // Call the private constructor to construct the wrapper instance and return it
                wrapper = new CoreSuggestParameters(handle);
            }

            return wrapper;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this skips the zero check and wraps whatever handle it
        /// receives, including zero.
        /// </summary>
        internal static CoreSuggestParameters PrivateCreateFromHandleInternal_CoreSuggestParameters(IntPtr handle)
        {
            return new CoreSuggestParameters(handle);
        }

        #endregion // Internal static methods

        #region Public constructors

        /// <summary>
        /// Chains to the private constructor with a zero handle, so the base starts with no native
        /// object until SetHandle stores the one returned by create.
        /// </summary>
        public CoreSuggestParameters() : this(IntPtr.Zero)
        {
            IntPtr __result_native;
            IntPtr __errorHandleInfo_native;
            
            long traceKey = InteropTrace.Log.BeginNativeCall("CoreRT_SuggestParameters_create", IntPtr.Zero);
            unsafe
            {
                __result_native = CoreRT_SuggestParameters_create(&__errorHandleInfo_native);
            }
            InteropTrace.Log.EndNativeCall(traceKey, __result_native, __errorHandleInfo_native);
            // The handle is stored before the error test, so the Dispose call below has whatever
            // create returned to release.
            SetHandle(__result_native);

            if (__errorHandleInfo_native != IntPtr.Zero)
            {
                // Allow object to be garbage collected if a native exception is raised before its constructor has completed
                Dispose();
            }
            // Runs after the possible Dispose, so the wrapper is already released before any
            // exception CheckError may raise leaves the constructor.
            Interop.CheckError(__errorHandleInfo_native);
        }

        #endregion // Public constructors
               

        #region Instance methods

        /// <summary>
        /// Each read calls the native getter again and wraps the returned handle in a new
        /// CoreVector, so two reads give two separate wrapper instances.
        /// </summary>
        public CoreVector Categories
        {
            get
            {
                IntPtr __result_native;
                IntPtr __errorHandleInfo_native;
                long traceKey = InteropTrace.Log.BeginNativeCall("CoreRT_SuggestParameters_getCategories", Handle);
                unsafe
                {
                    // `this` is passed where the import takes an IntPtr, relying on the implicit
                    // conversion the wrapper provides.
                    __result_native = CoreRT_SuggestParameters_getCategories(this, &__errorHandleInfo_native);
                }
                // Object-returning getters log the returned handle with the trace; value and
                // string getters log IntPtr.Zero instead.
                InteropTrace.Log.EndNativeCall(traceKey, __result_native, __errorHandleInfo_native);
                // A zero result handle becomes null through PrivateCreateFromHandle, so a missing
                // native vector reads as null.
                CoreVector result = CoreVector.PrivateCreateFromHandle(__result_native);
                // Keeps this wrapper reachable until the native call has finished, so it cannot be
                // finalized and its handle destroyed while the native side still uses it.
                GC.KeepAlive(this);
                // Checked after wrapping and KeepAlive, so those steps run whether or not
                // CheckError raises.
                Interop.CheckError(__errorHandleInfo_native);
                return result;
            }
            set
            {
                // Converts the CoreVector wrapper to the raw handle passed to the setter through
                // its implicit conversion to IntPtr.
                IntPtr __value_native = value;
                IntPtr __errorHandleInfo_native;
                long traceKey = InteropTrace.Log.BeginNativeCall("CoreRT_SuggestParameters_setCategories", Handle);
                unsafe
                {
                    CoreRT_SuggestParameters_setCategories(this, __value_native, &__errorHandleInfo_native);
                }
                // Setters return nothing, so the trace records IntPtr.Zero as the result.
                InteropTrace.Log.EndNativeCall(traceKey, IntPtr.Zero, __errorHandleInfo_native);
                GC.KeepAlive(this);
                // Keeps the passed wrapper alive as well, so the native object behind the handle
                // handed to the setter is not released before the call returns.
                GC.KeepAlive(value);
                Interop.CheckError(__errorHandleInfo_native);
            }
        }

        /// <summary>
        /// Crosses the boundary as text: CoreInteropString on the way out, UTF-8 marshalling on the
        /// way in.
        /// </summary>
        public string CountryCode
        {
            get
            {
                CoreInteropString __result_native;
                IntPtr __errorHandleInfo_native;
                long traceKey = InteropTrace.Log.BeginNativeCall("CoreRT_SuggestParameters_getCountryCode", Handle);
                unsafe
                {
                    __result_native = CoreRT_SuggestParameters_getCountryCode(this, &__errorHandleInfo_native);
                }
                // The trace logs IntPtr.Zero because the result is a string struct, not an object
                // handle.
                InteropTrace.Log.EndNativeCall(traceKey, IntPtr.Zero, __errorHandleInfo_native);
                // Interop.ConvertString turns the returned CoreInteropString into a managed string
                // before the error check runs.
                string result = Interop.ConvertString(__result_native);
                GC.KeepAlive(this);
                Interop.CheckError(__errorHandleInfo_native);
                return result;
            }
            set
            {
                // The value goes through Interop.PassStringToCore first; the result is then
                // marshalled as UTF-8 by the import attribute.
                var __value_native = Interop.PassStringToCore(value);
                IntPtr __errorHandleInfo_native;
                long traceKey = InteropTrace.Log.BeginNativeCall("CoreRT_SuggestParameters_setCountryCode", Handle);
                unsafe
                {
                    CoreRT_SuggestParameters_setCountryCodeNative(this, __value_native, &__errorHandleInfo_native);
                }
                InteropTrace.Log.EndNativeCall(traceKey, IntPtr.Zero, __errorHandleInfo_native);
                GC.KeepAlive(this);
                Interop.CheckError(__errorHandleInfo_native);
            }
        }

        /// <summary>
        /// Passed by value as an int with no managed-side range check, so values such as 0 or -1
        /// reach the native setter unchanged.
        /// </summary>
        public int MaxResults
        {
            get
            {
                int __result_native;
                IntPtr __errorHandleInfo_native;
                long traceKey = InteropTrace.Log.BeginNativeCall("CoreRT_SuggestParameters_getMaxResults", Handle);
                unsafe
                {
                    __result_native = CoreRT_SuggestParameters_getMaxResults(this, &__errorHandleInfo_native);
                }
                InteropTrace.Log.EndNativeCall(traceKey, IntPtr.Zero, __errorHandleInfo_native);
                GC.KeepAlive(this);
                Interop.CheckError(__errorHandleInfo_native);
                // The int needs no conversion, but it is returned only after the error check.
                return __result_native;
            }
            set
            {
                int __value_native = value;
                IntPtr __errorHandleInfo_native;
                long traceKey = InteropTrace.Log.BeginNativeCall("CoreRT_SuggestParameters_setMaxResults", Handle);
                unsafe
                {
                    CoreRT_SuggestParameters_setMaxResults(this, __value_native, &__errorHandleInfo_native);
                }
                InteropTrace.Log.EndNativeCall(traceKey, IntPtr.Zero, __errorHandleInfo_native);
                GC.KeepAlive(this);
                Interop.CheckError(__errorHandleInfo_native);
            }
        }

        /// <summary>
        /// Follows the same pattern as Categories, but wraps the returned handle in a CorePoint,
        /// with zero again mapped to null.
        /// </summary>
        public CorePoint PreferredSearchLocation
        {
            get
            {
                IntPtr __result_native;
                IntPtr __errorHandleInfo_native;
                long traceKey = InteropTrace.Log.BeginNativeCall("CoreRT_SuggestParameters_getPreferredSearchLocation", Handle);
                unsafe
                {
                    __result_native = CoreRT_SuggestParameters_getPreferredSearchLocation(this, &__errorHandleInfo_native);
                }
                InteropTrace.Log.EndNativeCall(traceKey, __result_native, __errorHandleInfo_native);
                CorePoint result = CorePoint.PrivateCreateFromHandle(__result_native);
                GC.KeepAlive(this);
                Interop.CheckError(__errorHandleInfo_native);
                return result;
            }
            set
            {
                IntPtr __value_native = value;
                IntPtr __errorHandleInfo_native;
                long traceKey = InteropTrace.Log.BeginNativeCall("CoreRT_SuggestParameters_setPreferredSearchLocation", Handle);
                unsafe
                {
                    CoreRT_SuggestParameters_setPreferredSearchLocation(this, __value_native, &__errorHandleInfo_native);
                }
                InteropTrace.Log.EndNativeCall(traceKey, IntPtr.Zero, __errorHandleInfo_native);
                GC.KeepAlive(this);
                // Keeps the point wrapper alive until the native setter returns, so its handle
                // stays valid for the whole call.
                GC.KeepAlive(value);
                Interop.CheckError(__errorHandleInfo_native);
            }
        }

        /// <summary>
        /// Follows the same handle pattern as the other object properties, but uses a CoreGeometry
        /// wrapper for the returned handle.
        /// </summary>
        public CoreGeometry SearchArea
        {
            get
            {
                IntPtr __result_native;
                IntPtr __errorHandleInfo_native;
                long traceKey = InteropTrace.Log.BeginNativeCall("CoreRT_SuggestParameters_getSearchArea", Handle);
                unsafe
                {
                    __result_native = CoreRT_SuggestParameters_getSearchArea(this, &__errorHandleInfo_native);
                }
                InteropTrace.Log.EndNativeCall(traceKey, __result_native, __errorHandleInfo_native);
                // A zero handle from the getter gives a null SearchArea.
                CoreGeometry result = CoreGeometry.PrivateCreateFromHandle(__result_native);
                GC.KeepAlive(this);
                Interop.CheckError(__errorHandleInfo_native);
                return result;
            }
            set
            {
                IntPtr __value_native = value;
                IntPtr __errorHandleInfo_native;
                long traceKey = InteropTrace.Log.BeginNativeCall("CoreRT_SuggestParameters_setSearchArea", Handle);
                unsafe
                {
                    CoreRT_SuggestParameters_setSearchArea(this, __value_native, &__errorHandleInfo_native);
                }
                InteropTrace.Log.EndNativeCall(traceKey, IntPtr.Zero, __errorHandleInfo_native);
                GC.KeepAlive(this);
                // Holds the geometry wrapper alive through the native call, like the other object
                // setters.
                GC.KeepAlive(value);
                Interop.CheckError(__errorHandleInfo_native);
            }
        }

        #endregion // Instance methods
        
    }
}
