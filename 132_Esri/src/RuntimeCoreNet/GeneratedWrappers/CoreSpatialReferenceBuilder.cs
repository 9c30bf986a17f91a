/*
 * Wraps a native spatial reference builder in a managed object, forwarding every operation through
 * P/Invoke to exports of one native library. Each member follows the same sequence: open a trace
 * entry, call the native function with a pointer to an error slot, close the trace entry, keep the
 * wrapper reachable with GC.KeepAlive, then pass the error slot to Interop.CheckError. The four
 * public constructors each choose a different native create function by argument type and store
 * the handle it returns. The properties read the builder's state or change it, and
 * ToSpatialReference asks native code for a spatial reference built from that state. The handle is
 * released in PrivateDestroyHandle, which overrides the base class hook for destroying it.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// A mutable builder class that you can use to create spatial references.
    /// </summary>
    internal sealed class CoreSpatialReferenceBuilder : CoreWrapperBase
    {
        /// <summary>
        /// Every import binds to an exact export name, because ExactSpelling stops the marshaller
        /// from also trying names with an A or W suffix. Each import takes a pointer to an IntPtr
        /// that the native side fills with an error handle; the constructors treat zero as success.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReferenceBuilder_create", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_SpatialReferenceBuilder_create(int wkid, IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReferenceBuilder_createFromSpatialReference", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_SpatialReferenceBuilder_createFromSpatialReference(IntPtr spatialReference, IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReferenceBuilder_createVerticalWKID", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_SpatialReferenceBuilder_createVerticalWKID(int wkid, int verticalWkid, IntPtr* outErrorHandle);
        /// <summary>
        /// Frees the native builder; in this class only PrivateDestroyHandle calls it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReferenceBuilder_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_SpatialReferenceBuilder_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// Returns the flag as a signed byte rather than a bool, so IsValid does the conversion
        /// itself.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReferenceBuilder_getIsValid", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_SpatialReferenceBuilder_getIsValid(IntPtr thisHandle, IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReferenceBuilder_getResolution", ExactSpelling = true)]
        private static extern unsafe double CoreRT_SpatialReferenceBuilder_getResolution(IntPtr thisHandle, IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReferenceBuilder_getTolerance", ExactSpelling = true)]
        private static extern unsafe double CoreRT_SpatialReferenceBuilder_getTolerance(IntPtr thisHandle, IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReferenceBuilder_getUnit", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_SpatialReferenceBuilder_getUnit(IntPtr thisHandle, IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReferenceBuilder_getVerticalResolution", ExactSpelling = true)]
        private static extern unsafe double CoreRT_SpatialReferenceBuilder_getVerticalResolution(IntPtr thisHandle, IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReferenceBuilder_getVerticalTolerance", ExactSpelling = true)]
        private static extern unsafe double CoreRT_SpatialReferenceBuilder_getVerticalTolerance(IntPtr thisHandle, IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReferenceBuilder_getVerticalUnit", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_SpatialReferenceBuilder_getVerticalUnit(IntPtr thisHandle, IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReferenceBuilder_getVerticalWKID", ExactSpelling = true)]
        private static extern unsafe int CoreRT_SpatialReferenceBuilder_getVerticalWKID(IntPtr thisHandle, IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReferenceBuilder_getWKID", ExactSpelling = true)]
        private static extern unsafe int CoreRT_SpatialReferenceBuilder_getWKID(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// Returns a CoreInteropString struct by value, which the WKText getter converts to a
        /// managed string with Interop.ConvertString.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReferenceBuilder_getWKText", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_SpatialReferenceBuilder_getWKText(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// The setters return nothing, so the error slot is the only way a rejected value can be
        /// seen.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReferenceBuilder_setResolution", ExactSpelling = true)]
        private static extern unsafe void CoreRT_SpatialReferenceBuilder_setResolution(IntPtr thisHandle, double value, IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReferenceBuilder_setTolerance", ExactSpelling = true)]
        private static extern unsafe void CoreRT_SpatialReferenceBuilder_setTolerance(IntPtr thisHandle, double value, IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReferenceBuilder_setVerticalResolution", ExactSpelling = true)]
        private static extern unsafe void CoreRT_SpatialReferenceBuilder_setVerticalResolution(IntPtr thisHandle, double value, IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReferenceBuilder_setVerticalTolerance", ExactSpelling = true)]
        private static extern unsafe void CoreRT_SpatialReferenceBuilder_setVerticalTolerance(IntPtr thisHandle, double value, IntPtr* outErrorHandle);
        /// <summary>
        /// Returns the handle of a native spatial reference built from the builder's current
        /// settings.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReferenceBuilder_toSpatialReference", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_SpatialReferenceBuilder_toSpatialReference(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The WKT text is marshalled as a null-terminated UTF-8 buffer, so any non-ASCII
        /// characters in the definition reach native code as UTF-8 bytes rather than UTF-16.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SpatialReferenceBuilder_createFromWKText", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_SpatialReferenceBuilder_createFromWKText([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string wkText, IntPtr* outErrorHandle);
        /// <summary>
        /// Makes no native call and only hands the handle to the base class; the public
        /// constructors chain here with IntPtr.Zero and store the real handle afterwards.
        /// </summary>
        private CoreSpatialReferenceBuilder(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// The caller's error slot goes straight to the native destroy call and is not checked
        /// here. The trace records the end of this call with HandleDestroyed rather than
        /// EndNativeCall.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReferenceBuilder_destroy", this.Handle);
            CoreRT_SpatialReferenceBuilder_destroy(this, errorHandle);
            InteropTrace.Log.HandleDestroyed(callId, this.Handle);
        }
        /// <summary>
        /// Empty because this wrapper holds no callbacks.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Wraps a handle that came from native code, returning null for a zero handle so callers
        /// can tell that no builder came back.
        /// </summary>
        internal static CoreSpatialReferenceBuilder PrivateCreateFromHandle(IntPtr handle)
        {
            CoreSpatialReferenceBuilder result = null;
            if (handle != System.IntPtr.Zero)
            {
                result = new CoreSpatialReferenceBuilder(handle);
            }

            return result;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this skips the zero check, so a zero handle yields a
        /// wrapper holding zero instead of null.
        /// </summary>
        internal static CoreSpatialReferenceBuilder PrivateCreateFromHandleInternal_CoreSpatialReferenceBuilder(IntPtr handle)
        {
            return new CoreSpatialReferenceBuilder(handle);
        }

        /// <summary>
        /// Creates a builder from a WKID. The returned handle is stored before the error test, so
        /// if the native call reports an error, Dispose runs with that handle in place.
        /// </summary>
        public unsafe CoreSpatialReferenceBuilder(int wkid) : this(System.IntPtr.Zero)
        {
            IntPtr returnHandle;
            IntPtr outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReferenceBuilder_create", System.IntPtr.Zero);
            returnHandle = CoreRT_SpatialReferenceBuilder_create(wkid, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnHandle, outErrorHandle);
            SetHandle(returnHandle);
            // A nonzero error slot means creation failed. Disposing first means the failed object
            // is already disposed by the time Interop.CheckError deals with the error.
            if (outErrorHandle != System.IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(outErrorHandle);
        }

        /// <summary>
        /// Builds from an existing spatial reference, which is passed where an IntPtr is expected,
        /// so its handle is what crosses to native code.
        /// </summary>
        public unsafe CoreSpatialReferenceBuilder(CoreSpatialReference spatialReference) : this(System.IntPtr.Zero)
        {
            IntPtr returnHandle;
            IntPtr outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReferenceBuilder_createFromSpatialReference", System.IntPtr.Zero);
            returnHandle = CoreRT_SpatialReferenceBuilder_createFromSpatialReference(spatialReference, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnHandle, outErrorHandle);
            // Keeps the source spatial reference reachable until the native call has returned, so
            // it cannot be collected while native code is still using its handle.
            GC.KeepAlive(spatialReference);
            SetHandle(returnHandle);
            if (outErrorHandle != System.IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(outErrorHandle);
        }

        /// <summary>
        /// Builds from a Well-Known Text definition; the text passes through
        /// Interop.PassStringToCore before UTF-8 marshalling. The same sequence follows: store the
        /// handle, dispose on error, then check.
        /// </summary>
        public unsafe CoreSpatialReferenceBuilder(string wkText) : this(System.IntPtr.Zero)
        {
            IntPtr returnHandle;
            IntPtr outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReferenceBuilder_createFromWKText", System.IntPtr.Zero);
            returnHandle = CoreRT_SpatialReferenceBuilder_createFromWKText(Interop.PassStringToCore(wkText), &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnHandle, outErrorHandle);
            SetHandle(returnHandle);
            if (outErrorHandle != System.IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(outErrorHandle);
        }

        /// <summary>
        /// Supplies a horizontal WKID and a vertical WKID in a single native call, and otherwise
        /// repeats the store, dispose-on-error and check sequence of the other constructors.
        /// </summary>
        public unsafe CoreSpatialReferenceBuilder(int wkid, int verticalWkid) : this(System.IntPtr.Zero)
        {
            IntPtr returnHandle;
            IntPtr outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReferenceBuilder_createVerticalWKID", System.IntPtr.Zero);
            returnHandle = CoreRT_SpatialReferenceBuilder_createVerticalWKID(wkid, verticalWkid, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnHandle, outErrorHandle);
            SetHandle(returnHandle);
            if (outErrorHandle != System.IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(outErrorHandle);
        }

        /// <summary>
        /// WKID of the coordinate system or geographic coordinate system.
        /// </summary>
        public unsafe int WKID
        {
            // Shows the getter shape used for plain values: the trace receives IntPtr.Zero as the
            // result because the value is an int, not a handle.
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReferenceBuilder_getWKID", this.Handle);
                int result = CoreRT_SpatialReferenceBuilder_getWKID(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                // Keeps this wrapper reachable until the native call has returned, so it cannot be
                // collected while native code works on its handle. Every member below repeats this
                // step for the same reason.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        /// <summary>
        /// String representation of the coordinate system or geographic coordinate system in Well-Known Text (WKT) format.
        /// </summary>
        public unsafe string WKText
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReferenceBuilder_getWKText", this.Handle);
                // The native string struct is converted within the same expression as the native
                // call, so the conversion happens before the error slot is checked.
                string result = Interop.ConvertString(CoreRT_SpatialReferenceBuilder_getWKText(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        public unsafe bool IsValid
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReferenceBuilder_getIsValid", this.Handle);
                // Comparing with zero treats every nonzero byte as true, so 1 and -1 both give
                // true and only 0 gives false.
                bool result = CoreRT_SpatialReferenceBuilder_getIsValid(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        /// <summary>
        /// Both accessors forward directly to native code. The setter does no validation of its
        /// own, so any value the native builder rejects shows up only through the error slot
        /// checked afterwards.
        /// </summary>
        public unsafe double Resolution
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReferenceBuilder_getResolution", this.Handle);
                double result = CoreRT_SpatialReferenceBuilder_getResolution(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
            set
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReferenceBuilder_setResolution", this.Handle);
                CoreRT_SpatialReferenceBuilder_setResolution(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// Works the same way as Resolution. Managed code keeps no relation between tolerance and
        /// resolution, so setting one leaves the other for the native builder to handle.
        /// </summary>
        public unsafe double Tolerance
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReferenceBuilder_getTolerance", this.Handle);
                double result = CoreRT_SpatialReferenceBuilder_getTolerance(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
            set
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReferenceBuilder_setTolerance", this.Handle);
                CoreRT_SpatialReferenceBuilder_setTolerance(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>The linear unit of measurement for the horizontal and vertical components of a coordinate system.</summary>
        public unsafe CoreUnit Unit
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReferenceBuilder_getUnit", this.Handle);
                // The returned handle is passed to the trace as the call's result, unlike the
                // value getters, which log zero.
                IntPtr returnHandle = CoreRT_SpatialReferenceBuilder_getUnit(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, returnHandle, errorHandle);
                // The handle is wrapped before the error slot is checked, so the wrapper already
                // exists when Interop.CheckError runs.
                CoreUnit result = CoreUnit.PrivateCreateFromHandle(returnHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        /// <summary>
        /// The vertical counterpart of Resolution, with the same get and set sequence but calling
        /// the vertical native functions.
        /// </summary>
        public unsafe double VerticalResolution
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReferenceBuilder_getVerticalResolution", this.Handle);
                double result = CoreRT_SpatialReferenceBuilder_getVerticalResolution(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
            set
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReferenceBuilder_setVerticalResolution", this.Handle);
                CoreRT_SpatialReferenceBuilder_setVerticalResolution(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// The vertical counterpart of Tolerance, with the same read-and-forward and
        /// write-and-check sequence as the horizontal property.
        /// </summary>
        public unsafe double VerticalTolerance
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReferenceBuilder_getVerticalTolerance", this.Handle);
                double result = CoreRT_SpatialReferenceBuilder_getVerticalTolerance(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
            set
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReferenceBuilder_setVerticalTolerance", this.Handle);
                CoreRT_SpatialReferenceBuilder_setVerticalTolerance(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }

        /// <summary>
        /// Typed as CoreLinearUnit, unlike Unit's CoreUnit, and wrapped through CoreLinearUnit's
        /// own PrivateCreateFromHandle.
        /// </summary>
        public unsafe CoreLinearUnit VerticalUnit
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReferenceBuilder_getVerticalUnit", this.Handle);
                IntPtr returnHandle = CoreRT_SpatialReferenceBuilder_getVerticalUnit(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, returnHandle, errorHandle);
                CoreLinearUnit result = CoreLinearUnit.PrivateCreateFromHandle(returnHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        /// <summary>
        /// Read-only like WKID. This class has no setter for it, so the vertical ID can be chosen
        /// only through the two-argument constructor or taken from a spatial reference passed to
        /// the copying constructor.
        /// </summary>
        public unsafe int VerticalWKID
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReferenceBuilder_getVerticalWKID", this.Handle);
                int result = CoreRT_SpatialReferenceBuilder_getVerticalWKID(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        /// <summary>
        /// Each call asks native code for a spatial reference handle and wraps it with
        /// CoreSpatialReference.PrivateCreateFromHandle. Nothing here disposes the builder, so it
        /// can still be changed and converted again afterwards.
        /// </summary>
        public unsafe CoreSpatialReference ToSpatialReference()
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SpatialReferenceBuilder_toSpatialReference", this.Handle);
            IntPtr returnHandle = CoreRT_SpatialReferenceBuilder_toSpatialReference(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnHandle, errorHandle);
            // The handle is wrapped before the error slot is checked, the same order the Unit and
            // VerticalUnit getters use.
            CoreSpatialReference result = CoreSpatialReference.PrivateCreateFromHandle(returnHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return result;
        }

    }

}
