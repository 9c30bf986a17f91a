/*
 * A GL surface that hosts the core map view's rendering. OglInit sets the context version and EGL
 * config, makes the view its own renderer and switches to on-demand rendering. The core calls
 * DrawRequested, which requests a frame, and each OnDrawFrame draws the core map onto the core
 * device. Surface lifecycle callbacks become Loaded, Unloaded and SurfaceSizeChanged events, and
 * _destroyed together with _unloadTcs decide whether a surface change means a reload or a resume.
 * Touch events are passed to the interaction handler.
 */
using Android.Content;
using Android.OS;
using Android.Opengl;
using Android.Util;
using Android.Views;
using Esri.ArcGISRuntime.Internal;
using Java.Interop;
using Javax.Microedition.Khronos.Egl;
using Javax.Microedition.Khronos.Opengles;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Drawing;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.UI.Controls
{
    internal class MapGLSurfaceView : GLSurfaceView, ICoreCallback_GeoView_DrawRequested, IRenderer
    {
        private const string _logTag = "MapView";
        private int _lastWidth;
        private int _lastHeight;
        /// <summary>
        /// Set back to false on destroy, so the first frame on a new surface clears the color
        /// buffer once before the core draws.
        /// </summary>
        private bool _surfaceCleared;

        private CoreDevice _coreDevice = null;
        private CoreMapView _coreReference;
        private UserInteractionHandler _deviceInteractionHandler = null;

        /// <summary>
        /// Created and completed in SurfaceDestroyed, and awaited by OnSurfaceChanged before it
        /// checks _destroyed.
        /// </summary>
        private TaskCompletionSource<bool> _unloadTcs;
        private bool _destroyed = false;

        public MapGLSurfaceView(CoreMapView coreMapView, CoreDevice coreDevice, UserInteractionHandler interactionHandler, Context context)
            : base(context)
        {
            _coreReference = coreMapView;
            _coreDevice = coreDevice;
            _deviceInteractionHandler = interactionHandler;
        }

        /// <summary>
        /// GLSurfaceView needs the context version and config chooser to be set before SetRenderer,
        /// and the render mode to be set after it, so this order must be kept.
        /// </summary>
        public void OglInit(int openGLVersion, bool useDefaultEglConfigChooser)
        {
            Clickable = true;

            SetEGLContextClientVersion(openGLVersion);

            if (useDefaultEglConfigChooser)
                SetEGLConfigChooser(8, 8, 8, 8, 24, 8);
            else
                SetEGLConfigChooser(new ArcGISRuntimeEglConfigChooser());
            
            SetRenderer(this);

            RenderMode = Rendermode.WhenDirty;
        }

        /// <summary>
        /// Runs on the GL thread. Exceptions are logged instead of being thrown out of the render
        /// loop.
        /// </summary>
        void IRenderer.OnDrawFrame(IGL10 gl)
        {
            try
            {
                if (!_surfaceCleared)
                {
                    GLES20.GlClear(GLES20.GlColorBufferBit);
                    _surfaceCleared = true;
                }
                _coreReference.Draw(_coreDevice);
            }
            catch (Exception ex)
            {
                Log.Error(_logTag, ex.ToString());
            }
        }

        /// <summary>
        /// Because this is async void, failures after the await cannot reach the caller, so they
        /// are logged here.
        /// </summary>
        async void IRenderer.OnSurfaceChanged(IGL10 gl, int width, int height)
        {
            try
            {
                if (_unloadTcs != null)
                    await _unloadTcs.Task;
                
                // After a destroy, Loaded is raised again. Otherwise a paused core view is resumed
                // on the same device.
                if (_destroyed)
                {
                    // Was destroyed and recreated - reload
                    _destroyed = false;
                    OnLoaded();
                }
                else if (_coreReference.IsPaused())
                {
                    // Was paused
                    _coreReference.Resume(_coreDevice);
                }

                // The last size starts at 0x0, so the first call always reports a change, for
                // example from 0x0 to 1080x1920.
                if (_lastHeight != height || _lastWidth != width)
                {
                    // Check for view resize and notify listeners
                    var oldSize = new Size(_lastWidth, _lastHeight);
                    var newSize = new Size(width, height);
                    _lastHeight = height;
                    _lastWidth = width;
                    OnSurfaceSizeChanged(oldSize, newSize);
                }
            }
            catch (Exception ex)
            {
                Log.Error(_logTag, ex.ToString());
            }
        }

        void IRenderer.OnSurfaceCreated(IGL10 gl, EGLConfig config)
        {
            try
            {
                _destroyed = false;
                // Loaded is raised on each new surface, not just the first.
                OnLoaded();
            }
            catch (Exception ex)
            {
                Log.Error(_logTag, ex.ToString());
            }
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            // Returns false when no handler is set, so the touch is not consumed.
            return _deviceInteractionHandler != null && _deviceInteractionHandler.OnTouchEvent(e);
        }

        #region ICoreCallback_GeoView_DrawRequested

        public void DrawRequested()
        {
            // Only schedules a frame; the core draw happens later in OnDrawFrame on the GL thread.
            RequestRender();
        }

        #endregion ICoreCallback_GeoView_DrawRequested


        public event EventHandler Loaded;

        private void OnLoaded()
        {
            // Invoked without a null check, so a Loaded handler must be subscribed before the
            // surface is created.
            Loaded(this, EventArgs.Empty);
        }

        public event EventHandler Unloaded;

        private void OnUnloaded()
        {
            // Also invoked without a null check, so an Unloaded handler must be subscribed before
            // the surface is destroyed.
            Unloaded(this, EventArgs.Empty);
        }

        public event EventHandler<SurfaceSizeChangeEventArgs> SurfaceSizeChanged;

        private void OnSurfaceSizeChanged(Size oldSize, Size newSize)
        {
            SurfaceSizeChanged?.Invoke(this, new SurfaceSizeChangeEventArgs(oldSize, newSize));
        }

        public override void SurfaceDestroyed(ISurfaceHolder holder)
        {
            // Unloaded is raised and the task completed before the base class tears down the
            // surface. The next OnSurfaceChanged then sees _destroyed and raises Loaded.
            _unloadTcs = new TaskCompletionSource<bool>();
            _surfaceCleared = false;
            OnUnloaded();
            _unloadTcs.SetResult(true);
            _destroyed = true;
            base.SurfaceDestroyed(holder);
        }
    }
}
