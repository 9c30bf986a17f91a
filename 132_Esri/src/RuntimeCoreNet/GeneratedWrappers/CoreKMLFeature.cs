/*
 * Wraps a native KML feature. Each property calls one native getter or setter, keeps the wrapper
 * alive across the call, and passes the error handle to Interop.CheckError.
 * PrivateCreateFromHandle reads the native object type and builds the matching subclass wrapper,
 * so a caller holding a plain handle gets a document, folder, ground overlay, network link,
 * placemark or screen overlay object. A sub-layer-content-changed notification is registered
 * natively through a delegate kept in a field, and that delegate forwards to a weakly held
 * listener; DisposeCallbacks removes the registration. FetchLegendInfos roots the wrapper with a
 * GCHandle until the returned task completes.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Implements the layer-content and instance-id interfaces and is the base that CoreKMLOverlay
    /// derives from.
    /// </summary>
    internal class CoreKMLFeature : CoreWrapperBase, ICoreLayerContent, ICoreInstanceId
    {
        [DllImport("libRuntimeCoreNet", CallingConvention = CallingConvention.Cdecl)]
        private static extern void CoreRT_KMLFeature_destroy(IntPtr feature, out IntPtr outErrorHandle);

        [DllImport("libRuntimeCoreNet", CallingConvention = CallingConvention.Cdecl)]
        private static extern System.IntPtr CoreRT_KMLFeature_fetchLegendInfos(IntPtr feature, out IntPtr outErrorHandle);

        [DllImport("libRuntimeCoreNet", CallingConvention = CallingConvention.Cdecl)]
        private static extern System.IntPtr CoreRT_KMLFeature_getBalloonStyle(IntPtr feature, out IntPtr outErrorHandle);

        /// <summary>
        /// The return attribute marshals the native bool as a single byte instead of the default
        /// four-byte Win32 BOOL; the same applies to every I1 attribute here.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I1)]
        [DllImport("libRuntimeCoreNet", CallingConvention = CallingConvention.Cdecl)]
        private static extern System.Boolean CoreRT_KMLFeature_getCanChangeVisibility(IntPtr feature, out IntPtr outErrorHandle);

        [DllImport("libRuntimeCoreNet", CallingConvention = CallingConvention.Cdecl)]
        private static extern System.IntPtr CoreRT_KMLFeature_getChildFeatures(IntPtr feature, out IntPtr outErrorHandle);

        [DllImport("libRuntimeCoreNet", CallingConvention = CallingConvention.Cdecl)]
        private static extern System.Int64 CoreRT_KMLFeature_getInstanceId(IntPtr feature, out IntPtr outErrorHandle);

        [return: MarshalAs(UnmanagedType.I1)]
        [DllImport("libRuntimeCoreNet", CallingConvention = CallingConvention.Cdecl)]
        private static extern System.Boolean CoreRT_KMLFeature_getIsVisible(IntPtr feature, out IntPtr outErrorHandle);

        [DllImport("libRuntimeCoreNet", CallingConvention = CallingConvention.Cdecl)]
        private static extern System.IntPtr CoreRT_KMLFeature_getKMLLabelStyle(IntPtr feature, out IntPtr outErrorHandle);

        [DllImport("libRuntimeCoreNet", CallingConvention = CallingConvention.Cdecl)]
        private static extern CoreInteropString CoreRT_KMLFeature_getName(IntPtr feature, out IntPtr outErrorHandle);

        [DllImport("libRuntimeCoreNet", CallingConvention = CallingConvention.Cdecl)]
        private static extern CoreKMLFeatureType CoreRT_KMLFeature_getObjectType(IntPtr feature, out IntPtr outErrorHandle);

        [return: MarshalAs(UnmanagedType.I1)]
        [DllImport("libRuntimeCoreNet", CallingConvention = CallingConvention.Cdecl)]
        private static extern System.Boolean CoreRT_KMLFeature_getShowInLegend(IntPtr feature, out IntPtr outErrorHandle);

        [DllImport("libRuntimeCoreNet", CallingConvention = CallingConvention.Cdecl)]
        private static extern System.IntPtr CoreRT_KMLFeature_getSubLayerContents(IntPtr feature, out IntPtr outErrorHandle);

        [DllImport("libRuntimeCoreNet", CallingConvention = CallingConvention.Cdecl)]
        private static extern System.IntPtr CoreRT_KMLFeature_getSymbol(IntPtr feature, out IntPtr outErrorHandle);

        [DllImport("libRuntimeCoreNet", CallingConvention = CallingConvention.Cdecl)]
        private static extern System.IntPtr CoreRT_KMLFeature_getViewpoint(IntPtr feature, out IntPtr outErrorHandle);

        [return: MarshalAs(UnmanagedType.I1)]
        [DllImport("libRuntimeCoreNet", CallingConvention = CallingConvention.Cdecl)]
        private static extern System.Boolean CoreRT_KMLFeature_isHighlighted(IntPtr feature, out IntPtr outErrorHandle);

        [return: MarshalAs(UnmanagedType.I1)]
        [DllImport("libRuntimeCoreNet", CallingConvention = CallingConvention.Cdecl)]
        private static extern System.Boolean CoreRT_KMLFeature_isVisibleAtScale(IntPtr feature, System.Double scale, out IntPtr outErrorHandle);

        /// <summary>
        /// The value parameter is marshalled as one byte for the same reason as the I1 return
        /// values.
        /// </summary>
        [DllImport("libRuntimeCoreNet", CallingConvention = CallingConvention.Cdecl)]
        private static extern void CoreRT_KMLFeature_setIsVisible(IntPtr feature, [MarshalAs(UnmanagedType.I1)] System.Boolean value, out IntPtr outErrorHandle);

        [DllImport("libRuntimeCoreNet", CallingConvention = CallingConvention.Cdecl)]
        private static extern void CoreRT_KMLFeature_setShowInLegend(IntPtr feature, [MarshalAs(UnmanagedType.I1)] System.Boolean value, out IntPtr outErrorHandle);

        /// <summary>
        /// Returns a native callback handle. Passing a null delegate with a stored handle removes
        /// that registration, and passing a delegate with IntPtr.Zero creates a new one.
        /// </summary>
        [DllImport("libRuntimeCoreNet", CallingConvention = CallingConvention.Cdecl)]
        private static extern System.IntPtr CoreRT_KMLFeature_setSubLayerContentChangedCallback(IntPtr feature, PrivateCoreLayerContent_SubLayerContentChanged sublayerChanged, IntPtr callbackHandle, out IntPtr outErrorHandle);
        /// <summary>
        /// IntPtr.Zero means nothing is registered; any other value is the handle needed to remove
        /// the registration.
        /// </summary>
        private IntPtr _callbackHandleSetSubLayerContentChangedCallback;
        /// <summary>
        /// Holds the delegate handed to native code so the garbage collector does not collect it
        /// while native code can still invoke it.
        /// </summary>
        private PrivateCoreLayerContent_SubLayerContentChanged _delegateSetSubLayerContentChangedCallback;
        /// <summary>
        /// The listener is held weakly, so registering it does not keep it alive; once it is
        /// collected, notifications are dropped.
        /// </summary>
        private System.WeakReference<ICoreCallback_LayerContent_SubLayerContentChanged> _weakSetSubLayerContentChangedCallback;

        protected CoreKMLFeature(IntPtr handle) : base(handle) { }

        protected override void PrivateDestroyHandle(out IntPtr errorInfoHandle)
        {
            CoreRT_KMLFeature_destroy(this,out errorInfoHandle);
        }

        protected override void DisposeCallbacks()
        {
            // Passing null takes the removal path of SetSubLayerContentChangedCallback and
            // registers nothing new.
            SetSubLayerContentChangedCallback(null);
        }

        /// <summary>
        /// Unlike the Internal factory, this returns null for a zero handle and picks the concrete
        /// wrapper type from the native object type.
        /// </summary>
        internal static CoreKMLFeature PrivateCreateFromHandle(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
                return null;
            CoreKMLFeature toReturn;
            IntPtr errInfoHandle;
            // The type is read from the raw pointer because no wrapper exists yet, and its error
            // is checked before the switch uses the value.
            CoreKMLFeatureType objectTypeCast = CoreRT_KMLFeature_getObjectType(ptr, out errInfoHandle);
            Interop.CheckError(errInfoHandle);

            // Example: a handle whose native type is KMLFolder becomes a CoreKMLFolder, returned
            // typed as CoreKMLFeature, so a later cast to CoreKMLFolder succeeds.
            switch (objectTypeCast)
            {
                case CoreKMLFeatureType.KMLDocument:
                    toReturn = CoreKMLDocument.PrivateCreateFromHandleInternal_CoreKMLDocument(ptr);
                    break;
                case CoreKMLFeatureType.KMLFolder:
                    toReturn = CoreKMLFolder.PrivateCreateFromHandleInternal_CoreKMLFolder(ptr);
                    break;
                case CoreKMLFeatureType.KMLGroundOverlay:
                    toReturn = CoreKMLGroundOverlay.PrivateCreateFromHandleInternal_CoreKMLGroundOverlay(ptr);
                    break;
                case CoreKMLFeatureType.KMLNetworkLink:
                    toReturn = CoreKMLNetworkLink.PrivateCreateFromHandleInternal_CoreKMLNetworkLink(ptr);
                    break;
                case CoreKMLFeatureType.KMLPlacemark:
                    toReturn = CoreKMLPlacemark.PrivateCreateFromHandleInternal_CoreKMLPlacemark(ptr);
                    break;
                case CoreKMLFeatureType.KMLScreenOverlay:
                    toReturn = CoreKMLScreenOverlay.PrivateCreateFromHandleInternal_CoreKMLScreenOverlay(ptr);
                    break;
                // A type value without a case here throws NotSupportedException instead of falling
                // back to a plain CoreKMLFeature.
                default:
                    throw new System.NotSupportedException("Unable to create core class for value " + objectTypeCast.ToString());
            }
            return toReturn;
        }

        /// <summary>
        /// Builds a plain CoreKMLFeature with no type dispatch and no zero-handle check.
        /// </summary>
        internal static CoreKMLFeature PrivateCreateFromHandleInternal_CoreKMLFeature(IntPtr ptr)
        {
            return new CoreKMLFeature(ptr);
        }

        public CoreKMLLabelStyle KMLLabelStyle
        {
            get
            {
                IntPtr errInfoHandle;
                // Each read wraps the returned handle in a new object, and a zero handle gives
                // null; the object-returning properties below do the same.
                CoreKMLLabelStyle toReturn = CoreKMLLabelStyle.PrivateCreateFromHandle(CoreRT_KMLFeature_getKMLLabelStyle(this, out errInfoHandle));
                // Keeps this wrapper reachable until the native call has returned so it cannot be
                // collected mid-call; every native call below repeats this.
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
                return toReturn;
            }
        }

        public CoreKMLBalloonStyle BalloonStyle
        {
            get
            {
                IntPtr errInfoHandle;
                CoreKMLBalloonStyle toReturn = CoreKMLBalloonStyle.PrivateCreateFromHandle(CoreRT_KMLFeature_getBalloonStyle(this, out errInfoHandle));
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
                return toReturn;
            }
        }

        public bool CanChangeVisibility
        {
            get
            {
                IntPtr errInfoHandle;
                bool toReturn = CoreRT_KMLFeature_getCanChangeVisibility(this, out errInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
                return toReturn;
            }
        }

        /// <summary>
        /// Returns a fresh observable-array wrapper on each read, so two reads give two distinct
        /// wrapper objects.
        /// </summary>
        public CoreArrayObservable ChildFeatures
        {
            get
            {
                IntPtr errInfoHandle;
                CoreArrayObservable toReturn = CoreArrayObservable.PrivateCreateFromHandle(CoreRT_KMLFeature_getChildFeatures(this, out errInfoHandle));
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
                return toReturn;
            }
        }

        /// <summary>
        /// Satisfies ICoreInstanceId by reading the native 64-bit id on each access.
        /// </summary>
        public System.Int64 InstanceId
        {
            get
            {
                IntPtr errInfoHandle;
                System.Int64 toReturn = CoreRT_KMLFeature_getInstanceId(this, out errInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
                return toReturn;
            }
        }

        public bool IsHighlighted
        {
            get
            {
                IntPtr errInfoHandle;
                bool toReturn = CoreRT_KMLFeature_isHighlighted(this, out errInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
                return toReturn;
            }
        }

        public bool IsVisible
        {
            get
            {
                IntPtr errInfoHandle;
                bool toReturn = CoreRT_KMLFeature_getIsVisible(this, out errInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
                return toReturn;
            }
            // The setter does not consult CanChangeVisibility; the value goes straight to the
            // native setter.
            set
            {
                IntPtr errInfoHandle;
                CoreRT_KMLFeature_setIsVisible(this,value, out errInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
            }
        }

        public System.String Name
        {
            get
            {
                IntPtr errInfoHandle;
                System.String toReturn = Interop.ConvertString(CoreRT_KMLFeature_getName(this, out errInfoHandle));
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
                return toReturn;
            }
        }

        /// <summary>
        /// Same native query that PrivateCreateFromHandle uses to pick the wrapper subclass.
        /// </summary>
        public CoreKMLFeatureType ObjectType
        {
            get
            {
                IntPtr errInfoHandle;
                CoreKMLFeatureType toReturn = CoreRT_KMLFeature_getObjectType(this, out errInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
                return toReturn;
            }
        }

        public bool ShowInLegend
        {
            get
            {
                IntPtr errInfoHandle;
                bool toReturn = CoreRT_KMLFeature_getShowInLegend(this, out errInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
                return toReturn;
            }
            set
            {
                IntPtr errInfoHandle;
                CoreRT_KMLFeature_setShowInLegend(this,value, out errInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
            }
        }

        /// <summary>
        /// Satisfies ICoreLayerContent; the registered sub-layer-content-changed listener is
        /// notified through the callback below.
        /// </summary>
        public CoreArrayObservable SubLayerContents
        {
            get
            {
                IntPtr errInfoHandle;
                CoreArrayObservable toReturn = CoreArrayObservable.PrivateCreateFromHandle(CoreRT_KMLFeature_getSubLayerContents(this, out errInfoHandle));
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
                return toReturn;
            }
        }

        public CoreSymbol Symbol
        {
            get
            {
                IntPtr errInfoHandle;
                CoreSymbol toReturn = CoreSymbol.PrivateCreateFromHandle(CoreRT_KMLFeature_getSymbol(this, out errInfoHandle));
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
                return toReturn;
            }
        }

        public CoreViewpoint Viewpoint
        {
            get
            {
                IntPtr errInfoHandle;
                CoreViewpoint toReturn = CoreViewpoint.PrivateCreateFromHandle(CoreRT_KMLFeature_getViewpoint(this, out errInfoHandle));
                GC.KeepAlive(this);
                Interop.CheckError(errInfoHandle);
                return toReturn;
            }
        }

        /// <summary>
        /// Replaces the registration. Any existing one is removed first, then a new one is added
        /// only when a listener is given, so passing null just removes it.
        /// </summary>
        public void SetSubLayerContentChangedCallback(ICoreCallback_LayerContent_SubLayerContentChanged sublayerChanged)
        {
            // Calls on a disposed wrapper are ignored.
            if (IsDisposed)
                return;

            if (_callbackHandleSetSubLayerContentChangedCallback != IntPtr.Zero)
            {
                IntPtr errorInfoHandle;
                // Removes the registration by passing a null delegate with the stored handle;
                // CheckError receives false here, unlike the registration path.
                CoreRT_KMLFeature_setSubLayerContentChangedCallback(this,null,_callbackHandleSetSubLayerContentChangedCallback, out errorInfoHandle);
                Interop.CheckError(errorInfoHandle, false);
                // The fields are cleared only after native code has been told, so the delegate
                // stays referenced until native code no longer holds it.
                _weakSetSubLayerContentChangedCallback = null;
                _delegateSetSubLayerContentChangedCallback = null;
                _callbackHandleSetSubLayerContentChangedCallback = IntPtr.Zero;
            }

            if (sublayerChanged != null)
            {
                // Native code receives a delegate bound to this wrapper's private method, not the
                // listener, and the listener is reached through the weak reference.
                _weakSetSubLayerContentChangedCallback = new System.WeakReference<ICoreCallback_LayerContent_SubLayerContentChanged>(sublayerChanged);
                _delegateSetSubLayerContentChangedCallback = new PrivateCoreLayerContent_SubLayerContentChanged(onPrivateCoreLayerContent_SubLayerContentChanged);
                IntPtr errInfoHandle;
                // IntPtr.Zero as the handle requests a new registration; the returned handle is
                // stored only after the error check.
                IntPtr newCallbackHandle = CoreRT_KMLFeature_setSubLayerContentChangedCallback(this,_delegateSetSubLayerContentChangedCallback,IntPtr.Zero, out errInfoHandle);
                Interop.CheckError(errInfoHandle);
                _callbackHandleSetSubLayerContentChangedCallback = newCallbackHandle;
            }
            GC.KeepAlive(this);
        }

        public CoreTask FetchLegendInfos()
        {
            // A normal GCHandle roots this wrapper so it stays alive while the task runs, even if
            // callers drop their reference.
            GCHandle thisHandle = GCHandle.Alloc(this);
            IntPtr errInfoHandle;
            CoreTask toReturn = CoreTask.PrivateCreateFromHandle(CoreRT_KMLFeature_fetchLegendInfos(this, out errInfoHandle));
            if (toReturn != null)
            {
                EventHandler completedHandler = null;
                // On completion the handler unsubscribes itself and frees the GCHandle, and the
                // IsAllocated check prevents freeing it twice.
                completedHandler = delegate (object o, EventArgs e)
                {
                    toReturn.Completed -= completedHandler;
                    if (thisHandle.IsAllocated)
                        thisHandle.Free();
                };
                toReturn.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated)
                thisHandle.Free();
            // CheckError also receives thisHandle here, unlike the other calls in this class.
            Interop.CheckError(errInfoHandle, true, thisHandle);
            return toReturn;
        }

        public bool IsVisibleAtScale(System.Double scale)
        {
            IntPtr errInfoHandle;
            // The scale value is passed to native code unchanged.
            bool toReturn = CoreRT_KMLFeature_isVisibleAtScale(this,scale, out errInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errInfoHandle);
            return toReturn;
        }

        /// <summary>
        /// Invoked by native code through the stored delegate; returns without effect when no
        /// listener is set or the listener has been collected.
        /// </summary>
        private void onPrivateCoreLayerContent_SubLayerContentChanged()
        {
            CoreKMLFeature that = this;
            if (that == null)
                return;
            ICoreCallback_LayerContent_SubLayerContentChanged callback;
            if (that._weakSetSubLayerContentChangedCallback == null || !that._weakSetSubLayerContentChangedCallback.TryGetTarget(out callback))
                return;
            // Runs on whichever thread native code invokes the delegate from, so listeners must
            // not assume a particular thread.
            callback.SubLayerContentChanged();
        }
    }
}
