// Written from its callers: the desktop draw surface (DrawSurfaceWinDesktop) receives the native view's rendered
// surface as this and releases it when done.
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet
{
    /// <summary>
    /// Holds one reference on a native COM object (the rendered surface) and releases it on
    /// Dispose.
    /// </summary>
    internal class CoreComPtr : IDisposable
    {
        internal CoreComPtr(IntPtr ptr)
        {
            Ptr = ptr;
        }

        /// <summary>Gets the COM pointer, zero once released.</summary>
        public IntPtr Ptr { get; private set; }

        public void Dispose()
        {
            if (Ptr != IntPtr.Zero)
            {
                Marshal.Release(Ptr);
                Ptr = IntPtr.Zero;
            }
            GC.SuppressFinalize(this);
        }

        ~CoreComPtr()
        {
            if (Ptr != IntPtr.Zero)
                Marshal.Release(Ptr);
        }
    }
}
