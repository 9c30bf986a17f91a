/*
 * Exposes the application's main window, identified by a stored 32-bit handle, as an IWin32Window.
 * Visibility is delegated to Application.Visible. The window state is read through the Win32
 * zoomed and iconic checks and changed with ShowWindow.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.Desktop.Framework
{
	public partial class Window: IWin32Window
	{
		private int _handle;     // HWND (used by the Handle property).

		public virtual IntPtr Handle
		{
			get
			{
				return new IntPtr(_handle);
			}
		}

		public bool Visible
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return Application.Visible;
			}

			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Application.Visible = value;
			}
		}

		public FormWindowState WindowState 
		{
			get
			{
				FormWindowState wns;
				
				// The maximized check comes first, then minimized; a window that is neither
				// reports Normal.
				if(ESRI.ArcGIS.Win32.IsZoomed(_handle) != 0)
					wns = FormWindowState.Maximized;
				else
				{
					if(ESRI.ArcGIS.Win32.IsIconic(_handle) != 0)
						wns = FormWindowState.Minimized;
					else
						wns = FormWindowState.Normal;
				}
				
				return wns;
			}

			set
			{
				// The current state is compared only while the application is visible, and a
				// matching request returns early. A hidden window always reaches ShowWindow.
				if(Application.Visible)
				{
					FormWindowState wns;
					
					if(ESRI.ArcGIS.Win32.IsZoomed(_handle) != 0)
						wns = FormWindowState.Maximized;
					else
					{
						if(ESRI.ArcGIS.Win32.IsIconic(_handle) != 0)
							wns = FormWindowState.Minimized;
						else
							wns = FormWindowState.Normal;
					}
					
					if(wns == value) return;
				}
				
				int sw;	

				// Any value other than Normal, Minimized or Maximized returns without calling
				// ShowWindow.
				if(value == FormWindowState.Normal)                 
					sw = 1; //SW_SHOWNORMAL;             
				else
				{
					if(value == FormWindowState.Minimized)
						sw = 2; //SW_MINIMIZE;
					else
					{
						if(value == FormWindowState.Maximized)
							sw = 3; //SW_SHOWMAXIMIZED;
						else
							return;  // invalid value: oh well.
					}
				}
				ESRI.ArcGIS.Win32.ShowWindow(_handle, sw);
			}
		}
	}
}
