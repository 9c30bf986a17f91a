using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Engine;

namespace System.Windows.Forms
{
    /// <summary>RevWin32Window is the implementation for the IWin32Window interface utilized
    /// by the data reviewer. It is housed in the .Net framework in System.Windows.Forms. This
    /// interface is used to expose system forms to Windows.</summary>
    [ComVisibleAttribute(false)]
    public class RevWin32Window : IWin32Window
    {
        /// <summary>The internal window housed by this implementation. Could be a Form, Or a NativeWindow.</summary>
        private IWin32Window m_ipInternalWindow = null;

        /// <summary>Constructor. Initializes the native window with the incoming integer handle.</summary>
        /// <param name="intHWND">The window handle of the window to bind to this object.</param>
        public RevWin32Window(int intHWND)
        {
            // The NativeWindow only wraps the handle here and does not create a window; the
            // window's lifetime stays with its owner.
            NativeWindow parent = new NativeWindow();
            // An int handle is widened to IntPtr, so handles that need more than 32 bits must use
            // the long or IntPtr constructor.
            parent.AssignHandle(new IntPtr(intHWND));
            m_ipInternalWindow = parent;
        }

        /// <summary>Constructor. Initializes the native window with the incoming long handle.</summary>
        /// <param name="intHWND">The window handle of the window to bind to this object.</param>
        public RevWin32Window(long intHWND)
        {
            NativeWindow parent = new NativeWindow();
            // On a 32-bit process, new IntPtr(long) throws OverflowException when the value does
            // not fit.
            parent.AssignHandle(new IntPtr(intHWND));
            m_ipInternalWindow = parent;
        }

        /// <summary>Constructor. Intiallizes the native window with the incoming integer handle.</summary>
        /// <param name="intHWND">The window handle of the window to bind to this object.</param>
        public RevWin32Window(IntPtr intHWND)
        {
            NativeWindow parent = new NativeWindow();
            parent.AssignHandle(intHWND);
            m_ipInternalWindow = parent;
        }

        /// <summary>Constructor. Initializes the native window with a IWin32Window interface.</summary>
        /// <param name="ipWin32Window">The IWin32Window to bind to.</param>
        public RevWin32Window(IWin32Window ipWin32Window)
        {
            // Stored as given; a Form keeps its Form behaviour in Close, Destroy, Show and Hide.
            m_ipInternalWindow = ipWin32Window;
        }

        #region IWin32Window Members

        /// <summary>Implements IWin32Window using the internal handle.</summary>
        public IntPtr Handle
        {
            get
            {
                // The handle is checked on every access, so a window destroyed elsewhere makes
                // this throw rather than give back a stale handle.
                if (this.IsValid == true)
                {
                    return m_ipInternalWindow.Handle;
                }
                throw new Exception("The window is invalid");
            }
        }

        #endregion

        /// <summary>Sets the style of the window handle.</summary>
        /// <param name="eStyle">The WindowStyle that this window shall receive.</param>
        public void SetWindowStyle(RevWindowHelper.WindowStyles eStyle)
        {
            try
            {
                if (this.IsValid == true)
                {
                    RevWindowHelper.SetWindowStyle(m_ipInternalWindow.Handle, eStyle);
                }
                else
                {
                    throw new Exception("The window is invalid");
                }
            }
            catch (Exception ex)
            {
                // Rethrowing with throw ex resets the stack trace to this method.
                throw (ex);
            }
        }

