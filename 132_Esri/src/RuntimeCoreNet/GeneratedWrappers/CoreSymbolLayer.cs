/*
 * Wraps a native symbol-layer object behind a .NET handle and turns native handles into the
 * matching wrapper subclass. PrivateCreateFromHandle first asks the native side for the layer's
 * type, then hands the pointer to that subclass's internal creation helper, so callers get a typed
 * wrapper from a bare pointer. Each property and IsEqual follows the same sequence: begin a trace
 * entry, call the native function with an error out-pointer, end the trace entry, keep the wrapper
 * alive, then pass the error to Interop.CheckError. The base class calls PrivateDestroyHandle to
 * release the native object.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// The base class for symbol layers.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Symbol layers are the most basic part of a symbol. A symbol can have multiple layers to make more complex shapes.
    /// </para>
    /// </remarks>
    /// <since>200.3.0</since>
    internal class CoreSymbolLayer : CoreWrapperBase
    {
        /// <summary>
        /// Native entry point that frees the object behind thisHandle; only PrivateDestroyHandle
        /// calls it.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_SymbolLayer_destroy(System.IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Native booleans cross the boundary as sbyte, where zero means false and any other value
        /// means true; the setters below send 1 or 0.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe sbyte CoreRT_SymbolLayer_getColorLocked(System.IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe sbyte CoreRT_SymbolLayer_getEnabled(System.IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns the concrete layer kind, which the factory uses to choose the wrapper subclass
        /// before any wrapper exists.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreSymbolLayerType CoreRT_SymbolLayer_getObjectType(System.IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Takes a second raw handle, so IsEqual converts the other wrapper to its handle the same
        /// way it converts this one.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe sbyte CoreRT_SymbolLayer_isEqual(System.IntPtr thisHandle, System.IntPtr symbolLayer2, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_SymbolLayer_setColorLocked(System.IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_SymbolLayer_setEnabled(System.IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);



        /// <summary>
        /// Construct a CoreSymbolLayer using a native handle (pointer).
        /// <para />The native pointer is stored in Handle property
        /// </summary>
        protected CoreSymbolLayer(IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>
        /// The base class supplies the error slot, and any destroy failure is written there for the
        /// caller to handle; the trace records the handle as destroyed right after the native call
        /// returns.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorHandle)
        {
            // Handle is read for the trace before the native call so the log entry names the
            // handle being released.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SymbolLayer_destroy", Handle);
            CoreRT_SymbolLayer_destroy(this, errorHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// This wrapper registers no native callbacks, so it has nothing to detach on dispose.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Builds the most specific wrapper for a native pointer; for example, a pointer whose
        /// native type is SolidFillSymbolLayer comes back as a CoreSolidFillSymbolLayer typed as
        /// CoreSymbolLayer.
        /// </summary>
        internal static unsafe CoreSymbolLayer PrivateCreateFromHandle(System.IntPtr ptr)
        {
            // A zero pointer means there is no native object, so the result is null and no native
            // call is made.
            if (ptr == System.IntPtr.Zero)
            {
                return null;
            }

            IntPtr errorHandle;
            // The raw pointer is passed here because no wrapper exists yet to convert.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SymbolLayer_getObjectType", ptr);
            CoreSymbolLayerType objectType = CoreRT_SymbolLayer_getObjectType(ptr, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            // The error is checked before the switch, so a failed type query stops here instead of
            // dispatching on an unset value.
            Interop.CheckError(errorHandle, throwOnFailure: true);

            CoreSymbolLayer wrapperForHandle;
            // Each case calls the subclass's internal helper, which builds the wrapper directly
            // without repeating the zero check or the type query.
            switch (objectType)
            {
                case CoreSymbolLayerType.FillSymbolLayer:
                    wrapperForHandle = CoreFillSymbolLayer.PrivateCreateFromHandleInternal_CoreFillSymbolLayer(ptr);
                    break;
                case CoreSymbolLayerType.HatchFillSymbolLayer:
                    wrapperForHandle = CoreHatchFillSymbolLayer.PrivateCreateFromHandleInternal_CoreHatchFillSymbolLayer(ptr);
                    break;
                case CoreSymbolLayerType.MarkerSymbolLayer:
                    wrapperForHandle = CoreMarkerSymbolLayer.PrivateCreateFromHandleInternal_CoreMarkerSymbolLayer(ptr);
                    break;
                case CoreSymbolLayerType.MaterialFillSymbolLayer:
                    wrapperForHandle = CoreMaterialFillSymbolLayer.PrivateCreateFromHandleInternal_CoreMaterialFillSymbolLayer(ptr);
                    break;
                case CoreSymbolLayerType.PictureFillSymbolLayer:
                    wrapperForHandle = CorePictureFillSymbolLayer.PrivateCreateFromHandleInternal_CorePictureFillSymbolLayer(ptr);
                    break;
                case CoreSymbolLayerType.PictureMarkerSymbolLayer:
                    wrapperForHandle = CorePictureMarkerSymbolLayer.PrivateCreateFromHandleInternal_CorePictureMarkerSymbolLayer(ptr);
                    break;
                case CoreSymbolLayerType.SolidFillSymbolLayer:
                    wrapperForHandle = CoreSolidFillSymbolLayer.PrivateCreateFromHandleInternal_CoreSolidFillSymbolLayer(ptr);
                    break;
                case CoreSymbolLayerType.SolidStrokeSymbolLayer:
                    wrapperForHandle = CoreSolidStrokeSymbolLayer.PrivateCreateFromHandleInternal_CoreSolidStrokeSymbolLayer(ptr);
                    break;
                case CoreSymbolLayerType.StrokeSymbolLayer:
                    wrapperForHandle = CoreStrokeSymbolLayer.PrivateCreateFromHandleInternal_CoreStrokeSymbolLayer(ptr);
                    break;
                // The plain base type gets a CoreSymbolLayer, which is why the base constructor is
                // protected rather than private.
                case CoreSymbolLayerType.SymbolLayer:
                    wrapperForHandle = CoreSymbolLayer.PrivateCreateFromHandleInternal_CoreSymbolLayer(ptr);
                    break;
                case CoreSymbolLayerType.VectorMarkerSymbolLayer:
                    wrapperForHandle = CoreVectorMarkerSymbolLayer.PrivateCreateFromHandleInternal_CoreVectorMarkerSymbolLayer(ptr);
                    break;
                // A type value missing from this switch ends in NotSupportedException naming that
                // value, not in a null result, so adding a new layer type requires a new case
                // here.
                default:
                    throw new NotSupportedException("Unable to create instance of CoreSymbolLayer for ObjectType " + objectType);
            }

            return wrapperForHandle;
        }

        /// <summary>
        /// Skips the zero check and the type query, so callers must already know the pointer is
        /// non-zero and of the base type.
        /// </summary>
        internal static CoreSymbolLayer PrivateCreateFromHandleInternal_CoreSymbolLayer(IntPtr handle)
        {
            return new CoreSymbolLayer(handle);
        }

        /// <summary>
        /// Gets and sets whether the symbol layer's color is locked. When true then lockedColor is used rather than color.
        /// </summary>
        /// <since>200.3.0</since>
        public unsafe bool ColorLocked
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SymbolLayer_getColorLocked", Handle);
                // Passing this to an IntPtr parameter relies on the wrapper's implicit conversion
                // to its handle; a nonzero return, such as 1 or -1, yields true.
                bool __result2 = CoreRT_SymbolLayer_getColorLocked(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                // Keeps the wrapper reachable until the native call has finished, so the garbage
                // collector cannot reclaim it and release its handle while the call is still using
                // it.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, throwOnFailure: true);
                return __result2;
            }
            set
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SymbolLayer_setColorLocked", Handle);
                // true is sent as 1 and false as 0, matching the nonzero test in the getter.
                CoreRT_SymbolLayer_setColorLocked(this, (sbyte)(value ? 1 : 0), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, throwOnFailure: true);
            }
        }
        /// <summary>
        /// Gets and sets whether this symbol layer is enabled.
        /// </summary>
        /// <since>200.3.0</since>
        public unsafe bool Enabled
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SymbolLayer_getEnabled", Handle);
                bool __result2 = CoreRT_SymbolLayer_getEnabled(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, throwOnFailure: true);
                return __result2;
            }
            set
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SymbolLayer_setEnabled", Handle);
                CoreRT_SymbolLayer_setEnabled(this, (sbyte)(value ? 1 : 0), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, throwOnFailure: true);
            }
        }
        /// <summary>
        /// Gets the symbol layer type.
        /// </summary>
        /// <since>200.3.0</since>
        internal unsafe CoreSymbolLayerType ObjectType
        {
            // Makes the same native type query the factory uses, but through an existing wrapper's
            // handle.
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SymbolLayer_getObjectType", Handle);
                CoreSymbolLayerType __result2 = CoreRT_SymbolLayer_getObjectType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, throwOnFailure: true);
                return __result2;
            }
        }
        /// <summary>
        /// Returns whether this CoreSymbolLayer is equal to another CoreSymbolLayer.
        /// </summary>
        /// <param name="symbolLayer2">The symbol layer to compare to this symbol layer</param>
        /// <since>200.3.0</since>
        public unsafe bool IsEqual(CoreSymbolLayer symbolLayer2)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SymbolLayer_isEqual", Handle);
            // symbolLayer2 is converted to its handle in the same way as this, and the comparison
            // itself runs on the native side.
            bool __result2 = CoreRT_SymbolLayer_isEqual(this, symbolLayer2, &errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            // The second wrapper is kept alive too, because its handle was also in use during the
            // call.
            GC.KeepAlive(symbolLayer2);
            Interop.CheckError(errorHandle, throwOnFailure: true);
            return __result2;
        }
    }
}
