/*
 * Adapts the host's mouse, keyboard, context-menu and activation callbacks for a tool plugin into
 * WinForms event arguments and passes them to overridable handlers. Button codes become
 * MouseButtons flags, and key codes are cast directly to Keys. A cursor set by the subclass is
 * returned to the host as a handle. After disposal, Enabled reads false and cursor assignments are
 * ignored.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Desktop.Framework
{
	public abstract partial class Tool : Plugin
	{
		private Cursor	_cursor;
		private bool	_enabled;
		private bool 	_checked;
		private bool 	_isUpdating;              

		internal void InternalOnMouseDown(int button, int shift, int x, int y)
		{
			// Each host button bit is moved onto its MouseButtons flag: 1<<20 is Left, 2<<20 is
			// Right, 16<<18 is Middle, 32<<18 is XButton1 and 64<<18 is XButton2. Other bits are
			// dropped. For example, button 3 becomes Left|Right.
			MouseButtons mb = (MouseButtons)((button & 1) << 20);
			MouseButtons mc = (MouseButtons)((button & 2) << 20);
			MouseButtons me = (MouseButtons)((button & 16) << 18);
			MouseButtons mf = (MouseButtons)((button & 32) << 18);
			MouseButtons mg = (MouseButtons)((button & 64) << 18);

			MouseButtons mButtons = mb | mc | me | mf | mg;

			// The click count is always 1 and the wheel delta always 0. The shift argument is not
			// passed on.
			MouseEventArgs mouseEventArgs = new MouseEventArgs(mButtons, 1, x, y, 0);
			OnMouseDown(mouseEventArgs);
		}

		internal void InternalOnMouseUp(int button, int shift, int x, int y)
		{
			MouseButtons mb = (MouseButtons)((button & 1) << 20);
			MouseButtons mc = (MouseButtons)((button & 2) << 20);
			MouseButtons me = (MouseButtons)((button & 16) << 18);
			MouseButtons mf = (MouseButtons)((button & 32) << 18);
			MouseButtons mg = (MouseButtons)((button & 64) << 18);

			MouseButtons mButtons = mb | mc | me | mf | mg;

			MouseEventArgs mouseEventArgs = new MouseEventArgs(mButtons, 1, x, y, 0);
			OnMouseUp(mouseEventArgs);
		}

		internal void InternalOnMouseMove(int button, int shift, int x, int y)
		{
			// The same bit mapping as mouse down is applied, so a move with no buttons pressed
			// reports MouseButtons.None.
			MouseButtons mb = (MouseButtons)((button & 1) << 20);
			MouseButtons mc = (MouseButtons)((button & 2) << 20);
			MouseButtons me = (MouseButtons)((button & 16) << 18);
			MouseButtons mf = (MouseButtons)((button & 32) << 18);
			MouseButtons mg = (MouseButtons)((button & 64) << 18);

			MouseButtons mButtons = mb | mc | me | mf | mg;

			MouseEventArgs mouseEventArgs = new MouseEventArgs(mButtons, 1, x, y, 0);
			OnMouseMove(mouseEventArgs);
		}

		internal void InternalOnDblClick()
		{
			OnDblClick();
		}

		internal void InternalOnKeyDown(int KeyCode, int shift)
		{
			// The raw key code becomes the Keys value with no modifier bits added, so the event's
			// Shift, Control and Alt flags come only from the code itself. The shift argument is
			// not used.
			Keys keys = (Keys) KeyCode;
			KeyEventArgs keyEventArgs = new KeyEventArgs(keys);
			OnKeyDown(keyEventArgs);
		}

		internal void InternalOnKeyUp(int KeyCode, int shift)
		{
			Keys keys = (Keys) KeyCode;
			KeyEventArgs keyEventArgs = new KeyEventArgs(keys);
			OnKeyUp(keyEventArgs);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal bool InternalOnContextMenu(int x, int y)
		{
			// The handler's answer goes back to the host. The default OnContextMenu returns false.
			return OnContextMenu(x, y);
		}

		internal void InternalOnActivate([MarshalAs(UnmanagedType.U1)] bool Activate)
		{
			OnActivate(Activate);
		}

		internal uint InternalGetCursor()
		{
			// With no cursor set the host gets 0; otherwise it gets the cursor's handle as an
			// unsigned 32-bit value.
			if (_cursor == null) return 0;
			return (uint) _cursor.Handle.ToInt32();
		}

		protected Tool() : base()
		{
			_cursor		= null;
			_enabled	= true;
			_checked	= false;
			_isUpdating	= false;
		}

		protected virtual void OnUpdate()
		{}

		protected virtual void OnMouseDown(MouseEventArgs e)
		{}

		protected virtual void OnMouseUp(MouseEventArgs e)
		{}

		protected virtual void OnMouseMove(MouseEventArgs e)
		{}
		
		protected virtual void OnDblClick()
		{}

		protected virtual void OnKeyDown(KeyEventArgs e)
		{}

		protected virtual void OnKeyUp(KeyEventArgs e)
		{}
		
		[return: MarshalAs(UnmanagedType.U1)]
		protected virtual bool OnContextMenu(int x, int y)
		{
			return false;
		}

		protected virtual void OnActivate([MarshalAs(UnmanagedType.U1)] bool activating)
		{}

		protected Cursor Cursor
		{
			set
			{
				// After disposal a new cursor is dropped, and whatever cursor was stored before
				// stays in place.
				if(_disposed == true) return;
				_cursor = value;
			}
		}
		

		protected bool Enabled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				if(_disposed == true) return false;
			
				return _enabled;
			}
			set { _enabled = value; }
		}
	}
}
