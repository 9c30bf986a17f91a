/*
 * Wraps a native simple fill symbol handle in a managed class. The public constructors create the
 * native object through P/Invoke, store its handle and register the wrapper.
 * PrivateCreateFromHandle turns handles that come back from native code into wrappers, and reuses
 * one already held in the CoreSymbol reference table. Every native call follows the same sequence:
 * clear an error slot, open a trace entry, pass the handle and the slot's address, close the trace
 * entry, keep the wrappers involved alive, then hand the error to Interop.CheckError. No property
 * value is cached on the managed side.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ObjectiveC;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using System.Text.Json;
using System.Text.Json.Serialization;
using RuntimeCoreNet.GeneratedWrappers;

namespace RuntimeCoreNet.GeneratedWrappers
{
    using InteropLog = InteropTrace;

    // Su clase C# representativa para funciones nativas 'CoreRT_SimpleFillSymbol_pkg'
    internal sealed class CoreSimpleFillSymbol : CoreFillSymbol
    {
        #region Método-Miembros estáticos

        // CoreSimpleFillSymbol CoreRT_SimpleFillSymbol_create(CoreRTException *outErrorHandle)
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleFillSymbol_create", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_SimpleFillSymbol_create(IntPtr* outErrorHandle);

        // CoreSimpleFillSymbol CoreRT_SimpleFillSymbol_createWith(CoreSimpleFillSymbolStyle style, CoreColor *color, CoreLineSymbol *outline, CoreRTException *outErrorHandle)
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleFillSymbol_createWith", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_SimpleFillSymbol_createWith(CoreSimpleFillSymbolStyle style, IntPtr color, IntPtr outline, IntPtr* outErrorHandle);

        // CoreSimpleFillSymbolStyle CoreRT_SimpleFillSymbol_getStyle(CoreSimpleFillSymbol *thisHandle, CoreRTException *outErrorHandle)
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleFillSymbol_getStyle", ExactSpelling = true)]
        private static extern unsafe CoreSimpleFillSymbolStyle CoreRT_SimpleFillSymbol_getStyle(IntPtr thisHandle, IntPtr* outErrorHandle);

        // bool CoreRT_SimpleFillSymbol_isEqual(CoreSimpleFillSymbol *thisHandle, CoreSimpleFillSymbol *simpleFillSymbol2, CoreRTException *outErrorHandle)
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleFillSymbol_isEqual", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_SimpleFillSymbol_isEqual(IntPtr thisHandle, IntPtr simpleFillSymbol2, IntPtr* outErrorHandle);

        // void CoreRT_SimpleFillSymbol_setStyle(CoreSimpleFillSymbol *thisHandle, CoreSimpleFillSymbolStyle value, CoreRTException *outErrorHandle)
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleFillSymbol_setStyle", ExactSpelling = true)]
        private static extern unsafe void CoreRT_SimpleFillSymbol_setStyle(IntPtr thisHandle, CoreSimpleFillSymbolStyle value, IntPtr* outErrorHandle);

        // CoreMultilayerPolygonSymbol CoreRT_SimpleFillSymbol_toMultilayerSymbol(CoreSimpleFillSymbol *thisHandle, CoreRTException *outErrorHandle)
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleFillSymbol_toMultilayerSymbol", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_SimpleFillSymbol_toMultilayerSymbol(IntPtr thisHandle, IntPtr* outErrorHandle);

        #endregion Método-Miembros estáticos

        #region Propiedad-miembros

        /// <summary>
        /// Reads and writes the fill style on the native object on every access, so each get and
        /// each set is one native round trip.
        /// </summary>
        public unsafe CoreSimpleFillSymbolStyle Style
        {
            get
            {
                // Starts at zero so that a nonzero value after the call can be read as a native
                // error, the same test the constructors make before disposing.
                IntPtr error = IntPtr.Zero;
                // The trace entry opened here is closed by EndNativeCall with the same operation
                // id. The getter logs IntPtr.Zero as the result because the return value is an
                // enum, not a handle.
                long operationId = InteropLog.Log.BeginNativeCall("CoreRT_SimpleFillSymbol_getStyle", Handle);
                var result = CoreRT_SimpleFillSymbol_getStyle((IntPtr)this, &error);
                InteropLog.Log.EndNativeCall(operationId, IntPtr.Zero, error);
                // Keeps this wrapper reachable until the native call has returned, so the garbage
                // collector cannot collect it, or run any finalization, while native code still
                // uses its handle.
                GC.KeepAlive(this);
                // The error is checked only after tracing and KeepAlive, so the trace entry is
                // already closed whatever CheckError then does with the error.
                Interop.CheckError(error);
                return result;
            }

            set
            {
                IntPtr error = IntPtr.Zero;
                long operationId = InteropLog.Log.BeginNativeCall("CoreRT_SimpleFillSymbol_setStyle", Handle);
                // The new style is passed to native code by value. The native object holds the
                // state, so a later read of Style goes back to native code.
                CoreRT_SimpleFillSymbol_setStyle((IntPtr)this, value, &error);
                InteropLog.Log.EndNativeCall(operationId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error);
            }
        }

        #endregion Propiedad-miembros

        #region Ctor-miembros

        /// <summary>
        /// Only the public constructors chain here, always with IntPtr.Zero, so the wrapper exists
        /// before a native object does. SetHandle supplies the real handle later.
        /// </summary>
        private CoreSimpleFillSymbol(IntPtr handle)
            : base(handle)
        {
        }

        // Constructor para todas las construcciones de objetos principales (de otros constructores de objetos principales)
        private CoreSimpleFillSymbol(IntPtr handle, long instanceId)
            : base(handle, instanceId)
        {
        }

        /// <summary>
        /// Returns null for a zero handle. Otherwise it reads the native instance id and asks the
        /// CoreSymbol reference table for a wrapper bound to that handle and id. A
        /// CoreSimpleFillSymbol found there is returned as is, which keeps one managed identity per
        /// native object. A miss, or a wrapper of another symbol type, leads to a new wrapper
        /// carrying the same handle and id.
        /// </summary>
        internal static CoreSimpleFillSymbol PrivateCreateFromHandle(IntPtr handle)
        {
            CoreSimpleFillSymbol result = default;

            if (handle != IntPtr.Zero)
            {
                var instanceId = GetCoreInstanceId(handle);
                var existing = CoreSymbol.FromReferenceTable(handle, instanceId);

                // `as` yields null for a wrapper of another type, so the null-coalescing falls
                // through to a new wrapper instead of failing on a cast.
                result = existing as CoreSimpleFillSymbol ?? new CoreSimpleFillSymbol(handle, instanceId);
            }
            return result;
        }

        // Create the managed wrapper around the handle and the native instance
        internal static CoreSimpleFillSymbol PrivateCreateFromHandleInternal_CoreSimpleFillSymbol(IntPtr handle, long instanceId)
        {
            // Always construct from handle and instance
            return new CoreSimpleFillSymbol(handle, instanceId);
        }

        // Default constructor requested by consumer: creates underlying native instance and stores handle in C# table.
        public unsafe CoreSimpleFillSymbol()
            :this(IntPtr.Zero)
        {
            // Error slot for the native create call. Its address is passed so native code can
            // report a failure alongside the handle it returns.
            IntPtr outErr = IntPtr.Zero;
            long operationId = InteropLog.Log.BeginNativeCall("CoreRT_SimpleFillSymbol_create", IntPtr.Zero);
            var h = CoreRT_SimpleFillSymbol_create(&outErr);
            // The new handle is logged as the call's result, unlike the getters, which log
            // IntPtr.Zero.
            InteropLog.Log.EndNativeCall(operationId, h, outErr);

            // Storing the handle before the error check means Dispose below acts on the handle the
            // failed call returned, not on the zero handle from the chained constructor.
            SetHandle(h);
            if (outErr != IntPtr.Zero)
            {
                // On a reported error the wrapper is disposed before Interop.CheckError sees the
                // error. RegisterInstance is reached only if CheckError returns.
                Dispose();
            }

            Interop.CheckError(outErr);

            // Register the managed instance in the reference table after handle and native state are set.
            RegisterInstance(h);
        }

        // Constructor requested by consumer with native parameters
        public unsafe CoreSimpleFillSymbol(CoreSimpleFillSymbolStyle style, CoreColor color, CoreLineSymbol outline)
            :this(IntPtr.Zero)
        {
            IntPtr outErr = IntPtr.Zero;
            long operationId = InteropLog.Log.BeginNativeCall("CoreRT_SimpleFillSymbol_createWith", IntPtr.Zero);
            // Color and outline are converted to their native handles through explicit
            // conversions, so native code receives handles, not the managed wrappers.
            var h = CoreRT_SimpleFillSymbol_createWith(style, (IntPtr)color, (IntPtr)outline, &outErr);
            InteropLog.Log.EndNativeCall(operationId, h, outErr);
            // Both argument wrappers stay reachable until after the native call, so neither can be
            // collected while the native function still works through their handles.
            GC.KeepAlive(color);
            GC.KeepAlive(outline);

            SetHandle(h);
            if (outErr != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(outErr);

            // Register the managed instance in the reference table after handle and native state are set.
            RegisterInstance(h);
        }
        #endregion Ctor-miembros

        #region Métodos-miembros

        /// <summary>
        /// Equality is decided by native code on the two native symbols, not by comparing managed
        /// references. The sbyte result is tested for nonzero, so 1 gives true and 0 gives false.
        /// </summary>
        public unsafe bool IsEqual(CoreSimpleFillSymbol simpleFillSymbol2)
        {
            IntPtr outErr = IntPtr.Zero;
            long operationId = InteropLog.Log.BeginNativeCall("CoreRT_SimpleFillSymbol_isEqual", Handle);
            var result = CoreRT_SimpleFillSymbol_isEqual((IntPtr)this, (IntPtr)simpleFillSymbol2, &outErr) != 0;
            InteropLog.Log.EndNativeCall(operationId, IntPtr.Zero, outErr);

            GC.KeepAlive(this);
            // The argument is kept alive as well, because its handle is also read during the
            // native comparison.
            GC.KeepAlive(simpleFillSymbol2);
            Interop.CheckError(outErr);
            return result;
        }

        // CoreMultilayerPolygonSymbol CoreRT_SimpleFillSymbol_toMultilayerSymbol(CoreSimpleFillSymbol *thisHandle, CoreRTException *outErrorHandle)
        public unsafe CoreMultilayerPolygonSymbol ToMultilayerSymbol()
        {
            IntPtr outErr = IntPtr.Zero;
            long operationId = InteropLog.Log.BeginNativeCall("CoreRT_SimpleFillSymbol_toMultilayerSymbol", Handle);
            var cReturnValue = CoreRT_SimpleFillSymbol_toMultilayerSymbol((IntPtr)this, &outErr);
            InteropLog.Log.EndNativeCall(operationId, cReturnValue, outErr);
            // The returned handle is wrapped before the error check. A zero handle becomes null,
            // and an existing wrapper for the same native object may be returned.
            var result = CoreMultilayerPolygonSymbol.PrivateCreateFromHandle(cReturnValue);
            // KeepAlive comes after the wrapping step, so the source symbol stays reachable until
            // the new wrapper exists.
            GC.KeepAlive(this);
            Interop.CheckError(outErr);
            return result;
        }
        #endregion Métodos-miembros
    }
}
