/*
 * Wraps a native multilayer polygon symbol and adds to CoreMultilayerSymbol only two ways of
 * creating one: from a vector of symbol layers, or from layers plus reference properties. Each
 * constructor starts from a zero handle, calls the native factory, stores the returned handle,
 * disposes itself if an error handle came back, passes that handle to Interop.CheckError and then
 * registers the instance. PrivateCreateFromHandle maps an existing native handle to a wrapper,
 * reusing a matching reference-table entry.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreMultilayerPolygonSymbol : CoreMultilayerSymbol
    {

        #region Imports

        #pragma warning disable SYSLIB1054
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_MultilayerPolygonSymbol_createWithSymbolLayers(nint symbolLayers, nint* outErrorHandle);
        #pragma warning restore SYSLIB1054

        #pragma warning disable SYSLIB1054
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_MultilayerPolygonSymbol_createWithSymbolLayersAndSymbolReferenceProperties(nint symbolLayers, nint referenceProperties, nint* outErrorHandle);
        #pragma warning restore SYSLIB1054

        #endregion

        private CoreMultilayerPolygonSymbol(IntPtr handle) : base(handle)
        {
        }

        private CoreMultilayerPolygonSymbol(IntPtr handle, long instanceId) : base(handle, instanceId)
        {
        }

        /// <summary>
        /// Gives null for a zero handle. Otherwise it reuses the reference-table wrapper for this
        /// handle and instance id when that wrapper is a CoreMultilayerPolygonSymbol, and creates a
        /// new one when the entry is absent or of another type.
        /// </summary>
        internal static CoreMultilayerPolygonSymbol? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreMultilayerPolygonSymbol? instance = null;
            if (handle != IntPtr.Zero)
            {
                long instanceId = GetCoreInstanceId(handle);
                instance = FromReferenceTable(handle, instanceId) as CoreMultilayerPolygonSymbol ?? new CoreMultilayerPolygonSymbol(handle, instanceId);
            }

            return instance;
        }

        /// <summary>
        /// Creates a wrapper with neither the zero check nor the table lookup.
        /// </summary>
        internal static CoreMultilayerPolygonSymbol? PrivateCreateFromHandleInternal_CoreMultilayerPolygonSymbol(IntPtr handle, long instanceId)
        {
            return new CoreMultilayerPolygonSymbol(handle, instanceId);
        }

        public unsafe CoreMultilayerPolygonSymbol(CoreVector symbolLayers) : this(IntPtr.Zero)
        {
            IntPtr __nativeOutErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MultilayerPolygonSymbol_createWithSymbolLayers", IntPtr.Zero);
            IntPtr ret = CoreRT_MultilayerPolygonSymbol_createWithSymbolLayers((IntPtr)symbolLayers, &__nativeOutErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, ret, __nativeOutErrorHandle);
            GC.KeepAlive(symbolLayers);
            // Stored before the error check so that Dispose in the error branch has the returned
            // handle to act on.
            SetHandle(ret);

            if (__nativeOutErrorHandle != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(__nativeOutErrorHandle);
            // Registration follows CheckError, so it happens only if that call returns.
            RegisterInstance(ret);
        }

        public unsafe CoreMultilayerPolygonSymbol(CoreVector symbolLayers, CoreSymbolReferenceProperties referenceProperties) : this(IntPtr.Zero)
        {
            IntPtr __nativeOutErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MultilayerPolygonSymbol_createWithSymbolLayersAndSymbolReferenceProperties", IntPtr.Zero);
            IntPtr ret = CoreRT_MultilayerPolygonSymbol_createWithSymbolLayersAndSymbolReferenceProperties((IntPtr)symbolLayers, (IntPtr)referenceProperties, &__nativeOutErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, ret, __nativeOutErrorHandle);
            GC.KeepAlive(symbolLayers);
            // Both wrappers stay reachable until the native call is done, because only their raw
            // handles crossed over.
            GC.KeepAlive(referenceProperties);
            SetHandle(ret);

            if (__nativeOutErrorHandle != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(__nativeOutErrorHandle);
            RegisterInstance(ret);
        }
    }
}
