/*
 * Wraps one native time class break: an age range given as long millisecond values, with a size, a
 * uint color and an opacity. It holds the native pointer itself, lends it out through GetPtr and
 * releases it in its finalizer.
 */
using System;

namespace RuntimeCoreNet
{
    internal class CoreTimeClassBreaks : IHandleWrapper
    {
        public CoreTimeClassBreaks(long minAgeMs, long maxAgeMs, float size, uint colorRgba, byte opacity)
        {
            Interop.HandleException(CoreTimeClassBreaksNativeMethods.CoreTimeClassBreaks_Create(out m_NativeTimeClassBreaks, minAgeMs, maxAgeMs, size, colorRgba, opacity));
        }

        internal CoreTimeClassBreaks(System.IntPtr pNativeTimeClassBreaks)
        {
            this.m_NativeTimeClassBreaks = pNativeTimeClassBreaks;
        }
                
        public IntPtr GetPtr()
        {
            return m_NativeTimeClassBreaks;
        }

        /// <summary>
        /// Opacity goes in as a byte but comes back as a double.
        /// </summary>
        internal void GetInfo(out long minAgeMs, out long maxAgeMs, out float size, out uint colorRgba, out double opacity)
        {
            Interop.HandleException(CoreTimeClassBreaksNativeMethods.CoreTimeClassBreaks_GetInfo(this.m_NativeTimeClassBreaks, out minAgeMs, out maxAgeMs, out size, out colorRgba, out opacity));
        }

        ~CoreTimeClassBreaks()
        {
            // A zero pointer is finalized without a native call, and the field is zeroed after
            // release.
            if (this.m_NativeTimeClassBreaks != System.IntPtr.Zero)
            {
                CoreTimeClassBreaksNativeMethods.CoreTimeClassBreaks_Dispose(m_NativeTimeClassBreaks);
            }
            this.m_NativeTimeClassBreaks = System.IntPtr.Zero;
        }

        private IntPtr m_NativeTimeClassBreaks;
    }
}
