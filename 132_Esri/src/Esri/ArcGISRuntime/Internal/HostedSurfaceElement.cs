using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;

namespace Esri.ArcGISRuntime.Internal
{
    /// <summary>
    /// A surface element that hosts the DirectX surface image on a background UI thread and exposes it through <see cref="Esri.ArcGISRuntime.Internal.IDxSurfaceImage.SurfaceContainer"/>.
    /// </summary>
    internal sealed class HostedSurfaceElement : FrameworkElement, IDxSurfaceImage
    {
        /// <summary>
        /// Holds the HostVisual whose content is drawn by the background thread; it is this
        /// element's only visual child.
        /// </summary>
        private Visual _visualHost;
        private Grid _surfaceContainer;
        private Image _dpiImage;
        private IDxSurfaceSource _dxSurfaceSource;

        private DxSurfaceImage _dxSurfaceImage;
        private Delegate _onDpiChangedDelegate;
        /// <summary>
        /// Dispatcher of the background UI thread; null until the first StartRendering and again
        /// after StopRendering shuts it down.
        /// </summary>
        Dispatcher _backgroundDispatcher;
        /// <summary>
        /// Signalled by the worker thread once the surface image and presentation source exist, so
        /// the creator can return a fully wired HostVisual.
        /// </summary>
        AutoResetEvent _backgroundUiCreatedEvent = new AutoResetEvent(false);

        WeakEventListener<HostedSurfaceElement, object, EventArgs> _renderingWeakEventListener;
        /// <summary>
        /// Time of the last frame that was pulsed, used to skip a second Rendering callback for the
        /// same frame.
        /// </summary>
        TimeSpan _lastRenderingTime;

        /// <summary>
        /// Semaphore to manage render loop state.
        /// </summary>
        private SemaphoreSlim _pulseSemaphore = new SemaphoreSlim(1, 1);
        /// <summary>
        /// Read outside the semaphore in fast-path checks, so it is volatile; all writes happen
        /// while the semaphore is held.
        /// </summary>
        private volatile bool _isRendering;

        internal HostedSurfaceElement(IDxSurfaceSource dxSurfaceSource)
        {
            _dxSurfaceSource = dxSurfaceSource;
            _dxSurfaceImage = new DxSurfaceImage(dxSurfaceSource);

            _surfaceContainer = new Grid() { Background = Brushes.Transparent, Margin = new Thickness(0) };

            // The dpi image element is used to determine dpi changed events, which are not exposed outside of WPF in a strongly typed manner.
            _dpiImage = new Image() { Width = 0, Height = 0 };

            _surfaceContainer.Children.Add(_dpiImage);
            // The container holds both the zero-sized DPI probe image and this element, so
            // SurfaceContainer is what callers place in their tree.
            _surfaceContainer.Children.Add(this);
        }

        private Visual VisualHost
        {
            get
            {
                return _visualHost;
            }
            set
            {
                // If we have an existing visual host, remove us from the visual tree.
                if (_visualHost != null)
                    RemoveVisualChild(_visualHost);

                _visualHost = value;

                if (_visualHost != null)
                {
                    // Add the visual object to the children collection.
                    // Tell WPF that the object needs to be participating in WPF's hit testing actions.
                    AddVisualChild(_visualHost);
                }
            }
        }

        protected override int VisualChildrenCount
        {
            // VisualChildrenCount and GetVisualChild must agree: one child exactly when a host is
            // set.
            get { return _visualHost == null ? 0 : 1; }
        }

        protected override Visual GetVisualChild(int index)
        {
            if (index != 0)
                throw new ArgumentOutOfRangeException("index");

            return _visualHost;
        }

        public FrameworkElement SurfaceContainer
        {
            get
            {
                return _surfaceContainer;
            }
        }

        public bool IsSurfaceInitialized
        {
            get
            {
                return _dxSurfaceImage.IsSurfaceInitialized;
            }
        }

        public bool IsSurfaceLocked
        {
            get
            {
                return _dxSurfaceImage.IsSurfaceLocked;
            }
        }

