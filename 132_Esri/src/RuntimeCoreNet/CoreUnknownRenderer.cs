/*
 * Provides a renderer wrapper that only adopts a native pointer and adds no operations of its own.
 */
using System;

namespace RuntimeCoreNet
{
    internal class CoreUnknownRenderer : CoreRenderer
    {
        internal CoreUnknownRenderer(IntPtr pUnknownRenderer)
        {
            m_NativeRenderer = pUnknownRenderer;
        }
    }
}
