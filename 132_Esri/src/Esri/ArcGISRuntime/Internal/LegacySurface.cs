using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;

namespace Esri.ArcGISRuntime.Internal
{
    /// <summary>
    /// An <see cref="Esri.ArcGISRuntime.Internal.IDxSurfaceImage">DirectX Surface Image</see> implementation that runs on the main UI thread.
    /// </summary>
    /// <see cref="Esri.ArcGISRuntime.Internal.DxSurfaceImage"/>
    internal sealed class LegacySurface : IDxSurfaceImage
    {
        private IDxSurfaceSource _dxSurfaceSource;
        private DxSurfaceImage _dxSurfaceImage;
        private Delegate _onDpiChangedDelegate;

        private Dispatcher _dispatcher;

        internal LegacySurface(IDxSurfaceSource dxSurfaceSource)
        {
            _dxSurfaceSource = dxSurfaceSource;
            // Here the image is created on the calling thread, which becomes the dispatcher for
            // all surface work.
            _dxSurfaceImage = new DxSurfaceImage(dxSurfaceSource)
            {
                SurfaceImage = new System.Windows.Controls.Image
                {
                    Stretch = Stretch.None,
                    HorizontalAlignment = HorizontalAlignment.Center,
                    VerticalAlignment = VerticalAlignment.Center
                }
            };

            _dispatcher = _dxSurfaceImage.SurfaceImage.Dispatcher;
        }

        public FrameworkElement SurfaceContainer
        {
            get
            {
                return _dxSurfaceImage.SurfaceImage;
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
        /// Start Rendering DirectX
        /// </summary>
        public void StartRendering()
        {
            // Only the DPI subscription is set up here; no Rendering loop is attached in this
            // surface.
            _onDpiChangedDelegate = DpiHelper.SubscribeToDpiChanged(_dxSurfaceImage.SurfaceImage, OnDpiChanged);
        }

        /// <summary>
        /// Stop Rendering DirectX
        /// </summary>
        public void StopRendering()
        {
            if (_onDpiChangedDelegate != null)
            {
                DpiHelper.UnsubscribeToDpiChanged(_dxSurfaceImage.SurfaceImage, _onDpiChangedDelegate);
                _onDpiChangedDelegate = null;
            }
            _dxSurfaceImage.StopRendering();
        }

        /// <summary>
        /// Lock the surface
        /// </summary>
        public void LockSurfaceRequested(bool wasResized)
        {
            try
            {
                // Once the dispatcher is shutting down, lock requests are dropped rather than
                // invoked.
                if (!_dispatcher.HasShutdownStarted)
                {
                    // Invoke blocks the caller until the lock has run on the UI thread at Render
                    // priority.
                    _dispatcher.Invoke(() =>
                    {
                        _dxSurfaceImage.LockSurfaceRequested(wasResized);

                    }, DispatcherPriority.Render);
                }
            }
            // Catch task cancacelation when closing the application.
            catch (TaskCanceledException) { }
            catch (Exception ex)
            {
                // Other failures are reported to the source and then rethrown.
                _dxSurfaceSource.OnDrawException("Surface Lock Failed", ex);
                throw;
            }
        }

        /// <summary>
        /// Unlock the surface
        /// </summary>
        public void UnlockSurfaceRequested(bool wasResized)
        {
            try
            {
                // Contrary to the lock where wasResized is used to identify whether or not the surface's size changed, 
                // here wasResized is used to identify whether or not the surface is persistent across surface resizes
                // if not, it needs to be unlocked (i.e. deallocated)
                if (!(_dispatcher.HasShutdownStarted) && _dxSurfaceImage.IsSurfaceLoaded && _dxSurfaceImage.IsSurfaceLocked)
                {
                    _dispatcher.Invoke(() =>
                    {
                        _dxSurfaceImage.UnlockSurfaceRequested(wasResized);
                    }, DispatcherPriority.Render);
                }
            }
            // Catch NullReferenceException when closing the application.
            catch (NullReferenceException) { }
            // Catch task cancacelation when closing the application.
            catch (TaskCanceledException) { }
            catch (Exception ex)
            {
                _dxSurfaceSource.OnDrawException("Surface Unlock Failed", ex);
                throw;
            }
        }

        private void OnDpiChanged(object sender, RoutedEventArgs args)
        {
            _dxSurfaceImage.ForceSurfaceRecreation();
        }

        /// <summary>
        /// Does Nothing with LegacySurface, but implementing for future HostedElement or ogl implementation
        /// </summary>
        public void Pause()
        {
        }

        /// <summary>
        /// Does Nothing with LegacySurface, but implementing for future HostedElement or ogl implementation
        /// </summary>
        public void Resume()
        {
        }
    }
}
