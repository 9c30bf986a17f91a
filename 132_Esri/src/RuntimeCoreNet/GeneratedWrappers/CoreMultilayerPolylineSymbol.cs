/*
 * Wraps a native multilayer polyline symbol: one can be created from a vector of symbol layers,
 * with or without reference properties, and its width can be read or set. Creation and property
 * access use the same interop sequence as the other multilayer wrappers: trace the call, invoke
 * the export with an error-handle out pointer, end the trace, keep managed objects alive, then
 * pass the error handle to Interop.CheckError. PrivateCreateFromHandle reuses a wrapper from the
 * reference table when one of this type exists for the handle and its instance id.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreMultilayerPolylineSymbol : CoreMultilayerSymbol
    {

        #region Imports

        #pragma warning disable SYSLIB1054
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_MultilayerPolylineSymbol_createWithSymbolLayers(nint symbolLayers, nint* outErrorHandle);
        #pragma warning restore SYSLIB1054

        #pragma warning disable SYSLIB1054
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_MultilayerPolylineSymbol_createWithSymbolLayersAndSymbolReferenceProperties(nint symbolLayers, nint referenceProperties, nint* outErrorHandle);
        #pragma warning restore SYSLIB1054

        #pragma warning disable SYSLIB1054
        /// <summary>
        /// Width crosses the boundary as a plain float: the getter returns it, and the setter takes
        /// it after the symbol's handle.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial float CoreRT_MultilayerPolylineSymbol_getWidth(nint thisHandle, nint* outErrorHandle);
        #pragma warning restore SYSLIB1054

        #pragma warning disable SYSLIB1054
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MultilayerPolylineSymbol_setWidth(nint thisHandle, float value, nint* outErrorHandle);
        #pragma warning restore SYSLIB1054

        #endregion

        private CoreMultilayerPolylineSymbol(IntPtr handle) : base(handle)
        {
        }

        private CoreMultilayerPolylineSymbol(IntPtr handle, long instanceId) : base(handle, instanceId)
        {
        }

        /// <summary>
        /// Returns null for a zero handle. For example, if the table holds an object for the same
        /// handle and id but it is not a CoreMultilayerPolylineSymbol, the 'as' cast gives null and
        /// a new polyline wrapper is built instead.
        /// </summary>
        internal static CoreMultilayerPolylineSymbol? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreMultilayerPolylineSymbol? instance = null;
            if (handle != IntPtr.Zero)
            {
                long instanceId = GetCoreInstanceId(handle);
                instance = FromReferenceTable(handle, instanceId) as CoreMultilayerPolylineSymbol ?? new CoreMultilayerPolylineSymbol(handle, instanceId);
            }

            return instance;
        }

        /// <summary>
        /// Makes a new wrapper without a table lookup, so calling it for a handle already in the
        /// table yields a second wrapper object.
        /// </summary>
        internal static CoreMultilayerPolylineSymbol? PrivateCreateFromHandleInternal_CoreMultilayerPolylineSymbol(IntPtr handle, long instanceId)
        {
            return new CoreMultilayerPolylineSymbol(handle, instanceId);
        }

        /// <summary>
        /// Starts from a zero handle through the private constructor; the real handle is set only
        /// once the native factory returns.
        /// </summary>
        public unsafe CoreMultilayerPolylineSymbol(CoreVector symbolLayers) : this(IntPtr.Zero)
        {
            IntPtr __nativeOutErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MultilayerPolylineSymbol_createWithSymbolLayers", IntPtr.Zero);
            IntPtr ret = CoreRT_MultilayerPolylineSymbol_createWithSymbolLayers((IntPtr)symbolLayers, &__nativeOutErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, ret, __nativeOutErrorHandle);
            GC.KeepAlive(symbolLayers);
            // Set before the error check so that Dispose in the error branch works on the returned
            // handle.
            SetHandle(ret);

            if (__nativeOutErrorHandle != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(__nativeOutErrorHandle);
            // Registration follows CheckError, so it happens only if that call returns.
            RegisterInstance(ret);
        }

        /// <summary>
        /// Two-argument form: referenceProperties is passed as a raw handle and kept alive
        /// alongside symbolLayers.
        /// </summary>
        public unsafe CoreMultilayerPolylineSymbol(CoreVector symbolLayers, CoreSymbolReferenceProperties referenceProperties) : this(IntPtr.Zero)
        {
            IntPtr __nativeOutErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MultilayerPolylineSymbol_createWithSymbolLayersAndSymbolReferenceProperties", IntPtr.Zero);
            IntPtr ret = CoreRT_MultilayerPolylineSymbol_createWithSymbolLayersAndSymbolReferenceProperties((IntPtr)symbolLayers, (IntPtr)referenceProperties, &__nativeOutErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, ret, __nativeOutErrorHandle);
            GC.KeepAlive(symbolLayers);
            GC.KeepAlive(referenceProperties);
            SetHandle(ret);

            if (__nativeOutErrorHandle != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(__nativeOutErrorHandle);
            RegisterInstance(ret);
        }

        /// <summary>
        /// Each get or set makes one native call, and the value is not stored on the managed side.
        /// </summary>
        public unsafe float Width
        {
            get
            {
                IntPtr __nativeOutErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MultilayerPolylineSymbol_getWidth", Handle);
                float __retVal = CoreRT_MultilayerPolylineSymbol_getWidth((IntPtr)this, &__nativeOutErrorHandle);
                // Zero is logged as the return handle because the result is a float, not a handle.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __nativeOutErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__nativeOutErrorHandle);
                return __retVal;
            }

            set
            {
                IntPtr __nativeOutErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MultilayerPolylineSymbol_setWidth", Handle);
                CoreRT_MultilayerPolylineSymbol_setWidth((IntPtr)this, value, &__nativeOutErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __nativeOutErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__nativeOutErrorHandle);
            }
        }
    }

}