        /// <summary>
        /// Blocks the caller until the worker thread has built its visual tree, so the returned
        /// HostVisual is already connected.
        /// </summary>
        private HostVisual CreateHostedElementOnWorkerThread()
        {
            HostVisual hostVisual = new HostVisual();

            Thread thread = new Thread(SurfaceBackgroundUiWorker);
            // WPF UI objects require an STA thread; as a background thread it will not keep the
            // process alive.
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start(hostVisual);

            _backgroundUiCreatedEvent.WaitOne();

            return hostVisual;
        }

        private void SurfaceBackgroundUiWorker(object arg)
        {
            HostVisual hostVisual = (HostVisual)arg;
            // The image is created here so that it belongs to the worker thread's dispatcher,
            // which later code reads back as _backgroundDispatcher.
            _dxSurfaceImage.SurfaceImage = new Image
            {
                Stretch = Stretch.None,
                HorizontalAlignment = HorizontalAlignment.Center,
                VerticalAlignment = VerticalAlignment.Center
            };

            VisualTargetPresentationSource source = new VisualTargetPresentationSource(hostVisual);
            source.RootVisual = _dxSurfaceImage.SurfaceImage;
            _backgroundUiCreatedEvent.Set();

            // Runs the worker's message loop until InvokeShutdown; the presentation source is
            // disposed only after that loop exits.
            Dispatcher.Run();
            source.Dispose();
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            // The surface image belongs to the background thread, so layout is posted to its
            // dispatcher; before the first start the dispatcher is null and nothing is arranged.
            _backgroundDispatcher?.BeginInvoke(new Action(() => 
            {
                _dxSurfaceImage.SurfaceImage.Arrange(new Rect(finalSize));
            }));
            return finalSize;
        }

        /// <summary>
        /// A DPI change makes the surface recreate itself at the new pixel size.
        /// </summary>
        private void OnDpiChanged(object sender, RoutedEventArgs args)
        {
            _dxSurfaceImage.ForceSurfaceRecreation();
        }

        private void AttachRenderingEvent()
        {
            // Guarded so repeated attaches never subscribe CompositionTarget.Rendering twice.
            if (_renderingWeakEventListener == null)
            {
                _renderingWeakEventListener = new WeakEventListener<HostedSurfaceElement, object, EventArgs>(this)
                {
                    OnEventAction = (instance, source, args) => CompositionTarget_Rendering(source, args),
                    OnDetachAction = (instance, weakEventListener) => CompositionTarget.Rendering -= weakEventListener.OnEvent
                };

                CompositionTarget.Rendering += _renderingWeakEventListener.OnEvent;
            }
        }

        private void DetachRenderingEvent()
        {
            if (_renderingWeakEventListener != null)
            {
                _renderingWeakEventListener?.Detach();
                _renderingWeakEventListener = null;
            }
        }

        /// <summary>
        /// Start Rendering DirectX
        /// </summary>
        public void StartRendering()
        {
            // The semaphore serialises start, stop, pause, resume and each pulse, so a pulse never
            // runs while the state is changing.
            _pulseSemaphore.Wait();
            try
            {
                if (_isRendering) return;
                if (_backgroundDispatcher == null)
                {
                    // Our first time rendering - We need to create a new thread and background UI and create a new dpi event subscription.
                    VisualHost = CreateHostedElementOnWorkerThread();
                    _onDpiChangedDelegate = DpiHelper.SubscribeToDpiChanged(_dpiImage, OnDpiChanged);
                    _backgroundDispatcher = _dxSurfaceImage.SurfaceImage.Dispatcher;
                }
                // The subscription is made on the background thread so that its Rendering events
                // fire on that thread.
                _backgroundDispatcher.Invoke(() => AttachRenderingEvent());
                _isRendering = true;
            }
            finally
            {
                _pulseSemaphore.Release();
            }
        }

