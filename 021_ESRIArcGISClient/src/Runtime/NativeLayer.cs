/*
 * Bridges a managed Layer to its native counterpart. The static Create picks a concrete subclass
 * by testing the layer's type in a fixed order. The constructor subscribes to the layer's
 * PropertyChanged event, so visibility, opacity and scale-range changes reach native code as they
 * happen. Every native call here runs under the Lock of the shared NativeLayerPointer, which
 * SetCommonProperties fills with the real handle and Dispose releases and resets. Helpers at the
 * end queue work on the thread pool or route it to the layer's Dispatcher.
 */
using System;
using System.ComponentModel;



namespace ESRI.ArcGIS.Client.Runtime
{
    internal abstract class NativeLayer : IDisposable
    {
        public abstract bool Initialize();
        public abstract void Refresh();

        /// <summary>
        /// The type tests run top to bottom and the first match returns, so a layer that passes
        /// several casts gets the earlier wrapper. An unmatched type throws NotImplementedException
        /// naming the type and the layer ID.
        /// </summary>
        static public NativeLayer Create(Layer layer, RequestQueue queue)
        {
            var tiledLayer = layer as ArcGISLocalTiledLayer;
            if (tiledLayer != null) return new NativeLocalTiledLayer(tiledLayer);

            var tileLayer = layer as TiledLayer;
            if (tileLayer != null) return new NativeTileLayer(tileLayer, queue);

            var graphicsLayer = layer as GraphicsLayer;
            if (graphicsLayer != null) return new NativeGraphicsLayer(graphicsLayer);

            var groupLayer = layer as GroupLayerBase;
            if (groupLayer != null) return new NativeGroupLayer(groupLayer, queue);

            var dynamicLayer = layer as DynamicLayer;
            if (dynamicLayer != null) return new NativeDynamicLayer(dynamicLayer);

            var messageLayer = layer as ESRI.ArcGIS.Client.AdvancedSymbology.MessageLayer;
            if (messageLayer != null) return new NativeMessageLayer(messageLayer);

            var s57Layer = layer as ESRI.ArcGIS.Client.AdvancedSymbology.HydrographicS57Layer;
            if (s57Layer != null) return new NativeS57Layer(s57Layer);

            throw new NotImplementedException(
                layer.GetType().Name + " support not implemented for native rendering. Layer ID: " + layer.ID);
        }

        /// <summary>
        /// Starts with a zero handle; a subclass installs the real one later through
        /// SetCommonProperties.
        /// </summary>
        protected NativeLayer(Layer layer) 
            :this(layer, IntPtr.Zero)
        {
        }

        protected NativeLayer(Layer layer, IntPtr layerPointer)
        {
            this.Layer = layer;
            this.NativeLayerPointer = new NativeLayerPointer(layerPointer);
            // Dispose(true) removes this handler and calls OnNativeLayerUnloaded, pairing with the
            // two calls made here.
            layer.PropertyChanged += layer_PropertyChanged;
            layer.OnNativeLayerLoaded();
        }


        public virtual bool OnAdded()
        {
            return true;
        }

        internal virtual NativeMap Map { get; set;}

