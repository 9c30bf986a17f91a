/*
 * Gives a modeless form dialog keyboard handling through a thread message hook that WndProc
 * installs when the window is created and removes when it is destroyed. Each keyboard message
 * taken off the queue is offered to IsDialogMessage for this form. When the form handles it, the
 * message is blanked in place so normal dispatch skips it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.BaseClasses
{
	[ComVisible(false)]
	public class BaseModelessDialog : BaseDialog
	{
		public BaseModelessDialog()
		{
      m_lwh = new LocalWindowsHook(HookType.WH_GETMESSAGE);
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
      m_lwh.HookInvoked += new LocalWindowsHook.HookEventHandler(this.m_lwh_HookInvoked);
		}
    private LocalWindowsHook m_lwh;
    private System.ComponentModel.IContainer components;
    #region Windows Form Designer generated code
    private struct MSG
    {
      public IntPtr hwnd;
      public uint Msg;
      public IntPtr wParam;
      public IntPtr lParam;
      public int time;
      public int x;
      public int y;
    }
    
    [DllImport("user32.dll", CharSet = CharSet.Auto)]
    static extern IntPtr IsDialogMessage(IntPtr hWnd, IntPtr msg);
    private void m_lwh_HookInvoked(object sender, HookEventArgs e)
    {
      // A negative hook code must be left alone, and a wParam of 1 means the message is being
      // removed from the queue, so peeked messages are ignored.
      if (e.HookCode >= 0 && new System.IntPtr(1) == e.wParam)
      {
        uint iMsg = (uint) Marshal.ReadInt32(e.lParam, (int) Marshal.OffsetOf(typeof(MSG),"Msg"));
        // 256 to 265 covers the keyboard messages starting at WM_KEYDOWN.
        if (iMsg >= 256 && iMsg <= 265)
        {
          IntPtr iPtr = IsDialogMessage(Handle, e.lParam);
          if (iPtr != System.IntPtr.Zero)
          {
            // A Msg of 0 is WM_NULL, so the already-handled message becomes a no-op.
            Marshal.WriteInt32(e.lParam, (int) Marshal.OffsetOf(typeof(MSG),"Msg"), 0);
            Marshal.WriteInt32(e.lParam, (int) Marshal.OffsetOf(typeof(MSG),"wParam"), 0);
            Marshal.WriteInt32(e.lParam, (int) Marshal.OffsetOf(typeof(MSG),"lParam"), 0);
          }
        }
      }
    }

    protected override void WndProc(ref Message m)
    {
      // 0x1 is WM_CREATE and 0x2 is WM_DESTROY, which ties the hook's lifetime to the window
      // handle.
      if (m.Msg == 0x1)
        m_lwh.Install();
      if (m.Msg == 0x2)
        m_lwh.Uninstall();
      base.WndProc(ref m);
    }  
		/// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseModelessDialog));
			this.SuspendLayout();
			// 
			// BaseModelessDialog
			// 
			resources.ApplyResources(this, "$this");
			this.Name = "BaseModelessDialog";
			this.ShowIcon = false;
			this.ResumeLayout(false);
		}
    #endregion
    protected override void Dispose( bool disposing )
    {
      if (disposing)
      {
        if (components != null) 
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }
	}
}
