/*
 * Holds the options for a native geocode request behind a managed object. The public constructor
 * creates a fresh native parameter object, and each property accessor forwards to one native get
 * or set call on that handle. Every call is traced with BeginNativeCall and EndNativeCall, keeps
 * the wrapper alive until the native call returns, and ends by handing the error handle to
 * Interop.CheckError; object-valued setters also keep the passed wrapper alive. Getters that
 * return objects wrap the handle through the matching type's PrivateCreateFromHandle, so a zero
 * handle yields null. String properties use Interop.ConvertString on the way out, and
 * Interop.PassStringToCore with UTF-8 marshaling on the way in.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Geocode parameters specify how to geocode. For example, you can specify options to restrict geocoding to a
    ///  specific area of interest, apply a location-based preference to get results near a specific location, and
    ///  specify the spatial reference, attributes, category, and language for results.
    /// </summary>
    internal sealed partial class CoreGeocodeParameters : CoreWrapperBase
    {
        /// <summary>
        /// Takes only the error pointer because no object exists yet, and returns the new native
        /// handle.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_GeocodeParameters_create(nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_GeocodeParameters_destroy(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_GeocodeParameters_getCategories(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Strings come back as a CoreInteropString value, which the getters turn into a managed
        /// string with Interop.ConvertString.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_GeocodeParameters_getCountryCode(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// The flag crosses as an sbyte, and the getter reads any non-zero value as true.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe sbyte CoreRT_GeocodeParameters_getForStorage(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe int CoreRT_GeocodeParameters_getMaxResults(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe double CoreRT_GeocodeParameters_getMinScore(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_GeocodeParameters_getOutputLanguageCode(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Object-valued getters return a raw native handle, which the property wraps.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_GeocodeParameters_getOutputSpatialReference(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_GeocodeParameters_getPreferredSearchLocation(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_GeocodeParameters_getResultAttributeNames(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_GeocodeParameters_getSearchArea(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Object-valued setters take the value's native handle as an nint.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_GeocodeParameters_setCategories(nint thisHandle, nint value, nint* outErrorHandle);

        /// <summary>
        /// The flag is sent as an sbyte, 1 for true and 0 for false.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_GeocodeParameters_setForStorage(nint thisHandle, sbyte value, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_GeocodeParameters_setMaxResults(nint thisHandle, int value, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_GeocodeParameters_setMinScore(nint thisHandle, double value, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_GeocodeParameters_setOutputSpatialReference(nint thisHandle, nint value, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_GeocodeParameters_setPreferredSearchLocation(nint thisHandle, nint value, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_GeocodeParameters_setResultAttributeNames(nint thisHandle, nint value, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_GeocodeParameters_setSearchArea(nint thisHandle, nint value, nint* outErrorHandle);

        /// <summary>
        /// Declared separately, with an explicit EntryPoint and LPUTF8Str marshaling, so the
        /// managed string is passed as a null-terminated UTF-8 buffer for the length of the call.
        /// The CountryCode setter reaches the native function through this managed name.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeocodeParameters_setCountryCode", ExactSpelling = true)]
        internal static extern unsafe void NativeSetCountryCode(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);

        /// <summary>
        /// Uses the same UTF-8 string marshaling as NativeSetCountryCode, for the output language
        /// code.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeocodeParameters_setOutputLanguageCode", ExactSpelling = true)]
        internal static extern unsafe void NativeSetOutputLanguageCode(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);

        /// <summary>
        /// The public constructor also calls this one, with a zero handle, before the native object
        /// exists.
        /// </summary>
        private CoreGeocodeParameters(nint handle) : base(handle) { }

        /// <summary>
        /// Traces the destroy call, frees the native object, then records the handle as destroyed.
        /// The error pointer is supplied by the caller.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeocodeParameters_destroy", Handle);
            CoreRT_GeocodeParameters_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Empty because this type registers no callbacks with the native side.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// A zero handle gives null, so getters on other types can pass a raw native result
        /// straight in.
        /// </summary>
        internal static CoreGeocodeParameters PrivateCreateFromHandle(nint handle)
        {
            CoreGeocodeParameters result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreGeocodeParameters(handle);
            }

            return result;
        }

        /// <summary>
        /// Wraps the handle without a zero check, so the caller must already hold a valid handle.
        /// </summary>
        internal static CoreGeocodeParameters PrivateCreateFromHandleInternal_CoreGeocodeParameters(nint handle)
        {
            return new CoreGeocodeParameters(handle);
        }

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public unsafe CoreGeocodeParameters() : this(IntPtr.Zero)
        {
            // The object starts with a zero handle from the private constructor, then asks the
            // native library for a new object and installs it with SetHandle.
            nint nativeResult;
            nint errorInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeocodeParameters_create", IntPtr.Zero);
            // Only the error pointer is passed, because the create call has no object to act on.
            nativeResult = CoreRT_GeocodeParameters_create(&errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, nativeResult, errorInfoHandle);
            // The handle is set before the error check, so that Dispose below acts on whatever
            // handle the native call returned.
            SetHandle(nativeResult);
            // On failure the half-built wrapper is disposed before CheckError runs, so the error
            // is reported only after this object has been disposed.
            if (errorInfoHandle != IntPtr.Zero)
                Dispose();
            // Runs last, after any Dispose, so cleanup comes before the error is raised.
            Interop.CheckError(errorInfoHandle, true);
        }

        /// <summary>
        /// Gets or sets the Categories.
        ///  Categories are category filters restricting allowed candidate types to those in the supplied list.
        /// </summary>
        public unsafe CoreVector Categories
        {
            get
            {
                nint errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeocodeParameters_getCategories", Handle);
                // A zero handle from the native getter becomes null.
                var result = CoreRT_GeocodeParameters_getCategories(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
                var ret = CoreVector.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return ret;
            }

            set
            {
                nint errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeocodeParameters_setCategories", Handle);
                // The vector wrapper is passed through its conversion to nint, so only its raw
                // handle reaches the native setter.
                CoreRT_GeocodeParameters_setCategories(this, value, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                // Keeps the passed vector reachable until the native setter returns, since only
                // its raw handle crossed over.
                GC.KeepAlive(value);
                Interop.CheckError(errorInfoHandle, true);
            }
        }

        /// <summary>
        /// Gets or sets the CountryCode.
        /// </summary>
        public unsafe string CountryCode
        {
            get
            {
                nint errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeocodeParameters_getCountryCode", Handle);
                // The string is converted inside the traced window, before EndNativeCall, and the
                // trace's result slot is zero because a string is not a handle.
                var result = Interop.ConvertString(CoreRT_GeocodeParameters_getCountryCode(this, &errorInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return result;
            }

            set
            {
                nint errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeocodeParameters_setCountryCode", Handle);
                // PassStringToCore prepares the value, and NativeSetCountryCode then marshals it
                // as UTF-8 for the call.
                NativeSetCountryCode(this, Interop.PassStringToCore(value), &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
            }
        }

        /// <summary>
        /// Gets or sets the ForStorage.
        /// </summary>
        public unsafe bool ForStorage
        {
            get
            {
                nint errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeocodeParameters_getForStorage", Handle);
                // Any non-zero byte counts as true.
                var result = CoreRT_GeocodeParameters_getForStorage(this, &errorInfoHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return result;
            }

            set
            {
                nint errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeocodeParameters_setForStorage", Handle);
                // Converts the bool to the byte form the native setter expects: true becomes 1 and
                // false becomes 0.
                CoreRT_GeocodeParameters_setForStorage(this, (sbyte)(value ? 1 : 0), &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
            }
        }

        /// <summary>
        /// Gets or sets the MaxResults.
        /// </summary>
        public unsafe int MaxResults
        {
            get
            {
                nint errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeocodeParameters_getMaxResults", Handle);
                var result = CoreRT_GeocodeParameters_getMaxResults(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return result;
            }

            set
            {
                nint errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeocodeParameters_setMaxResults", Handle);
                // No range check is made here, so a value such as -1 reaches the native setter
                // unchanged, and any failure it reports comes back through the error handle.
                CoreRT_GeocodeParameters_setMaxResults(this, value, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
            }
        }

        /// <summary>
        /// Gets or sets the MinScore.
        /// </summary>
        public unsafe double MinScore
        {
            get
            {
                nint errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeocodeParameters_getMinScore", Handle);
                var result = CoreRT_GeocodeParameters_getMinScore(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return result;
            }

            set
            {
                nint errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeocodeParameters_setMinScore", Handle);
                // The score is passed as a double without a managed range check, so any error
                // comes only from the native side through the error handle.
                CoreRT_GeocodeParameters_setMinScore(this, value, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
            }
        }

        /// <summary>
        /// Gets or sets the OutputLanguageCode.
        /// </summary>
        public unsafe string OutputLanguageCode
        {
            get
            {
                nint errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeocodeParameters_getOutputLanguageCode", Handle);
                // Converted from CoreInteropString exactly as CountryCode is.
                var result = Interop.ConvertString(CoreRT_GeocodeParameters_getOutputLanguageCode(this, &errorInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return result;
            }

            set
            {
                nint errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeocodeParameters_setOutputLanguageCode", Handle);
                // Marshaled as UTF-8 through NativeSetOutputLanguageCode after PassStringToCore.
                NativeSetOutputLanguageCode(this, Interop.PassStringToCore(value), &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
            }
        }

        /// <summary>
        /// Gets or sets the OutputSpatialReference.
        /// </summary>
        public unsafe CoreSpatialReference OutputSpatialReference
        {
            get
            {
                nint errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeocodeParameters_getOutputSpatialReference", Handle);
                var result = CoreRT_GeocodeParameters_getOutputSpatialReference(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
                // A zero handle becomes a null spatial reference.
                var ret = CoreSpatialReference.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return ret;
            }

            set
            {
                nint errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeocodeParameters_setOutputSpatialReference", Handle);
                // The spatial reference wrapper is passed as its native handle.
                CoreRT_GeocodeParameters_setOutputSpatialReference(this, value, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                // Keeps the passed wrapper alive until the native call has returned.
                GC.KeepAlive(value);
                Interop.CheckError(errorInfoHandle, true);
            }
        }

        /// <summary>
        /// Gets or sets the PreferredSearchLocation.
        ///  The search location from which candidates will be biased so candidates nearer the search location preferred.
        /// </summary>
        public unsafe CorePoint PreferredSearchLocation
        {
            get
            {
                nint errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeocodeParameters_getPreferredSearchLocation", Handle);
                var result = CoreRT_GeocodeParameters_getPreferredSearchLocation(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
                // A zero handle becomes a null point.
                var ret = CorePoint.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return ret;
            }

            set
            {
                nint errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeocodeParameters_setPreferredSearchLocation", Handle);
                // The point is passed as its native handle.
                CoreRT_GeocodeParameters_setPreferredSearchLocation(this, value, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                // Keeps the passed point reachable until the native setter has finished with its
                // handle.
                GC.KeepAlive(value);
                Interop.CheckError(errorInfoHandle, true);
            }
        }

        /// <summary>
        /// Gets or sets the ResultAttributeNames.
        ///  Result attribute names specifying which attributes (as reported by GeocoderInfo.ResultOutFields) to include in each candidate in a results list.
        /// </summary>
        public unsafe CoreVector ResultAttributeNames
        {
            get
            {
                nint errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeocodeParameters_getResultAttributeNames", Handle);
                var result = CoreRT_GeocodeParameters_getResultAttributeNames(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
                // A zero handle becomes a null vector.
                var ret = CoreVector.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return ret;
            }

            set
            {
                nint errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeocodeParameters_setResultAttributeNames", Handle);
                // The vector is passed as its native handle, the same way as Categories.
                CoreRT_GeocodeParameters_setResultAttributeNames(this, value, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                // Keeps the passed vector reachable until the native setter returns.
                GC.KeepAlive(value);
                Interop.CheckError(errorInfoHandle, true);
            }
        }

        /// <summary>
        /// Gets or sets the SearchArea.
        ///  The geometry type of the search area must be one of the GeocoderInfo.SearchAreaGeometryTypes reported by the geocoder.
        /// </summary>
        public unsafe CoreGeometry SearchArea
        {
            get
            {
                nint errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeocodeParameters_getSearchArea", Handle);
                var result = CoreRT_GeocodeParameters_getSearchArea(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
                // A zero handle becomes a null geometry.
                var ret = CoreGeometry.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return ret;
            }

            set
            {
                nint errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeocodeParameters_setSearchArea", Handle);
                // No geometry-type check is made here; the value goes straight to the native
                // setter, and any failure it reports comes back through the error handle to
                // CheckError.
                CoreRT_GeocodeParameters_setSearchArea(this, value, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                // Keeps the passed geometry reachable until the native setter returns.
                GC.KeepAlive(value);
                Interop.CheckError(errorInfoHandle, true);
            }
        }
    }
}
