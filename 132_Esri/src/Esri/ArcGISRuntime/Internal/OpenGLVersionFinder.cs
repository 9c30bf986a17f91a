/*
 * Finds the device's OpenGL ES major version once per process and caches it in the app's private
 * shared preferences. GetOpenGLVersionAsync hands every caller the same static task. On the first
 * call it reads the cached value; if there is none, it adds a hidden probing GLSurfaceView to the
 * GeoView. The probe's renderer reads the GL version string when its surface is created and
 * completes the task. A continuation then stores the version and removes the probe. When the
 * version is 3, the GLESv3 native library is also loaded.
 */
using Android.Content;
using Android.Opengl;
using Android.Views;
using Esri.ArcGISRuntime.UI.Controls;
using Java.Lang;
using Javax.Microedition.Khronos.Opengles;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Internal
{
    // This class is used to determine which version of OpenGL is available for the device
    internal static class OpenGLVersionFinder
    {
        /// <summary>
        /// One completion source is shared by all callers and is never replaced, so the first
        /// result stands for the rest of the process.
        /// </summary>
        private static TaskCompletionSource<int> _initOpenGLVersionTcs = new TaskCompletionSource<int>();
        /// <summary>
        /// Once this is set, later calls return the pending or completed task without loading
        /// libraries or probing again.
        /// </summary>
        private static bool _wasTaskStarted = false;

        private static string _settingsFileName = "com.esri.arcgisruntime.settings";
        private static string _openGlVersionKeyName = "glEsMajorVersion";

        public static Task<int> GetOpenGLVersionAsync(GeoView parentView)
        {
            if (_wasTaskStarted)
                return _initOpenGLVersionTcs.Task;
            else
                _wasTaskStarted = true;

            // Load the open gl version native library  
            JavaSystem.LoadLibrary("GLESv2");

            var preferences = parentView.Context.GetSharedPreferences(_settingsFileName, FileCreationMode.Private);
            // The default of 0 means nothing is cached yet, and any positive value is used as the
            // major version.
            int result = preferences.GetInt(_openGlVersionKeyName, 0);
            if (result > 0)
            {
                // Only version 3 needs the extra library; 2 or any other cached value completes
                // the task without loading it.
                if (result == 3)
                    JavaSystem.LoadLibrary("GLESv3");

                _initOpenGLVersionTcs.TrySetResult(result);
            }
            else
            {
                // The probe is built only when no cached version exists. Its renderer is the only
                // thing that completes the task on this path.
                var glVersionCheckView = new OpenGLVersionCheckView(parentView.Context, _initOpenGLVersionTcs)
                {
                    LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
                };

                // Runs once the probe sets a result. It saves the version so later launches skip
                // the probe, then detaches the probe from the GeoView.
                _initOpenGLVersionTcs.Task.ContinueWith(t =>
                {
                    var editor = preferences.Edit();
                    editor.PutInt(_openGlVersionKeyName, t.Result);
                    editor.Commit();
                    parentView.RemoveViewInternal(glVersionCheckView);                    
                });

                // Attaching the probe lets its GL surface be created, which triggers
                // OnSurfaceCreated.
                parentView.AddViewInternal(glVersionCheckView);                
            }

            return _initOpenGLVersionTcs.Task;
        }

        private class OpenGLVersionCheckView : GLSurfaceView, GLSurfaceView.IRenderer
        {
            private TaskCompletionSource<int> _initOpenGLVersionTcs;

            /// <summary>
            /// If the task is already complete, the constructor returns before setting a renderer,
            /// so this probe never reads a version.
            /// </summary>
            public OpenGLVersionCheckView(Context context, TaskCompletionSource<int> initTcs) : base(context)
            {
                // Check if task already completed - if so do nothing.
                if (initTcs.Task.IsCompleted)
                    return;
                _initOpenGLVersionTcs = initTcs;

                // Always intialize a GL2 OpenGL context
                SetEGLContextClientVersion(2);

                // Uses the same EGL config choice as the map and scene surface views' OglInit, so
                // the probe tests a context like the one those views will request.
                if (GeoView.UseDefaultEGLConfigChooser())
                    SetEGLConfigChooser(8, 8, 8, 8, 24, 8);
                else
                    SetEGLConfigChooser(new ArcGISRuntimeEglConfigChooser());

                SetRenderer(this);
            }

            public void OnDrawFrame(IGL10 gl)
            {                
            }

            public void OnSurfaceChanged(IGL10 gl, int width, int height)
            {
            }

            public void OnSurfaceCreated(IGL10 gl, Javax.Microedition.Khronos.Egl.EGLConfig config)
            {
                // Check if task already completed - if so do nothing.
                if (_initOpenGLVersionTcs.Task.IsCompleted)
                    return;
                // The first run of digits in the version string is taken as the major version, for
                // example "OpenGL ES 3.2 ..." gives 3.
                var versionString = gl.GlGetString(GLES20.GlVersion);

                // search the output string for an int i.e. 1, 2 or 3
                System.Text.RegularExpressions.Match m = Regex.Match(versionString, @"\d+");
                int openGlVersion = 1;
                // With a \d+ match, TryParse fails only when the digits overflow an int. In that
                // case the else branch sets 2.
                if (m.Success && int.TryParse(m.Value, out openGlVersion))
                {
                    if (openGlVersion == 3)
                        JavaSystem.LoadLibrary("GLESv3");
                }
                else
                {
                    // catch the case where we couldn't find the OpenGL version it *should* be supported though since we are can create a GL context.
                    openGlVersion = 2;
                }
                // TrySetResult does nothing if the task was already completed, so a second surface
                // creation cannot change the result.
                _initOpenGLVersionTcs.TrySetResult(openGlVersion);
                
            }
        }

    }
}
