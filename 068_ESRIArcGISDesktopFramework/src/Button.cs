/*
 * Holds a button plugin's enabled and checked flags and sends the host's click to an overridable
 * OnClick. Both flag getters read false once _disposed is set, whatever value was last assigned.
 */
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Framework;



namespace ESRI.ArcGIS.Desktop.Framework
{
	public abstract partial class Button : Plugin
	{
		private bool	_enabled;
		private bool 	_checked;
		private bool 	_isUpdating;              

		internal void InternalOnClick()
		{
			OnClick();
		}

		protected Button() : base()
		{
			_enabled	= true;
			_checked	= false;
			_isUpdating	= false;
		}

		protected virtual void OnClick()
		{}

		protected virtual void OnUpdate()
		{}


		protected bool Enabled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// A disposed button reads as disabled even when _enabled is still true.
				if(_disposed == true) return false;
			
				return _enabled;
			}
			set { _enabled = value; }
		}

		protected bool Checked
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				if(_disposed == true) return false;
			
				return _checked;
			}
			set { _checked = value; }
		}
	}
}
