/*
 * Routes a spinner's text-change, enter, leave and spin callbacks to overridable handlers. The
 * spin step count is passed to OnSpin unchanged.
 */
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.Desktop.Framework
{
	public abstract partial class Spinner : Plugin
	{
		private bool	_enabled;
		private bool 	_checked;
	 	private bool 	_isUpdating;              

		internal void InternalOnChange(string text)
		{
			// The text is stored before the handler runs, so OnTextChange already sees the updated
			// _text. Null is stored as an empty string, but the handler still receives the
			// original, possibly null, argument.
			_text = text ?? string.Empty;
			OnTextChange(text);
		}

		internal void InternalOnEnter()
		{
			OnEnter();
		}

		internal void InternalOnLeave()
		{
			OnLeave();
		}

		internal void InternalOnSpin(int steps)
		{
			OnSpin(steps);
		}
		
		protected Spinner() : base()
		{
			_enabled	= true;
			_checked	= false;
			_isUpdating	= false;
		}

		protected virtual void OnTextChange(string text)
		{}

		protected virtual void OnUpdate()
		{}

		protected virtual void OnEnter()
		{}

		protected virtual void OnLeave()
		{}

		protected virtual void OnSpin(int steps)
		{}

		protected bool Enabled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// A disposed spinner reads as disabled even when _enabled is still true.
				if(_disposed == true) return false;
			
				return _enabled;
			}
			set { _enabled = value; }
		}
	}
}
