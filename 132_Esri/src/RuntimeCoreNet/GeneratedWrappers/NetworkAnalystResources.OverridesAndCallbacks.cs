using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Represents a resources that contain all of the message(resulting reasons) from network analysis.
    /// </summary>
    internal class CoreNetworkAnalystResources : CoreWrapperBase
    {
        /// <summary>
        /// Private storage for the expected callback handle.
        /// </summary>
        private IntPtr _callbackHandleSetLoadDirectionsJSONContentCallback;

        /// <summary>
        /// Private storage for an expected callback delegate.
        /// </summary>
        private PrivateCoreNetworkAnalystResources_LoadDirectionsJSONContent _delegateSetLoadDirectionsJSONContentCallback;

        /// <summary>
        /// Private storage for a weak ref to the expected callback.
        /// </summary>
        private WeakReference<ICoreCallback_NetworkAnalystResources_LoadDirectionsJSONContent> _weakSetLoadDirectionsJSONContentCallback;

        /// <summary>
        /// Private storage for the expected callback handle.
        /// </summary>
        private IntPtr _callbackHandleSetLoadSolveClosestFacilityMessageCallback;

        /// <summary>
        /// Private storage for an expected callback delegate.
        /// </summary>
        private PrivateCoreNetworkAnalystResources_LoadSolveClosestFacilityMessage _delegateSetLoadSolveClosestFacilityMessageCallback;

        /// <summary>
        /// Private storage for a weak ref to the expected callback.
        /// </summary>
        private WeakReference<ICoreCallback_NetworkAnalystResources_LoadSolveClosestFacilityMessage> _weakSetLoadSolveClosestFacilityMessageCallback;

        /// <summary>
        /// Private storage for the expected callback handle.
        /// </summary>
        private IntPtr _callbackHandleSetLoadSolveMessageCallback;

        /// <summary>
        /// Private storage for an expected callback delegate.
        /// </summary>
        private PrivateCoreNetworkAnalystResources_LoadSolveMessage _delegateSetLoadSolveMessageCallback;

        /// <summary>
        /// Private storage for a weak ref to the expected callback.
        /// </summary>
        private WeakReference<ICoreCallback_NetworkAnalystResources_LoadSolveMessage> _weakSetLoadSolveMessageCallback;

        /// <summary>
        /// Private storage for the expected callback handle.
        /// </summary>
        private IntPtr _callbackHandleSetLoadSolveServiceAreaMessageCallback;

        /// <summary>
        /// Private storage for an expected callback delegate.
        /// </summary>
        private PrivateCoreNetworkAnalystResources_LoadSolveServiceAreaMessage _delegateSetLoadSolveServiceAreaMessageCallback;

        /// <summary>
        /// Private storage for a weak ref to the expected callback.
        /// </summary>
        private WeakReference<ICoreCallback_NetworkAnalystResources_LoadSolveServiceAreaMessage> _weakSetLoadSolveServiceAreaMessageCallback;

        /// <summary>
        /// Wraps an existing handle.
        /// </summary>
        /// <param name="handle">The handle to the Core object.</param>
        protected CoreNetworkAnalystResources(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Destroys the object referenced by the handle.
        /// </summary>
        /// <param name="errorInfoHandle">The error info handle.</param>
        /// <printer_hint line_break_value="0"/>
        protected override void PrivateDestroyHandle(out IntPtr errorInfoHandle)
        {
            // The native destroy call is made only through the base class, which supplies the
            // error handle it then checks.
            CoreRT_NetworkAnalystResources_destroy((IntPtr)this, out errorInfoHandle);
        }

        /// <summary>
        /// Disposes the callbacks.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            // execute each dispose callback function
            SetLoadDirectionsJSONContentCallback(null);
            // Passing null to each setter unregisters the native callback and drops the delegate,
            // so the engine cannot call back into a disposed wrapper.
            SetLoadSolveClosestFacilityMessageCallback(null);
            SetLoadSolveMessageCallback(null);
            SetLoadSolveServiceAreaMessageCallback(null);
        }

        /// <summary>
        /// Instantiates a new Core object without incrementing ref count.
        /// </summary>
        /// <param name="handle">The handle to the Core object.</param>
        internal static CoreNetworkAnalystResources PrivateCreateFromHandle(IntPtr handle)
        {
            // validate the handle or return null
            CoreNetworkAnalystResources ret = null;
            // A zero handle yields null rather than a wrapper around nothing, so callers must
            // check for null.
            if (handle != IntPtr.Zero)
            {
                // The handle is adopted as is; the reference count is not incremented, so this
                // wrapper takes over one existing reference.
                ret = new CoreNetworkAnalystResources(handle);
            }

            // return the Core object
            return ret;
        }

        /// <summary>
        /// Constructs a new instance from localized resources.
        /// </summary>
        /// <param name="localizedResources">The localized resources to use.</param>
        public CoreNetworkAnalystResources(CoreLocalizedResources localizedResources) : this(IntPtr.Zero)
        {
            // Chaining to this(IntPtr.Zero) leaves the wrapper without a handle until the native
            // create call returns.
            IntPtr errorInfoHandle;
            var instance = CoreRT_NetworkAnalystResources_create((IntPtr)localizedResources, out errorInfoHandle);
            // The handle is stored before the error check so that Dispose, on failure, releases
            // whatever the engine returned.
            SetHandle(instance);
            if (errorInfoHandle != IntPtr.Zero)
                Dispose();
            // Keeps the localized resources alive until the native create call has finished
            // reading their handle.
            GC.KeepAlive(localizedResources);
            // Throws after disposal, so a failed construction never leaves a live wrapper behind.
            Interop.CheckError(errorInfoHandle, true);
        }

        /// <summary>
        /// Registers the 'LoadDirectionsJSONContent' callback function.
        /// </summary>
        /// <param name="loadDirectionsJSONContent">A callback function that gets called when the object requests a Directions JSON Content.
        /// </param>
        public void SetLoadDirectionsJSONContentCallback(ICoreCallback_NetworkAnalystResources_LoadDirectionsJSONContent loadDirectionsJSONContent)
        {
            // return without doing anything if the object has been disposed
            if (IsDisposed) return;

            // remove any existing registered callback
            if (_callbackHandleSetLoadDirectionsJSONContentCallback != IntPtr.Zero)
            {
                // The old registration is removed before a new one is made, so at most one native
                // callback per kind is ever registered.
                IntPtr errorInfoHandle;
                // A null delegate together with the stored handle tells the engine to unregister
                // the earlier callback.
                CoreRT_NetworkAnalystResources_setLoadDirectionsJSONContentCallback((IntPtr)this, null, _callbackHandleSetLoadDirectionsJSONContentCallback, out errorInfoHandle);
                // Errors on unregistering are checked with false, unlike the true used on
                // registering.
                Interop.CheckError(errorInfoHandle, false);
                _weakSetLoadDirectionsJSONContentCallback = null;
                // The delegate is dropped only after the engine has released it, otherwise the
                // engine could call a collected delegate.
                _delegateSetLoadDirectionsJSONContentCallback = null;
                _callbackHandleSetLoadDirectionsJSONContentCallback = IntPtr.Zero;
            }

            // A null argument only unregisters, which is how DisposeCallbacks clears this slot.
            if (loadDirectionsJSONContent != null)
            {
                // Only a weak reference is held, so registering does not keep the user's callback
                // object alive; once it is collected, calls are silently ignored.
                _weakSetLoadDirectionsJSONContentCallback = new WeakReference<ICoreCallback_NetworkAnalystResources_LoadDirectionsJSONContent>(loadDirectionsJSONContent);

                // The delegate is kept in a field because the engine holds only an unmanaged
                // pointer to it; without the field the GC could collect it while it is still
                // registered.
                _delegateSetLoadDirectionsJSONContentCallback = onPrivateCoreNetworkAnalystResources_LoadDirectionsJSONContent;
                IntPtr errorInfoHandle;
                // A zero handle here asks for a new registration; the handle returned is needed to
                // unregister it later.
                var callbackHandle = CoreRT_NetworkAnalystResources_setLoadDirectionsJSONContentCallback((IntPtr)this, _delegateSetLoadDirectionsJSONContentCallback, IntPtr.Zero, out errorInfoHandle);
                Interop.CheckError(errorInfoHandle, true);
                // The handle is stored only after the error check, so a failed registration leaves
                // the slot empty.
                _callbackHandleSetLoadDirectionsJSONContentCallback = callbackHandle;
            }

            // keep the object alive until here, at least
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Registers the 'LoadSolveClosestFacilityMessage' callback function.
        /// </summary>
        /// <param name="loadSolveClosestFacilityMessage">A callback function that gets called when the object requests a Solve Closest Facility Message.
        /// </param>
        public void SetLoadSolveClosestFacilityMessageCallback(ICoreCallback_NetworkAnalystResources_LoadSolveClosestFacilityMessage loadSolveClosestFacilityMessage)
        {
            // return without doing anything if the object has been disposed
            if (IsDisposed) return;

            // remove any existing registered callback
            if (_callbackHandleSetLoadSolveClosestFacilityMessageCallback != IntPtr.Zero)
            {
                // As with directions content, the previous registration is removed before a new
                // one is made.
                IntPtr errorInfoHandle;
                CoreRT_NetworkAnalystResources_setLoadSolveClosestFacilityMessageCallback((IntPtr)this, null, _callbackHandleSetLoadSolveClosestFacilityMessageCallback, out errorInfoHandle);
                Interop.CheckError(errorInfoHandle, false);
                _weakSetLoadSolveClosestFacilityMessageCallback = null;
                _delegateSetLoadSolveClosestFacilityMessageCallback = null;
                _callbackHandleSetLoadSolveClosestFacilityMessageCallback = IntPtr.Zero;
            }

            if (loadSolveClosestFacilityMessage != null)
            {
                _weakSetLoadSolveClosestFacilityMessageCallback = new WeakReference<ICoreCallback_NetworkAnalystResources_LoadSolveClosestFacilityMessage>(loadSolveClosestFacilityMessage);

                // The field roots the delegate for as long as the engine may call it.
                _delegateSetLoadSolveClosestFacilityMessageCallback = onPrivateCoreNetworkAnalystResources_LoadSolveClosestFacilityMessage;
                IntPtr errorInfoHandle;
                var callbackHandle = CoreRT_NetworkAnalystResources_setLoadSolveClosestFacilityMessageCallback((IntPtr)this, _delegateSetLoadSolveClosestFacilityMessageCallback, IntPtr.Zero, out errorInfoHandle);
                Interop.CheckError(errorInfoHandle, true);
                // The handle is stored only after a successful registration, for use when
                // unregistering.
                _callbackHandleSetLoadSolveClosestFacilityMessageCallback = callbackHandle;
            }

            // keep the object alive until here, at least
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Registers the 'LoadSolveMessage' callback function.
        /// </summary>
        /// <param name="loadSolveMessage">A callback function that gets called when the object requests a Solve Message.
        /// </param>
        public void SetLoadSolveMessageCallback(ICoreCallback_NetworkAnalystResources_LoadSolveMessage loadSolveMessage)
        {
            // return without doing anything if the object has been disposed
            if (IsDisposed) return;

            // remove any existing registered callback
            if (_callbackHandleSetLoadSolveMessageCallback != IntPtr.Zero)
            {
                // As with directions content, the previous registration is removed before a new
                // one is made.
                IntPtr errorInfoHandle;
                CoreRT_NetworkAnalystResources_setLoadSolveMessageCallback((IntPtr)this, null, _callbackHandleSetLoadSolveMessageCallback, out errorInfoHandle);
                Interop.CheckError(errorInfoHandle, false);
                _weakSetLoadSolveMessageCallback = null;
                _delegateSetLoadSolveMessageCallback = null;
                _callbackHandleSetLoadSolveMessageCallback = IntPtr.Zero;
            }

            if (loadSolveMessage != null)
            {
                _weakSetLoadSolveMessageCallback = new WeakReference<ICoreCallback_NetworkAnalystResources_LoadSolveMessage>(loadSolveMessage);

                // The field roots the delegate for as long as the engine may call it.
                _delegateSetLoadSolveMessageCallback = onPrivateCoreNetworkAnalystResources_LoadSolveMessage;
                IntPtr errorInfoHandle;
                var callbackHandle = CoreRT_NetworkAnalystResources_setLoadSolveMessageCallback((IntPtr)this, _delegateSetLoadSolveMessageCallback, IntPtr.Zero, out errorInfoHandle);
                Interop.CheckError(errorInfoHandle, true);
                // The handle is stored only after a successful registration, for use when
                // unregistering.
                _callbackHandleSetLoadSolveMessageCallback = callbackHandle;
            }

            // keep the object alive until here, at least
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Registers the 'LoadSolveServiceAreaMessage' callback function.
        /// </summary>
        /// <param name="loadSolveServiceAreaMessage">A callback function that gets called when the object requests a Solve Service Area Message.
        /// </param>
        public void SetLoadSolveServiceAreaMessageCallback(ICoreCallback_NetworkAnalystResources_LoadSolveServiceAreaMessage loadSolveServiceAreaMessage)
        {
            // return without doing anything if the object has been disposed
            if (IsDisposed) return;

            // remove any existing registered callback
            if (_callbackHandleSetLoadSolveServiceAreaMessageCallback != IntPtr.Zero)
            {
                // As with directions content, the previous registration is removed before a new
                // one is made.
                IntPtr errorInfoHandle;
                CoreRT_NetworkAnalystResources_setLoadSolveServiceAreaMessageCallback((IntPtr)this, null, _callbackHandleSetLoadSolveServiceAreaMessageCallback, out errorInfoHandle);
                Interop.CheckError(errorInfoHandle, false);
                _weakSetLoadSolveServiceAreaMessageCallback = null;
                _delegateSetLoadSolveServiceAreaMessageCallback = null;
                _callbackHandleSetLoadSolveServiceAreaMessageCallback = IntPtr.Zero;
            }

            if (loadSolveServiceAreaMessage != null)
            {
                _weakSetLoadSolveServiceAreaMessageCallback = new WeakReference<ICoreCallback_NetworkAnalystResources_LoadSolveServiceAreaMessage>(loadSolveServiceAreaMessage);

                // The field roots the delegate for as long as the engine may call it.
                _delegateSetLoadSolveServiceAreaMessageCallback = onPrivateCoreNetworkAnalystResources_LoadSolveServiceAreaMessage;
                IntPtr errorInfoHandle;
                var callbackHandle = CoreRT_NetworkAnalystResources_setLoadSolveServiceAreaMessageCallback((IntPtr)this, _delegateSetLoadSolveServiceAreaMessageCallback, IntPtr.Zero, out errorInfoHandle);
                Interop.CheckError(errorInfoHandle, true);
                // The handle is stored only after a successful registration, for use when
                // unregistering.
                _callbackHandleSetLoadSolveServiceAreaMessageCallback = callbackHandle;
            }

            // keep the object alive until here, at least
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Method to proxy the callback to user code.
        /// </summary>
        /// <param name="languageId">A string that represents the language.</param>
        /// <param name="style">A CoreDirectionsStyle value that represents the style information.</param>
        /// <param name="resource">A CoreLocalizedResource that represents the resource.</param>
        /// <printer_hint line_break_value="0"/>
        private void onPrivateCoreNetworkAnalystResources_LoadDirectionsJSONContent(IntPtr languageId, CoreDirectionsStyle style, IntPtr resource)
        {
            if (this == null) return;

            // Native handles are wrapped before forwarding; a zero handle arrives at user code as
            // null.
            var convLanguageId = CoreString.PrivateCreateFromHandle(languageId);
            var convResource = CoreLocalizedResource.PrivateCreateFromHandle(resource);

            // forward call to external user callback function
            if (_weakSetLoadDirectionsJSONContentCallback == null) return;
            ICoreCallback_NetworkAnalystResources_LoadDirectionsJSONContent ctx;
            // If the user callback has been collected, the native request is dropped without any
            // reply.
            if (!_weakSetLoadDirectionsJSONContentCallback.TryGetTarget(out ctx)) return;
            ctx.LoadDirectionsJSONContent(convLanguageId, style, convResource);
        }

        /// <summary>
        /// Method to proxy the callback to user code.
        /// </summary>
        /// <param name="languageId">A string that represents the language.</param>
        /// <param name="condition">A condition that indices the close facility status.</param>
        /// <param name="closestFacilityParameters">A CoreClosestFacilityParameters that represents the parameter which were used for the closest facility task.</param>
        /// <param name="facilities">An array of facilities.</param>
        /// <param name="incidents">An array of incidents.</param>
        /// <param name="pointBarriers">An array of point barriers used as barriers.</param>
        /// <param name="polylineBarriers">An array of polyline barriers used as barriers.</param>
        /// <param name="polygonBarriers">An array of polygon barriers used as barriers.</param>
        /// <param name="resource">A CoreLocalizedResource that represents the resource.</param>
        /// <printer_hint line_break_value="0"/>
        private void onPrivateCoreNetworkAnalystResources_LoadSolveClosestFacilityMessage(IntPtr languageId, IntPtr condition, IntPtr closestFacilityParameters, IntPtr facilities, IntPtr incidents, IntPtr pointBarriers, IntPtr polylineBarriers, IntPtr polygonBarriers, IntPtr resource)
        {
            if (this == null) return;

            // Each pointer becomes a wrapper or null; the wrappers take over references without
            // incrementing them.
            var convLanguageId = CoreString.PrivateCreateFromHandle(languageId);
            var convCondition = CoreSolveCondition.PrivateCreateFromHandle(condition);
            var convClosestFacilityParameters = CoreClosestFacilityParameters.PrivateCreateFromHandle(closestFacilityParameters);
            var convFacilities = CoreArray.PrivateCreateFromHandle(facilities);
            var convIncidents = CoreArray.PrivateCreateFromHandle(incidents);
            var convPointBarriers = CoreArray.PrivateCreateFromHandle(pointBarriers);
            var convPolylineBarriers = CoreArray.PrivateCreateFromHandle(polylineBarriers);
            var convPolygonBarriers = CoreArray.PrivateCreateFromHandle(polygonBarriers);
            var convResource = CoreLocalizedResource.PrivateCreateFromHandle(resource);

            // forward call to external user callback function
            if (_weakSetLoadSolveClosestFacilityMessageCallback == null) return;
            ICoreCallback_NetworkAnalystResources_LoadSolveClosestFacilityMessage ctx;
            // A collected user callback means the request is ignored.
            if (!_weakSetLoadSolveClosestFacilityMessageCallback.TryGetTarget(out ctx)) return;
            ctx.LoadSolveClosestFacilityMessage(convLanguageId, convCondition, convClosestFacilityParameters, convFacilities, convIncidents, convPointBarriers, convPolylineBarriers, convPolygonBarriers, convResource);
        }

        /// <summary>
        /// Method to proxy the callback to user code.
        /// </summary>
        /// <param name="languageId">A string that represents the language.</param>
        /// <param name="condition">A condition that indices the route status.</param>
        /// <param name="routeParameters">A CoreRouteParameters that represents the parameter which were used for the route task.</param>
        /// <param name="stops">An array of stops.</param>
        /// <param name="pointBarriers">An array of point barriers used as barriers.</param>
        /// <param name="polylineBarriers">An array of polyline barriers used as barriers.</param>
        /// <param name="polygonBarriers">An array of polygon barriers used as barriers.</param>
        /// <param name="resource">A CoreLocalizedResource that represents the resource.</param>
        /// <printer_hint line_break_value="0"/>
        private void onPrivateCoreNetworkAnalystResources_LoadSolveMessage(IntPtr languageId, IntPtr condition, IntPtr routeParameters, IntPtr stops, IntPtr pointBarriers, IntPtr polylineBarriers, IntPtr polygonBarriers, IntPtr resource)
        {
            if (this == null) return;

            // Each pointer becomes a wrapper or null; the wrappers take over references without
            // incrementing them.
            var convLanguageId = CoreString.PrivateCreateFromHandle(languageId);
            var convCondition = CoreSolveCondition.PrivateCreateFromHandle(condition);
            var convRouteParameters = CoreRouteParameters.PrivateCreateFromHandle(routeParameters);
            var convStops = CoreArray.PrivateCreateFromHandle(stops);
            var convPointBarriers = CoreArray.PrivateCreateFromHandle(pointBarriers);
            var convPolylineBarriers = CoreArray.PrivateCreateFromHandle(polylineBarriers);
            var convPolygonBarriers = CoreArray.PrivateCreateFromHandle(polygonBarriers);
            var convResource = CoreLocalizedResource.PrivateCreateFromHandle(resource);

            // forward call to external user callback function
            if (_weakSetLoadSolveMessageCallback == null) return;
            ICoreCallback_NetworkAnalystResources_LoadSolveMessage ctx;
            // A collected user callback means the request is ignored.
            if (!_weakSetLoadSolveMessageCallback.TryGetTarget(out ctx)) return;
            ctx.LoadSolveMessage(convLanguageId, convCondition, convRouteParameters, convStops, convPointBarriers, convPolylineBarriers, convPolygonBarriers, convResource);
        }

        /// <summary>
        /// Method to proxy the callback to user code.
        /// </summary>
        /// <param name="languageId">A string that represents the language.</param>
        /// <param name="condition">A condition that indices the service area status.</param>
        /// <param name="serviceAreaParameters">A CoreServiceAreaParameters that represents the parameter which were used for the service area task.</param>
        /// <param name="serviceAreaFacilities">An array of service area facilities.</param>
        /// <param name="pointBarriers">An array of point barriers used as barriers.</param>
        /// <param name="polylineBarriers">An array of polyline barriers used as barriers.</param>
        /// <param name="polygonBarriers">An array of polygon barriers used as barriers.</param>
        /// <param name="resource">A CoreLocalizedResource that represents the resource.</param>
        /// <printer_hint line_break_value="0"/>
        private void onPrivateCoreNetworkAnalystResources_LoadSolveServiceAreaMessage(IntPtr languageId, IntPtr condition, IntPtr serviceAreaParameters, IntPtr serviceAreaFacilities, IntPtr pointBarriers, IntPtr polylineBarriers, IntPtr polygonBarriers, IntPtr resource)
        {
            if (this == null) return;

            // Each pointer becomes a wrapper or null; the wrappers take over references without
            // incrementing them.
            var convLanguageId = CoreString.PrivateCreateFromHandle(languageId);
            var convCondition = CoreSolveCondition.PrivateCreateFromHandle(condition);
            var convServiceAreaParameters = CoreServiceAreaParameters.PrivateCreateFromHandle(serviceAreaParameters);
            var convServiceAreaFacilities = CoreArray.PrivateCreateFromHandle(serviceAreaFacilities);
            var convPointBarriers = CoreArray.PrivateCreateFromHandle(pointBarriers);
            var convPolylineBarriers = CoreArray.PrivateCreateFromHandle(polylineBarriers);
            var convPolygonBarriers = CoreArray.PrivateCreateFromHandle(polygonBarriers);
            var convResource = CoreLocalizedResource.PrivateCreateFromHandle(resource);

            // forward call to external user callback function
            if (_weakSetLoadSolveServiceAreaMessageCallback == null) return;
            ICoreCallback_NetworkAnalystResources_LoadSolveServiceAreaMessage ctx;
            // A collected user callback means the request is ignored.
            if (!_weakSetLoadSolveServiceAreaMessageCallback.TryGetTarget(out ctx)) return;
            ctx.LoadSolveServiceAreaMessage(convLanguageId, convCondition, convServiceAreaParameters, convServiceAreaFacilities, convPointBarriers, convPolylineBarriers, convPolygonBarriers, convResource);
        }

        // C function imports
        #region pinvoke
        [System.Runtime.InteropServices.DllImport("libRuntimeCoreNet")]
        private static extern IntPtr CoreRT_NetworkAnalystResources_create(IntPtr localizedResources, out IntPtr outErrorHandle);

        /// <summary>
        /// Called only from PrivateDestroyHandle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libRuntimeCoreNet")]
        private static extern void CoreRT_NetworkAnalystResources_destroy(IntPtr resources, out IntPtr outErrorHandle);

        /// <summary>
        /// Returns the registration handle; a null delegate together with an existing handle
        /// unregisters.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libRuntimeCoreNet")]
        private static extern IntPtr CoreRT_NetworkAnalystResources_setLoadDirectionsJSONContentCallback(IntPtr resources, PrivateCoreNetworkAnalystResources_LoadDirectionsJSONContent loadDirectionsJSONContent, IntPtr callbackHandle, out IntPtr outErrorHandle);

        [System.Runtime.InteropServices.DllImport("libRuntimeCoreNet")]
        private static extern IntPtr CoreRT_NetworkAnalystResources_setLoadSolveClosestFacilityMessageCallback(IntPtr resources, PrivateCoreNetworkAnalystResources_LoadSolveClosestFacilityMessage loadSolveClosestFacilityMessage, IntPtr callbackHandle, out IntPtr outErrorHandle);

        [System.Runtime.InteropServices.DllImport("libRuntimeCoreNet")]
        private static extern IntPtr CoreRT_NetworkAnalystResources_setLoadSolveMessageCallback(IntPtr resources, PrivateCoreNetworkAnalystResources_LoadSolveMessage loadSolveMessage, IntPtr callbackHandle, out IntPtr outErrorHandle);

        [System.Runtime.InteropServices.DllImport("libRuntimeCoreNet")]
        private static extern IntPtr CoreRT_NetworkAnalystResources_setLoadSolveServiceAreaMessageCallback(IntPtr resources, PrivateCoreNetworkAnalystResources_LoadSolveServiceAreaMessage loadSolveServiceAreaMessage, IntPtr callbackHandle, out IntPtr outErrorHandle);
        #endregion
    }
}
