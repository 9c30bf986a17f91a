/*
 * Picks an EGL framebuffer configuration for a GL surface by trying three attribute sets in turn,
 * from most to least demanding. The first asks for 8-bit RGBA with a 24-bit depth buffer and an
 * 8-bit stencil buffer. The second asks for the same with a 16-bit depth buffer. The last asks for
 * 8-bit RGBA with no depth or stencil request. ChooseConfig returns the first match that
 * CheckForEGLConfig finds, and returns null if none of the three lists matches.
 */
using Android.Opengl;
using Java.Lang;
using Javax.Microedition.Khronos.Egl;

namespace Esri.ArcGISRuntime.Internal
{
    internal class ArcGISRuntimeEglConfigChooser : Object, GLSurfaceView.IEGLConfigChooser
    {
        public EGLConfig ChooseConfig(IEGL10 egl, EGLDisplay display)
        {
            // Try to find a normal 24 bit depth buffer configuration
            EGLConfig eglConfig = null;

            // The attribute list is made of key/value pairs and must end with EglNone. EGL treats
            // these sizes as minimums, so a config with larger buffers can still match.
            var attribList = new int[] {
                EGL10.EglRedSize, 8,
                EGL10.EglGreenSize, 8,
                EGL10.EglBlueSize, 8,
                EGL10.EglAlphaSize, 8,
                EGL10.EglDepthSize, 24,
                EGL10.EglStencilSize, 8,
                EGL10.EglNone
            };
            eglConfig = CheckForEGLConfig(egl, display, attribList);

            if (eglConfig != null)
                return eglConfig;

            // Try to find a normal 16 bit depth buffer configuration
            attribList = new int[] {
                EGL10.EglRedSize, 8,
                EGL10.EglGreenSize, 8,
                EGL10.EglBlueSize, 8,
                EGL10.EglAlphaSize, 8,
                EGL10.EglDepthSize, 16,
                EGL10.EglStencilSize, 8,
                EGL10.EglNone
            };

            eglConfig = CheckForEGLConfig(egl, display, attribList);

            if (eglConfig != null)
                return eglConfig;

            // Try to find a configuration with no depth or stencil requirement
            attribList = new int[] {
                EGL10.EglRedSize, 8,
                EGL10.EglGreenSize, 8,
                EGL10.EglBlueSize, 8,
                EGL10.EglAlphaSize, 8,
                EGL10.EglNone
            };

            eglConfig = CheckForEGLConfig(egl, display, attribList);
            // The last attempt's result is returned as it is, so the caller gets null when nothing
            // matched.
            return eglConfig;
        }

        /// <summary>
        /// Queries EGL in two passes. The first call passes a null array and only fills num_config
        /// with the number of matches. The second call runs only when that count is positive and
        /// asks for at most one config. The method returns null when nothing matches.
        /// </summary>
        private EGLConfig CheckForEGLConfig(IEGL10 egl, EGLDisplay display, int[] attribList)
        {
            EGLConfig eglConfig = null;
            var configList = new EGLConfig[1];
            var num_config = new int[1];

            // Get number of matching configurations
            egl.EglChooseConfig(display, attribList, null, 0, num_config);
            if (num_config[0] > 0)
            {
                // Only the first of possibly several matching configs is kept.
                egl.EglChooseConfig(display, attribList, configList, 1, num_config);
                eglConfig = configList[0];
            }

            return eglConfig;
        }
    }
}
