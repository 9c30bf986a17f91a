/*
 * Wraps the native value object behind a popup media entry, exposing chart colours, field names,
 * labels, data and several text settings as properties. Each accessor sends the wrapper's handle
 * and an out error pointer to one native function and brackets the call with InteropTrace records.
 * It keeps the wrapper reachable and then hands the error to Interop.CheckError. Collection
 * properties return handles wrapped as CoreVector or CoreArray, and Data and Labels have only
 * getters. Instances come from the public constructor, which creates a native object, or from
 * PrivateCreateFromHandle, which CorePopupMedia's Value getter uses to wrap the handle it reads.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CorePopupMediaValue : CoreWrapperBase
    {
        // Kind:CreateFromHandle
        internal static CorePopupMediaValue PrivateCreateFromHandle(IntPtr handle)
        {
            // A zero handle gives null and any other value a new wrapper. CorePopupMedia.Value
            // relies on this, so a zero value handle appears there as null.
            CorePopupMediaValue ret = null;
            if (handle != IntPtr.Zero)
            {
                ret = new CorePopupMediaValue(handle);
            }
            return ret;
        }

        // Kind:CreateFromHandle
        internal static CorePopupMediaValue PrivateCreateFromHandleInternal_CorePopupMediaValue(IntPtr handle)
        {
            // Skips the zero check, so IntPtr.Zero still produces a wrapper, one whose handle is
            // zero.
            return new CorePopupMediaValue(handle);
        }

        // Constructors
        public unsafe CorePopupMediaValue() : this(IntPtr.Zero)
        {
            // The chained constructor starts with a zero handle. Native creation reports errors
            // through argOutError, and the handle is stored with SetHandle before that error is
            // looked at.
            IntPtr argOutError;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupMediaValue_create", IntPtr.Zero);
            IntPtr ret = CoreRT_PopupMediaValue_create(&argOutError);
            InteropTrace.Log.EndNativeCall(callId, ret, argOutError);
            SetHandle(ret);
            // On error, Dispose runs ahead of CheckError so the new wrapper gives up whatever
            // handle it was given before the failure is reported.
            if (argOutError != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(argOutError);
        }

        // Native Properties
        public unsafe CoreVector ChartColors
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupMediaValue_getChartColors", Handle);
                // The colours come back as a handle, which EndNativeCall records so the trace ties
                // it to this call. CoreVector.PrivateCreateFromHandle then wraps it.
                IntPtr handle = CoreRT_PopupMediaValue_getChartColors(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, handle, errorHandle);
                CoreVector ret = CoreVector.PrivateCreateFromHandle(handle);
                // KeepAlive comes after the native call and the wrapping, so this wrapper's handle
                // stays valid for the whole exchange.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return ret;
            }
            set
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupMediaValue_setChartColors", Handle);
                // value is a CoreVector passed as its handle through an implicit conversion.
                // GC.KeepAlive(value) below keeps it reachable until the native setter has
                // returned.
                CoreRT_PopupMediaValue_setChartColors(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errorHandle);
            }
        }

        // Native Properties
        public unsafe CoreArray Data
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupMediaValue_getData", Handle);
                // Data has no setter in this class; the array arrives as a handle and is wrapped
                // as a CoreArray on each read.
                IntPtr handle = CoreRT_PopupMediaValue_getData(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, handle, errorHandle);
                CoreArray ret = CoreArray.PrivateCreateFromHandle(handle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return ret;
            }
        }

        // Native Properties
        public unsafe CoreVector FieldNames
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupMediaValue_getFieldNames", Handle);
                // FieldNames, like ChartColors, is a CoreVector that is read and replaced as a
                // whole rather than edited item by item here.
                IntPtr handle = CoreRT_PopupMediaValue_getFieldNames(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, handle, errorHandle);
                CoreVector ret = CoreVector.PrivateCreateFromHandle(handle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return ret;
            }
            set
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupMediaValue_setFieldNames", Handle);
                // The whole vector is handed over by handle. Whether native code copies or keeps
                // it is decided outside this class, so the caller's vector is only guaranteed
                // reachable until this call returns.
                CoreRT_PopupMediaValue_setFieldNames(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errorHandle);
            }
        }

        // Native Properties
        public unsafe CoreArray Labels
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupMediaValue_getLabels", Handle);
                // Labels, like Data, is read-only here and wrapped as a CoreArray from the
                // returned handle.
                IntPtr handle = CoreRT_PopupMediaValue_getLabels(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, handle, errorHandle);
                CoreArray ret = CoreArray.PrivateCreateFromHandle(handle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return ret;
            }
        }

        // Native Properties
        public unsafe string LinkURL
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupMediaValue_getLinkURL", Handle);
                // String getters return a CoreInteropString, which ConvertString turns into a
                // managed string. The trace end receives IntPtr.Zero because no object handle is
                // returned.
                string ret = Interop.ConvertString(CoreRT_PopupMediaValue_getLinkURL(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return ret;
            }
            set
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupMediaValue_setLinkURL", Handle);
                // The import marshals the string as null-terminated UTF-8, so a link containing
                // non-ASCII characters is sent as their UTF-8 bytes.
                CoreRT_PopupMediaValue_setLinkURL(this, Interop.PassStringToCore(value), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }

        // Native Properties
        public unsafe string NormalizeFieldName
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupMediaValue_getNormalizeFieldName", Handle);
                // The name is read and written as plain text; nothing on the managed side checks
                // it against FieldNames.
                string ret = Interop.ConvertString(CoreRT_PopupMediaValue_getNormalizeFieldName(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return ret;
            }
            set
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupMediaValue_setNormalizeFieldName", Handle);
                // The value goes through PassStringToCore and UTF-8 marshaling, like the other
                // string setters; any error is reported only through the error pointer.
                CoreRT_PopupMediaValue_setNormalizeFieldName(this, Interop.PassStringToCore(value), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }

        // Native Properties
        public unsafe string SourceURL
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupMediaValue_getSourceURL", Handle);
                // No URL validation happens in managed code; the text is passed through and any
                // rejection comes back as a native error.
                string ret = Interop.ConvertString(CoreRT_PopupMediaValue_getSourceURL(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return ret;
            }
            set
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupMediaValue_setSourceURL", Handle);
                // Same order as the other setters: trace, native call, trace end, KeepAlive, then
                // CheckError.
                CoreRT_PopupMediaValue_setSourceURL(this, Interop.PassStringToCore(value), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }

        // Native Properties
        public unsafe string TooltipFieldName
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupMediaValue_getTooltipFieldName", Handle);
                // The tooltip field name is plain text like NormalizeFieldName and is not checked
                // against FieldNames here.
                string ret = Interop.ConvertString(CoreRT_PopupMediaValue_getTooltipFieldName(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return ret;
            }
            set
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupMediaValue_setTooltipFieldName", Handle);
                // Sent to native code as UTF-8 through the import's MarshalAs attribute.
                CoreRT_PopupMediaValue_setTooltipFieldName(this, Interop.PassStringToCore(value), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }

        // Destroy
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // Errors from native destroy land in the caller's pointer and are not checked here.
            // The trace records the handle as destroyed after the call.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PopupMediaValue_destroy", Handle);
            CoreRT_PopupMediaValue_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// No callbacks are registered by this class, so there is nothing to release.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Used only by the factory methods and the public constructor; the handle is passed to
        /// CoreWrapperBase.
        /// </summary>
        private CorePopupMediaValue(IntPtr handle) : base(handle)
        {
        }

        // Native Imports
        // Native Create
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.StdCall, ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_PopupMediaValue_create(IntPtr* outErrorHandle);

        // Native Destroy
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.StdCall, ExactSpelling = true)]
        private static extern unsafe void CoreRT_PopupMediaValue_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        // Native Getters for Properties
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.StdCall, ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_PopupMediaValue_getChartColors(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// All imports here bind with StdCall and ExactSpelling, so the runtime looks up exactly
        /// these entry names. Data's array comes back as a raw handle for the getter to wrap.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.StdCall, ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_PopupMediaValue_getData(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a handle that the FieldNames getter wraps as a CoreVector.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.StdCall, ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_PopupMediaValue_getFieldNames(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a handle that the Labels getter wraps as a CoreArray.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.StdCall, ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_PopupMediaValue_getLabels(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns the string as a CoreInteropString by value; the getter converts it with
        /// ConvertString.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.StdCall, ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_PopupMediaValue_getLinkURL(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Same string return shape as the link getter.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.StdCall, ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_PopupMediaValue_getNormalizeFieldName(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Same string return shape, used by the SourceURL getter.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.StdCall, ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_PopupMediaValue_getSourceURL(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Same string return shape, used by the TooltipFieldName getter.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.StdCall, ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_PopupMediaValue_getTooltipFieldName(IntPtr thisHandle, IntPtr* outErrorHandle);

        // Native Setters for Properties
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.StdCall, ExactSpelling = true)]
        private static extern unsafe void CoreRT_PopupMediaValue_setChartColors(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        /// <summary>
        /// Takes the vector's native handle, supplied by the wrapper's implicit conversion.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.StdCall, ExactSpelling = true)]
        private static extern unsafe void CoreRT_PopupMediaValue_setFieldNames(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        /// <summary>
        /// The string parameter is marshaled as null-terminated UTF-8 by the MarshalAs attribute.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.StdCall, ExactSpelling = true)]
        internal static extern unsafe void CoreRT_PopupMediaValue_setLinkURL(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);

        /// <summary>
        /// UTF-8 marshaling as for the link setter.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.StdCall, ExactSpelling = true)]
        internal static extern unsafe void CoreRT_PopupMediaValue_setNormalizeFieldName(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);

        /// <summary>
        /// UTF-8 marshaling as for the link setter.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.StdCall, ExactSpelling = true)]
        internal static extern unsafe void CoreRT_PopupMediaValue_setSourceURL(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);

        /// <summary>
        /// UTF-8 marshaling as for the link setter, used by the TooltipFieldName setter.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.StdCall, ExactSpelling = true)]
        internal static extern unsafe void CoreRT_PopupMediaValue_setTooltipFieldName(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);
    }
}
