using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ESRI.Reviewer.Desktop
{
	/// <summary>
	/// This is a simple wrapper class to allow Win32 handles to be easily used by 
	/// .NET-based windows.
	/// </summary>
	public class RevWin32WindowWrapper : IWin32Window, IDisposable
    {
        #region win32 api

        /// <summary>
        /// SetLastError lets a failed IsWindow call be inspected through Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("user32", SetLastError=true)]
		private static extern bool IsWindow(IntPtr hWnd);

		#endregion


		#region private members

		private IntPtr mHandle;		//Win32 handle to the window

	    #endregion


		#region constructors/destructors

		/// <summary>
		/// Creates a new wrapper with the given Win32 handle.
		/// </summary>
		/// <param name="hWnd">A Win32 window handle</param>
		public RevWin32WindowWrapper(int hWnd)
		{
			// This overload takes handles carried as int, such as ChildHWND values. The handle is
			// checked only here, and the window may be destroyed later.
			mHandle = new IntPtr(hWnd);

			if ( !IsWindow(mHandle) )
			{
				// The handle is cleared before throwing, so the partly built wrapper holds no
				// handle.
				mHandle = IntPtr.Zero;
				throw new System.ArgumentException("hWnd parameter was not a valid window", "hWnd");
			}
		}

		/// <summary>
		/// Creates a new wrapper with the given Win32 handle.
		/// </summary>
		/// <param name="hWnd">A Win32 window handle</param>
		public RevWin32WindowWrapper(IntPtr hWnd)
		{
			mHandle = hWnd;

			if ( !IsWindow(mHandle) )
			{
				mHandle = IntPtr.Zero;
				throw new System.ArgumentException("hWnd parameter was not a valid window", "hWnd");
			}
		}

       

	    #endregion

		
		#region properties

		/// <summary>
		/// Gets the Win32 window handle of this wrapper
		/// </summary>
		public IntPtr Handle 
		{
			get 
			{
				return mHandle;
			}
		}

		#endregion
	
	
        #region IDisposable Members

        protected bool mbIsDisposed = false;
        protected virtual void Dispose(bool disposing)
        {
            // Only the stored handle is cleared. The window itself is never closed by this
            // wrapper.
            if (!mbIsDisposed)
            {
                if (disposing)
                {
                }
                
                mHandle = IntPtr.Zero;
            }
            mbIsDisposed = true;
        }

        public void Dispose()
        {
            Dispose(true);
            // Nothing is left for the finalizer once Dispose has run.
            GC.SuppressFinalize(this);
        }

        #endregion
        ~RevWin32WindowWrapper()
        {
            Dispose(false);
        }
    }
}
