/*
 * Hosts a view plugin's window. The create callback asks OnCreateControl for a WinForms control,
 * caches whatever it returns and passes its handle to the host, and the destroy callback disposes
 * that control before the base teardown. Activation is forwarded unchanged, and closing is put to
 * subclasses through a CancelEventArgs whose Cancel value is returned to the host.
 */
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.Desktop.Framework
{
	public partial class View : Plugin
	{
		private Control	_ctrl;
		private string	_caption;
		private State	_state;


		/// <summary>
		/// The obj argument is ignored, so this constructor does the same as the parameterless one.
		/// </summary>
		protected View(object obj) : base()
		{
			_ctrl		= null;
			_caption	= null;
			_state		= null;
		}
		
		protected View() : base()
		{
			_ctrl		= null;
			_caption	= null;
			_state		= null;
		}

		internal unsafe View(IUnknown* pView) : base()
		{
			bool succeeded = false;
			try
			{
				// If Attach throws, the finally block disposes the partly built view and the
				// exception still propagates.
				Attach(pView);
				succeeded = true;
			}
			finally
			{
				if(!succeeded) Dispose(true);
			}
		}
		
		internal void InternalOnActivate([MarshalAs(UnmanagedType.U1)] bool active)
		{
			OnActivate(active);
		}
		
		internal uint InternalOnCreateHwnd()
		{
			Control ctrl = OnCreateControl();
			
			// The returned control is cached here even when an override built it, which is what
			// lets InternalOnDestroy dispose it. A null result clears the cache.
			_ctrl = ctrl;

			if(ctrl != null) return (uint) ctrl.Handle.ToInt32();
			
			return 0;
		}

		internal override void InternalOnDestroy()
		{
			Control ctrl = _ctrl;

			if(ctrl != null)
			{
				ctrl.Dispose();
				_ctrl = null;
			}
			
			base.InternalOnDestroy();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal bool InternalOnClosing()
		{
			// The argument starts uncancelled, so the host gets false and the view closes unless
			// OnClosing sets Cancel.
			CancelEventArgs ce = new CancelEventArgs(false);
			OnClosing(ce);
			
			return ce.Cancel;
		}

		protected virtual void OnActivate([MarshalAs(UnmanagedType.U1)] bool bActive)
		{}

		protected virtual Control OnCreateControl()
		{
			if(_ctrl == null) 
			{
				// initialize control property
				_ctrl			= new Control();
				_ctrl.BackColor = Color.White;
			}
			
			return _ctrl;
		}
		
		protected virtual void OnClosing(CancelEventArgs e)
		{}
	}
}