        /// <summary>Sets the Extended style of the window.</summary>
        /// <param name="eStyle">The ExtendedWindowStyle to set.</param>
        public void SetExtendedStyle(RevWindowHelper.ExtendedWindowStyles eStyle)
        {
            try
            {
                if (this.IsValid)
                {
                    RevWindowHelper.SetExtendedWindowStyle(m_ipInternalWindow.Handle, eStyle);
                }
                else
                {
                    throw new Exception("The window is invalid");
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>Resizes the window to the specified height and width.</summary>
        /// <param name="iWidth">The width of the window in pixels.</param>
        /// <param name="iHeight">The height of the window in pixels.</param>
        public void ResizeWindow(int iWidth, int iHeight)
        {
            try
            {
                if (this.IsValid == true)
                {
                    RevWindowHelper.ResizeWindow(m_ipInternalWindow.Handle, iWidth, iHeight);
                }
                else
                {
                    throw new Exception("The Window is invalid");
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>Moves the window to the indicated Screen corrdinate location.</summary>
        /// <param name="left">The screen x coordinate.</param>
        /// <param name="top">The screen y coordinate.</param>
        public void MoveWindow(int left, int top)
        {
            try
            {
                if (this.IsValid == true)
                {
                    RevWindowHelper.MoveWindow(m_ipInternalWindow.Handle, left, top);
                }
                else
                {
                    throw new Exception("The window is invalid.");
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>Gets a boolean stating whether or not this window is visible.</summary>
        public bool IsVisible
        {
            get
            {
                try
                {
                    if (this.IsValid == true)
                    {
                        return RevWindowHelper.IsWindowVisible(m_ipInternalWindow.Handle);
                    }
                    else
                    {
                        throw new Exception("The window is invalid");
                    }
                }
                catch (Exception ex)
                {
                    throw (ex);
                }
            }
        }

        /// <summary>Gets a boolean stating whether or not this window is a valid.</summary>
        public bool IsValid
        {
            get
            {
                // A null inner window makes this throw NullReferenceException, and so every member
                // that checks validity throws too.
                return RevWindowHelper.IsWindowHandle(this.m_ipInternalWindow.Handle);
            }
        }

        /// <summary>Gets the height of the window in pixels.</summary>
        public int Height
        {
            get
            {
                try
                {
                    if (this.IsValid == true)
                    {
                        return RevWindowHelper.GetWindowHeight(m_ipInternalWindow.Handle);
                    }
                    throw new Exception("The window is invalid.");
                }
                catch (Exception ex)
                {
                    throw (ex);
                }
            }
        }
        /// <summary>Gets the width of the window in pixels.</summary>
        public int Width
        {
            get
            {
                try
                {
                    if (this.IsValid == true)
                    {
                        return RevWindowHelper.GetWindowWidth(m_ipInternalWindow.Handle);
                    }
                    throw new Exception("The window is invalid.");
                }
                catch (Exception ex)
                {
                    throw (ex);
                }
            }
        }
        /// <summary>Gets the top screen coordinate of the window.</summary>
        public int Top
        {
            get
            {
                try
                {
                    if (this.IsValid == true)
                    {
                        return RevWindowHelper.GetWindowTop(m_ipInternalWindow.Handle);
                    }
                    throw new Exception("The window is invalid.");
                }
                catch (Exception ex)
                {
                    throw (ex);
                }
            }
        }

        /// <summary>Gets the left screen coordinate of the window.</summary>
        public int Left
        {
            get
            {
                try
                {
                    if (this.IsValid == true)
                    {
                        return RevWindowHelper.GetWindowLeft(m_ipInternalWindow.Handle);
                    }
                    throw new Exception("The window is invalid.");
                }
                catch (Exception ex)
                {
                    throw (ex);
                }
            }
        }

        /// <summary>Get all the dimensions of the window.</summary>
        /// <param name="intHeight">The returned height of the window in pixels.</param>
        /// <param name="intWidth">The returned width of the window in pixels.</param>
        public void GetDimensions(out int intHeight, out int intWidth)
        {
            try
            {
                if (IsValid == true)
                {
                    // The out values come from the helper; every failure path throws, so callers
                    // never read unset values.
                    RevWindowHelper.GetWindowDimensions(m_ipInternalWindow.Handle, out intHeight, out intWidth);
                }
                else
                {
                    throw new Exception("The window is invalid.");
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>Gets/Sets the window handle of the parent.</summary>
        public IntPtr Parent
        {
            get
            {
                try
                {
                    if (IsValid == true)
                    {
                        return RevWindowHelper.GetParentWindow(m_ipInternalWindow.Handle);
                    }
                    else
                    {
                        throw new Exception("The window is invalid.");
                    }
                }
                catch (Exception ex)
                {
                    // The message reads the handle again; if the inner window is null, this line
                    // throws instead and the wrapped exception is lost.
                    throw new Exception("Unable to get the parent window of : " + m_ipInternalWindow.Handle.ToString(), ex);
                }
            }
            set
            {
                try
                {
                    if (IsValid == true)
                    {
                        RevWindowHelper.SetParentWindow(m_ipInternalWindow.Handle, value);
                    }
                    else
                    {
                        throw new Exception("The window is invalid.");
                    }
                }
                catch (Exception ex)
                {
                    // The message names the target parent handle, not this window.
                    throw new Exception("Unable to set parent window to : " + value.ToString(), ex);
                }
            }
        }

        /// <summary>Clears the parent window (makes it like the desktop is its parent).</summary>
        public void ClearParent()
        {
            try
            {
                if (IsValid == true)
                {
                    RevWindowHelper.ClearParentWindow(m_ipInternalWindow.Handle);
                }
                else
                {
                    throw new Exception("The window is invalid");
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Unable to clear the parent window.", ex);
            }
        }

        /// <summary>Closes the current window.</summary>
        public void Close()
        {
            try
            {
                if (IsValid == true)
                {
                    // A wrapped Form is only minimized, not closed, so it can be restored later.
                    if (m_ipInternalWindow is Form)
                    {
                        ((Form)m_ipInternalWindow).WindowState = FormWindowState.Minimized;
                    }
                    else
                    {
                        // Other windows are closed through the helper by handle.
                        RevWindowHelper.CloseWindow(m_ipInternalWindow.Handle);
                    }
                }
                else
                {
                    throw new Exception("The window is invalid.");
                }
            }
            catch (Exception ex)
            {
                throw new Exception("An error occured while clearing the parent window of : " + m_ipInternalWindow.Handle.ToString(), ex);
            }
        }

        /// <summary>Closes and cleans up this window.</summary>
        public void Destroy()
        {
            try
            {
                if (IsValid == true)
                {
                    // A Form is closed and then disposed, and after this the wrapper should not be
                    // used.
                    if (m_ipInternalWindow is Form)
                    {
                        ((Form)m_ipInternalWindow).Close();
                        ((Form)m_ipInternalWindow).Dispose();
                    }
                    else
                    {
                        // Other windows are destroyed by handle through the helper.
                        RevWindowHelper.DestroyWindow(m_ipInternalWindow.Handle);
                    }
                }
                else
                {
                    throw new Exception("The window is invalid.");
                }
            }
            catch (Exception ex)
            {
                // The message on this path refers to the parent window even though the failure
                // came from Destroy.
                throw new Exception("An error occured while clearing the parent window of : " + m_ipInternalWindow.Handle.ToString(), ex);
            }
        }

        /// <summary>Shows the window.</summary>
        public void Show()
        {
            try
            {
                if (IsValid == true)
                {
                    // A Form is shown through WinForms so its own visibility state stays in step;
                    // other windows use the native helper.
                    if (m_ipInternalWindow is Form)
                    {
                        ((Form)m_ipInternalWindow).Show();
                    }
                    else
                    {
                        RevWindowHelper.ShowWindow(m_ipInternalWindow.Handle);
                    }
                }
                else
                {
                    throw new Exception("The window is invalid.");
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>Hides the window.</summary>
        public void Hide()
        {
            try
            {
                if (IsValid == true)
                {
                    if (m_ipInternalWindow is Form)
                    {
                        ((Form)m_ipInternalWindow).Hide();
                    }
                    else
                    {
                        RevWindowHelper.HideWindow(m_ipInternalWindow.Handle);
                    }
                }
                else
                {
                    throw new Exception("The window is invalid.");
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }
    }
}
