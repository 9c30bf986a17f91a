/*
 * Base wrapper for a native renderer handle. Subclasses set m_NativeRenderer and GetPtr hands it
 * out. The finalizer disposes the handle if it is non-zero, then clears it.
 */
using System;

namespace RuntimeCoreNet
{
    internal class CoreRenderer : ICoreRenderer
    {
        public IntPtr GetPtr()
        {
            return m_NativeRenderer;
        }
        
        ~CoreRenderer()
        {
            if (this.m_NativeRenderer != IntPtr.Zero)
            {
                CoreRendererNativeMethods.CoreRenderer_Dispose(this.m_NativeRenderer);
            }

            this.m_NativeRenderer = IntPtr.Zero;
        }

        /// <summary>
        /// Handle to underlying renderer.
        /// </summary>
        protected IntPtr m_NativeRenderer = IntPtr.Zero;

        /// <summary>
        /// CTOR
        /// </summary>
        public CoreRenderer()
        {
        }
    }
}