        /// <summary>
        /// Known property names first push their change to native code. Every name, known or not,
        /// then reaches the OnPropertyChanged hook, so subclasses also see Visible and Opacity.
        /// </summary>
        void layer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName) 
            {
                case "Visible":
                    UpdateVisibility();
                    break;
                case "Opacity":
                    UpdateOpacity();
                    break;
                case "MinimumScale":
                case "MaximumScale":
                case "MaximumResolution":
                case "MinimumResolution":
                    UpdateScaleRange();
                    break;
            }
            OnPropertyChanged(e.PropertyName);
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
        }


        public Layer Layer { get; private set; }
        public NativeLayerPointer NativeLayerPointer { get; private set; }

        ~NativeLayer()
        {
            Dispose(false);
        }

        public virtual void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Managed cleanup runs only when disposing is true and Layer is still set, so a second
        /// Dispose skips it. The native release and reset run on every call, including the one from
        /// the finalizer.
        /// </summary>
        internal virtual void Dispose(bool disposing)
        {
            if (disposing && Layer != null)
            {
                Layer.PropertyChanged -= layer_PropertyChanged;
                Layer.OnNativeLayerUnloaded();
                Layer = null;
            }
            using(Lock) // prevent reentrancy from display thread
            {
                NativeLayerMethods.Release(this.NativeLayerPointer);

                // Reset follows Release inside the same lock, so no other lock holder observes the
                // pointer between the two steps.
                this.NativeLayerPointer.Reset();
            }
        }


        /// <summary>
        /// The handle is stored first because each Update method that follows calls native code
        /// through NativeLayerPointer.
        /// </summary>
        protected void SetCommonProperties(IntPtr layerPointer)
        {
            using (Lock) // prevent reentrancy from display thread
            {
                this.NativeLayerPointer.Ptr = layerPointer;
                UpdateName();
                UpdateOpacity();
                UpdateVisibility();
                UpdateScaleRange();
            }
        }

        /// <summary>
        /// Layer.MinimumScale feeds the native minimum and Layer.MaximumScale feeds the native
        /// maximum. A finite MaximumResolution overrides the first and a nonzero MinimumResolution
        /// overrides the second, each converted by GetScale at 96 DPI, and NaN becomes 0. Example:
        /// with Layer.Map null, mapSpatialRef is null, so both overrides are skipped and the scale
        /// properties go through unchanged.
        /// </summary>
        private void UpdateScaleRange()
        {
            using (Lock)
            {
                double maximumScale = Layer.MinimumScale;
                var mapSpatialRef = Layer.Map != null ? Layer.Map.SpatialReference : null;
                if (!double.IsInfinity(Layer.MaximumResolution) && !double.IsNaN(Layer.MaximumResolution) && mapSpatialRef != null)
                    maximumScale = Geometry.Geometry.GetScale(Layer.MaximumResolution, mapSpatialRef, 96); //UI tools need to know when the layer is zoomed in past its limit
                if (double.IsNaN(maximumScale))
                    maximumScale = 0;
                NativeLayerMethods.SetMinimumScale(this.NativeLayerPointer, maximumScale);

                double minimumScale = Layer.MaximumScale;
                if (Layer.MinimumResolution != 0.0 && !double.IsNaN(Layer.MinimumResolution) && mapSpatialRef != null)
                    minimumScale = Geometry.Geometry.GetScale(Layer.MinimumResolution, mapSpatialRef, 96); //UI tools need to know when the layer is zoomed out past its limit
                if (double.IsNaN(minimumScale))
                    minimumScale = 0;
                NativeLayerMethods.SetMaximumScale(this.NativeLayerPointer, minimumScale);
            }
        }

        private void UpdateOpacity()
        {
            using (Lock)
            {
                NativeLayerMethods.SetOpacity(this.NativeLayerPointer, (float)Layer.Opacity);
            }
        }

        private void UpdateVisibility()
        {
            using (Lock)
            {
                NativeLayerMethods.SetVisible(this.NativeLayerPointer, Layer.Visible);
            }
        }

        private void UpdateName()
        {
            using (Lock)
            {
                NativeLayerMethods.SetName(this.NativeLayerPointer, Layer.ID);
            }
        }

        internal NativeLayerPointer.NativeLayerLock Lock
        {
            get
            {
                return this.NativeLayerPointer.Lock;
            }
        }

        internal virtual void SetBlend(bool value)
        {

        }





        /// <summary>
        /// Queues action on the thread pool with no completion callback; use
        /// RunOnBackgroundThreadDoneOnUIthread when the caller needs the outcome.
        /// </summary>
        internal static void RunOnBackgroundThread(Action action)
        {
            System.Threading.WaitCallback runOnBackgroundThreadIgnoreParam = (object ignore) =>
            {
                action();
            };
            System.Threading.ThreadPool.QueueUserWorkItem(runOnBackgroundThreadIgnoreParam, null);
        }

        /// <summary>
        /// Any exception from action is caught and passed to doneOnUIThread, which receives null on
        /// success. If Layer is null or has no Dispatcher when action finishes, the callback is
        /// dropped.
        /// </summary>
        internal void RunOnBackgroundThreadDoneOnUIthread(Action action, Action<Exception> doneOnUIThread)
        {
            System.Threading.WaitCallback runOnBackgroundThreadIgnoreParam = (ignoreParam) =>
            {
                Exception exception = null;
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    exception = e;
                }

                // Layer is read once into a local because Dispose can set it to null between the
                // check and the BeginInvoke.
                var layer = Layer;
                if (layer == null || layer.Dispatcher == null)
                    return;

                layer.Dispatcher.BeginInvoke(doneOnUIThread, exception);
            };
            System.Threading.ThreadPool.QueueUserWorkItem(runOnBackgroundThreadIgnoreParam, null);
        }

        /// <summary>
        /// Runs action inline when already on the Dispatcher's thread and otherwise queues it
        /// asynchronously; nothing runs once Layer is null.
        /// </summary>
        internal void RunOnUIThread(Action action)
        {
            if (Layer == null || Layer.Dispatcher == null)
                return;
            if (Layer.Dispatcher.CheckAccess())
            {
                action();
            }
            else
            {
                Layer.Dispatcher.BeginInvoke(action);
            }
        }
    }
}
