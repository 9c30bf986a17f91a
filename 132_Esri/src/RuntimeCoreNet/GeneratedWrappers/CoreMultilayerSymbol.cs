/*
 * Base wrapper for the point, polygon and polyline multilayer symbols, exposing color, reference
 * properties and the vector of symbol layers. Each getter calls the native export, wraps the
 * returned handle through the target type's PrivateCreateFromHandle, keeps this object alive and
 * then passes the error handle to Interop.CheckError. Each setter passes the raw handles of this
 * object and of the new value, and keeps both alive until the call is done. Building a wrapper
 * from a handle is delegated to CoreSymbol, and the result is kept only if it is a
 * CoreMultilayerSymbol.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal partial class CoreMultilayerSymbol : CoreSymbol
    {

        #region Imports

        #pragma warning disable SYSLIB1054
        /// <summary>
        /// These getters return object handles rather than plain values; the managed wrapper for
        /// each is made after the call.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_MultilayerSymbol_getColor(nint thisHandle, nint* outErrorHandle);
        #pragma warning restore SYSLIB1054

        #pragma warning disable SYSLIB1054
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_MultilayerSymbol_getReferenceProperties(nint thisHandle, nint* outErrorHandle);
        #pragma warning restore SYSLIB1054

        #pragma warning disable SYSLIB1054
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_MultilayerSymbol_getSymbolLayers(nint thisHandle, nint* outErrorHandle);
        #pragma warning restore SYSLIB1054

        #pragma warning disable SYSLIB1054
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MultilayerSymbol_setColor(nint thisHandle, nint value, nint* outErrorHandle);
        #pragma warning restore SYSLIB1054

        #pragma warning disable SYSLIB1054
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MultilayerSymbol_setReferenceProperties(nint thisHandle, nint value, nint* outErrorHandle);
        #pragma warning restore SYSLIB1054

        #pragma warning disable SYSLIB1054
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MultilayerSymbol_setSymbolLayers(nint thisHandle, nint value, nint* outErrorHandle);
        #pragma warning restore SYSLIB1054

        #endregion

        /// <summary>
        /// Protected so that only subclasses chain to it, passing the handle up to CoreSymbol.
        /// </summary>
        protected CoreMultilayerSymbol(IntPtr handle) : base(handle)
        {
        }

        protected CoreMultilayerSymbol(IntPtr handle, long instanceId) : base(handle, instanceId)
        {
        }

        /// <summary>
        /// Delegates to CoreSymbol.PrivateCreateFromHandle and casts the result; if the wrapper
        /// produced there is not a CoreMultilayerSymbol, the cast yields null.
        /// </summary>
        internal static CoreMultilayerSymbol? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreMultilayerSymbol? instance = CoreSymbol.PrivateCreateFromHandle(handle) as CoreMultilayerSymbol;
            return instance;
        }

        /// <summary>
        /// Builds a plain CoreMultilayerSymbol wrapper directly, not one of the derived types.
        /// </summary>
        internal static CoreMultilayerSymbol? PrivateCreateFromHandleInternal_CoreMultilayerSymbol(IntPtr handle, long instanceId)
        {
            return new CoreMultilayerSymbol(handle, instanceId);
        }

        public unsafe CoreColor Color
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MultilayerSymbol_getColor", Handle);
                IntPtr ___retVal = CoreRT_MultilayerSymbol_getColor((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, ___retVal, errorHandle);
                // The returned handle is wrapped before CheckError runs, so the wrapper is built
                // from whatever handle came back.
                CoreColor __retVal = CoreColor.PrivateCreateFromHandle(___retVal);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retVal;
            }

            set
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MultilayerSymbol_setColor", Handle);
                CoreRT_MultilayerSymbol_setColor((IntPtr)this, (IntPtr)value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // Keeps the assigned color reachable until the native call ends, since only its
                // raw handle was passed.
                GC.KeepAlive(value);
                Interop.CheckError(errorHandle);
            }
        }
        public unsafe CoreSymbolReferenceProperties ReferenceProperties
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MultilayerSymbol_getReferenceProperties", Handle);
                IntPtr ___retVal = CoreRT_MultilayerSymbol_getReferenceProperties((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, ___retVal, errorHandle);
                // Wrapped through CoreSymbolReferenceProperties.PrivateCreateFromHandle, in the
                // same order as Color: wrap first, then check the error.
                CoreSymbolReferenceProperties __retVal = CoreSymbolReferenceProperties.PrivateCreateFromHandle(___retVal);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retVal;
            }

            set
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MultilayerSymbol_setReferenceProperties", Handle);
                CoreRT_MultilayerSymbol_setReferenceProperties((IntPtr)this, (IntPtr)value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errorHandle);
            }
        }
        /// <summary>
        /// Getting and setting the layers passes a CoreVector handle, and the setter keeps the new
        /// vector alive for the duration of the call.
        /// </summary>
        public unsafe CoreVector SymbolLayers
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MultilayerSymbol_getSymbolLayers", Handle);
                IntPtr ___retVal = CoreRT_MultilayerSymbol_getSymbolLayers((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, ___retVal, errorHandle);
                CoreVector __retVal = CoreVector.PrivateCreateFromHandle(___retVal);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retVal;
            }

            set
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MultilayerSymbol_setSymbolLayers", Handle);
                CoreRT_MultilayerSymbol_setSymbolLayers((IntPtr)this, (IntPtr)value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errorHandle);
            }
        }
    }

}
