/*
 * Base class for the interpolator wrappers: it stores the native pointer that derived constructors
 * set, exposes it through GetPtr and releases it once in its finalizer.
 */
using System;

namespace RuntimeCoreNet
{
    internal class CoreSymbolInterpolator : ICoreSymbolInterpolator
    {
        public IntPtr GetPtr()
        {
            return this.m_NativeSymbolInterpolator;
        }

        ~CoreSymbolInterpolator()
        {
            // A zero pointer is finalized without a native call.
            if (this.m_NativeSymbolInterpolator != System.IntPtr.Zero)
            {
                CoreSymbolInterpolatorNativeMethods.CoreSymbolInterpolator_Dispose(m_NativeSymbolInterpolator);
            }
            this.m_NativeSymbolInterpolator = System.IntPtr.Zero;
        }

        protected IntPtr m_NativeSymbolInterpolator = IntPtr.Zero;
	}
}
