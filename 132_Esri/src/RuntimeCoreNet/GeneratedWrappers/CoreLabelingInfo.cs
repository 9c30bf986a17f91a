/*
 * Gives read-only access to a native labeling info object: expression text, placement, minimum and
 * maximum scale, text symbol, coded-value flag and where clause. There is no create call and no
 * setter, so instances come only from native handles passed to the two static factories. Each
 * getter starts a traced call, calls the native function with an out error handle, ends the trace,
 * keeps this wrapper alive across the call, and then passes the error to Interop.CheckError before
 * returning.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;
using System.Security.Permissions;
using Esri.ArcGISRuntime.Ogc;
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Sealed with a private constructor, so wrapping an existing native handle is the only way to
    /// obtain one.
    /// </summary>
    internal  sealed class CoreLabelingInfo : CoreWrapperBase
    {
        // communicate with the C methods
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe void CoreRT_LabelingInfo_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe CoreInteropString CoreRT_LabelingInfo_getLabelExpression(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe CoreLabelingPlacement CoreRT_LabelingInfo_getLabelPlacement(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe double CoreRT_LabelingInfo_getMaxScale(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe double CoreRT_LabelingInfo_getMinScale(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe IntPtr CoreRT_LabelingInfo_getSymbol(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe sbyte CoreRT_LabelingInfo_getUseCodedValues(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe CoreInteropString CoreRT_LabelingInfo_getWhere(IntPtr thisHandle, IntPtr* outErrorHandle);

        private CoreLabelingInfo(IntPtr handle) :
            base(handle)
        {
        }
        /// <summary>
        /// Releases the native object. The destroy error goes into the caller's errorInfoHandle and
        /// is not checked here, and the trace marks the handle destroyed after the call.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelingInfo_destroy", Handle);
            CoreRT_LabelingInfo_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }


        /// <summary>
        /// Empty because this wrapper registers no callbacks to detach.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Returns null for a zero handle, so a missing native object gives null rather than an
        /// empty wrapper.
        /// </summary>
        internal static CoreLabelingInfo PrivateCreateFromHandle(IntPtr handle)
        {
            CoreLabelingInfo returnValue = null;
            if (handle != IntPtr.Zero)
                returnValue =  new CoreLabelingInfo(handle);
            return returnValue;
        }
        /// <summary>
        /// Skips the zero check and always builds a wrapper, even around a zero handle.
        /// </summary>
        internal static CoreLabelingInfo PrivateCreateFromHandleInternal_CoreLabelingInfo(IntPtr handle)
        {
            return new CoreLabelingInfo(handle);
        }
        /// <summary>
        /// Returns the expression as plain text, converted by Interop.ConvertString, not as a
        /// CoreLabelExpression object.
        /// </summary>
        public unsafe string LabelExpression
        {
            get
            {
                IntPtr error;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelingInfo_getLabelExpression", Handle);
                string returnValue = Interop.ConvertString(CoreRT_LabelingInfo_getLabelExpression(this, &error));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error);
                return returnValue;
            }
        }
        public unsafe CoreLabelingPlacement LabelPlacement
        {
            get
            {
                IntPtr error;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelingInfo_getLabelPlacement", Handle);
                // The placement enum comes straight from native code with no conversion.
                CoreLabelingPlacement returnValue = CoreRT_LabelingInfo_getLabelPlacement(this, &error);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error);
                return returnValue;
            }
        }
        public unsafe double MaxScale
        {
            get
            {
                IntPtr error;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelingInfo_getMaxScale", Handle);
                // The double is returned exactly as native code gives it, with no range check or
                // adjustment here.
                double returnValue = CoreRT_LabelingInfo_getMaxScale(this, &error);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error);
                return returnValue;
            }
        }
        public unsafe double MinScale
        {
            get
            {
                IntPtr error;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelingInfo_getMinScale", Handle);
                // As with MaxScale, the value is passed through unchanged, and nothing here checks
                // its order against MaxScale.
                double returnValue = CoreRT_LabelingInfo_getMinScale(this, &error);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error);
                return returnValue;
            }
        }
        public unsafe CoreTextSymbol Symbol
        {
            get
            {
                IntPtr error;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelingInfo_getSymbol", Handle);
                IntPtr returnValue = CoreRT_LabelingInfo_getSymbol(this, &error);
                InteropTrace.Log.EndNativeCall(callId, returnValue, error);
                // The native symbol handle is wrapped by CoreTextSymbol.PrivateCreateFromHandle
                // before the error check, and the trace records that handle as the call's result.
                CoreTextSymbol ReturnObj = CoreTextSymbol.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(error);
                return ReturnObj;
            }
        }
        public unsafe bool UseCodedValues
        {
            get
            {
                IntPtr error;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelingInfo_getUseCodedValues", Handle);
                // Any non-zero byte from native code reads as true.
                bool returnValue = CoreRT_LabelingInfo_getUseCodedValues(this, &error) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error);
                return returnValue;
            }
        }
        public unsafe string Where
        {
            get
            {
                IntPtr error;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelingInfo_getWhere", Handle);
                // The where clause comes back as a native string, converted by
                // Interop.ConvertString before the error is checked.
                string returnValue = Interop.ConvertString(CoreRT_LabelingInfo_getWhere(this, &error));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error);
                return returnValue;
            }
        }
    }
}
