/*
 * Exposes a dockable window plugin by forwarding the host's show, activate, create and destroy
 * callbacks to overridable methods. The window content is a WinForms control that OnCreateControl
 * builds on first use. Its handle goes back to the host as an unsigned number, and on destroy the
 * control held in _ctrl is disposed before the base teardown runs.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.Desktop.Framework
{
	public partial class DockView : Plugin
	{
		private Control _ctrl;

		internal void InternalOnShow([MarshalAs(UnmanagedType.U1)] bool show)
		{
			OnShow(show);
		}

		internal void InternalOnActivate([MarshalAs(UnmanagedType.U1)] bool active)
		{
			OnActivate(active);
		}
		
		internal uint InternalOnCreateHwnd()
		{
			Control ctrl = OnCreateControl();
			
			// A null control gives the host 0; otherwise the host gets the control's window handle
			// as an unsigned 32-bit value.
			if(ctrl != null) return (uint) ctrl.Handle.ToInt32();
			
			return 0;
		}
		
		internal override void InternalOnDestroy()
		{
			// The control is disposed and the field cleared before base.InternalOnDestroy runs, so
			// a second destroy does not dispose it again.
			Control ctrl = _ctrl;

			if(ctrl != null)
			{
				ctrl.Dispose();
				_ctrl = null;
			}
			
			base.InternalOnDestroy();
		}

		protected DockView() : base()
		{
			_ctrl = null;
		}

		internal unsafe DockView(IUnknown* pDockView) : base()
		{
			_ctrl = null;
			// If Attach throws, the finally block disposes the partly built object and the
			// exception still propagates to the caller.
			bool succeeded = false;
			try
			{
				Attach(pDockView);
				succeeded = true;
			}
			finally
			{
				if(!succeeded) Dispose(true);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		protected virtual bool OnShow([MarshalAs(UnmanagedType.U1)] bool visible) { return true; }

		protected virtual void OnActivate([MarshalAs(UnmanagedType.U1)] bool bActive)
		{}

		protected virtual Control OnCreateControl()
		{
			// The first call creates the control and caches it, so later calls return that same
			// instance.
			if(_ctrl == null) 
			{
				// initialize control property
				_ctrl			= new Control();
				_ctrl.BackColor = Color.White;
			}
			
			return _ctrl;
		}
	}
}
