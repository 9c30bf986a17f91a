using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Mobile.Client.Controls
{
  /// <summary>
  /// Class to help page right, left and down, up for the ListView and Bitmap
  /// </summary>
  internal class ScrollBarHelper
  {
    #region Private_Static_Class_NativeMethods
    /// <summary>
    /// A class stand for NativeMethodsTenetially.
    /// In this sample we use P/Invoke to get handler of WebBrowser.
    /// We use the handler inorder to reable padding and pageup, pagedown, linedown and lineup
    /// for the WebBrowser.
    /// </summary>
    static class NativeMethods
    {
      #region const int WM_VSCROLL_VALUE
      /// <summary>
      /// Represents the Windows constant WM_HSCROLL.
      /// </summary>
      internal const int WM_HSCROLL = 276;

      /// <summary>
      /// Represents the Windows constant WM_VSCROLL.
      /// </summary>
      internal const int WM_VSCROLL = 277;
      #endregion

      #region const int ScrollBar Control Constant
      /// <summary>
      /// Represents the Windows constant SB_LINEUP.
      /// </summary>
      internal const int SB_LINEUP = 0;
      /// <summary>
      /// Represents the Windows constant.
      /// </summary>
      internal const int SB_LINEDOWN = 1;
      /// <summary>
      /// Represents the Windows constant.
      /// </summary>
      internal const int SB_PAGEUP = 2;
      /// <summary>
      /// Represents the Windows constant.
      /// </summary>
      internal const int SB_PAGEDOWN = 3;
      #endregion

      /// <summary>
      /// Represents the Windows enumeration GW.
      /// </summary>
      internal enum GW : int
      {
        /// <summary>
        /// These values are passed as GetWindow's uCmd and must match the Win32 GW_* codes.
        /// </summary>
        HWNDFIRST = 0,
        HWNDLAST = 1,
        HWNDNEXT = 2,
        HWNDPREV = 3,
        OWNER = 4,
        CHILD = 5
      }
      /// <summary>
      /// Represents the Windows function GetWindow()
      /// </summary>
      [DllImport("coredll.dll")]
      internal static extern IntPtr GetWindow(IntPtr hWnd, GW uCmd);
    }
    #endregion
    #region Constructor
    /// <summary>
    /// Initializes a new instance of the class ScrollBarHelper.
    /// </summary>
    /// <param name="c">c represent the control to be operated</param>
    public ScrollBarHelper(System.Windows.Forms.Control c)
    {
      // A WebBrowser scrolls in a nested window, reached through the first child, then its first
      // child, then that window's next sibling. GetWindow returns zero when a step finds no
      // window.
      if (c is System.Windows.Forms.WebBrowser)
      {
        // Get ieframe
        IntPtr tmpIntPtr1 = NativeMethods.GetWindow(c.Handle, ScrollBarHelper.NativeMethods.GW.CHILD);
        //Get DocObjectHost
        IntPtr tmpIntPtr2 = NativeMethods.GetWindow(tmpIntPtr1, ScrollBarHelper.NativeMethods.GW.CHILD);
        // Get the AtlAxWin
        this.handle = NativeMethods.GetWindow(tmpIntPtr2, ScrollBarHelper.NativeMethods.GW.HWNDNEXT);
      }
      else
      {
        this.handle = c.Handle;
      }
    }
    #endregion
    #region LineRight
    public void LineRight()
    {
      // Horizontal scrolling reuses the vertical codes. In Win32, SB_LINERIGHT and SB_LINEDOWN
      // share the value 1, and SB_PAGERIGHT and SB_PAGEDOWN share 3.
      SendMessage(NativeMethods.WM_HSCROLL, NativeMethods.SB_LINEDOWN);
    }
    #endregion
    #region LineLeft
    public void LineLeft()
    {
      SendMessage(NativeMethods.WM_HSCROLL, NativeMethods.SB_LINEUP);
    }
    #endregion
    #region Private Variables 
    private IntPtr handle;
    #endregion
    #region PageRight
    public void PageRight()
    {
      SendMessage(NativeMethods.WM_HSCROLL, NativeMethods.SB_PAGEDOWN);
    }
    #endregion
    #region PageLeft
    public void PageLeft()
    {
      SendMessage(NativeMethods.WM_HSCROLL, NativeMethods.SB_PAGEUP);
    }
    #endregion
    #region LineDown
    public void LineDown()
    {
      SendMessage(NativeMethods.WM_VSCROLL, NativeMethods.SB_LINEDOWN);
    }
    #endregion
    #region LineUp
    public void LineUp()
    {
      SendMessage(NativeMethods.WM_VSCROLL, NativeMethods.SB_LINEUP);
    }
    #endregion
    #region PageDown
    public void PageDown()
    {
      SendMessage(NativeMethods.WM_VSCROLL, NativeMethods.SB_PAGEDOWN);
    }
    #endregion
    #region PageUp
    public void PageUp()
    {
      SendMessage(NativeMethods.WM_VSCROLL, NativeMethods.SB_PAGEUP);
    }
    #endregion
    #region Helper methods
    #region SendMessage
    /// <summary>
    /// PostMessage queues the message and returns at once, so the scroll happens after the caller
    /// returns. wParam carries the scroll code, and lParam carries the target's own handle.
    /// </summary>
    private void SendMessage(int msg, int value)
    {
      // Send this control's handler will enable padding message to the control
      Microsoft.WindowsCE.Forms.Message mgs
        = Microsoft.WindowsCE.Forms.Message.Create(this.handle, msg, new IntPtr(value), this.handle);
      Microsoft.WindowsCE.Forms.MessageWindow.PostMessage(ref mgs);
    }
    #endregion
    #endregion
  }
}
