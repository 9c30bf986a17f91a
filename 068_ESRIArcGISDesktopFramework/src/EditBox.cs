/*
 * Routes an edit box's text-change, enter and leave callbacks to overridable handlers. The
 * constructor sets the enabled, checked and updating flags, and Enabled is read-only here.
 */
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.Desktop.Framework
{
	public abstract partial class EditBox : Plugin
	{
		private bool	_enabled;
		private bool 	_checked;
		private bool 	_isUpdating;              

		internal void InternalOnChange(string text)
		{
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

		protected EditBox() : base()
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

		protected bool Enabled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// Once the plugin is disposed, Enabled reads false regardless of _enabled.
				if(_disposed == true) return false;
			
				return _enabled;
			}
		}
	}
}
