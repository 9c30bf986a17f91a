/*
 * Wraps a native window handle, or an existing IWin32Window, and routes window operations to
 * WindowHelper. Each member except Handle and IsValid first checks IsValid and throws if the
 * handle no longer names a window. Failures are passed to PLTSExceptionHandler and then rethrown,
 * some of them wrapped in a new message. Close, Destroy, Show and Hide use the Form's own methods
 * when the wrapped object is a Form, and use WindowHelper otherwise. The wrapped window is fixed
 * when the object is constructed.
 */
using System;
using System.Windows.Forms;
using ESRI.Production.Engine;



namespace System.Windows.Forms
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public class Win32Window : IWin32Window
  {
    /// <summary>
    /// The handle is attached to a new NativeWindow, so this object holds a NativeWindow and not
    /// the caller's own window object.
    /// </summary>
    public Win32Window(Int32 intHWND)
    {
      NativeWindow objInternalWindow = new NativeWindow();
      objInternalWindow.AssignHandle(new IntPtr(intHWND));
      m_ipInternalWindow = objInternalWindow;
    }
    /// <summary>
    /// new IntPtr(long) throws OverflowException in a 32-bit process when the value does not fit in
    /// 32 bits.
    /// </summary>
    public Win32Window(Int64 intHWND)
    {
      NativeWindow objInternalWindow = new NativeWindow();
      objInternalWindow.AssignHandle(new IntPtr(intHWND));
      m_ipInternalWindow = objInternalWindow;
    }
    public Win32Window(IntPtr intHWND)
    {
      NativeWindow objInternalWindow = new NativeWindow();
      objInternalWindow.AssignHandle(intHWND);
      m_ipInternalWindow = objInternalWindow;
    }
    /// <summary>
    /// This is the only constructor that keeps the caller's object, so it is the only way the Form
    /// branches in Close, Destroy, Show and Hide can be taken.
    /// </summary>
    public Win32Window(IWin32Window ipWin32Window)
    {
      m_ipInternalWindow = ipWin32Window;
    }

    #region IWin32Window Members

    /// <summary>
    /// Unlike the other members, an invalid handle here throws without going through
    /// PLTSExceptionHandler.
    /// </summary>
    public IntPtr Handle
    {
      get
      {
        if (IsValid)
        {
          return m_ipInternalWindow.Handle;
        }
        else
        {
          throw new Exception("The window is invalid");
        }
      }
    }

    #endregion

    #region IPLTSWin32Window Members

    /// <summary>
    /// The invalid-window exception is thrown inside the try, so it reaches the catch as well, is
    /// passed to the handler and is then rethrown like any WindowHelper failure.
    /// </summary>
    public void SetWindowStyle(ESRI.Production.Engine.WindowHelper.WindowStyles eStyle)
    {
      try
      {
        if (IsValid)
        {
          ESRI.Production.Engine.WindowHelper.SetWindowStyle(m_ipInternalWindow.Handle, eStyle);
        }
        else
        {
          throw new Exception("The window is invalid");
        }
      }
      catch (Exception ex)
      {
        // The handler runs first, and then the same exception object is thrown again to the
        // caller.
        PLTSExceptionHandler.HandleException(ex);
        throw ex;
      }
    }

    public void SetExtendedStyle(ESRI.Production.Engine.WindowHelper.ExtendedWindowStyles eStyle)
    {
      try
      {
        if (IsValid)
        {
          ESRI.Production.Engine.WindowHelper.SetExtendedWindowStyle(m_ipInternalWindow.Handle, eStyle);
        }
        else
        {
          throw new Exception("The window is invalid");
        }
      }
      catch (Exception ex)
      {
        PLTSExceptionHandler.HandleException(ex);
        throw ex;
      }
    }

    
    public void ResizeWindow(int iWidth, int iHeight)
    {
      try
      {
        if (this.IsValid)
        {
          ESRI.Production.Engine.WindowHelper.ResizeWindow(m_ipInternalWindow.Handle, iWidth, iHeight);
        }
        else
        {
          throw new Exception("The Window is invalid");
        }
      }
      catch (Exception ex)
      {
        PLTSExceptionHandler.HandleException(ex);
        throw ex;
      }
    }

    public void MoveWindow(int left, int top)
    {
      try
      {
        if (IsValid)
        {
          ESRI.Production.Engine.WindowHelper.MoveWindow(m_ipInternalWindow.Handle, left, top);
        }
        else
        {
          throw new Exception("The window is invalid.");
        }
      }
      catch (Exception ex)
      {
        PLTSExceptionHandler.HandleException(ex);
        throw ex;
      }

    }

    public bool IsVisible
    {
      get
      {
        try
        {
          if (IsValid)
          {
            return WindowHelper.IsWindowVisible(m_ipInternalWindow.Handle);
          }
          else
          {
            throw new Exception("The window is invalid");
          }
        }
        catch (Exception ex)
        {
          PLTSExceptionHandler.HandleException(ex);
          throw ex;
        }
      }
    }

    /// <summary>
    /// Validity is checked on every call, so a window destroyed after this object was built makes
    /// the other members throw.
    /// </summary>
    public bool IsValid
    {
      get
      {
        return WindowHelper.IsWindowHandle(m_ipInternalWindow.Handle);
      }
    }

    public int Height
    {
      get
      {
        try
        {
          if (IsValid)
          {
            return WindowHelper.GetWindowHeight(m_ipInternalWindow.Handle);
          }
          else
          { 
            throw new Exception("The window is invalid."); 
          }
        }
        catch(Exception ex)
        {
          PLTSExceptionHandler.HandleException(ex);
          throw ex;
        }
      }
    }

    public int Width
    {
      get
      {
        try
        {
          if (IsValid)
          {
            return WindowHelper.GetWindowWidth(m_ipInternalWindow.Handle);
          }
          else
          {
            throw new Exception("The window is invalid.");
          }
        }
        catch(Exception ex)
        {
          PLTSExceptionHandler.HandleException(ex);
          throw ex;
        }
      }
    }

    public int Top
    {
      get
      {
        try
        {
          if (IsValid)
          {
            return ESRI.Production.Engine.WindowHelper.GetWindowTop(m_ipInternalWindow.Handle);
          }
          else
          {
            throw new Exception("The window is invalid.");
          }
        }
        catch(Exception ex)
        {
          PLTSExceptionHandler.HandleException(ex);
          throw ex;
        }
      }
    }

    public int Left
    {
      get
      {
        try
        {
          if (IsValid)
          {
            return ESRI.Production.Engine.WindowHelper.GetWindowLeft(m_ipInternalWindow.Handle);
          }
          else
          { 
            throw new Exception("The window is invalid.");
          }
        }
        catch(Exception ex)
        {
          PLTSExceptionHandler.HandleException(ex);
          throw ex;
        }
      }
    }

    /// <summary>
    /// When the window is invalid the method throws, and the caller never receives the out values.
    /// </summary>
    public void GetDimensions(out int intHeight, out int intWidth)
    {
      try
      {
        if (IsValid)
        {
          ESRI.Production.Engine.WindowHelper.GetWindowDimensions(m_ipInternalWindow.Handle, out intHeight, out intWidth);
        }
        else
        {
          throw new Exception("The window is invalid.");
        }
      }
      catch (Exception ex)
      {
        PLTSExceptionHandler.HandleException(ex);
        throw ex;
      }
    }

    
    /// <summary>
    /// Both accessors wrap any failure, including the invalid-window case, in a new exception that
    /// names the handle or target and keeps the original as its inner exception.
    /// </summary>
    public IntPtr Parent
    {
      get
      {
        try
        {
          if (IsValid)
          {

            return ESRI.Production.Engine.WindowHelper.GetParentWindow(m_ipInternalWindow.Handle);
          }
          else
          {
            throw new Exception("The window is invalid.");
          }
        }
        catch(Exception ex)
        {
          PLTSExceptionHandler.HandleException(ex);
          throw new Exception("Unable to get the parent window of : " + m_ipInternalWindow.Handle.ToString(), ex);
        }
      }
      set
      {
        try
        {
          if (IsValid)
          {

            ESRI.Production.Engine.WindowHelper.SetParentWindow(m_ipInternalWindow.Handle, value);
          }
          else
          {
            throw new Exception("The window is invalid.");
          }
        }
        catch (Exception ex)
        {
          PLTSExceptionHandler.HandleException(ex);
          throw new Exception("Unable to set parent window to : " + value.ToString(), ex);
        }
      }
    }


    /// <summary>
    /// Clears the parent control for the window
    /// </summary>
    public void ClearParent()
    {
      // Like Parent, this wraps the failure instead of rethrowing it, so callers see the generic
      // message with the cause as the inner exception.
      try
      {
        if (IsValid)
        {
          ESRI.Production.Engine.WindowHelper.ClearParentWindow(m_ipInternalWindow.Handle);
        }
        else
        {
          throw new Exception("The window is invalid");
        }
      }
      catch (Exception ex)
      {
        PLTSExceptionHandler.HandleException(ex);
        throw new Exception("Unable to clear the parent window.", ex);
      }
    }

    /// <summary>
    /// Failures are wrapped in a new exception carrying the window handle, with the original kept
    /// as the inner exception.
    /// </summary>
    public void Close()
    {
      try
      {
        if (IsValid)
        {
          // A Form is closed through its own Close method; other windows go through the
          // helper's close call.
          if (m_ipInternalWindow is System.Windows.Forms.Form)
          {
            (m_ipInternalWindow as Form).Close();
          }
          else
          {
            ESRI.Production.Engine.WindowHelper.CloseWindow(m_ipInternalWindow.Handle);
          }
        }
        else
        { 
          throw new Exception("The window is invalid."); 
        }
      }
      catch(Exception ex)
      {
        PLTSExceptionHandler.HandleException(ex);
        throw new Exception("An error occured while clearing the parent window of : " + m_ipInternalWindow.Handle.ToString(), ex);
      }
    }

    /// <summary>
    /// A Form is closed and then disposed, while a plain handle is destroyed through WindowHelper;
    /// failures are wrapped the same way as in Close.
    /// </summary>
    public void Destroy()
    {
      try
      {
        if (IsValid)
        {
          if (m_ipInternalWindow is System.Windows.Forms.Form)
          {
            (m_ipInternalWindow as Form).Close();
            (m_ipInternalWindow as Form).Dispose();
          }
          else
          {
            ESRI.Production.Engine.WindowHelper.DestroyWindow(m_ipInternalWindow.Handle);
          }
        }
        else
        {
          throw new Exception("The window is invalid.");
        }
      }
      catch(Exception ex)
      {
        PLTSExceptionHandler.HandleException(ex);
        throw new Exception("An error occured while clearing the parent window of : " + m_ipInternalWindow.Handle.ToString(), ex);
      }

    }

    /// <summary>
    /// A Form is shown through Form.Show; any other window is shown through WindowHelper using its
    /// handle.
    /// </summary>
    public void Show()
    {
      try
      {
        if (IsValid)
        {
          if (m_ipInternalWindow is System.Windows.Forms.Form)
          {
            (m_ipInternalWindow as Form).Show();
          }
          else
          {
            ESRI.Production.Engine.WindowHelper.ShowWindow(m_ipInternalWindow.Handle);
          }
        }
        else
        {
          throw new Exception("The window is invalid.");
        }
      }
      catch(Exception ex)
      {
        PLTSExceptionHandler.HandleException(ex);
        throw ex;
      }
    }

    public void Hide()
    {
      try
      {
        if (IsValid)
        {
          if (m_ipInternalWindow is System.Windows.Forms.Form)
          {
            (m_ipInternalWindow as Form).Hide();
          }
          else
          { 
            ESRI.Production.Engine.WindowHelper.HideWindow(m_ipInternalWindow.Handle); 
          }
        }
        else
        { 
          throw new Exception("The window is invalid."); 
        }
      }
      catch (Exception ex)
      {
        PLTSExceptionHandler.HandleException(ex);
        throw ex;
      }
    }

    #endregion

    /// <summary>
    /// Set by every constructor and never reassigned, so all members act on the same window for the
    /// life of this object.
    /// </summary>
    private IWin32Window m_ipInternalWindow;

    
  }
}
