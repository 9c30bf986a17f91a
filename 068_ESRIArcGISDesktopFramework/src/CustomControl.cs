using System.Windows.Forms;
using System.Drawing;

namespace ESRI.ArcGIS.Desktop.Framework
{
	/// <summary>
	/// Abstract base class for a custom control
	/// </summary>
	public abstract partial class CustomControl : Plugin
	{
		/// <summary>
		/// Internal flag for the enabled status
		/// </summary>
		private bool _enabled;
		#region Internal Fields

		/// <summary>
		/// Internal flag set while the control is being updated
		/// </summary>
		private bool _isUpdating;

		/// <summary>
		/// Control created for this custom control
		/// </summary>
		private Control _ctrl;

		#endregion

		#region Internal Methods

		/// <summary>
		/// Internal method that returns the window handle of the custom control
		/// </summary>
		/// <returns>Window handle of the custom control</returns>
		internal uint InternalOnCreateHwnd()
		{
			//Get the control from the derived instance
			Control ctrl = OnCreateControl();

			//Save off a pointer to the control in context
			_ctrl = ctrl;

			//Return the window handle if there is a control
			if (ctrl != null)
			{
				// This cast truncates the handle to 32 bits. Reading Handle creates the window if
				// it does not exist yet.
				return (uint)ctrl.Handle.ToInt32();
			}
			else
				return 0;
		}

		/// <summary>
		/// Internal function that is called when the control is shown
		/// </summary>
		internal void InternalOnPopup()
		{
			//Call the show function
			OnShow();
		}

		/// <summary>
		/// Destroy internal state
		/// </summary>
		internal override void InternalOnDestroy()
		{
			//Dispose and reset the control
			Control control = _ctrl;
			// The control is disposed before the base teardown, and the field is cleared so a
			// later create makes a fresh one.
			if (control != null)
			{
				control.Dispose();
				_ctrl = null;
			}

			//Process the base class destroy
			base.InternalOnDestroy();
		}

		#endregion

		/// <summary>
		/// Default constructor that initializes the state
		/// </summary>
		protected CustomControl()
		{
			_enabled = true;
			_isUpdating = false;
		}

		/// <summary>
		/// Function to create a new instance of a control.  This function must be 
		/// overriden for proper operation of the control.
		/// </summary>
		/// <returns>New control to return to property sheet</returns>
		protected virtual Control OnCreateControl()
		{
			// The default placeholder is built once, as a 150 by 50 white control, and reused on
			// later calls.
			if (_ctrl == null)
			{
				_ctrl = new System.Windows.Forms.Control();
				_ctrl.Size = new System.Drawing.Size(150, 50);
				_ctrl.BackColor = Color.White;
			}

			return _ctrl;
		}

		/// <summary>
		/// Function called to update the control based on the internal state
		/// </summary>
		protected virtual void OnUpdate() { }

		/// <summary>
		/// Function that is called when the control is being shown
		/// </summary>
		protected virtual void OnShow() { }

		/// <summary>
		/// Enabled state of the control
		/// </summary>
		protected bool Enabled
		{
			get
			{
				if (_disposed)
					return false;

				return _enabled;
			}
			set { _enabled = value; }
		}
	}
}
