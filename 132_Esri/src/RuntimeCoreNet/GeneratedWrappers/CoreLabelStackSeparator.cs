/*
 * Wraps a native label stack separator: the separator string, its break position, forced and
 * visible flags, and JSON conversion in both directions. Instances come from the public
 * constructor, which creates a new native object, from FromJSON, or from the two handle factories
 * used when an existing native handle is returned. Every accessor runs the same sequence: begin a
 * traced call, call the native function with an out error handle, end the trace, keep this wrapper
 * alive, then pass the error to Interop.CheckError. Booleans cross the boundary as signed bytes,
 * and strings are sent as UTF-8.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;
using System.Security.Permissions;
using Esri.ArcGISRuntime.Ogc;
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Sealed, with a private handle constructor, so the only ways to get an instance are the
    /// public constructor, FromJSON and the two static factories.
    /// </summary>
    internal  sealed class CoreLabelStackSeparator : CoreWrapperBase , ICoreJSONSerializable
    {
        // communicate with the C methods
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe IntPtr CoreRT_LabelStackSeparator_create(IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe void CoreRT_LabelStackSeparator_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe CoreLabelStackSeparatorBreakPosition CoreRT_LabelStackSeparator_getBreakPosition(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe sbyte CoreRT_LabelStackSeparator_getForced(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe CoreInteropString CoreRT_LabelStackSeparator_getSeparator(IntPtr thisHandle, IntPtr* outErrorHandle);

        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe IntPtr CoreRT_LabelStackSeparator_getUnknownJSON(IntPtr thisHandle, IntPtr* outErrorHandle);

        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe IntPtr CoreRT_LabelStackSeparator_getUnsupportedJSON(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe sbyte CoreRT_LabelStackSeparator_getVisible(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe void CoreRT_LabelStackSeparator_setBreakPosition(IntPtr thisHandle, CoreLabelStackSeparatorBreakPosition value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe void CoreRT_LabelStackSeparator_setForced(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe void CoreRT_LabelStackSeparator_setVisible(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe CoreInteropString CoreRT_LabelStackSeparator_toJSON(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe IntPtr CoreRT_LabelStackSeparator_fromJSON([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string json, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe void CoreRT_LabelStackSeparator_setSeparator(IntPtr thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, IntPtr* outErrorHandle);

        private CoreLabelStackSeparator(IntPtr handle) :
            base(handle)
        {
        }
        /// <summary>
        /// Frees the native separator. Any destroy error lands in the caller's errorInfoHandle
        /// rather than being checked here, and the trace logs the handle as destroyed afterwards.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelStackSeparator_destroy", Handle);
            CoreRT_LabelStackSeparator_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }


        /// <summary>
        /// Empty because this wrapper sets up no callbacks to detach on dispose.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Null-safe factory: a zero handle returns null instead of a wrapper around nothing.
        /// </summary>
        internal static CoreLabelStackSeparator PrivateCreateFromHandle(IntPtr handle)
        {
            CoreLabelStackSeparator returnValue = null;
            if (handle != IntPtr.Zero)
                returnValue =  new CoreLabelStackSeparator(handle);
            return returnValue;
        }
        /// <summary>
        /// Unlike PrivateCreateFromHandle, this does no zero check and wraps whatever handle it is
        /// given, zero included.
        /// </summary>
        internal static CoreLabelStackSeparator PrivateCreateFromHandleInternal_CoreLabelStackSeparator(IntPtr handle)
        {
            return new CoreLabelStackSeparator(handle);
        }
        /// <summary>
        /// Chains to the handle constructor with IntPtr.Zero so the base starts with no handle,
        /// then creates the native object and installs its handle.
        /// </summary>
        public unsafe CoreLabelStackSeparator() : this(IntPtr.Zero)
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelStackSeparator_create", IntPtr.Zero);
            IntPtr value =CoreRT_LabelStackSeparator_create(&error);
            InteropTrace.Log.EndNativeCall(callId, value, error);
            // SetHandle runs before the error test so that Dispose acts on whatever handle
            // creation returned. The error is checked only after that disposal.
            SetHandle(value);
            if (error != IntPtr.Zero)
                this.Dispose();
            Interop.CheckError(error);
        }
        /// <summary>
        /// The break position is passed to and from native code as the enum itself, with no
        /// conversion.
        /// </summary>
        public unsafe CoreLabelStackSeparatorBreakPosition BreakPosition
        {
            get
            {
                IntPtr error;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelStackSeparator_getBreakPosition", Handle);
                CoreLabelStackSeparatorBreakPosition returnValue = CoreRT_LabelStackSeparator_getBreakPosition(this, &error);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error);
                return returnValue;
            }
            set
            {
                IntPtr error;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelStackSeparator_setBreakPosition", Handle);
                CoreRT_LabelStackSeparator_setBreakPosition(this, value, &error);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error);
            }
        }
        public unsafe bool Forced
        {
            get
            {
                IntPtr error;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelStackSeparator_getForced", Handle);
                // The flag arrives as a signed byte and any non-zero value reads as true, so both
                // 1 and -1 give true.
                bool returnValue = CoreRT_LabelStackSeparator_getForced(this, &error) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error);
                return returnValue;
            }
            set
            {
                IntPtr error;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelStackSeparator_setForced", Handle);
                // Written as exactly 1 for true or 0 for false.
                CoreRT_LabelStackSeparator_setForced(this, value ? (sbyte)1 : (sbyte)0, &error);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error);
            }
        }
        public unsafe string Separator
        {
            get
            {
                IntPtr error;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelStackSeparator_getSeparator", Handle);
                // The native string result is converted by Interop.ConvertString before the error
                // check.
                string returnValue = Interop.ConvertString(CoreRT_LabelStackSeparator_getSeparator(this, &error));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error);
                return returnValue;
            }
            set
            {
                IntPtr error;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelStackSeparator_setSeparator", Handle);
                // The value passes through Interop.PassStringToCore and is then marshalled as
                // UTF-8 under LPUTF8Str.
                CoreRT_LabelStackSeparator_setSeparator(this, Interop.PassStringToCore(value), &error);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error);
            }
        }
        /// <summary>
        /// Marked obsolete in favour of ToJSON. The returned native handle is wrapped by
        /// CoreDictionary.PrivateCreateFromHandle before the error is checked, and the trace
        /// records that handle as the result.
        /// </summary>
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        public unsafe CoreDictionary UnknownJSON
        {
            get
            {
                IntPtr error;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelStackSeparator_getUnknownJSON", Handle);
                IntPtr returnValue = CoreRT_LabelStackSeparator_getUnknownJSON(this, &error);
                InteropTrace.Log.EndNativeCall(callId, returnValue, error);
                CoreDictionary ReturnObj = CoreDictionary.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(error);
                return ReturnObj;
            }
        }
        /// <summary>
        /// Same pattern as UnknownJSON: obsolete in favour of ToJSON, with the dictionary handle
        /// wrapped first and the error checked afterwards.
        /// </summary>
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        public unsafe CoreDictionary UnsupportedJSON
        {
            get
            {
                IntPtr error;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelStackSeparator_getUnsupportedJSON", Handle);
                IntPtr returnValue = CoreRT_LabelStackSeparator_getUnsupportedJSON(this, &error);
                InteropTrace.Log.EndNativeCall(callId, returnValue, error);
                CoreDictionary ReturnObj = CoreDictionary.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(error);
                return ReturnObj;
            }
        }
        public unsafe bool Visible
        {
            get
            {
                IntPtr error;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelStackSeparator_getVisible", Handle);
                // As with Forced, a non-zero byte from native code means visible.
                bool returnValue = CoreRT_LabelStackSeparator_getVisible(this, &error) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error);
                return returnValue;
            }
            set
            {
                IntPtr error;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelStackSeparator_setVisible", Handle);
                // Sends 1 for visible and 0 otherwise.
                CoreRT_LabelStackSeparator_setVisible(this, value ? (sbyte)1 : (sbyte)0, &error);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error);
            }
        }



        /// <summary>
        /// Static, so there is no instance handle: the trace starts with IntPtr.Zero and no
        /// KeepAlive is needed. The result goes through the null-safe factory, so a zero handle
        /// gives null, and the wrapper is created before the error is checked.
        /// </summary>
        public static unsafe CoreLabelStackSeparator FromJSON(string json)
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelStackSeparator_fromJSON", IntPtr.Zero);
            IntPtr returnValue = CoreRT_LabelStackSeparator_fromJSON(Interop.PassStringToCore(json), &error);
            InteropTrace.Log.EndNativeCall(callId, returnValue, error);
            CoreLabelStackSeparator ReturnObj = PrivateCreateFromHandle(returnValue);
            Interop.CheckError(error);
            return ReturnObj;
        }
        /// <summary>
        /// Fulfils ICoreJSONSerializable by returning the native JSON text as a managed string.
        /// FromJSON handles the reverse direction.
        /// </summary>
        public unsafe string ToJSON()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelStackSeparator_toJSON", Handle);
            string returnValue = Interop.ConvertString(CoreRT_LabelStackSeparator_toJSON(this, &error));
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            Interop.CheckError(error);
            return returnValue;
        }
    }
}
