/*
 * A GL surface that hosts the core scene view's rendering and is set up like the map surface. Its
 * difference is that DrawRequested, which may arrive on another thread, sets a flag under a lock
 * before requesting a frame. OnDrawFrame draws only when it can consume that flag, so frames with
 * no pending core request draw nothing. Surface lifecycle callbacks become Loaded, Unloaded and
 * SurfaceSizeChanged events, and _destroyed together with _unloadTcs decide between a reload and a
 * resume. Touch events are passed to the interaction handler.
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
    internal class SceneGLSurfaceView : GLSurfaceView, ICoreCallback_GeoView_DrawRequested, IRenderer
    {
        private const string _logTag = "SceneView";
        private int _lastWidth;
        private int _lastHeight;
        private bool _surfaceCleared = false;

        private CoreDevice _coreDevice = null;
        private CoreSceneView _coreReference;
        private UserInteractionHandler _deviceInteractionHandler = null;

        private TaskCompletionSource<bool> _unloadTcs;
        /// <summary>
        /// Set by DrawRequested and cleared by OnDrawFrame. It is only read or written while
        /// holding _thisLock.
        /// </summary>
        private bool _coreDrawRequested = false;
        /// <summary>
        /// Guards _coreDrawRequested between the thread that calls DrawRequested and the GL thread.
        /// </summary>
        private object _thisLock = new object();
        private bool _destroyed = false;

        public SceneGLSurfaceView(CoreSceneView coreSceneView, CoreDevice coreDevice, UserInteractionHandler interactionHandler, Context context) : base(context)
        {
            _coreReference = coreSceneView;
            _coreDevice = coreDevice;
            _deviceInteractionHandler = interactionHandler;
        }

        /// <summary>
        /// The context version and config chooser must be set before SetRenderer, and RenderMode
        /// after it.
        /// </summary>
        internal void OglInit(int openGLVersion, bool useDefaultEglConfigChooser)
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
        /// Runs on the GL thread. Exceptions are logged instead of ending the render loop.
        /// </summary>
        void IRenderer.OnDrawFrame(IGL10 gl)
        {
            try
            {
                lock (_thisLock)
                {
                    // A frame with no pending core request returns here without clearing or
                    // drawing.
                    if (!_coreDrawRequested)
                        return;
                    // The flag is cleared before Draw, so a request that arrives during Draw sets
                    // it again and leads to one more frame.
                    _coreDrawRequested = false;
                }
                if (!_surfaceCleared)
                {
                    GLES20.GlClear(GLES20.GlColorBufferBit);
                    _surfaceCleared = true;
                }
                // Draw
                _coreReference.Draw(_coreDevice);
            }
            catch (Exception exception)
            {
                Log.Error(_logTag, exception.ToString());
            }
        }

        /// <summary>
        /// Because this is async void, failures after the await are logged here instead of reaching
        /// a caller.
        /// </summary>
        async void IRenderer.OnSurfaceChanged(IGL10 gl, int width, int height)
        {
            try
            {
                if (_unloadTcs != null)
                    await _unloadTcs.Task;
                
                // After a destroy, Loaded is raised again. Otherwise a paused core view is
                // resumed.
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

                // The stored size starts at 0x0, so the first call always raises
                // SurfaceSizeChanged.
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
            catch (Exception exception)
            {
                Log.Error(_logTag, exception.ToString());
            }
        }

        void IRenderer.OnSurfaceCreated(IGL10 gl, EGLConfig config)
        {
            try
            {
                _destroyed = false;
                OnLoaded();
            }
            catch (Exception ex)
            {
                Log.Error(_logTag, ex.ToString());
            }
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            return _deviceInteractionHandler != null && _deviceInteractionHandler.OnTouchEvent(e);
        }

        #region ICoreCallback_GeoView_DrawRequested

        /// <summary>
        /// This is the call back used by the framework to request a redraw from the framework.
        /// This may be sent from another thread
        /// </summary>
        void ICoreCallback_GeoView_DrawRequested.DrawRequested()
        {
            lock (_thisLock)
            {
                // The flag is set before RequestRender so that the frame it triggers finds the
                // request.
                _coreDrawRequested = true;
            }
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
            // Unloaded is raised and the task completed before the base class releases the
            // surface. _destroyed then makes the next surface change raise Loaded again.
            _unloadTcs = new TaskCompletionSource<bool>();
            _surfaceCleared = false;
            OnUnloaded();
            _unloadTcs.SetResult(true);
            _destroyed = true;
            base.SurfaceDestroyed(holder);
        }
    }
}
