/*
 * Wraps a native raster layer handle. Every property accessor follows the same sequence: call the
 * matching native export with an error out-pointer, log the call through InteropTrace, keep this
 * wrapper (and any passed value) alive across the call, then hand the error handle to
 * Interop.CheckError. Native handles that are returned are wrapped by the target type's
 * PrivateCreateFromHandle. A layer is created either from an item or from a raster, or rewrapped
 * from an existing handle, in which case a wrapper already registered in the layer reference table
 * is reused. The full-time-extent callback is stored weakly, and native code receives a handle to
 * this wrapper as its target.
 */
using System;
using System.Runtime.InteropServices;
using RuntimeCoreNet;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreRasterLayer : CoreImageAdjustmentLayer, ICorePopupSource, ICoreTimeAware
    {
    /// <summary>
    /// The only reference the layer keeps to the registered callback, and it is weak. The caller
    /// must hold its own strong reference, or events stop reaching it once it is collected. A new
    /// registration overwrites this field, so each layer has at most one such callback.
    /// </summary>
    private System.WeakReference<ICoreCallback_TimeAware_FullTimeExtentChanged>? _weakFullTimeExtentChangedCallback;

        /// <summary>
        /// Each native export takes an error out-pointer. A nonzero value written there means the
        /// call failed, which is how the constructors decide whether to dispose. Boolean values
        /// cross the boundary as sbyte.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_RasterLayer_createWithItem(
            IntPtr item,
            IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_RasterLayer_createWithRaster(
            IntPtr raster,
            IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_RasterLayer_getFullTimeExtent(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe sbyte CoreRT_RasterLayer_getIsPopupEnabled(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe sbyte CoreRT_RasterLayer_getIsTimeFilteringEnabled(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_RasterLayer_getPopupDefinition(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_RasterLayer_getRaster(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_RasterLayer_getRenderer(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe sbyte CoreRT_RasterLayer_getSupportsTimeFiltering(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_RasterLayer_getTimeInterval(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_RasterLayer_getTimeOffset(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        /// <summary>
        /// Native code stores a cdecl function pointer together with an opaque target handle, and
        /// passes that handle back as the callback's only argument. A null pointer with a zero
        /// target unregisters the callback.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_RasterLayer_setFullTimeExtentChangedCallback(
            IntPtr thisHandle,
            delegate* unmanaged[Cdecl]<IntPtr, void> callback,
            IntPtr targetHandle,
            IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_RasterLayer_setIsPopupEnabled(
            IntPtr thisHandle,
            sbyte value,
            IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_RasterLayer_setIsTimeFilteringEnabled(
            IntPtr thisHandle,
            sbyte value,
            IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_RasterLayer_setPopupDefinition(
            IntPtr thisHandle,
            IntPtr value,
            IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_RasterLayer_setRaster(
            IntPtr thisHandle,
            IntPtr value,
            IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_RasterLayer_setRenderer(
            IntPtr thisHandle,
            IntPtr value,
            IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_RasterLayer_setTimeOffset(
            IntPtr thisHandle,
            IntPtr value,
            IntPtr* outErrorHandle);

        // Constructor for internal creation.
        private CoreRasterLayer(IntPtr handle)
            : base(handle)
        {
        }

        // Constructor for internal creation.
        private CoreRasterLayer(IntPtr handle, long instanceId)
            : base(handle, instanceId)
        {
        }

        /// <summary>
        /// A zero handle yields null. Otherwise the native instance id is read and the reference
        /// table is checked for an existing wrapper. If the table has nothing, or its entry is not
        /// a CoreRasterLayer (the `as` gives null), a new wrapper is built with that id.
        /// </summary>
        internal static CoreRasterLayer PrivateCreateFromHandle(IntPtr handle)
        {
            CoreRasterLayer ret = null;
            if (handle != IntPtr.Zero)
            {
                long instanceId = CoreLayer.GetCoreInstanceId(handle);
                ret = CoreLayer.FromReferenceTable(handle, instanceId) as CoreRasterLayer ?? new CoreRasterLayer(handle, instanceId);
            }
            return ret;
        }

        /// <summary>
        /// Always builds a new wrapper for the given handle and id, and never consults the
        /// reference table.
        /// </summary>
        internal static CoreRasterLayer PrivateCreateFromHandleInternal_CoreRasterLayer(IntPtr handle, long instanceId)
        {
            return new CoreRasterLayer(handle, instanceId);
        }

        /// <summary>
        /// Chains to the handle constructor with zero, so the base exists before any native object
        /// does. The native handle is attached afterwards with SetHandle.
        /// </summary>
        public unsafe CoreRasterLayer(CoreItem item) : this(IntPtr.Zero)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RasterLayer_createWithItem", IntPtr.Zero);
            IntPtr ____errorOutHandle;
            // Casting through CoreWrapperBase extracts the item's native handle. KeepAlive then
            // keeps the item from being finalized while native code may still be using that
            // handle.
            IntPtr ptr = CoreRT_RasterLayer_createWithItem((IntPtr)(CoreWrapperBase)item, &____errorOutHandle);
            InteropTrace.Log.EndNativeCall(callId, ptr, ____errorOutHandle);
            GC.KeepAlive(item);
            // The handle is set before the error check, so that Dispose on the failure path has
            // the native pointer to release. Dispose runs before CheckError receives the error.
            // RegisterInstance is the final step.
            SetHandle(ptr);
            if (____errorOutHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(____errorOutHandle);
            RegisterInstance(ptr);
        }
        /// <summary>
        /// Same creation sequence as the item constructor, with the raster as the source object.
        /// The raster is kept alive across the native call.
        /// </summary>
        public unsafe CoreRasterLayer(CoreRaster raster) : this(IntPtr.Zero)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RasterLayer_createWithRaster", IntPtr.Zero);
            IntPtr ____errorOutHandle;
            IntPtr ptr = CoreRT_RasterLayer_createWithRaster((IntPtr)(CoreWrapperBase)raster, &____errorOutHandle);
            InteropTrace.Log.EndNativeCall(callId, ptr, ____errorOutHandle);
            GC.KeepAlive(raster);
            SetHandle(ptr);
            if (____errorOutHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(____errorOutHandle);
            RegisterInstance(ptr);
        }

        public unsafe CoreTimeExtent FullTimeExtent
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RasterLayer_getFullTimeExtent", Handle);
                IntPtr ____errorOutHandle;
                IntPtr ptr = CoreRT_RasterLayer_getFullTimeExtent((IntPtr)(CoreWrapperBase)this, &____errorOutHandle);
                InteropTrace.Log.EndNativeCall(callId, ptr, ____errorOutHandle);

                // The result is wrapped before CheckError runs, so wrapping happens even on the
                // error path.
                var ____result = CoreTimeExtent.PrivateCreateFromHandle(ptr);
                GC.KeepAlive(this);
                Interop.CheckError(____errorOutHandle);
                return ____result;
            }
        }

        public unsafe bool IsPopupEnabled
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RasterLayer_getIsPopupEnabled", Handle);
                IntPtr ____errorOutHandle;
                // Any nonzero sbyte from native code reads as true; only 0 is false.
                var ____result = CoreRT_RasterLayer_getIsPopupEnabled((IntPtr)(CoreWrapperBase)this, &____errorOutHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ____errorOutHandle);

                GC.KeepAlive(this);
                Interop.CheckError(____errorOutHandle);
                return ____result;
            }
            set
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RasterLayer_setIsPopupEnabled", Handle);
                IntPtr ____errorOutHandle;
                // true is sent as 1 and false as 0.
                CoreRT_RasterLayer_setIsPopupEnabled((IntPtr)(CoreWrapperBase)this, (sbyte)(value ? 1 : 0), &____errorOutHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ____errorOutHandle);

                GC.KeepAlive(this);
                Interop.CheckError(____errorOutHandle);
            }
        }

        public unsafe bool IsTimeFilteringEnabled
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RasterLayer_getIsTimeFilteringEnabled", Handle);
                IntPtr ____errorOutHandle;
                var ____result = CoreRT_RasterLayer_getIsTimeFilteringEnabled((IntPtr)(CoreWrapperBase)this, &____errorOutHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ____errorOutHandle);

                GC.KeepAlive(this);
                Interop.CheckError(____errorOutHandle);
                return ____result;
            }
            set
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RasterLayer_setIsTimeFilteringEnabled", Handle);
                IntPtr ____errorOutHandle;
                // Same 1/0 encoding as the popup flag.
                CoreRT_RasterLayer_setIsTimeFilteringEnabled((IntPtr)(CoreWrapperBase)this, (sbyte)(value ? 1 : 0), &____errorOutHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ____errorOutHandle);

                GC.KeepAlive(this);
                Interop.CheckError(____errorOutHandle);
            }
        }

        public unsafe CorePopupDefinition PopupDefinition
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RasterLayer_getPopupDefinition", Handle);
                IntPtr ____errorOutHandle;
                IntPtr ptr = CoreRT_RasterLayer_getPopupDefinition((IntPtr)(CoreWrapperBase)this, &____errorOutHandle);
                InteropTrace.Log.EndNativeCall(callId, ptr, ____errorOutHandle);

                // How a zero pointer is treated depends on
                // CorePopupDefinition.PrivateCreateFromHandle.
                var ____result = CorePopupDefinition.PrivateCreateFromHandle(ptr);
                GC.KeepAlive(this);
                Interop.CheckError(____errorOutHandle);
                return ____result;
            }
            set
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RasterLayer_setPopupDefinition", Handle);
                IntPtr ____errorOutHandle;
                // The value's native handle is passed in, and the value is kept alive with this
                // wrapper until the native call returns.
                CoreRT_RasterLayer_setPopupDefinition((IntPtr)(CoreWrapperBase)this, (IntPtr)(CoreWrapperBase)value, &____errorOutHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ____errorOutHandle);

                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(____errorOutHandle);
            }
        }

        public unsafe CoreRaster Raster
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RasterLayer_getRaster", Handle);
                IntPtr ____errorOutHandle;
                IntPtr ptr = CoreRT_RasterLayer_getRaster((IntPtr)(CoreWrapperBase)this, &____errorOutHandle);
                InteropTrace.Log.EndNativeCall(callId, ptr, ____errorOutHandle);

                // Wrapped with CoreRaster's own factory, the same pattern as the other
                // object-valued getters.
                var ____result = CoreRaster.PrivateCreateFromHandle(ptr);
                GC.KeepAlive(this);
                Interop.CheckError(____errorOutHandle);
                return ____result;
            }
            [Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
            set
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RasterLayer_setRaster", Handle);
                IntPtr ____errorOutHandle;
                // The setter still forwards the new raster's handle to native code, following the
                // same keep-alive and error-check order as the other setters.
                CoreRT_RasterLayer_setRaster((IntPtr)(CoreWrapperBase)this, (IntPtr)(CoreWrapperBase)value, &____errorOutHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ____errorOutHandle);

                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(____errorOutHandle);
            }
        }

        public unsafe CoreRasterRenderer Renderer
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RasterLayer_getRenderer", Handle);
                IntPtr ____errorOutHandle;
                IntPtr ptr = CoreRT_RasterLayer_getRenderer((IntPtr)(CoreWrapperBase)this, &____errorOutHandle);
                InteropTrace.Log.EndNativeCall(callId, ptr, ____errorOutHandle);

                // The renderer factory asks native code for the concrete renderer type. The object
                // returned can therefore be a subclass, such as a stretch or hillshade renderer,
                // rather than the base class.
                var ____result = CoreRasterRenderer.PrivateCreateFromHandle(ptr);
                GC.KeepAlive(this);
                Interop.CheckError(____errorOutHandle);
                return ____result;
            }
            set
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RasterLayer_setRenderer", Handle);
                IntPtr ____errorOutHandle;
                // Sends the renderer's native handle. The value is kept alive until after the
                // native call.
                CoreRT_RasterLayer_setRenderer((IntPtr)(CoreWrapperBase)this, (IntPtr)(CoreWrapperBase)value, &____errorOutHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ____errorOutHandle);

                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(____errorOutHandle);
            }
        }

        /// <summary>
        /// Read-only; no native setter exists for this flag.
        /// </summary>
        public unsafe bool SupportsTimeFiltering
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RasterLayer_getSupportsTimeFiltering", Handle);
                IntPtr ____errorOutHandle;
                var ____result = CoreRT_RasterLayer_getSupportsTimeFiltering((IntPtr)(CoreWrapperBase)this, &____errorOutHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ____errorOutHandle);

                GC.KeepAlive(this);
                Interop.CheckError(____errorOutHandle);
                return ____result;
            }
        }

        /// <summary>
        /// Read-only: only TimeOffset has a matching native setter.
        /// </summary>
        public unsafe CoreTimeValue TimeInterval
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RasterLayer_getTimeInterval", Handle);
                IntPtr ____errorOutHandle;
                IntPtr ptr = CoreRT_RasterLayer_getTimeInterval((IntPtr)(CoreWrapperBase)this, &____errorOutHandle);
                InteropTrace.Log.EndNativeCall(callId, ptr, ____errorOutHandle);

                // Both time getters wrap their result with CoreTimeValue's factory.
                var ____result = CoreTimeValue.PrivateCreateFromHandle(ptr);
                GC.KeepAlive(this);
                Interop.CheckError(____errorOutHandle);
                return ____result;
            }
        }

        public unsafe CoreTimeValue TimeOffset
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RasterLayer_getTimeOffset", Handle);
                IntPtr ____errorOutHandle;
                IntPtr ptr = CoreRT_RasterLayer_getTimeOffset((IntPtr)(CoreWrapperBase)this, &____errorOutHandle);
                InteropTrace.Log.EndNativeCall(callId, ptr, ____errorOutHandle);

                var ____result = CoreTimeValue.PrivateCreateFromHandle(ptr);
                GC.KeepAlive(this);
                Interop.CheckError(____errorOutHandle);
                return ____result;
            }
            set
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RasterLayer_setTimeOffset", Handle);
                IntPtr ____errorOutHandle;
                // Keeps both the layer and the offset value alive across the call, like the other
                // object setters.
                CoreRT_RasterLayer_setTimeOffset((IntPtr)(CoreWrapperBase)this, (IntPtr)(CoreWrapperBase)value, &____errorOutHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, ____errorOutHandle);

                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(____errorOutHandle);
            }
        }
    
        /// <summary>
        /// Registers or clears the FullTimeExtentChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetFullTimeExtentChangedCallback(ICoreCallback_TimeAware_FullTimeExtentChanged? callback)
        {
            // With a callback: the static entry point is chosen, the weak reference is stored, and
            // the wrapper's weak handle is initialized and passed as the target. With null: a null
            // pointer and a zero target are sent, and the weak reference is cleared. The weak
            // reference is stored before the native call, so the entry point can find it as soon
            // as the registration takes effect.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateTimeAware_FullTimeExtentChanged;
                _weakFullTimeExtentChangedCallback = new System.WeakReference<ICoreCallback_TimeAware_FullTimeExtentChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakFullTimeExtentChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RasterLayer_setFullTimeExtentChangedCallback", Handle);
            // The layer's native handle is obtained through the IntPtr conversion on this, as for
            // the other exports.
            CoreRT_RasterLayer_setFullTimeExtentChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
