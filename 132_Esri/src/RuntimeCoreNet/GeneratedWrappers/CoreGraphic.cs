/*
 * Managed wrapper around a native graphic that exposes its geometry, symbol, attributes, overlay,
 * selection, visibility and z-order as properties, each backed by one native call. Every call is
 * bracketed by InteropTrace begin/end logging and keeps the wrapper and its arguments alive with
 * GC.KeepAlive until the native side returns. Interop.CheckError then raises any error the native
 * call reported. PrivateCreateFromHandle looks in a static table keyed by the native instance id,
 * so a graphic that already has a wrapper gets that wrapper back and the surplus handle is
 * destroyed. Each wrapper can also hold a weak reference to one higher-level owner object, created
 * lazily under a lock on the wrapper.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet;

namespace RuntimeCoreNet.GeneratedWrappers
{
    // Generated from GraphicWrapper.cs
    internal sealed class CoreGraphic : CoreWrapperBase, ICoreGeoElement, ICoreInstanceId
    {
        /// <summary>
        /// Each entry point receives the wrapper itself where an IntPtr is expected, so it relies
        /// on the base class converting to its handle. Each also writes an error handle into
        /// outErrorHandle, and a non-zero value there means the call failed.
        /// </summary>
        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe IntPtr CoreRT_Graphic_computeCalloutLocation(IntPtr thisHandle, IntPtr tapLocation, IntPtr mapView, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe IntPtr CoreRT_Graphic_create(IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe IntPtr CoreRT_Graphic_createWithGeometry(IntPtr geometry, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe IntPtr CoreRT_Graphic_createWithGeometryAndAttributes(IntPtr geometry, IntPtr attributes, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe IntPtr CoreRT_Graphic_createWithGeometryAndSymbol(IntPtr geometry, IntPtr symbol, IntPtr* outErrorHandle);

        /// <summary>
        /// Used by PrivateDestroyHandle to release this wrapper's handle, and by FromReferenceTable
        /// to discard a second handle to a graphic that already has a wrapper.
        /// </summary>
        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe void CoreRT_Graphic_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe IntPtr CoreRT_Graphic_getAttributes(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe IntPtr CoreRT_Graphic_getGeometry(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe IntPtr CoreRT_Graphic_getGraphicsOverlay(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The returned id is the key of _referenceTable, so two handles that yield the same id are
        /// treated as the same graphic.
        /// </summary>
        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe long CoreRT_Graphic_getInstanceId(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe sbyte CoreRT_Graphic_getIsSelected(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe sbyte CoreRT_Graphic_getIsVisible(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe IntPtr CoreRT_Graphic_getSymbol(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe int CoreRT_Graphic_getZIndex(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe sbyte CoreRT_Graphic_isEqual(IntPtr thisHandle, IntPtr graphic2, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe void CoreRT_Graphic_setGeometry(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe void CoreRT_Graphic_setIsSelected(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe void CoreRT_Graphic_setIsVisible(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

        /// <summary>
        /// Builds the point from raw coordinates instead of a geometry handle, with the two flags
        /// passed as sbyte 1 or 0.
        /// </summary>
        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe void CoreRT_Graphic_setPointGeometry(IntPtr thisHandle, double x, double y, double z, double m, sbyte hasZ, sbyte hasM, IntPtr spatialReference, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe void CoreRT_Graphic_setSymbol(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe void CoreRT_Graphic_setZIndex(IntPtr thisHandle, int value, IntPtr* outErrorHandle);

        #region Constructor validation helpers

        /// <summary>
        /// Only to be used by private create functions / for object initialization.
        /// </summary>
        private CoreGraphic(IntPtr handle) : base(handle)
        {
            // Public constructors pass IntPtr.Zero, so RegisterInstance does nothing here; they
            // call it again once the native create has produced a real handle.
            RegisterInstance(handle);
        }

        private CoreGraphic(IntPtr handle, long instanceId) : base(handle)
        {
            // The caller already knows the id, so the native getInstanceId round trip that
            // RegisterInstance makes is skipped.
            InstanceId = instanceId;
            _referenceTable.RegisterInstance(this);
        }

        /// <summary>
        /// Attaches an owner exactly once while that owner lives. A null reference throws
        /// ArgumentNullException. The lock on this is shared with CreateNewInstanceOwner and
        /// PrivateDestroyHandle.
        /// </summary>
        internal void SetInstanceOwner(ICoreInstanceOwner reference)
        {
            if (reference == null)
            {
                throw new ArgumentNullException(nameof(reference));
            }

            lock (this)
            {
                // Only a still-alive owner blocks the call; once the previous owner has been
                // collected, Target is null and a new owner may be set.
                if (_instanceOwner?.Target != null)
                {
                    throw new InvalidOperationException("Object instance is already owned.");
                }

                _instanceOwner = new WeakReference(reference);
            }
        }

        internal T CreateInstanceOwner<T>(Func<CoreGraphic, T> createMethod)
            where T : class, ICoreInstanceOwner
        {
            // This lock-free fast path returns a live owner of type T. An owner of a different
            // type reads as null here and is then replaced by CreateNewInstanceOwner.
            T owner = _instanceOwner?.Target as T;
            if (owner == null)
            {
                owner = CreateNewInstanceOwner(createMethod);
            }

            return owner;
        }

        private T CreateNewInstanceOwner<T>(Func<CoreGraphic, T> createMethod)
            where T : class, ICoreInstanceOwner
        {
            lock (this)
            {
                // The field is re-read under the lock because another thread may have created an
                // owner between the unlocked check and taking the lock.
                T owner = _instanceOwner?.Target as T;
                if (owner != null)
                {
                    return owner;
                }

                // createMethod runs while the lock is held. A null result throws ArgumentException
                // and leaves the previous reference in place.
                T newOwner = createMethod(this);
                if (newOwner == null)
                {
                    throw new ArgumentException(nameof(createMethod));
                }

                // Only a weak reference is kept, so the wrapper does not keep its owner alive;
                // after the owner is collected, the next CreateInstanceOwner builds a new one.
                _instanceOwner = new WeakReference(newOwner);
                return newOwner;
            }
        }

        /// <summary>
        /// If a wrapper with this id is already registered, the incoming handle is an extra handle
        /// to the same graphic. It is destroyed and the existing wrapper is returned. Otherwise the
        /// method returns null and the caller keeps the handle. Because CheckError runs after the
        /// destroy, an error from destroy throws instead of returning the existing wrapper.
        /// </summary>
        private static unsafe CoreGraphic FromReferenceTable(IntPtr handle, long instanceId)
        {
            CoreGraphic existingInstance = _referenceTable.GetInstance(instanceId);
            if (existingInstance != null)
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Graphic_destroy", handle);
                CoreRT_Graphic_destroy(handle, &errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, handle);
                Interop.CheckError(errorInfoHandle);
                return existingInstance;
            }

            return null;
        }

        internal static T FromInstanceId<T>(long instanceId)
            where T : class, ICoreInstanceOwner
        {
            // Returns null when no wrapper has this id, when the wrapper has no owner, when the
            // owner was collected, or when the owner is not a T.
            return _referenceTable.GetInstance(instanceId)?._instanceOwner?.Target as T;
        }

        // called by constructor. Sets InstanceId, and registers instance in ref table
        private void RegisterInstance(IntPtr handle)
        {
            // A zero handle comes from the private constructor called by the public ones, and
            // there is no native object to query yet.
            if (handle != IntPtr.Zero)
            {
                InstanceId = GetCoreInstanceId(handle);
                _referenceTable.RegisterInstance(this);
            }
        }

        private static unsafe long GetCoreInstanceId(IntPtr handle)
        {
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Graphic_getInstanceId", handle);
            long result = CoreRT_Graphic_getInstanceId(handle, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            // The id is returned only if the native call reported no error; otherwise CheckError
            // throws.
            Interop.CheckError(errorInfoHandle);
            return result;
        }

        #endregion Constructor validation helpers

        #region member fields

        #endregion member fields

        /// <summary>
        /// Called by CoreWrapperBase.Dispose when Handle != IntPtr.Zero
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // Teardown order: the owner link is dropped under the lock, and the id is unregistered
            // so lookups stop finding this wrapper. Only then is the native handle destroyed. The
            // handle is zeroed last so a repeated call takes the else branch. Any destroy error is
            // left in errorInfoHandle for the caller.
            if (Handle != IntPtr.Zero)
            {
                lock (this)
                {
                    _instanceOwner = null;
                }

                _referenceTable.UnregisterInstance(InstanceId);

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Graphic_destroy", Handle);
                CoreRT_Graphic_destroy(Handle, errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, Handle);

                SetHandle(IntPtr.Zero);
            }
            else
            {
                *errorInfoHandle = IntPtr.Zero;
            }
        }

        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// A zero handle yields null. Example: native returns handle h2 for a graphic whose id is
        /// 7, and a wrapper holding h1 is already registered under 7. Then FromReferenceTable
        /// destroys h2 and returns that wrapper. If 7 is not registered, a new wrapper holding h2
        /// is created and registered under 7.
        /// </summary>
        internal static CoreGraphic PrivateCreateFromHandle(IntPtr handle)
        {
            CoreGraphic value = null;

            if (handle != IntPtr.Zero)
            {
                long instanceId = GetCoreInstanceId(handle);
                value = FromReferenceTable(handle, instanceId) ?? new CoreGraphic(handle, instanceId);
            }

            return value;
        }

        /// <summary>
        /// This variant skips both the zero check and the table lookup, wrapping the handle and
        /// registering it under the given id unconditionally.
        /// </summary>
        internal static CoreGraphic PrivateCreateFromHandleInternal_CoreGraphic(IntPtr handle, long instanceId)
        {
            var value = new CoreGraphic(handle, instanceId);

            return value;
        }

        #region constructors

        /// <summary>
        /// The handle is set before Dispose so a failed create can be torn down. Dispose runs
        /// before CheckError throws. RegisterInstance runs only after CheckError passes, so a
        /// failed create is never registered.
        /// </summary>
        public unsafe CoreGraphic() : this(IntPtr.Zero)
        {
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Graphic_create", IntPtr.Zero);
            IntPtr resultHandle = CoreRT_Graphic_create(&errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, resultHandle, errorInfoHandle);
            SetHandle(resultHandle);
            if (errorInfoHandle != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(errorInfoHandle);
            RegisterInstance(resultHandle);
        }

        public unsafe CoreGraphic(CoreGeometry geometry) : this(IntPtr.Zero)
        {
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Graphic_createWithGeometry", IntPtr.Zero);
            IntPtr resultHandle = CoreRT_Graphic_createWithGeometry(geometry, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, resultHandle, errorInfoHandle);
            // Keeps the geometry wrapper reachable until the native call has finished with its
            // handle, so it cannot be finalized mid-call.
            GC.KeepAlive(geometry);
            SetHandle(resultHandle);
            if (errorInfoHandle != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(errorInfoHandle);
            RegisterInstance(resultHandle);
        }

        public unsafe CoreGraphic(CoreGeometry geometry, CoreDictionary attributes) : this(IntPtr.Zero)
        {
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Graphic_createWithGeometryAndAttributes", IntPtr.Zero);
            // Same sequence as the geometry-only constructor, with both argument wrappers kept
            // alive across the native create.
            IntPtr resultHandle = CoreRT_Graphic_createWithGeometryAndAttributes(geometry, attributes, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, resultHandle, errorInfoHandle);
            GC.KeepAlive(geometry);
            GC.KeepAlive(attributes);
            SetHandle(resultHandle);
            if (errorInfoHandle != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(errorInfoHandle);
            RegisterInstance(resultHandle);
        }

        public unsafe CoreGraphic(CoreGeometry geometry, CoreSymbol symbol) : this(IntPtr.Zero)
        {
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Graphic_createWithGeometryAndSymbol", IntPtr.Zero);
            // Same sequence as the geometry-only constructor, with both argument wrappers kept
            // alive across the native create.
            IntPtr resultHandle = CoreRT_Graphic_createWithGeometryAndSymbol(geometry, symbol, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, resultHandle, errorInfoHandle);
            GC.KeepAlive(geometry);
            GC.KeepAlive(symbol);
            SetHandle(resultHandle);
            if (errorInfoHandle != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(errorInfoHandle);
            RegisterInstance(resultHandle);
        }

        #endregion constructors

        #region properties

        public unsafe CoreDictionary Attributes
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Graphic_getAttributes", Handle);
                IntPtr result = CoreRT_Graphic_getAttributes(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
                // The returned handle is wrapped through CoreDictionary's own factory before the
                // error check; GC.KeepAlive(this) keeps this wrapper's handle valid until that
                // point.
                CoreDictionary ret_cs = CoreDictionary.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return ret_cs;
            }
        }

        public unsafe CoreGeometry Geometry
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Graphic_getGeometry", Handle);
                IntPtr result = CoreRT_Graphic_getGeometry(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
                // Each read asks the native side for the current geometry and wraps the handle
                // through CoreGeometry.PrivateCreateFromHandle.
                CoreGeometry ret_cs = CoreGeometry.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return ret_cs;
            }

            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Graphic_setGeometry", Handle);
                // The new geometry is handed over as a handle, and the value wrapper is kept alive
                // until the native setter returns.
                CoreRT_Graphic_setGeometry(this, value, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errorInfoHandle);
            }
        }

        /// <summary>Gets the graphics overlay to which this object belongs.</summary>
        public unsafe CoreGraphicsOverlay GraphicsOverlay
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Graphic_getGraphicsOverlay", Handle);
                IntPtr result = CoreRT_Graphic_getGraphicsOverlay(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
                // The overlay handle is wrapped through CoreGraphicsOverlay's factory, so what
                // comes back for a graphic that is in no overlay depends on that factory.
                CoreGraphicsOverlay ret_cs = CoreGraphicsOverlay.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return ret_cs;
            }
        }

        /// <summary>
        /// Set by RegisterInstance or by the id-taking constructor, and used as the key for
        /// registering and unregistering in _referenceTable. It stays at the default 0 until one of
        /// those runs.
        /// </summary>
        public long InstanceId { get; private set; }

        /// <summary>Whether to display the ground part of the graphic(i.e. where this graphic is placed) as selected.</summary>
        /// <remarks>To support visual interaction with graphics in the GUI, like tapping, selecting a graphic will display the outline and handles of the bounds of this graphic, as well as the ground part of this graphic, which is rendered with a translucent overlay, indicating the interaction state. This helps users identify state visually. Selection state can be controlled programmatically. To show the ground part as selected the parent graphic overlay must allow selection.</remarks>
        public unsafe bool IsSelected
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Graphic_getIsSelected", Handle);
                sbyte result = CoreRT_Graphic_getIsSelected(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                // Convert.ToBoolean maps any non-zero sbyte to true, and the setters use
                // Convert.ToSByte, which sends 1 for true and 0 for false.
                var ret_cs = Convert.ToBoolean(result);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return ret_cs;
            }

            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Graphic_setIsSelected", Handle);
                CoreRT_Graphic_setIsSelected(this, Convert.ToSByte(value), &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
            }
        }

        /// <summary>Whether the graphic is visible.</summary>
        public unsafe bool IsVisible
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Graphic_getIsVisible", Handle);
                sbyte result = CoreRT_Graphic_getIsVisible(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                var ret_cs = Convert.ToBoolean(result);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return ret_cs;
            }

            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Graphic_setIsVisible", Handle);
                CoreRT_Graphic_setIsVisible(this, Convert.ToSByte(value), &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
            }
        }

        public unsafe CoreSymbol Symbol
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Graphic_getSymbol", Handle);
                IntPtr result = CoreRT_Graphic_getSymbol(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
                CoreSymbol ret_cs = CoreSymbol.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return ret_cs;
            }

            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Graphic_setSymbol", Handle);
                // The symbol is passed as a handle, and the value wrapper is kept alive until the
                // native setter returns.
                CoreRT_Graphic_setSymbol(this, value, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(errorInfoHandle);
            }
        }

        /// <summary>The Z-Index. Used to indicate the stack order of this graphic; higher Z-Index values will cause this graphic to appear on top of graphics with lower Z-Index values.</summary>
        public unsafe int ZIndex
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Graphic_getZIndex", Handle);
                // The value is passed through unchanged in both directions, with no range check on
                // the managed side.
                int result = CoreRT_Graphic_getZIndex(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                int ret_cs = result;
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return ret_cs;
            }

            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Graphic_setZIndex", Handle);
                CoreRT_Graphic_setZIndex(this, value, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
            }
        }

        #endregion properties

        #region methods

        public unsafe CorePoint ComputeCalloutLocation(CorePoint tapLocation, CoreMapView mapView)
        {
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Graphic_computeCalloutLocation", Handle);
            // Passes the tap point and map view handles to the native side and wraps the resulting
            // point handle through CorePoint's factory. All three wrappers are kept alive until
            // the call completes.
            IntPtr result = CoreRT_Graphic_computeCalloutLocation(this, tapLocation, mapView, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
            CorePoint ret_cs = CorePoint.PrivateCreateFromHandle(result);
            GC.KeepAlive(this);
            GC.KeepAlive(tapLocation);
            GC.KeepAlive(mapView);
            Interop.CheckError(errorInfoHandle);
            return ret_cs;
        }

        /// <summary>Compares a graphic with another given graphic (for equality).</summary>
        public unsafe bool IsEqual(CoreGraphic graphic2)
        {
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Graphic_isEqual", Handle);
            // Equality is decided by the native comparison, not by comparing the managed wrappers'
            // references.
            sbyte result = CoreRT_Graphic_isEqual(this, graphic2, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            var ret_cs = Convert.ToBoolean(result);
            GC.KeepAlive(this);
            GC.KeepAlive(graphic2);
            Interop.CheckError(errorInfoHandle);
            return ret_cs;
        }

        #endregion methods

        #region csinternal methods

        internal unsafe void SetPointGeometry(double x, double y, double z, double m, bool hasZ, bool hasM, CoreSpatialReference spatialReference)
        {
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Graphic_setPointGeometry", Handle);
            // The point is built from raw values. hasZ false sends 0 and hasM true sends 1, while
            // z and m are still passed whatever the flags say.
            CoreRT_Graphic_setPointGeometry(this, x, y, z, m, Convert.ToSByte(hasZ), Convert.ToSByte(hasM), spatialReference, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(spatialReference);
            Interop.CheckError(errorInfoHandle);
        }

        #endregion csinternal methods

        #region callback members

        #endregion callback members

        // reference lookup table is used to make sure we don't create a duplicate managed wrapper when a wrapper for the same native
        // object already exists in managed memory
        private static global::Esri.ArcGISRuntime.Internal.ReferenceLookupTable<CoreGraphic> _referenceTable = new global::Esri.ArcGISRuntime.Internal.ReferenceLookupTable<CoreGraphic>();
        /// <summary>
        /// Weak link to the single owner object. Every write happens under lock(this), but
        /// CreateInstanceOwner's fast path and FromInstanceId read it without the lock. It is null
        /// until an owner is attached and becomes null again when the handle is destroyed.
        /// </summary>
        private WeakReference _instanceOwner;
    }

}
