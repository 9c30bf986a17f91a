/*
 * Wraps a native simple line symbol handle. Three public constructors create the native object:
 * with no arguments, from style, color and width, or from those plus marker style and placement.
 * Each one then stores and registers the handle. PrivateCreateFromHandle maps handles that come
 * back from native code to wrappers, and reuses one found in the CoreSymbol reference table. The
 * MarkerPlacement, MarkerStyle and Style properties and the IsEqual and ToMultilayerSymbol methods
 * each make a single native call with the same sequence: error slot, trace entry, KeepAlive, then
 * Interop.CheckError.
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

    // Su clase C# representativa para funciones nativas 'CoreRT_SimpleLineSymbol_pkg'
    internal sealed class CoreSimpleLineSymbol : CoreLineSymbol
    {
        #region Método-Miembros estáticos

        // CoreSimpleLineSymbol CoreRT_SimpleLineSymbol_create(CoreRTException *outErrorHandle)
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleLineSymbol_create", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_SimpleLineSymbol_create(IntPtr* outErrorHandle);

        // CoreSimpleLineSymbol CoreRT_SimpleLineSymbol_createWith(CoreSimpleLineSymbolStyle style, CoreColor *color, float width, CoreRTException *outErrorHandle)
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleLineSymbol_createWith", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_SimpleLineSymbol_createWith(CoreSimpleLineSymbolStyle style, IntPtr color, float width, IntPtr* outErrorHandle);

        // CoreSimpleLineSymbol CoreRT_SimpleLineSymbol_createWithMarkerStyleAndPlacement(CoreSimpleLineSymbolStyle style, CoreColor *color, float width, CoreSimpleLineSymbolMarkerStyle markerStyle, CoreSimpleLineSymbolMarkerPlacement markerPlacement, CoreRTException *outErrorHandle)
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleLineSymbol_createWithMarkerStyleAndPlacement", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_SimpleLineSymbol_createWithMarkerStyleAndPlacement(CoreSimpleLineSymbolStyle style, IntPtr color, float width, CoreSimpleLineSymbolMarkerStyle markerStyle, CoreSimpleLineSymbolMarkerPlacement markerPlacement, IntPtr* outErrorHandle);

        // CoreSimpleLineSymbolMarkerPlacement CoreRT_SimpleLineSymbol_getMarkerPlacement(CoreSimpleLineSymbol *thisHandle, CoreRTException *outErrorHandle)
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleLineSymbol_getMarkerPlacement", ExactSpelling = true)]
        private static extern unsafe CoreSimpleLineSymbolMarkerPlacement CoreRT_SimpleLineSymbol_getMarkerPlacement(IntPtr thisHandle, IntPtr* outErrorHandle);

        // CoreSimpleLineSymbolMarkerStyle CoreRT_SimpleLineSymbol_getMarkerStyle(CoreSimpleLineSymbol *thisHandle, CoreRTException *outErrorHandle)
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleLineSymbol_getMarkerStyle", ExactSpelling = true)]
        private static extern unsafe CoreSimpleLineSymbolMarkerStyle CoreRT_SimpleLineSymbol_getMarkerStyle(IntPtr thisHandle, IntPtr* outErrorHandle);

        // CoreSimpleLineSymbolStyle CoreRT_SimpleLineSymbol_getStyle(CoreSimpleLineSymbol *thisHandle, CoreRTException *outErrorHandle)
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleLineSymbol_getStyle", ExactSpelling = true)]
        private static extern unsafe CoreSimpleLineSymbolStyle CoreRT_SimpleLineSymbol_getStyle(IntPtr thisHandle, IntPtr* outErrorHandle);

        // bool CoreRT_SimpleLineSymbol_isEqual(CoreSimpleLineSymbol *thisHandle, CoreSimpleLineSymbol *simpleLineSymbol2, CoreRTException *outErrorHandle)
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleLineSymbol_isEqual", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_SimpleLineSymbol_isEqual(IntPtr thisHandle, IntPtr simpleLineSymbol2, IntPtr* outErrorHandle);

        // void CoreRT_SimpleLineSymbol_setMarkerPlacement(CoreSimpleLineSymbol *thisHandle, CoreSimpleLineSymbolMarkerPlacement value, CoreRTException *outErrorHandle)
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleLineSymbol_setMarkerPlacement", ExactSpelling = true)]
        private static extern unsafe void CoreRT_SimpleLineSymbol_setMarkerPlacement(IntPtr thisHandle, CoreSimpleLineSymbolMarkerPlacement value, IntPtr* outErrorHandle);

        // void CoreRT_SimpleLineSymbol_setMarkerStyle(CoreSimpleLineSymbol *thisHandle, CoreSimpleLineSymbolMarkerStyle value, CoreRTException *outErrorHandle)
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleLineSymbol_setMarkerStyle", ExactSpelling = true)]
        private static extern unsafe void CoreRT_SimpleLineSymbol_setMarkerStyle(IntPtr thisHandle, CoreSimpleLineSymbolMarkerStyle value, IntPtr* outErrorHandle);

        // void CoreRT_SimpleLineSymbol_setStyle(CoreSimpleLineSymbol *thisHandle, CoreSimpleLineSymbolStyle value, CoreRTException *outErrorHandle)
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleLineSymbol_setStyle", ExactSpelling = true)]
        private static extern unsafe void CoreRT_SimpleLineSymbol_setStyle(IntPtr thisHandle, CoreSimpleLineSymbolStyle value, IntPtr* outErrorHandle);

        // CoreMultilayerPolylineSymbol CoreRT_SimpleLineSymbol_toMultilayerSymbol(CoreSimpleLineSymbol *thisHandle, CoreRTException *outErrorHandle)
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleLineSymbol_toMultilayerSymbol", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_SimpleLineSymbol_toMultilayerSymbol(IntPtr thisHandle, IntPtr* outErrorHandle);

        #endregion Método-Miembros estáticos

        #region Propiedad-miembros

        /// <summary>
        /// Marker placement is held only in the native object. Each get and each set is one native
        /// round trip, traced under its own operation id.
        /// </summary>
        public unsafe CoreSimpleLineSymbolMarkerPlacement MarkerPlacement
        {
            get
            {
                // Zeroed so that a value left nonzero by the native call marks a failure for
                // Interop.CheckError.
                IntPtr error = IntPtr.Zero;
                long operationId = InteropLog.Log.BeginNativeCall("CoreRT_SimpleLineSymbol_getMarkerPlacement", Handle);
                var result = CoreRT_SimpleLineSymbol_getMarkerPlacement((IntPtr)this, &error);
                // The enum result is not a handle, so IntPtr.Zero is logged as the call's result.
                InteropLog.Log.EndNativeCall(operationId, IntPtr.Zero, error);
                // Keeps the wrapper reachable through the native call, so it cannot be collected
                // while its handle is in use.
                GC.KeepAlive(this);
                // Checked last, after the trace entry is closed, so a failing call still ends its
                // trace entry.
                Interop.CheckError(error);
                return result;
            }

            // The setter returns nothing, so a failure shows only through the error slot checked
            // at its end.
            set
            {
                IntPtr error = IntPtr.Zero;
                long operationId = InteropLog.Log.BeginNativeCall("CoreRT_SimpleLineSymbol_setMarkerPlacement", Handle);
                CoreRT_SimpleLineSymbol_setMarkerPlacement((IntPtr)this, value, &error);
                InteropLog.Log.EndNativeCall(operationId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error);
            }
        }

        /// <summary>
        /// Marker style can be changed after construction, like placement. The setter does not read
        /// the value back, so what native code stored is seen only through the getter.
        /// </summary>
        public unsafe CoreSimpleLineSymbolMarkerStyle MarkerStyle
        {
            get
            {
                IntPtr error = IntPtr.Zero;
                long operationId = InteropLog.Log.BeginNativeCall("CoreRT_SimpleLineSymbol_getMarkerStyle", Handle);
                var result = CoreRT_SimpleLineSymbol_getMarkerStyle((IntPtr)this, &error);
                InteropLog.Log.EndNativeCall(operationId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error);
                return result;
            }

            set
            {
                IntPtr error = IntPtr.Zero;
                long operationId = InteropLog.Log.BeginNativeCall("CoreRT_SimpleLineSymbol_setMarkerStyle", Handle);
                // The enum value goes to native code unchanged. No range check happens here, so
                // any value, including one outside the enum's named members, is passed through.
                CoreRT_SimpleLineSymbol_setMarkerStyle((IntPtr)this, value, &error);
                InteropLog.Log.EndNativeCall(operationId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error);
            }
        }

        /// <summary>
        /// Line style uses the same round trip as the marker properties. It is the same enum that
        /// the style-taking constructors receive.
        /// </summary>
        public unsafe CoreSimpleLineSymbolStyle Style
        {
            get
            {
                IntPtr error = IntPtr.Zero;
                long operationId = InteropLog.Log.BeginNativeCall("CoreRT_SimpleLineSymbol_getStyle", Handle);
                var result = CoreRT_SimpleLineSymbol_getStyle((IntPtr)this, &error);
                InteropLog.Log.EndNativeCall(operationId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error);
                return result;
            }

            set
            {
                IntPtr error = IntPtr.Zero;
                long operationId = InteropLog.Log.BeginNativeCall("CoreRT_SimpleLineSymbol_setStyle", Handle);
                CoreRT_SimpleLineSymbol_setStyle((IntPtr)this, value, &error);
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
        private CoreSimpleLineSymbol(IntPtr handle)
            : base(handle)
        {
        }

        // Constructor para todas las construcciones de objetos principales (de otros constructores de objetos principales)
        private CoreSimpleLineSymbol(IntPtr handle, long instanceId)
            : base(handle, instanceId)
        {
        }

        /// <summary>
        /// Returns null for a zero handle. Otherwise the handle and its native instance id are
        /// looked up in the CoreSymbol reference table. A CoreSimpleLineSymbol found there is
        /// returned unchanged. A miss, or a wrapper of another type, yields a new wrapper carrying
        /// the same handle and id.
        /// </summary>
        internal static CoreSimpleLineSymbol PrivateCreateFromHandle(IntPtr handle)
        {
            CoreSimpleLineSymbol result = default;

            if (handle != IntPtr.Zero)
            {
                // The instance id is read from the native object itself, so the table lookup is
                // keyed on the id as well as on the pointer value.
                var instanceId = GetCoreInstanceId(handle);
                var existing = CoreSymbol.FromReferenceTable(handle, instanceId);

                // `as` yields null for a wrapper of a different type, so the null-coalescing falls
                // through to a new wrapper instead of failing on a cast.
                result = existing as CoreSimpleLineSymbol ?? new CoreSimpleLineSymbol(handle, instanceId);
            }
            return result;
        }

        // Create the managed wrapper around the handle and the native instance
        internal static CoreSimpleLineSymbol PrivateCreateFromHandleInternal_CoreSimpleLineSymbol(IntPtr handle, long instanceId)
        {
            // Always construct from handle and instance
            return new CoreSimpleLineSymbol(handle, instanceId);
        }

        // Default constructor requested by consumer: creates underlying native instance and stores handle in C# table.
        public unsafe CoreSimpleLineSymbol()
            :this(IntPtr.Zero)
        {
            IntPtr outErr = IntPtr.Zero;
            long operationId = InteropLog.Log.BeginNativeCall("CoreRT_SimpleLineSymbol_create", IntPtr.Zero);
            var h = CoreRT_SimpleLineSymbol_create(&outErr);
            InteropLog.Log.EndNativeCall(operationId, h, outErr);

            // Storing the handle first means Dispose, if reached, works on the handle the failed
            // create call returned.
            SetHandle(h);
            if (outErr != IntPtr.Zero)
            {
                // On a reported error the wrapper is disposed before the error is passed on.
                // RegisterInstance below is reached only if Interop.CheckError returns.
                Dispose();
            }

            Interop.CheckError(outErr);

            // Register the managed instance in the reference table after handle and native state are set.
            RegisterInstance(h);
        }

        // Constructor requested by consumer with native parameters
        public unsafe CoreSimpleLineSymbol(CoreSimpleLineSymbolStyle style, CoreColor color, float width)
            :this(IntPtr.Zero)
        {
            IntPtr outErr = IntPtr.Zero;
            long operationId = InteropLog.Log.BeginNativeCall("CoreRT_SimpleLineSymbol_createWith", IntPtr.Zero);
            // Color is passed as its native handle, and width as a float passed unchanged, so 1.5f
            // arrives as 1.5.
            var h = CoreRT_SimpleLineSymbol_createWith(style, (IntPtr)color, width, &outErr);
            InteropLog.Log.EndNativeCall(operationId, h, outErr);
            // Only color is kept alive here, since style and width are plain values with no
            // managed object behind them.
            GC.KeepAlive(color);

            SetHandle(h);
            if (outErr != IntPtr.Zero)
            {
                Dispose();
            }

            // Same dispose-then-check order as the default constructor. If CheckError returns, the
            // wrapper is registered with the new handle.
            Interop.CheckError(outErr);

            // Register the managed instance in the reference table after handle and native state are set.
            RegisterInstance(h);
        }

        // Constructor requested by consumer with native parameters
        public unsafe CoreSimpleLineSymbol(CoreSimpleLineSymbolStyle style, CoreColor color, float width, CoreSimpleLineSymbolMarkerStyle markerStyle, CoreSimpleLineSymbolMarkerPlacement markerPlacement)
            :this(IntPtr.Zero)
        {
            IntPtr outErr = IntPtr.Zero;
            long operationId = InteropLog.Log.BeginNativeCall("CoreRT_SimpleLineSymbol_createWithMarkerStyleAndPlacement", IntPtr.Zero);
            // All five settings are fixed at creation in one native call, instead of creating a
            // plain line and then setting MarkerStyle and MarkerPlacement through their
            // properties.
            var h = CoreRT_SimpleLineSymbol_createWithMarkerStyleAndPlacement(style, (IntPtr)color, width, markerStyle, markerPlacement, &outErr);
            InteropLog.Log.EndNativeCall(operationId, h, outErr);
            // Color is the only argument backed by a managed wrapper, so it is the only one kept
            // alive across the call.
            GC.KeepAlive(color);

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
        public unsafe bool IsEqual(CoreSimpleLineSymbol simpleLineSymbol2)
        {
            IntPtr outErr = IntPtr.Zero;
            long operationId = InteropLog.Log.BeginNativeCall("CoreRT_SimpleLineSymbol_isEqual", Handle);
            // The argument's handle comes from the same explicit conversion used for this.
            var result = CoreRT_SimpleLineSymbol_isEqual((IntPtr)this, (IntPtr)simpleLineSymbol2, &outErr) != 0;
            InteropLog.Log.EndNativeCall(operationId, IntPtr.Zero, outErr);

            GC.KeepAlive(this);
            // The argument wrapper is kept alive as well, because native code reads through its
            // handle during the comparison.
            GC.KeepAlive(simpleLineSymbol2);
            Interop.CheckError(outErr);
            return result;
        }

        // CoreMultilayerPolylineSymbol CoreRT_SimpleLineSymbol_toMultilayerSymbol(CoreSimpleLineSymbol *thisHandle, CoreRTException *outErrorHandle)
        public unsafe CoreMultilayerPolylineSymbol ToMultilayerSymbol()
        {
            IntPtr outErr = IntPtr.Zero;
            long operationId = InteropLog.Log.BeginNativeCall("CoreRT_SimpleLineSymbol_toMultilayerSymbol", Handle);
            var cReturnValue = CoreRT_SimpleLineSymbol_toMultilayerSymbol((IntPtr)this, &outErr);
            InteropLog.Log.EndNativeCall(operationId, cReturnValue, outErr);
            // The returned handle goes through
            // CoreMultilayerPolylineSymbol.PrivateCreateFromHandle before the error check. A zero
            // handle becomes null, and an already known wrapper may be returned.
            var result = CoreMultilayerPolylineSymbol.PrivateCreateFromHandle(cReturnValue);
            // KeepAlive comes after the wrapping step, so the source symbol stays reachable until
            // the result wrapper exists.
            GC.KeepAlive(this);
            Interop.CheckError(outErr);
            return result;
        }
        #endregion Métodos-miembros
    }
}
