/*
 * Wraps one native mariner-settings object behind a managed handle and exposes its options as
 * properties, each of which makes exactly one native call. Every getter and setter follows the
 * same order. It clears a local error slot, starts a trace record, calls the native entry point
 * with the wrapper's handle and the slot's address, and ends the trace record. It then keeps the
 * wrapper alive and finally hands the slot to Interop.CheckError. On/off options cross the
 * boundary as sbyte values, contours as doubles and the remaining options as enum values. The
 * display categories come back as a separate handle that another wrapper type takes over.
 * Instances are created only through the two static factory methods around the private
 * constructor, and the native object is released in the PrivateDestroyHandle override.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Sealed wrapper that declares no fields of its own, only the handle held through
    /// CoreWrapperBase. No option value is cached on the managed side, so every property read goes
    /// to native code. A read therefore reflects any change made there, including one made by
    /// ResetToDefaults.
    /// </summary>
    internal sealed class CoreENCMarinerSettings : CoreWrapperBase
    {

        #region PInvokes
        /// <summary>
        /// Releases the native object. It is called only from PrivateDestroyHandle, which passes on
        /// the error slot it was given instead of a local one.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_ENCMarinerSettings_destroy", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe
            void
        CoreRT_ENCMarinerSettings_destroy(IntPtr thisHandle, IntPtr* outErrorHandle)
            ;

        /// <summary>
        /// Every getter entry point takes the object handle plus the address of an error slot and
        /// returns its value directly. The caller reads the value first and looks at the slot
        /// afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_ENCMarinerSettings_getAreaSymbolizationType", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe
            CoreENCAreaSymbolizationType
        CoreRT_ENCMarinerSettings_getAreaSymbolizationType(IntPtr thisHandle, IntPtr* outErrorHandle)
            ;

        /// <summary>
        /// Returns the color scheme as the CoreENCColorScheme enum, passed by value with no managed
        /// conversion.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_ENCMarinerSettings_getColorScheme", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe
            CoreENCColorScheme
        CoreRT_ENCMarinerSettings_getColorScheme(IntPtr thisHandle, IntPtr* outErrorHandle)
            ;

        /// <summary>
        /// On/off options come back as an sbyte rather than a bool, so each property wrapper turns
        /// the value into a bool itself by comparing it with zero. The same sbyte form is used by
        /// every on/off getter and setter in this list.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_ENCMarinerSettings_getDataQuality", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe
            sbyte
        CoreRT_ENCMarinerSettings_getDataQuality(IntPtr thisHandle, IntPtr* outErrorHandle)
            ;

        /// <summary>
        /// Contour depths cross the boundary as plain doubles. The managed side checks no range and
        /// no ordering among the deep, safety and shallow values.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_ENCMarinerSettings_getDeepContour", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe
            double
        CoreRT_ENCMarinerSettings_getDeepContour(IntPtr thisHandle, IntPtr* outErrorHandle)
            ;

        /// <summary>
        /// Unlike the other getters, this returns a handle to a separate native object rather than
        /// a value. DisplayCategories wraps that handle in its own managed type.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_ENCMarinerSettings_getDisplayCategories", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe
            IntPtr
        CoreRT_ENCMarinerSettings_getDisplayCategories(IntPtr thisHandle, IntPtr* outErrorHandle)
            ;

        /// <summary>
        /// Returns the depth units used for display as the CoreENCDisplayDepthUnits enum.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_ENCMarinerSettings_getDisplayDepthUnits", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe
            CoreENCDisplayDepthUnits
        CoreRT_ENCMarinerSettings_getDisplayDepthUnits(IntPtr thisHandle, IntPtr* outErrorHandle)
            ;

        /// <summary>
        /// Another sbyte on/off getter, read by DisplayNOBJNM.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_ENCMarinerSettings_getDisplayNOBJNM", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe
            sbyte
        CoreRT_ENCMarinerSettings_getDisplayNOBJNM(IntPtr thisHandle, IntPtr* outErrorHandle)
            ;

        /// <summary>
        /// Another sbyte on/off getter, read by HonorSCAMIN.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_ENCMarinerSettings_getHonorSCAMIN", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe
            sbyte
        CoreRT_ENCMarinerSettings_getHonorSCAMIN(IntPtr thisHandle, IntPtr* outErrorHandle)
            ;

        /// <summary>
        /// Another sbyte on/off getter, read by IsolatedDangers.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_ENCMarinerSettings_getIsolatedDangers", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe
            sbyte
        CoreRT_ENCMarinerSettings_getIsolatedDangers(IntPtr thisHandle, IntPtr* outErrorHandle)
            ;

        /// <summary>
        /// Sbyte getter behind LabelContours.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_ENCMarinerSettings_getLabelContours", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe
            sbyte
        CoreRT_ENCMarinerSettings_getLabelContours(IntPtr thisHandle, IntPtr* outErrorHandle)
            ;

        /// <summary>
        /// Sbyte getter behind LabelSafetyContours, kept separate from the general LabelContours
        /// flag.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_ENCMarinerSettings_getLabelSafetyContours", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe
            sbyte
        CoreRT_ENCMarinerSettings_getLabelSafetyContours(IntPtr thisHandle, IntPtr* outErrorHandle)
            ;

        /// <summary>
        /// Sbyte getter behind LowAccuracy.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_ENCMarinerSettings_getLowAccuracy", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe
            sbyte
        CoreRT_ENCMarinerSettings_getLowAccuracy(IntPtr thisHandle, IntPtr* outErrorHandle)
            ;

        /// <summary>
        /// Returns the point symbolization as an enum, the point counterpart of the area
        /// symbolization getter above.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_ENCMarinerSettings_getPointSymbolizationType", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe
            CoreENCPointSymbolizationType
        CoreRT_ENCMarinerSettings_getPointSymbolizationType(IntPtr thisHandle, IntPtr* outErrorHandle)
            ;

        /// <summary>
        /// Double getter behind SafetyContour.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_ENCMarinerSettings_getSafetyContour", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe
            double
        CoreRT_ENCMarinerSettings_getSafetyContour(IntPtr thisHandle, IntPtr* outErrorHandle)
            ;

        /// <summary>
        /// Double getter behind ShallowContour.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_ENCMarinerSettings_getShallowContour", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe
            double
        CoreRT_ENCMarinerSettings_getShallowContour(IntPtr thisHandle, IntPtr* outErrorHandle)
            ;

        /// <summary>
        /// Sbyte getter behind ShallowDepthPattern.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_ENCMarinerSettings_getShallowDepthPattern", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe
            sbyte
        CoreRT_ENCMarinerSettings_getShallowDepthPattern(IntPtr thisHandle, IntPtr* outErrorHandle)
            ;

        /// <summary>
        /// Sbyte getter behind TwoDepthShades.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_ENCMarinerSettings_getTwoDepthShades", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe
            sbyte
        CoreRT_ENCMarinerSettings_getTwoDepthShades(IntPtr thisHandle, IntPtr* outErrorHandle)
            ;

        /// <summary>
        /// Takes no value and returns nothing. It resets the options on the native side, so any
        /// values managed code read before this call may be stale afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_ENCMarinerSettings_resetToDefaults", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe
            void
        CoreRT_ENCMarinerSettings_resetToDefaults(IntPtr thisHandle, IntPtr* outErrorHandle)
            ;

        /// <summary>
        /// Setter entry points take the object handle, then the new value, then the error slot.
        /// This parameter order has to match the native export exactly, because the import binds by
        /// position.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_ENCMarinerSettings_setAreaSymbolizationType", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe
            void
        CoreRT_ENCMarinerSettings_setAreaSymbolizationType(IntPtr thisHandle, CoreENCAreaSymbolizationType value, IntPtr* outErrorHandle)
            ;

        /// <summary>
        /// Sends the new color scheme as the enum value unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_ENCMarinerSettings_setColorScheme", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe
            void
        CoreRT_ENCMarinerSettings_setColorScheme(IntPtr thisHandle, CoreENCColorScheme value, IntPtr* outErrorHandle)
            ;

        /// <summary>
        /// Takes the flag as an sbyte. The DataQuality setter only ever sends 1 or 0 here.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_ENCMarinerSettings_setDataQuality", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe
            void
        CoreRT_ENCMarinerSettings_setDataQuality(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle)
            ;

        /// <summary>
        /// Sends the new deep contour as a double, with no managed-side validation.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_ENCMarinerSettings_setDeepContour", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe
            void
        CoreRT_ENCMarinerSettings_setDeepContour(IntPtr thisHandle, double value, IntPtr* outErrorHandle)
            ;

        /// <summary>
        /// Sends the new display depth units as the enum value.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_ENCMarinerSettings_setDisplayDepthUnits", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe
            void
        CoreRT_ENCMarinerSettings_setDisplayDepthUnits(IntPtr thisHandle, CoreENCDisplayDepthUnits value, IntPtr* outErrorHandle)
            ;

        /// <summary>
        /// Sbyte setter behind DisplayNOBJNM, fed only 1 or 0 by the property.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_ENCMarinerSettings_setDisplayNOBJNM", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe
            void
        CoreRT_ENCMarinerSettings_setDisplayNOBJNM(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle)
            ;

        /// <summary>
        /// Sbyte setter behind HonorSCAMIN.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_ENCMarinerSettings_setHonorSCAMIN", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe
            void
        CoreRT_ENCMarinerSettings_setHonorSCAMIN(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle)
            ;

        /// <summary>
        /// Sbyte setter behind IsolatedDangers.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_ENCMarinerSettings_setIsolatedDangers", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe
            void
        CoreRT_ENCMarinerSettings_setIsolatedDangers(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle)
            ;

        /// <summary>
        /// Sbyte setter behind LabelContours.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_ENCMarinerSettings_setLabelContours", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe
            void
        CoreRT_ENCMarinerSettings_setLabelContours(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle)
            ;

        /// <summary>
        /// Sbyte setter behind LabelSafetyContours.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_ENCMarinerSettings_setLabelSafetyContours", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe
            void
        CoreRT_ENCMarinerSettings_setLabelSafetyContours(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle)
            ;

        /// <summary>
        /// Sbyte setter behind LowAccuracy.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_ENCMarinerSettings_setLowAccuracy", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe
            void
        CoreRT_ENCMarinerSettings_setLowAccuracy(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle)
            ;

        /// <summary>
        /// Sends the point symbolization enum value unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_ENCMarinerSettings_setPointSymbolizationType", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe
            void
        CoreRT_ENCMarinerSettings_setPointSymbolizationType(IntPtr thisHandle, CoreENCPointSymbolizationType value, IntPtr* outErrorHandle)
            ;

        /// <summary>
        /// Sends the new safety contour as a double. Nothing here compares it with the shallow or
        /// deep contour.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_ENCMarinerSettings_setSafetyContour", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe
            void
        CoreRT_ENCMarinerSettings_setSafetyContour(IntPtr thisHandle, double value, IntPtr* outErrorHandle)
            ;

        /// <summary>
        /// Sends the new shallow contour as a double.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_ENCMarinerSettings_setShallowContour", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe
            void
        CoreRT_ENCMarinerSettings_setShallowContour(IntPtr thisHandle, double value, IntPtr* outErrorHandle)
            ;

        /// <summary>
        /// Sbyte setter behind ShallowDepthPattern.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_ENCMarinerSettings_setShallowDepthPattern", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe
            void
        CoreRT_ENCMarinerSettings_setShallowDepthPattern(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle)
            ;

        /// <summary>
        /// Sbyte setter behind TwoDepthShades, the last of the imported entry points.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll",
            EntryPoint = "CoreRT_ENCMarinerSettings_setTwoDepthShades", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe
            void
        CoreRT_ENCMarinerSettings_setTwoDepthShades(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle)
            ;


        #endregion // PInvokes

        #region Member Variables

        /// <summary>
        /// Private, so wrappers come only from the two factory methods, which decide whether a zero
        /// handle is allowed. The handle is handed straight to the base constructor.
        /// </summary>
        private CoreENCMarinerSettings(IntPtr handle) : base(handle)
        {
        }

        #endregion // Member Variables
        #region CoreWrapperBase Callbacks

        /// <summary>
        /// Destroy callback. It starts a trace record, releases the native object through the error
        /// slot the caller supplied, and then records the handle as destroyed. There is no
        /// end-of-call trace and no error check here, so any error written into the slot is left
        /// for whoever called this override.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // Handle is read for the trace before the native release, while it still refers to a
            // live object.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCMarinerSettings_destroy", Handle);
            // The wrapper is passed where an IntPtr is expected, which relies on an implicit
            // conversion from the wrapper to its native handle, the same as in every property.
            CoreRT_ENCMarinerSettings_destroy(this, errorInfoHandle);
            // Uses the same callId as the start record, so the trace can pair the release with the
            // call that began it.
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// This wrapper registers no callbacks with the native object, so there is nothing to
        /// unhook when it is disposed.
        /// </summary>
        protected override void DisposeCallbacks() {}

        #endregion // CoreWrapperBase Callbacks

        #region Factory Methods
        /// <summary>
        /// Null-returning factory: a zero handle yields null rather than a wrapper around nothing.
        /// For example, a zero handle returns null, while a nonzero handle returns a new wrapper
        /// owning it.
        /// </summary>
        internal static CoreENCMarinerSettings PrivateCreateFromHandle(IntPtr handle)
        {
            CoreENCMarinerSettings tempResult = null;
            // IntPtr.Zero is the only value treated as "no object"; any other value, valid or not,
            // is wrapped.
            if (handle != IntPtr.Zero)
            {
                tempResult = new CoreENCMarinerSettings(handle);
            }
            return tempResult;
        }
        /// <summary>
        /// Wraps the handle with no zero check, so passing IntPtr.Zero yields a wrapper whose
        /// handle is zero rather than null. Use PrivateCreateFromHandle where the handle may be
        /// absent.
        /// </summary>
        internal static CoreENCMarinerSettings PrivateCreateFromHandleInternal_CoreENCMarinerSettings(IntPtr handle)
        {
            return new CoreENCMarinerSettings(handle);
        }
        #endregion // Factory Methods


        #region Properties
        /// <summary>
        /// Area symbolization type, read and written as an enum with no managed conversion or
        /// validation.
        /// </summary>
        public unsafe CoreENCAreaSymbolizationType AreaSymbolizationType
        {
            get
            {
                // Cleared first, so a native call that leaves the slot untouched is read as
                // success.
                IntPtr errorHandle = IntPtr.Zero;
                
                // The start and end trace calls share callId so the log can pair them. The end
                // record gets IntPtr.Zero as its result because this getter returns a value, not a
                // handle.
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCMarinerSettings_getAreaSymbolizationType", Handle);

                // Taking the address of errorHandle needs no pinning, because a local on the stack
                // is not moved by the garbage collector.
                var __result = CoreRT_ENCMarinerSettings_getAreaSymbolizationType(this, &errorHandle);
                
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

                // Keeps the wrapper reachable until the native call has returned. Without it, the
                // wrapper could be collected mid-call and any cleanup tied to that could release
                // the handle while native code still uses it.
                GC.KeepAlive(this);
                // The error is examined only after the trace is closed and the keep-alive has run,
                // so the end of the call is logged even when CheckError reports a failure. The
                // value is returned only after that check.
                Interop.CheckError(errorHandle, true);
                return __result;
            }
            // Same sequence as the getter, with the new value placed between the handle and the
            // error slot. Nothing is stored on the managed side, so a later get asks native code
            // again.
            set
            {
                IntPtr errorHandle = IntPtr.Zero;
                
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCMarinerSettings_setAreaSymbolizationType", Handle);

                CoreRT_ENCMarinerSettings_setAreaSymbolizationType(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
            }
        }
        
        /// <summary>
        /// Color scheme option, marshalled as an enum in both directions.
        /// </summary>
        public unsafe CoreENCColorScheme ColorScheme
        {
            get
            {
                IntPtr errorHandle = IntPtr.Zero;
                
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCMarinerSettings_getColorScheme", Handle);

                var __result = CoreRT_ENCMarinerSettings_getColorScheme(this, &errorHandle);
                
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
            set
            {
                IntPtr errorHandle = IntPtr.Zero;
                
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCMarinerSettings_setColorScheme", Handle);

                CoreRT_ENCMarinerSettings_setColorScheme(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
            }
        }
        
        /// <summary>
        /// On/off option. The native sbyte becomes true for any nonzero value, so a return of 1 or
        /// of -1 both read as true and only 0 reads as false.
        /// </summary>
        public unsafe bool DataQuality
        {
            get
            {
                IntPtr errorHandle = IntPtr.Zero;
                
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCMarinerSettings_getDataQuality", Handle);

                var __result = CoreRT_ENCMarinerSettings_getDataQuality(this, &errorHandle) != 0;
                
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
            set
            {
                IntPtr errorHandle = IntPtr.Zero;
                
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCMarinerSettings_setDataQuality", Handle);

                // Maps true to 1 and false to 0, so the native side only ever receives those two
                // values from this setter.
                CoreRT_ENCMarinerSettings_setDataQuality(this, (sbyte)(value ? 1 : 0), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
            }
        }
        
        /// <summary>
        /// Deep contour, passed through unchanged as a double in both directions. Units, range and
        /// consistency with SafetyContour and ShallowContour are left to the native object.
        /// </summary>
        public unsafe double DeepContour
        {
            get
            {
                IntPtr errorHandle = IntPtr.Zero;
                
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCMarinerSettings_getDeepContour", Handle);

                var __result = CoreRT_ENCMarinerSettings_getDeepContour(this, &errorHandle);
                
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
            set
            {
                IntPtr errorHandle = IntPtr.Zero;
                
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCMarinerSettings_setDeepContour", Handle);

                CoreRT_ENCMarinerSettings_setDeepContour(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
            }
        }
        
        /// <summary>
        /// Read-only, with no setter. Each read makes a fresh native call and passes the returned
        /// handle to the CoreENCDisplayCategories factory, so callers should not expect to get the
        /// same wrapper instance back twice.
        /// </summary>
        public unsafe CoreENCDisplayCategories DisplayCategories
        {
            get
            {
                IntPtr errorHandle = IntPtr.Zero;
                
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCMarinerSettings_getDisplayCategories", Handle);

                // The raw handle is kept in its own variable because it is needed twice: for the
                // trace record and for the wrapper factory.
                var __result0 = CoreRT_ENCMarinerSettings_getDisplayCategories(this, &errorHandle);
                
                // Unlike the value getters, this one gives the end trace record the returned
                // handle as the call's result.
                InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);

                // The handle is wrapped before the error slot is checked.
                var __result = CoreENCDisplayCategories.PrivateCreateFromHandle(__result0);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
        }
        
        /// <summary>
        /// Display depth units, marshalled as an enum in both directions.
        /// </summary>
        public unsafe CoreENCDisplayDepthUnits DisplayDepthUnits
        {
            get
            {
                IntPtr errorHandle = IntPtr.Zero;
                
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCMarinerSettings_getDisplayDepthUnits", Handle);

                var __result = CoreRT_ENCMarinerSettings_getDisplayDepthUnits(this, &errorHandle);
                
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
            set
            {
                IntPtr errorHandle = IntPtr.Zero;
                
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCMarinerSettings_setDisplayDepthUnits", Handle);

                CoreRT_ENCMarinerSettings_setDisplayDepthUnits(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
            }
        }
        
        /// <summary>
        /// On/off option using the same sbyte marshalling as DataQuality: nonzero reads as true,
        /// and the setter writes 1 or 0.
        /// </summary>
        public unsafe bool DisplayNOBJNM
        {
            get
            {
                IntPtr errorHandle = IntPtr.Zero;
                
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCMarinerSettings_getDisplayNOBJNM", Handle);

                var __result = CoreRT_ENCMarinerSettings_getDisplayNOBJNM(this, &errorHandle) != 0;
                
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
            set
            {
                IntPtr errorHandle = IntPtr.Zero;
                
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCMarinerSettings_setDisplayNOBJNM", Handle);

                // The conditional turns the bool into the sbyte the native setter expects; for
                // example, true is sent as 1.
                CoreRT_ENCMarinerSettings_setDisplayNOBJNM(this, (sbyte)(value ? 1 : 0), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
            }
        }
        
        /// <summary>
        /// On/off option with its own native getter and setter pair, marshalled as a
        /// nonzero-is-true sbyte.
        /// </summary>
        public unsafe bool HonorSCAMIN
        {
            get
            {
                IntPtr errorHandle = IntPtr.Zero;
                
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCMarinerSettings_getHonorSCAMIN", Handle);

                var __result = CoreRT_ENCMarinerSettings_getHonorSCAMIN(this, &errorHandle) != 0;
                
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
            set
            {
                IntPtr errorHandle = IntPtr.Zero;
                
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCMarinerSettings_setHonorSCAMIN", Handle);

                CoreRT_ENCMarinerSettings_setHonorSCAMIN(this, (sbyte)(value ? 1 : 0), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
            }
        }
        
        /// <summary>
        /// On/off option. Reads compare the native sbyte with zero, and writes send 1 for true and
        /// 0 for false.
        /// </summary>
        public unsafe bool IsolatedDangers
        {
            get
            {
                IntPtr errorHandle = IntPtr.Zero;
                
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCMarinerSettings_getIsolatedDangers", Handle);

                var __result = CoreRT_ENCMarinerSettings_getIsolatedDangers(this, &errorHandle) != 0;
                
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
            set
            {
                IntPtr errorHandle = IntPtr.Zero;
                
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCMarinerSettings_setIsolatedDangers", Handle);

                CoreRT_ENCMarinerSettings_setIsolatedDangers(this, (sbyte)(value ? 1 : 0), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
            }
        }
        
        /// <summary>
        /// On/off option for contour labels, independent of LabelSafetyContours. Setting one does
        /// not touch the other on the managed side.
        /// </summary>
        public unsafe bool LabelContours
        {
            get
            {
                IntPtr errorHandle = IntPtr.Zero;
                
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCMarinerSettings_getLabelContours", Handle);

                var __result = CoreRT_ENCMarinerSettings_getLabelContours(this, &errorHandle) != 0;
                
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
            set
            {
                IntPtr errorHandle = IntPtr.Zero;
                
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCMarinerSettings_setLabelContours", Handle);

                CoreRT_ENCMarinerSettings_setLabelContours(this, (sbyte)(value ? 1 : 0), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
            }
        }
        
        /// <summary>
        /// On/off option for safety contour labels. It has a separate native getter and setter from
        /// LabelContours.
        /// </summary>
        public unsafe bool LabelSafetyContours
        {
            get
            {
                IntPtr errorHandle = IntPtr.Zero;
                
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCMarinerSettings_getLabelSafetyContours", Handle);

                var __result = CoreRT_ENCMarinerSettings_getLabelSafetyContours(this, &errorHandle) != 0;
                
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
            set
            {
                IntPtr errorHandle = IntPtr.Zero;
                
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCMarinerSettings_setLabelSafetyContours", Handle);

                CoreRT_ENCMarinerSettings_setLabelSafetyContours(this, (sbyte)(value ? 1 : 0), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
            }
        }
        
        /// <summary>
        /// On/off option, marshalled through an sbyte like the other flags.
        /// </summary>
        public unsafe bool LowAccuracy
        {
            get
            {
                IntPtr errorHandle = IntPtr.Zero;
                
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCMarinerSettings_getLowAccuracy", Handle);

                var __result = CoreRT_ENCMarinerSettings_getLowAccuracy(this, &errorHandle) != 0;
                
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
            set
            {
                IntPtr errorHandle = IntPtr.Zero;
                
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCMarinerSettings_setLowAccuracy", Handle);

                CoreRT_ENCMarinerSettings_setLowAccuracy(this, (sbyte)(value ? 1 : 0), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
            }
        }
        
        /// <summary>
        /// Point symbolization type, the point counterpart of AreaSymbolizationType, marshalled as
        /// an enum in both directions.
        /// </summary>
        public unsafe CoreENCPointSymbolizationType PointSymbolizationType
        {
            get
            {
                IntPtr errorHandle = IntPtr.Zero;
                
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCMarinerSettings_getPointSymbolizationType", Handle);

                var __result = CoreRT_ENCMarinerSettings_getPointSymbolizationType(this, &errorHandle);
                
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
            set
            {
                IntPtr errorHandle = IntPtr.Zero;
                
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCMarinerSettings_setPointSymbolizationType", Handle);

                CoreRT_ENCMarinerSettings_setPointSymbolizationType(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
            }
        }
        
        /// <summary>
        /// Safety contour, passed through unchanged as a double. No comparison with ShallowContour
        /// or DeepContour is made here, so an out-of-order set of values reaches native code as
        /// given.
        /// </summary>
        public unsafe double SafetyContour
        {
            get
            {
                IntPtr errorHandle = IntPtr.Zero;
                
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCMarinerSettings_getSafetyContour", Handle);

                var __result = CoreRT_ENCMarinerSettings_getSafetyContour(this, &errorHandle);
                
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
            set
            {
                IntPtr errorHandle = IntPtr.Zero;
                
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCMarinerSettings_setSafetyContour", Handle);

                CoreRT_ENCMarinerSettings_setSafetyContour(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
            }
        }
        
        /// <summary>
        /// Shallow contour, passed as a double with the same unchecked sequence as the other
        /// contours.
        /// </summary>
        public unsafe double ShallowContour
        {
            get
            {
                IntPtr errorHandle = IntPtr.Zero;
                
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCMarinerSettings_getShallowContour", Handle);

                var __result = CoreRT_ENCMarinerSettings_getShallowContour(this, &errorHandle);
                
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
            set
            {
                IntPtr errorHandle = IntPtr.Zero;
                
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCMarinerSettings_setShallowContour", Handle);

                CoreRT_ENCMarinerSettings_setShallowContour(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
            }
        }
        
        /// <summary>
        /// On/off option for the shallow depth pattern, marshalled through an sbyte.
        /// </summary>
        public unsafe bool ShallowDepthPattern
        {
            get
            {
                IntPtr errorHandle = IntPtr.Zero;
                
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCMarinerSettings_getShallowDepthPattern", Handle);

                var __result = CoreRT_ENCMarinerSettings_getShallowDepthPattern(this, &errorHandle) != 0;
                
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
            set
            {
                IntPtr errorHandle = IntPtr.Zero;
                
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCMarinerSettings_setShallowDepthPattern", Handle);

                CoreRT_ENCMarinerSettings_setShallowDepthPattern(this, (sbyte)(value ? 1 : 0), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
            }
        }
        
        /// <summary>
        /// On/off option for two depth shades, the last property. It uses the same sbyte
        /// marshalling and call sequence as the other flags.
        /// </summary>
        public unsafe bool TwoDepthShades
        {
            get
            {
                IntPtr errorHandle = IntPtr.Zero;
                
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCMarinerSettings_getTwoDepthShades", Handle);

                var __result = CoreRT_ENCMarinerSettings_getTwoDepthShades(this, &errorHandle) != 0;
                
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
            set
            {
                IntPtr errorHandle = IntPtr.Zero;
                
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCMarinerSettings_setTwoDepthShades", Handle);

                CoreRT_ENCMarinerSettings_setTwoDepthShades(this, (sbyte)(value ? 1 : 0), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
            }
        }
        #endregion // Properties

        #region Methods
        /// <summary>
        /// The only method. It runs the native reset with the usual trace, keep-alive and
        /// error-check sequence and returns nothing. Because no option is cached in managed code,
        /// properties read afterwards reflect the reset at once.
        /// </summary>
        public unsafe void ResetToDefaults()
        {
            IntPtr errorHandle = IntPtr.Zero;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ENCMarinerSettings_resetToDefaults", Handle);
            CoreRT_ENCMarinerSettings_resetToDefaults(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

            // As in the properties, the keep-alive sits after the native call and the trace end
            // but before the error check.
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
        }
        #endregion // Methods
    }
}
