/*
 * Wraps one native travel-mode object and exposes its settings as .NET properties: a name, a
 * description, a type, three attribute names, an output geometry precision, lists of restriction
 * names and attribute parameter values, a U-turn policy and a hierarchy flag. Every accessor
 * follows the same sequence: log the start of a native call through InteropTrace, call the
 * exported function with the wrapper's handle and an error slot, log the end, keep the managed
 * objects reachable, then pass the error slot to Interop.CheckError. The public constructor asks
 * the native side to create a new object, while the two static factories wrap a handle that
 * already exists. Releasing the native object happens in PrivateDestroyHandle. No state is cached
 * on the managed side, so every read goes back to native code.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime;
using RuntimeCoreNet;

#pragma warning disable 1591 // disable warnings on XML comments not being present

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal  sealed partial class CoreTravelMode : CoreWrapperBase
    {
        // P/Invoke imports
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TravelMode_create", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe System.IntPtr CoreRT_TravelMode_create(/* Utf8PlatformString */ System.IntPtr* outErrorHandle);

        /// \cond HIDDEN
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TravelMode_destroy", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_TravelMode_destroy(System.IntPtr thisHandle, /* Utf8PlatformString */ System.IntPtr* outErrorHandle);

        /// <summary>
        /// Every native entry point ends with a pointer to an error slot. The native side writes a
        /// nonzero handle there when it fails, and zero when it succeeds, which is the value the
        /// callers below test for. This getter returns a raw handle to a vector, which
        /// AttributeParameterValues wraps as a CoreVector.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TravelMode_getAttributeParameterValues", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe System.IntPtr CoreRT_TravelMode_getAttributeParameterValues(System.IntPtr thisHandle, /* Utf8PlatformString */ System.IntPtr* outErrorHandle);

        /// <summary>
        /// String getters return a CoreInteropString rather than a managed string. The property
        /// turns it into a string with Interop.ConvertString before the call is logged as finished.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TravelMode_getDescription", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_TravelMode_getDescription(System.IntPtr thisHandle, /* Utf8PlatformString */ System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TravelMode_getDistanceAttributeName", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_TravelMode_getDistanceAttributeName(System.IntPtr thisHandle, /* Utf8PlatformString */ System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TravelMode_getImpedanceAttributeName", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_TravelMode_getImpedanceAttributeName(System.IntPtr thisHandle, /* Utf8PlatformString */ System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TravelMode_getName", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_TravelMode_getName(System.IntPtr thisHandle, /* Utf8PlatformString */ System.IntPtr* outErrorHandle);

        /// <summary>
        /// The precision crosses the boundary as a plain double, so the property returns it as is.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TravelMode_getOutputGeometryPrecision", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe double CoreRT_TravelMode_getOutputGeometryPrecision(System.IntPtr thisHandle, /* Utf8PlatformString */ System.IntPtr* outErrorHandle);

        /// <summary>
        /// Like the parameter-values getter, this one returns a raw vector handle that the property
        /// wraps.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TravelMode_getRestrictionAttributeNames", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe System.IntPtr CoreRT_TravelMode_getRestrictionAttributeNames(System.IntPtr thisHandle, /* Utf8PlatformString */ System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TravelMode_getTimeAttributeName", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_TravelMode_getTimeAttributeName(System.IntPtr thisHandle, /* Utf8PlatformString */ System.IntPtr* outErrorHandle);

        /// <summary>
        /// The travel-mode type is a free-form string at this level. Nothing in this wrapper
        /// restricts it to particular values.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TravelMode_getType", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_TravelMode_getType(System.IntPtr thisHandle, /* Utf8PlatformString */ System.IntPtr* outErrorHandle);

        /// <summary>
        /// The U-turn policy crosses the boundary as the CoreUTurnPolicy enum value itself, with no
        /// conversion in either direction.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TravelMode_getUTurnPolicy", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreUTurnPolicy CoreRT_TravelMode_getUTurnPolicy(System.IntPtr thisHandle, /* Utf8PlatformString */ System.IntPtr* outErrorHandle);

        /// <summary>
        /// The hierarchy flag crosses as a one-byte signed value rather than a .NET bool.
        /// UseHierarchy maps it to and from true and false.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TravelMode_getUseHierarchy", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe sbyte CoreRT_TravelMode_getUseHierarchy(System.IntPtr thisHandle, /* Utf8PlatformString */ System.IntPtr* outErrorHandle);

        /// <summary>
        /// Vector setters take the vector as a raw handle. The property produces that handle by
        /// casting the CoreVector to IntPtr.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TravelMode_setAttributeParameterValues", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_TravelMode_setAttributeParameterValues(System.IntPtr thisHandle, System.IntPtr value, /* Utf8PlatformString */ System.IntPtr* outErrorHandle);

        /// <summary>
        /// The precision setter passes the double through unchanged, with no range check on this
        /// side.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TravelMode_setOutputGeometryPrecision", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_TravelMode_setOutputGeometryPrecision(System.IntPtr thisHandle, double value, /* Utf8PlatformString */ System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TravelMode_setRestrictionAttributeNames", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_TravelMode_setRestrictionAttributeNames(System.IntPtr thisHandle, System.IntPtr value, /* Utf8PlatformString */ System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TravelMode_setUTurnPolicy", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_TravelMode_setUTurnPolicy(System.IntPtr thisHandle, CoreUTurnPolicy value, /* Utf8PlatformString */ System.IntPtr* outErrorHandle);

        /// <summary>
        /// The caller must pass 1 or 0. The UseHierarchy setter produces exactly these two values
        /// from a bool.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TravelMode_setUseHierarchy", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_TravelMode_setUseHierarchy(System.IntPtr thisHandle, sbyte value, /* Utf8PlatformString */ System.IntPtr* outErrorHandle);

        /// <summary>
        /// String setters are declared with LPUTF8Str marshalling. The runtime therefore hands the
        /// native side a null-terminated UTF-8 copy of the string, which lasts only for the
        /// duration of the call.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TravelMode_setDescription", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_TravelMode_setDescription_Native(System.IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, /* Utf8PlatformString */ System.IntPtr* __outErrorHandle_native);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TravelMode_setDistanceAttributeName", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_TravelMode_setDistanceAttributeName_Native(System.IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, /* Utf8PlatformString */ System.IntPtr* __outErrorHandle_native);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TravelMode_setImpedanceAttributeName", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_TravelMode_setImpedanceAttributeName_Native(System.IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, /* Utf8PlatformString */ System.IntPtr* __outErrorHandle_native);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TravelMode_setName", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_TravelMode_setName_Native(System.IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, /* Utf8PlatformString */ System.IntPtr* __outErrorHandle_native);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TravelMode_setTimeAttributeName", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_TravelMode_setTimeAttributeName_Native(System.IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, /* Utf8PlatformString */ System.IntPtr* __outErrorHandle_native);

        /// <summary>
        /// The type setter uses the same UTF-8 string marshalling as the other string setters.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TravelMode_setType", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_TravelMode_setType_Native(System.IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, /* Utf8PlatformString */ System.IntPtr* __outErrorHandle_native);

        /// \endcond

        private CoreTravelMode(System.IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Releases the native object behind this wrapper. The caller supplies the error slot, so
        /// any failure from the destroy call is left for the caller to inspect rather than checked
        /// here.
        /// </summary>
        protected unsafe override void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
        {
            // The destroy call is traced with the current handle, so it can be matched with the
            // HandleDestroyed entry logged afterwards under the same call id.
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_TravelMode_destroy", Handle);
            CoreRT_TravelMode_destroy((System.IntPtr)this, errorInfoHandle);
            // HandleDestroyed closes the trace entry in place of EndNativeCall, recording that
            // this handle no longer refers to a live object.
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// This wrapper registers no native callbacks, so there is nothing to detach when it is
        /// disposed.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// \cond HIDDEN
        internal static CoreTravelMode PrivateCreateFromHandle(System.IntPtr handle)
        {
            // Wraps a handle received from native code. A zero handle gives null rather than a
            // wrapper around nothing, so callers must be ready for a null result.
            CoreTravelMode ret = null;
            // Example: PrivateCreateFromHandle(IntPtr.Zero) skips the branch and returns null. Any
            // nonzero handle produces a new wrapper that takes it over.
            if (handle != System.IntPtr.Zero)
            {
                ret = new CoreTravelMode(handle);
            }

            return ret;
        }
        /// \endcond

        /// \cond HIDDEN
        internal static CoreTravelMode PrivateCreateFromHandleInternal_CoreTravelMode(System.IntPtr handle)
        {
            // Unlike PrivateCreateFromHandle, this factory does not test for zero. A zero handle
            // still yields a wrapper object.
            return new CoreTravelMode(handle);
        }
        /// \endcond

        public unsafe CoreTravelMode() : this(System.IntPtr.Zero)
        {
            // No value is assigned here. The native create call fills the slot through the
            // pointer, and the check below relies on that write.
            System.IntPtr __tempErrorHandle;
            // There is no handle yet, so the start of the call is traced with a zero handle.
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_TravelMode_create", System.IntPtr.Zero);
            // The chained this(IntPtr.Zero) call has already built the managed wrapper with an
            // empty handle. This call creates the native object the wrapper will own.
            var __resultNative = CoreRT_TravelMode_create(&__tempErrorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __resultNative, __tempErrorHandle);
            // The result is stored even when creation failed, so that the Dispose call below acts
            // on whatever handle was actually returned.
            SetHandle(__resultNative);
            // On failure the half-built wrapper is disposed before the error is reported. This
            // means no partly created native object is left behind, even though the constructor
            // never hands back a usable instance.
            if (__tempErrorHandle != System.IntPtr.Zero)
            {
                // Dispose runs before CheckError, so the cleanup happens regardless of how
                // CheckError reports the failure.
                Dispose();
            }

            // Interop check error
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__tempErrorHandle, true);
        }

        /// <summary>
        /// In most situations, a single value is provided for each network attribute used by the travel mode. However, network attributes can use evaluators that require multiple input values. For example, a function evaluator may require the current time to be passed in as input to evaluate a time-dependent value. To accommodate network attributes of disparate types, the parameter values are represented as a list that contains name-value pairs.
        /// </summary>
        public unsafe CoreVector AttributeParameterValues
        {

            // Each read asks native code for the current list and wraps the returned handle as a
            // new CoreVector. Changes made to the returned object are not tied to this travel mode
            // by anything in this wrapper; they only take effect through the setter.
            get
            {
                // The native call fills this slot through the pointer.
                System.IntPtr __tempErrorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_TravelMode_getAttributeParameterValues", Handle);
                var __resultNative = CoreRT_TravelMode_getAttributeParameterValues((System.IntPtr)this,  &__tempErrorHandle);
                // Unlike the string and scalar getters, this one passes the returned handle to the
                // trace, so the log shows which vector handle was handed out.
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __resultNative, __tempErrorHandle);

                // CoreVector's own factory turns the raw handle into a managed wrapper before any
                // error check. Any error is reported only after this step.
                var __result = CoreVector.PrivateCreateFromHandle(__resultNative);

                // After the cast to IntPtr, nothing else in this method refers to the wrapper.
                // KeepAlive keeps it reachable until the native call has returned, so the garbage
                // collector cannot reclaim it while native code is still using its handle.
                GC.KeepAlive(this);

                // Interop check error
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__tempErrorHandle, true);

                return __result;
            }
            // Hands the given vector's handle to native code, which replaces the travel mode's
            // parameter values with it.
            set
            {
                System.IntPtr __tempErrorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_TravelMode_setAttributeParameterValues", Handle);
                // The vector is cast to IntPtr so native code receives its handle.
                CoreRT_TravelMode_setAttributeParameterValues((System.IntPtr)this, (System.IntPtr) value, &__tempErrorHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __tempErrorHandle);

                GC.KeepAlive(this);
                // The vector passed in must also stay reachable through the call, because only its
                // raw handle was passed to native code.
                GC.KeepAlive(value);

                // Interop check error
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__tempErrorHandle, true);
            }
        }

        /// <summary>
        /// Description of the travel mode
        /// </summary>
        public unsafe string Description
        {

            // The description text is fetched fresh from native code on every read.
            get
            {
                System.IntPtr __tempErrorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_TravelMode_getDescription", Handle);
                // The native result is converted to a managed string inside the same expression.
                // The string therefore exists before the call is logged as finished and before the
                // error check.
                var __result = Interop.ConvertString(CoreRT_TravelMode_getDescription((System.IntPtr)this,  &__tempErrorHandle));
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __tempErrorHandle);

                GC.KeepAlive(this);

                // Interop check error
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__tempErrorHandle, true);

                return __result;
            }
            // Sends the description to the native object.
            set
            {
                System.IntPtr __tempErrorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_TravelMode_setDescription", Handle);
                // The value first goes through Interop.PassStringToCore, and the result is then
                // marshalled as UTF-8 for the call.
                CoreRT_TravelMode_setDescription_Native((System.IntPtr)this,  Interop.PassStringToCore(value), &__tempErrorHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __tempErrorHandle);

                GC.KeepAlive(this);

                // Interop check error
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__tempErrorHandle, true);
            }
        }

        /// <summary>
        /// Name of the distance attribute.
        /// </summary>
        public unsafe string DistanceAttributeName
        {

            // Reads the name of the network attribute the travel mode uses for distance.
            get
            {
                System.IntPtr __tempErrorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_TravelMode_getDistanceAttributeName", Handle);
                // Follows the same convert-then-log sequence as Description.
                var __result = Interop.ConvertString(CoreRT_TravelMode_getDistanceAttributeName((System.IntPtr)this,  &__tempErrorHandle));
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __tempErrorHandle);

                GC.KeepAlive(this);

                // Interop check error
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__tempErrorHandle, true);

                return __result;
            }
            // The name is passed as text. Nothing on this side checks that an attribute with that
            // name exists.
            set
            {
                System.IntPtr __tempErrorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_TravelMode_setDistanceAttributeName", Handle);
                // Uses the same PassStringToCore and UTF-8 marshalling path as the other string
                // setters.
                CoreRT_TravelMode_setDistanceAttributeName_Native((System.IntPtr)this,  Interop.PassStringToCore(value), &__tempErrorHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __tempErrorHandle);

                GC.KeepAlive(this);

                // Interop check error
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__tempErrorHandle, true);
            }
        }

        /// <summary>
        /// Name of the impedance attribute.
        /// </summary>
        public unsafe string ImpedanceAttributeName
        {

            // Reads the name of the attribute the travel mode uses as its impedance.
            get
            {
                System.IntPtr __tempErrorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_TravelMode_getImpedanceAttributeName", Handle);
                var __result = Interop.ConvertString(CoreRT_TravelMode_getImpedanceAttributeName((System.IntPtr)this,  &__tempErrorHandle));
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __tempErrorHandle);

                GC.KeepAlive(this);

                // Interop check error
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__tempErrorHandle, true);

                return __result;
            }
            // Replaces the impedance attribute name. Any validation of the name is left to native
            // code.
            set
            {
                System.IntPtr __tempErrorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_TravelMode_setImpedanceAttributeName", Handle);
                CoreRT_TravelMode_setImpedanceAttributeName_Native((System.IntPtr)this,  Interop.PassStringToCore(value), &__tempErrorHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __tempErrorHandle);

                GC.KeepAlive(this);

                // Interop check error
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__tempErrorHandle, true);
            }
        }

        /// <summary>
        /// The name of the travel mode.
        /// </summary>
        public unsafe string Name
        {

            // Reads the travel mode's display name from native code.
            get
            {
                System.IntPtr __tempErrorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_TravelMode_getName", Handle);
                var __result = Interop.ConvertString(CoreRT_TravelMode_getName((System.IntPtr)this,  &__tempErrorHandle));
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __tempErrorHandle);

                GC.KeepAlive(this);

                // Interop check error
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__tempErrorHandle, true);

                return __result;
            }
            // Writes the display name. As with every setter, the trace records a zero result
            // handle, because the native function returns nothing.
            set
            {
                System.IntPtr __tempErrorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_TravelMode_setName", Handle);
                CoreRT_TravelMode_setName_Native((System.IntPtr)this,  Interop.PassStringToCore(value), &__tempErrorHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __tempErrorHandle);

                GC.KeepAlive(this);

                // Interop check error
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__tempErrorHandle, true);
            }
        }

        /// <summary>
        /// Geometry from analysis results that are in a projected coordinate system are densified such that a vertex occurs every n map units (specified by output_geometry_precision). A value of 0 indicates that the service should return whatever is stored in the network dataset. If the output spatial reference is a geographic coordinate system, the service will convert the measurement from meters to decimal degrees and then densify the features. To turn off densification, a value of -1 can be specified.
        /// </summary>
        public unsafe double OutputGeometryPrecision
        {

            // Returns the stored precision unchanged. The meaning of values such as 0 and -1 is
            // defined by the native side, as the summary describes.
            get
            {
                System.IntPtr __tempErrorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_TravelMode_getOutputGeometryPrecision", Handle);
                // A scalar result needs no conversion, so it is assigned directly from the native
                // call.
                var __result = CoreRT_TravelMode_getOutputGeometryPrecision((System.IntPtr)this,  &__tempErrorHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __tempErrorHandle);

                GC.KeepAlive(this);

                // Interop check error
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__tempErrorHandle, true);

                return __result;
            }
            // Any double, including 0, negative values or NaN, reaches native code unchanged.
            // Whether a value is accepted is decided there and reported through the error slot.
            set
            {
                System.IntPtr __tempErrorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_TravelMode_setOutputGeometryPrecision", Handle);
                CoreRT_TravelMode_setOutputGeometryPrecision((System.IntPtr)this, value, &__tempErrorHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __tempErrorHandle);

                GC.KeepAlive(this);

                // Interop check error
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__tempErrorHandle, true);
            }
        }

        /// <summary>
        /// List of restrictions to be honored by the travel mode
        /// </summary>
        public unsafe CoreVector RestrictionAttributeNames
        {

            // Like AttributeParameterValues, each read returns a new CoreVector wrapper around the
            // handle native code hands back.
            get
            {
                System.IntPtr __tempErrorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_TravelMode_getRestrictionAttributeNames", Handle);
                // The raw handle is kept in a local so that it can be both logged and wrapped.
                var __resultNative = CoreRT_TravelMode_getRestrictionAttributeNames((System.IntPtr)this,  &__tempErrorHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __resultNative, __tempErrorHandle);

                // The wrapper is built before CheckError. The caller only gets it if no error is
                // reported.
                var __result = CoreVector.PrivateCreateFromHandle(__resultNative);

                GC.KeepAlive(this);

                // Interop check error
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__tempErrorHandle, true);

                return __result;
            }
            // Replaces the list of restrictions with the given vector's contents, passing only its
            // handle.
            set
            {
                System.IntPtr __tempErrorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_TravelMode_setRestrictionAttributeNames", Handle);
                CoreRT_TravelMode_setRestrictionAttributeNames((System.IntPtr)this, (System.IntPtr) value, &__tempErrorHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __tempErrorHandle);

                GC.KeepAlive(this);
                // Keeps the vector reachable until native code has finished reading it through the
                // raw handle.
                GC.KeepAlive(value);

                // Interop check error
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__tempErrorHandle, true);
            }
        }

        /// <summary>
        /// Name of the time attribute.
        /// </summary>
        public unsafe string TimeAttributeName
        {

            // Reads the name of the attribute used to measure travel time.
            get
            {
                System.IntPtr __tempErrorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_TravelMode_getTimeAttributeName", Handle);
                var __result = Interop.ConvertString(CoreRT_TravelMode_getTimeAttributeName((System.IntPtr)this,  &__tempErrorHandle));
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __tempErrorHandle);

                GC.KeepAlive(this);

                // Interop check error
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__tempErrorHandle, true);

                return __result;
            }
            // Writes the time attribute name through the shared UTF-8 string path.
            set
            {
                System.IntPtr __tempErrorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_TravelMode_setTimeAttributeName", Handle);
                CoreRT_TravelMode_setTimeAttributeName_Native((System.IntPtr)this,  Interop.PassStringToCore(value), &__tempErrorHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __tempErrorHandle);

                GC.KeepAlive(this);

                // Interop check error
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__tempErrorHandle, true);
            }
        }

        /// <summary>
        /// The type of travel mode. The supported types are WALK, DRIVE, TRUCK, RIDE, TRANSIT, CUSTOM, or OTHER.
        /// </summary>
        public unsafe string Type
        {

            // Returns whatever type string native code holds. The values listed in the summary are
            // not enforced by this getter.
            get
            {
                System.IntPtr __tempErrorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_TravelMode_getType", Handle);
                var __result = Interop.ConvertString(CoreRT_TravelMode_getType((System.IntPtr)this,  &__tempErrorHandle));
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __tempErrorHandle);

                GC.KeepAlive(this);

                // Interop check error
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__tempErrorHandle, true);

                return __result;
            }
            // Any string is forwarded. An unsupported type would surface only as a native error
            // through CheckError.
            set
            {
                System.IntPtr __tempErrorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_TravelMode_setType", Handle);
                CoreRT_TravelMode_setType_Native((System.IntPtr)this,  Interop.PassStringToCore(value), &__tempErrorHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __tempErrorHandle);

                GC.KeepAlive(this);

                // Interop check error
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__tempErrorHandle, true);
            }
        }

        /// <summary>
        /// The U-turn policy of the travel mode.
        /// </summary>
        public unsafe CoreUTurnPolicy UTurnPolicy
        {

            // Returns the policy enum as native code reports it.
            get
            {
                System.IntPtr __tempErrorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_TravelMode_getUTurnPolicy", Handle);
                var __result = CoreRT_TravelMode_getUTurnPolicy((System.IntPtr)this,  &__tempErrorHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __tempErrorHandle);

                GC.KeepAlive(this);

                // Interop check error
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__tempErrorHandle, true);

                return __result;
            }
            // The enum value is forwarded as is. Nothing here checks that it is a defined member
            // of CoreUTurnPolicy.
            set
            {
                System.IntPtr __tempErrorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_TravelMode_setUTurnPolicy", Handle);
                CoreRT_TravelMode_setUTurnPolicy((System.IntPtr)this, value, &__tempErrorHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __tempErrorHandle);

                GC.KeepAlive(this);

                // Interop check error
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__tempErrorHandle, true);
            }
        }

        /// <summary>
        /// If true, paths are only calculated if hierarchy is present in the network.  The default is false.
        /// </summary>
        public unsafe bool UseHierarchy
        {

            // Converts the native one-byte flag to a bool.
            get
            {
                System.IntPtr __tempErrorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_TravelMode_getUseHierarchy", Handle);
                // Any nonzero byte counts as true. For example, 1 gives true, and so would -1;
                // only 0 gives false.
                var __result = CoreRT_TravelMode_getUseHierarchy((System.IntPtr)this,  &__tempErrorHandle) != 0;
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __tempErrorHandle);

                GC.KeepAlive(this);

                // Interop check error
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__tempErrorHandle, true);

                return __result;
            }
            // Writes the flag as a single byte.
            set
            {
                System.IntPtr __tempErrorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_TravelMode_setUseHierarchy", Handle);
                // true is sent as 1 and false as 0, so the native side only ever receives these
                // two values from this wrapper.
                CoreRT_TravelMode_setUseHierarchy((System.IntPtr)this, (value ? (sbyte) 1 : (sbyte) 0), &__tempErrorHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __tempErrorHandle);

                GC.KeepAlive(this);

                // Interop check error
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__tempErrorHandle, true);
            }
        }
    }
}
