/*
 * Wraps a native multilayer point symbol so managed code can create one from a vector of symbol
 * layers, optionally with reference properties, and read or change its angle, angle alignment and
 * size. Every member follows the same sequence: open a trace entry with InteropTrace, call the
 * native export with a pointer that receives an error handle, close the trace entry, keep managed
 * objects reachable with GC.KeepAlive, then pass the error handle to Interop.CheckError.
 * PrivateCreateFromHandle turns an existing native handle into a wrapper, reusing a
 * reference-table entry of this type when one is found. Constructors store the returned handle
 * first and register the instance only after the error check.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreMultilayerPointSymbol : CoreMultilayerSymbol
    {

        #region Imports

        #pragma warning disable SYSLIB1054
        /// <summary>
        /// Native factory that builds a point symbol from the layers vector; it returns the new
        /// object's handle and writes any error handle through the last pointer argument.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_MultilayerPointSymbol_createWithSymbolLayers(nint symbolLayers, nint* outErrorHandle);
        #pragma warning restore SYSLIB1054

        #pragma warning disable SYSLIB1054
        /// <summary>
        /// Same factory, but it also takes a reference-properties handle; both arguments travel as
        /// raw handles taken from the managed wrappers.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_MultilayerPointSymbol_createWithSymbolLayersAndSymbolReferenceProperties(nint symbolLayers, nint referenceProperties, nint* outErrorHandle);
        #pragma warning restore SYSLIB1054

        #pragma warning disable SYSLIB1054
        /// <summary>
        /// The getters and setters below take the symbol's own handle first; angle and size cross
        /// the boundary as plain floats, and the alignment crosses as the enum value itself.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial float CoreRT_MultilayerPointSymbol_getAngle(nint thisHandle, nint* outErrorHandle);
        #pragma warning restore SYSLIB1054

        #pragma warning disable SYSLIB1054
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreSymbolAngleAlignment CoreRT_MultilayerPointSymbol_getAngleAlignment(nint thisHandle, nint* outErrorHandle);
        #pragma warning restore SYSLIB1054

        #pragma warning disable SYSLIB1054
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial float CoreRT_MultilayerPointSymbol_getSize(nint thisHandle, nint* outErrorHandle);
        #pragma warning restore SYSLIB1054

        #pragma warning disable SYSLIB1054
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MultilayerPointSymbol_setAngle(nint thisHandle, float value, nint* outErrorHandle);
        #pragma warning restore SYSLIB1054

        #pragma warning disable SYSLIB1054
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MultilayerPointSymbol_setAngleAlignment(nint thisHandle, CoreSymbolAngleAlignment value, nint* outErrorHandle);
        #pragma warning restore SYSLIB1054

        #pragma warning disable SYSLIB1054
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MultilayerPointSymbol_setSize(nint thisHandle, float value, nint* outErrorHandle);
        #pragma warning restore SYSLIB1054

        #endregion

        /// <summary>
        /// Being private, this is reached in this class only through constructor chaining: the
        /// public constructors start from a zero handle and set the real one after the native
        /// create call returns.
        /// </summary>
        private CoreMultilayerPointSymbol(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Wraps a handle whose core instance id is already known, so no native object is created;
        /// PrivateCreateFromHandle and the Internal factory use it.
        /// </summary>
        private CoreMultilayerPointSymbol(IntPtr handle, long instanceId) : base(handle, instanceId)
        {
        }

        /// <summary>
        /// Returns null for a zero handle. Otherwise it reads the handle's instance id and returns
        /// the reference-table wrapper for that handle and id if that wrapper is a
        /// CoreMultilayerPointSymbol; if the entry is missing or of another type, the 'as' cast
        /// yields null and a fresh wrapper is built.
        /// </summary>
        internal static CoreMultilayerPointSymbol? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreMultilayerPointSymbol? instance = null;
            if (handle != IntPtr.Zero)
            {
                long instanceId = GetCoreInstanceId(handle);
                instance = FromReferenceTable(handle, instanceId) as CoreMultilayerPointSymbol ?? new CoreMultilayerPointSymbol(handle, instanceId);
            }

            return instance;
        }

        /// <summary>
        /// Builds a wrapper directly, with neither the zero check nor the reference-table lookup,
        /// so any handle passed in gets a new wrapper object.
        /// </summary>
        internal static CoreMultilayerPointSymbol? PrivateCreateFromHandleInternal_CoreMultilayerPointSymbol(IntPtr handle, long instanceId)
        {
            return new CoreMultilayerPointSymbol(handle, instanceId);
        }

        /// <summary>
        /// Creates the native symbol from the given layers; the trace entry opens with a zero
        /// handle because no native object exists yet.
        /// </summary>
        public unsafe CoreMultilayerPointSymbol(CoreVector symbolLayers) : this(IntPtr.Zero)
        {
            IntPtr __nativeOutErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MultilayerPointSymbol_createWithSymbolLayers", IntPtr.Zero);
            IntPtr ret = CoreRT_MultilayerPointSymbol_createWithSymbolLayers((IntPtr)symbolLayers, &__nativeOutErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, ret, __nativeOutErrorHandle);
            // Keeps symbolLayers reachable until the native call has returned, since only its raw
            // handle was passed and the wrapper could otherwise be collected mid-call.
            GC.KeepAlive(symbolLayers);
            // The handle is stored before the error check so that the Dispose call below acts on
            // whatever handle the native side returned.
            SetHandle(ret);

            // On a native error the half-built wrapper is disposed before CheckError receives the
            // error handle.
            if (__nativeOutErrorHandle != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(__nativeOutErrorHandle);
            // Registration comes after CheckError, so it happens only if that call returns.
            RegisterInstance(ret);
        }

        /// <summary>
        /// Same sequence as the single-argument constructor, with referenceProperties also passed
        /// and kept alive.
        /// </summary>
        public unsafe CoreMultilayerPointSymbol(CoreVector symbolLayers, CoreSymbolReferenceProperties referenceProperties) : this(IntPtr.Zero)
        {
            IntPtr __nativeOutErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MultilayerPointSymbol_createWithSymbolLayersAndSymbolReferenceProperties", IntPtr.Zero);
            IntPtr ret = CoreRT_MultilayerPointSymbol_createWithSymbolLayersAndSymbolReferenceProperties((IntPtr)symbolLayers, (IntPtr)referenceProperties, &__nativeOutErrorHandle);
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
        /// Angle is read and written straight from the native symbol on every access; nothing is
        /// cached on the managed side.
        /// </summary>
        public unsafe float Angle
        {
            get
            {
                IntPtr __nativeOutErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MultilayerPointSymbol_getAngle", Handle);
                float __retVal = CoreRT_MultilayerPointSymbol_getAngle((IntPtr)this, &__nativeOutErrorHandle);
                // The result is a float and not a handle, so the trace entry is closed with a zero
                // handle where a returned handle would go.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __nativeOutErrorHandle);
                // Holds this wrapper alive through the native call, because only its raw handle
                // was passed.
                GC.KeepAlive(this);
                Interop.CheckError(__nativeOutErrorHandle);
                return __retVal;
            }

            set
            {
                IntPtr __nativeOutErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MultilayerPointSymbol_setAngle", Handle);
                CoreRT_MultilayerPointSymbol_setAngle((IntPtr)this, value, &__nativeOutErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __nativeOutErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__nativeOutErrorHandle);
            }
        }
        /// <summary>
        /// The alignment is marshalled as the CoreSymbolAngleAlignment value itself, with no
        /// conversion in either direction.
        /// </summary>
        public unsafe CoreSymbolAngleAlignment AngleAlignment
        {
            get
            {
                IntPtr __nativeOutErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MultilayerPointSymbol_getAngleAlignment", Handle);
                CoreSymbolAngleAlignment __retVal = CoreRT_MultilayerPointSymbol_getAngleAlignment((IntPtr)this, &__nativeOutErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __nativeOutErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__nativeOutErrorHandle);
                return __retVal;
            }

            set
            {
                IntPtr __nativeOutErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MultilayerPointSymbol_setAngleAlignment", Handle);
                CoreRT_MultilayerPointSymbol_setAngleAlignment((IntPtr)this, value, &__nativeOutErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __nativeOutErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__nativeOutErrorHandle);
            }
        }
        /// <summary>
        /// Size follows the same get/set pattern as Angle, with one native call per access.
        /// </summary>
        public unsafe float Size
        {
            get
            {
                IntPtr __nativeOutErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MultilayerPointSymbol_getSize", Handle);
                float __retVal = CoreRT_MultilayerPointSymbol_getSize((IntPtr)this, &__nativeOutErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __nativeOutErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__nativeOutErrorHandle);
                return __retVal;
            }

            set
            {
                IntPtr __nativeOutErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MultilayerPointSymbol_setSize", Handle);
                CoreRT_MultilayerPointSymbol_setSize((IntPtr)this, value, &__nativeOutErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __nativeOutErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__nativeOutErrorHandle);
            }
        }
    }

}
