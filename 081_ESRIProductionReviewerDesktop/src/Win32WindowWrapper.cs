using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ESRI.Production.Reviewer.Desktop
{
    public class Win32WindowWrapper : IWin32Window, IDisposable
    {
        private IntPtr mHandle;
        protected bool mbIsDisposed = false;

        /// <summary>
        /// IsWindow only confirms the window exists at construction time. Handle is never
        /// rechecked, so it can outlive the window it names.
        /// </summary>
        [DllImport("user32", SetLastError = true)]
        private static extern bool IsWindow(IntPtr hWnd);

        /// <summary>
        /// Creates a Win32WindowWrapper object given an HWND to a Win32 Window.
        /// </summary>
        /// <param name="hWnd">The underlying HWND to wrap. This HWND must be a valid Window.</param>
        public Win32WindowWrapper(int hWnd)
        {
            mHandle = new IntPtr(hWnd);
            // A zero or stale HWND fails this check, so construction throws rather than yielding
            // an unusable owner.
            if (!IsWindow(mHandle))
            {
                // Cleared before throwing so the instance, which the finalizer still sees, never
                // holds a handle that failed the check.
                mHandle = IntPtr.Zero;
                throw new ArgumentException("hWnd parameter was not a valid window", "hWnd");
            }
        }

        /// <summary>
        /// Creates a Win32WindowWrapper object given an HWND to a Win32 Window.
        /// </summary>
        /// <param name="hWnd">The underlying HWND to wrap. This HWND must be a valid Window.</param>
        public Win32WindowWrapper(IntPtr hWnd)
        {
            mHandle = hWnd;
            if (!IsWindow(mHandle))
            {
                mHandle = IntPtr.Zero;
                throw new ArgumentException("hWnd parameter was not a valid window", "hWnd");
            }
        }

        /// <summary>
        /// Returns the underlying HWND value of the wrapped Win32 Window.
        /// </summary>
        public IntPtr Handle
        {
            get
            {
                return this.mHandle;
            }
        }

        /// <summary>
        /// Releases all the resources used by the object.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!mbIsDisposed)
            {
                // Only forgets the handle; the host window itself is left open, and Handle returns
                // zero afterwards.
                mHandle = IntPtr.Zero;
            }
            mbIsDisposed = true;
        }

        /// <summary>
        /// Releases all the resources used by the object.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~Win32WindowWrapper()
        {
            Dispose(false);
        }
    }
}
