using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;

namespace ESRI.Reviewer.Engine
{
	/// <summary>
	/// A modeless form in a host's message loop gets no dialog keyboard handling (Tab, arrows,
	/// Enter). A WH_GETMESSAGE hook passes key messages to IsDialogMessage while this window is
	/// active.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class BaseModelessDialog : BaseDialog
	{
		[StructLayout(LayoutKind.Sequential)]
		private struct MSG
		{
		  private IntPtr hwnd;
		  private uint Msg;
		  private IntPtr wParam;
		  private IntPtr lParam; 
		  private int time; 
		  private int x; 
		  private int y;
		}

		// Member variables.
		private  RevLocalWindowsHook m_lwh ;
		private bool blnHookInstalled ;
		private System.ComponentModel.IContainer components;


		public BaseModelessDialog()
		{
			blnHookInstalled = false;
			m_lwh = new RevLocalWindowsHook(RevHookType.WH_GETMESSAGE);
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			m_lwh.HookInvoked += new RevLocalWindowsHook.HookEventHandler(m_lwh_HookInvoked);
		}

		#region Local windows hook for modeless dialog interaction

		/// <summary>
		/// Messages that were only peeked, where wParam is not PM_REMOVE, are left alone. Key
		/// messages for this window or a child go to IsDialogMessage. If that handles one, the MSG
		/// is zeroed in place so the host does not act on it a second time.
		/// </summary>
		private int m_lwh_HookInvoked(object sender, RevHookEventArgs e)
		{
			const int WM_KEYFIRST = 0x0100;
			const int WM_KEYLAST  = 0x0109;

			if (e.HookCode >= 0) // a valid message
			{
				// wParam is PM_REMOVE when the message has been removed from the queue
				if (new IntPtr(1) == e.wParam)
				{
					// extract message structure
					uint wMsg = (uint)Marshal.ReadInt32(e.lParam, (int)Marshal.OffsetOf(typeof(MSG), "Msg")) ;

					IntPtr msgWindow =(IntPtr) (Marshal.ReadInt32(e.lParam, (int)Marshal.OffsetOf(typeof(MSG), "hwnd")));

					// This range covers key down and up, character and system key messages.
					if((wMsg >= WM_KEYFIRST) && (wMsg <= WM_KEYLAST))
					{
						IntPtr hRet = IntPtr.Zero;
						if((IsChild(this.Handle,msgWindow)!= 0) || (msgWindow == Handle))
						{ 
							hRet = IsDialogMessage(Handle,e.lParam);
							if(hRet != IntPtr.Zero)
							{
								// We must "unprocess" the message so Windows (and subclasses) to not receive it
								Marshal.WriteInt32(e.lParam, (int)Marshal.OffsetOf(typeof(MSG), "Msg"), 0);
								Marshal.WriteInt32(e.lParam, (int)Marshal.OffsetOf(typeof(MSG), "wParam"), 0);
								Marshal.WriteInt32(e.lParam, (int)Marshal.OffsetOf(typeof(MSG), "lParam"), 0);
								return 1;
							}
						}
					}
				}
			}

			return 0;
		}

		[DllImport("user32.dll", CharSet=CharSet.Unicode)]
		static extern IntPtr IsDialogMessage(IntPtr hWnd, IntPtr msg);

		[DllImport("user32.dll", CharSet=CharSet.Unicode)]
		static extern int IsChild(IntPtr hWndParent, IntPtr Hwnd) ;

		/// <summary>
		/// The hook's lifetime follows the window: installed on create and on activation, removed
		/// on destroy and on deactivation. As a result, only the active dialog filters keystrokes.
		/// blnHookInstalled prevents a double Install or Uninstall when activation changes.
		/// </summary>
		protected override void WndProc(ref System.Windows.Forms.Message m)
		{
			const int WM_CREATE       = 0x1;
			const int WM_DESTROY      = 0x2;
			const int WM_ACTIVATE     = 0x6;
			  
			switch(m.Msg)
			{
				case WM_CREATE: // window created, so install hook
					m_lwh.Install();
					blnHookInstalled = true;
					break;

				case WM_DESTROY: // window destroyed, so uninstall hook
					m_lwh.Uninstall();
					blnHookInstalled = false; 
					break;
				case WM_ACTIVATE: // Uninstall hook if window loses focus (i.e. WA_INACTIVE)
					// The low word of wParam is the activation state. For example, 0x00010002
					// gives 2, which is not 0, so the hook is installed.
					int wActivation = (int)((System.IntPtr)m.WParam) & 0xffff ;
					if(wActivation == 0) // WA_INACTIVE
					{
						if(blnHookInstalled)
							m_lwh.Uninstall();
						blnHookInstalled = false ;
					}
					else
					{
						if(!blnHookInstalled)
							m_lwh.Install();
						blnHookInstalled = true;
					}
					break ;
			  default:
				  break;
			}

			base.WndProc (ref m);
		}
		#endregion	

		#region "Dispose"
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Form Designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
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
	}
}
