/*
 * Provides a symbol interpolator wrapper whose only job is to store the given native pointer in
 * the base field m_NativeSymbolInterpolator.
 */
using System;

namespace RuntimeCoreNet
{
    internal class CoreUnknownSymbolInterpolator : CoreSymbolInterpolator
    {
        internal CoreUnknownSymbolInterpolator(IntPtr pUnknownSymbolInterpolator)
        {
            m_NativeSymbolInterpolator = pUnknownSymbolInterpolator;
        }
    }
}
