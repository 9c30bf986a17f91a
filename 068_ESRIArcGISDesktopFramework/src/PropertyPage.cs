using System;
using System.Windows.Forms;
using System.Drawing;

namespace ESRI.ArcGIS.Desktop.Framework
{
	/// <summary>
	/// Base class for a property page
	/// </summary>
	public abstract partial class PropertyPage : Plugin
	{
		#region Internal Fields

		/// <summary>
		/// Pointer to the property sheet that owns this page
		/// </summary>
		internal PropertySheet _sheet;

		/// <summary>
		/// Flag that is set when the page has been modified
		/// </summary>
		internal bool _modified;

		/// <summary>
		/// Control created for this page
		/// </summary>
		private Control _ctrl;

		#endregion

		/// <summary>
		/// Constructor that initializes the state
		/// </summary>
		protected PropertyPage()
		{
			_modified = false;
			_ctrl = null;
		}

		/// <summary>
		/// Internal constructor that initializes the object
		/// </summary>
		/// <param name="pExtension">Pointer to the extension object</param>
		internal unsafe PropertyPage(IUnknown* pExtension)
		{
			_modified = false;
			_ctrl = null;

			// If Attach throws, the finally block disposes the partly built object before the
			// exception leaves the constructor.
			bool success = false;

			try
			{
				//Attach to the native object
				base.Attach(pExtension);

				//It all worked out
				success = true;
			}
			finally
			{
				//Fell through out, something went wrong, so we abort
				if (!success)
					base.Dispose(true);
			}
		}

		#region Internal Methods

		/// <summary>
		/// Destroy internal state
		/// </summary>
		internal override void InternalOnDestroy()
		{
			//Clean up the control
			Control control = _ctrl;
			// The control is disposed and the field cleared before the base destroy runs.
			if (control != null)
			{
				control.Dispose();
				_ctrl = null;
			}

			//Call base class method
			base.InternalOnDestroy();
		}

		/// <summary>
		/// Internal function that gets the modified state of the page
		/// </summary>
		/// <returns>Modified flag</returns>
		internal bool InternalIsModified()
		{
			return _modified;
		}

		/// <summary>
		/// Internal function that called if the page needs to check its settings are valid
		/// </summary>
		/// <returns>True if page valid false otherwise</returns>
		internal bool InternalOnValidate()
		{
			//Ask the derived instance
			return OnValidate();
		}

		/// <summary>
		/// Internal function that creates the page's control
		/// </summary>
		/// <returns>Handle of the control</returns>
		internal uint InternalOnCreateControl()
		{
			Control ctrl = OnCreateControl();

			// A null control is reported to the native side as handle 0.
			if (ctrl != null)
				return (uint)ctrl.Handle.ToInt32();

			return 0;
		}

		/// <summary>
		/// Internal function called to update the object
		/// </summary>
		internal void InternalOnUpdateObjects()
		{
			//Call the derived instance, to update the objects
			OnUpdateObjects();

			//Clear modification flag
			_modified = false;
		}

		#endregion

		/// <summary>
		/// Function there the property page can initialize its state
		/// </summary>
		/// <param name="objects">Array of objects that the property sheet is applying to</param>
		protected virtual void OnInitialize(object[] objects) { }


		/// <summary>
		/// Function there the property page will be notified when it needs to validate its settings
		/// </summary>
		/// <returns>True if page valid false otherwise</returns>
		protected virtual bool OnValidate()
		{
			return true;
		}

		/// <summary>
		/// Function to create a new instance of a control.  This function must be 
		/// overriden for proper operation of the control.
		/// </summary>
		/// <returns>New control to return to property sheet</returns>
		protected virtual Control OnCreateControl()
		{
			// The placeholder is created lazily and reused on later calls.
			if (_ctrl == null)
			{
				_ctrl = new System.Windows.Forms.Control();
				_ctrl.BackColor = Color.White;
			}

			return _ctrl;
		}

		/// <summary>
		/// Function to update the objects based on current settings of the control's state
		/// </summary>
		protected virtual void OnUpdateObjects() { }

		/// <summary>
		/// Gets a value indicating whether this <see cref="PropertyPage"/> is modified.
		/// </summary>
		/// <value><c>true</c> if modified; otherwise, <c>false</c>.</value>
		public bool Modified
		{
			get { return _modified; }
			set { _modified = value; }
		}
	}
}