        /// <summary>
        /// Stop Rendering DirectX
        /// </summary>
        public void StopRendering()
        {
            // Nothing to stop if not rendering or if the background dispatcher is already shutting
            // down.
            if (!_isRendering || (_backgroundDispatcher?.HasShutdownStarted ?? false)) return;

            // For now it seems invoking stop rendering on the background thread fixes all the timing issues. In the future we may want to consider improving this logic and making it more robust, we didn't want to mess with timing restrictions in 100.0.
            _backgroundDispatcher.Invoke<Task>(async () =>
            {
                // Waits until the semaphore is released before stopping rendering.
                await _pulseSemaphore.WaitAsync();

                try
                {
                    if (!_isRendering) return;

                    // Detach the rendering event to stop pulling.
                    DetachRenderingEvent();

                    _dxSurfaceImage.StopRendering();
                    _isRendering = false;
                }
                finally
                {
                    _pulseSemaphore.Release();
                }

                // Shutdown happens after the semaphore is released; the next StartRendering sees a
                // null dispatcher and builds a new thread.
                _backgroundDispatcher.InvokeShutdown();
                _dxSurfaceImage.SurfaceImage = null;
                _backgroundDispatcher = null;
            }, DispatcherPriority.Render);

            if (_onDpiChangedDelegate != null)
            {
                DpiHelper.UnsubscribeToDpiChanged(_dpiImage, _onDpiChangedDelegate);
                _onDpiChangedDelegate = null;
            }

            // Removing the host detaches the background-rendered content from this element's
            // visual tree.
            VisualHost = null;
        }

        private void CompositionTarget_Rendering(object sender, EventArgs e)
        {
            RenderingEventArgs args = e as RenderingEventArgs;
            // RenderingEventArgs.RenderingTime is equal for callbacks within the same frame, so at
            // most one pulse happens per frame.
            if (args.RenderingTime != _lastRenderingTime)
            {
                // Rendering can happen twice per frame, This guards against pulsing twice per frame.
                _lastRenderingTime = args.RenderingTime;

                _pulseSemaphore.Wait();
                try
                {
                    if (!_isRendering) return;
                    _dxSurfaceSource.Pulse();
                }
                catch (Exception ex)
                {
                    _dxSurfaceSource.OnDrawException("Pulse Failed", ex);
                    // The source is told about the failure first, then the exception is rethrown
                    // to the dispatcher.
                    throw;
                }
                finally
                {
                    _pulseSemaphore.Release();
                }
            }
        }

        /// <summary>
        /// Lock the surface
        /// </summary>
        public void LockSurfaceRequested(bool wasResized)
        {
            _dxSurfaceImage.LockSurfaceRequested(wasResized);
        }

        /// <summary>
        /// Unlock the surface
        /// </summary>
        public void UnlockSurfaceRequested(bool wasResized)
        {
            _dxSurfaceImage.UnlockSurfaceRequested(wasResized);
        }


        /// <summary>
        /// Pauses rendering with DirectX
        /// </summary>
        public void Pause()
        {
            // Unlike StopRendering, Pause keeps the background thread and DPI subscription so
            // Resume can reattach cheaply.
            if (!_isRendering || (_backgroundDispatcher?.HasShutdownStarted ?? false)) return;

            _backgroundDispatcher.Invoke(() =>
            {
                _pulseSemaphore.Wait();
                try
                {
                    if (!_isRendering) return;

                    // Detach the rendering event to stop pulling.
                    DetachRenderingEvent();
                    _isRendering = false;
                }
                finally
                {
                    _pulseSemaphore.Release();
                }
            });
        }

        /// <summary>
        /// Resumes rendering with DirectX
        /// </summary>
        public void Resume()
        {
            // Requires a prior StartRendering; _backgroundDispatcher is null before that and after
            // StopRendering.
            _backgroundDispatcher.Invoke(() =>
            {
                _pulseSemaphore.Wait();
                try
                {
                    if (_isRendering) return;

                    AttachRenderingEvent();
                    _isRendering = true;
                }
                finally
                {
                    _pulseSemaphore.Release();
                }
            });
        }
    }
}
