/*
 * Base form for modeless dialogs that gives them dialog-style keyboard handling through a thread
 * message hook. The hook is installed when the window is created or activated, and removed when it
 * is deactivated or destroyed; blnHookInstalled keeps the install and uninstall calls paired.
 * While the hook is installed, each keyboard message removed from the queue for the form or one of
 * its child windows goes to IsDialogMessage. If that call handles the message, the queued message
 * is blanked so it is not processed a second time.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ESRI.Production.Engine
{
    [ComVisible(false)]
	public class BaseModelessDialog : BaseDialog
	{
        #region Members

        /// <summary>
        /// Mirrors the Win32 MSG layout. It is never instantiated and is used only with
        /// Marshal.OffsetOf to find fields inside the MSG the hook receives.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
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

        private LocalWindowsHook m_lwh;
        private bool blnHookInstalled;
        private System.ComponentModel.IContainer components;

        #endregion

        #region API

        // user32.dll
        [DllImport("user32.dll", SetLastError=false, ExactSpelling=false, EntryPoint="IsDialogMessage", CharSet=CharSet.Unicode)]
        private static extern IntPtr IsDialogMessage(IntPtr hWnd, IntPtr msg);

        [DllImport("user32.dll", SetLastError=false, ExactSpelling=false, EntryPoint="IsChild", CharSet=CharSet.Unicode)]
        private static extern int IsChild(IntPtr hWndParent, IntPtr Hwnd);
        
        #endregion


		public BaseModelessDialog()
        {
            this.blnHookInstalled = false;
            // A WH_GETMESSAGE hook fires for messages this thread retrieves with GetMessage or
            // PeekMessage.
            this.m_lwh = new LocalWindowsHook(HookType.WH_GETMESSAGE);
			InitializeComponent();
            this.m_lwh.HookInvoked += new LocalWindowsHook.HookEventHandler(this.m_lwh_HookInvoked);
		}

        private int m_lwh_HookInvoked(object sender, HookEventArgs e)
        {
			// Acts only when the hook code is non-negative and the message is being removed from
			// the queue, so a message that is peeked but left in the queue is not handled twice.
			if (e.HookCode >= 0 && 1 == (int)e.wParam )
            {
                // PM_REMOVE == (IntPtr)1
                uint msg 
				    = (uint) Marshal.ReadInt32(e.lParam, Marshal.OffsetOf(
				    typeof(MSG), "Msg").ToInt32());

                IntPtr hwnd 
				    = (IntPtr) Marshal.ReadInt32(e.lParam, Marshal.OffsetOf(
				    typeof(MSG), "hwnd").ToInt32());

                // 0x0100 to 0x0109 is the Win32 keyboard message range, WM_KEYFIRST to WM_KEYLAST.
                if ((msg >= 0x0100) && (msg <= 0x0109)) 
                {
                    int nIsChild = IsChild(Handle, hwnd);
                    if ((nIsChild != 0) || (hwnd == Handle)) 
                    {
                        // IsDialogMessage returns nonzero when it processed the message, for
                        // example Tab moving focus. Zeroing Msg turns the message into WM_NULL, so
                        // normal dispatch ignores it.
                        if (IsDialogMessage(Handle, e.lParam) != IntPtr.Zero) 
                        {
                            Marshal.WriteInt32(e.lParam, Marshal.OffsetOf(
                                typeof(MSG), "Msg").ToInt32(),
                                (int) 0);
                            Marshal.WriteInt32(e.lParam, Marshal.OffsetOf(
                                typeof(MSG), "wParam").ToInt32(),
                                (int) 0);
                            Marshal.WriteInt32(e.lParam, Marshal.OffsetOf(
                                typeof(MSG), "lParam").ToInt32(), 
                                (int) 0);
                            return 1;
                        }
                    }
                }
            }
            return 0;
        }

        protected override void WndProc(ref Message m)
        {
            // WM_CREATE installs the hook and WM_DESTROY removes it. WM_ACTIVATE with a low word
            // of 0 (WA_INACTIVE) removes it, and any other low word reinstalls it, so only the
            // active dialog intercepts keys.
            if (m.Msg == 0x0001)
            {
                m_lwh.Install();
                blnHookInstalled = true;
            }
            else if (m.Msg == 0x0002)
            {
                m_lwh.Uninstall();
                blnHookInstalled = false;
            }
            else if (m.Msg == 0x0006)
            {
                // check if being activated or deactivated
                if( ((int)m.WParam & 0xFFFF) == 0)
                {
                    if (blnHookInstalled)
                    {
                        m_lwh.Uninstall();
                        blnHookInstalled = false;
                    }
                }
                else
                {
                    if (!blnHookInstalled)
                    {
                        m_lwh.Install();
                        blnHookInstalled = true;
                    }
                }
            }
            // The base handler always runs after the hook bookkeeping.
            base.WndProc(ref m);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseModelessDialog));
            this.SuspendLayout();
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "BaseModelessDialog";
            this.ShowIcon = false;
            this.ResumeLayout(false);

        }
		#endregion
	}
}
