using System;


using System.ComponentModel;

using System.Drawing;


using System.Runtime.InteropServices;



using System.Windows.Forms;





using ESRI.ArcGISExplorer;

using ESRI.ArcGISExplorer.Internal;

using ESRI.ArcGISExplorer.Mapping;




using esriE3;





namespace ESRI.ArcGISExplorer.Controls
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	[InternalUseOnly()]
	public sealed class MapControl : Control
	{
		private MapDisplay _mapDisplay;
		private string _mapPath;
		private DisplayMode _displayMode;

		public MapControl()
		{
			// Default is 3D until the caller sets another mode.
			_displayMode = DisplayMode.Display3D;
		}

		private void FreeResources()
		{
			// Free the managed resources we have.
			//
			if (_mapDisplay != null)  
			{
				((IDisposable)_mapDisplay).Dispose(); 
				_mapDisplay = null;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public MapDisplay Display
		{
			get
			{
				if (this.DesignMode)
					return null;
				return _mapDisplay;
			}
		}

		public string MapPath
		{
			get
			{
				// Until a display exists the cached path is the value; afterwards the display's
				// own path is reported.
				if (_mapDisplay == null)
					return _mapPath;

				return _mapDisplay.MapPath;
			}

			set
			{
				// Cache the value even when a display exists, so it stays on hand if the display
				// is later dropped.
				_mapPath = value;
				if (_mapDisplay != null)
					_mapDisplay.MapPath = value;
			}
		}

		public DisplayMode DisplayMode
		{
			get
			{
				if (_mapDisplay == null)
					return _displayMode;
				return _mapDisplay.DisplayMode;
			}

			set
			{
				// Same caching rule as MapPath: the field keeps the latest value whether or not a
				// display exists.
				_displayMode = value;
				if (_mapDisplay != null)
					_mapDisplay.DisplayMode = value;
			}
		}

		protected override sealed void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);

			// The display lives as long as the window (freed in OnHandleDestroyed) and takes the
			// map path and mode set before it existed.
			_mapDisplay = new MapDisplay(this);
			_mapDisplay.MapPath = _mapPath;
			_mapDisplay.DisplayMode = _displayMode;
			RaiseMapDisplayCreated();
		}

		protected override sealed  void OnHandleDestroyed(EventArgs e)
		{
			base.OnHandleDestroyed (e);

			// Tracking is cancelled before disposal, and the field is cleared either way so later
			// calls see no display.
			if (_mapDisplay != null)
            {
				// cancel any tracking
				_mapDisplay.CancelTracking();
				((IDisposable)_mapDisplay).Dispose(); 
			}
			_mapDisplay = null;
		}

		protected override sealed void OnPaintBackground(System.Windows.Forms.PaintEventArgs pevent)
		{
			// Outside the designer the background is not erased, which leaves painting to the
			// display.
			if (this.DesignMode)
				base.OnPaintBackground(pevent);
		}

		protected override sealed void OnPaint(PaintEventArgs e)
		{
			Graphics g = null;
			
			if (this.DesignMode) 
			{
				g = e.Graphics;
				// Width and height are reduced by one so the border's right and bottom edges fall
				// inside the control.
				Rectangle rect = new Rectangle(0, 0, Width - 1, Height - 1);
				g.FillRectangle(Brushes.White, rect);
				g.DrawRectangle(Pens.Black, rect);
				int top =rect.Height / 2; // top position of the text
				using (Font labelFont = new Font("Arial", 12))
				{
					g.DrawString("Esri Explorer MapControl", labelFont, Brushes.Black, 42, top-11);
				}
			}
		}

		// We need to detect when the system wants to set the mouse cursor.
		// We want to cache the most up to date cursor.
		protected override sealed void WndProc(ref Message m)
		{
			const int WM_SETCURSOR = 0x0020;  // Windows Message id: Set Cursor
			
			if (m.Msg == WM_SETCURSOR)
			{
				// Let the display apply its cursor first; the base handler still runs afterwards.
				if (_mapDisplay != null)
					_mapDisplay.SetCursor();
				
				base.WndProc (ref m);			
			}
			else
			{
				base.WndProc (ref m);
			}
		}
		
		// We want to let these keys go to the app for processing.
		// This allows apps to use them for navigation
		[return:MarshalAs(UnmanagedType.U1)]
		protected override sealed bool IsInputKey(Keys keyData)
		{
			switch (keyData)
			{
				case Keys.Down:
				case Keys.Up:
				case Keys.Left:
				case Keys.Right:
					// Returning true keeps arrow keys from being used for focus movement.
					return true;

				default:
					return base.IsInputKey(keyData);
			}
		}
		
		[InternalUseOnly()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public event EventHandler MapDisplayCreated;

		private void RaiseMapDisplayCreated()
		{
			EventHandler handler = MapDisplayCreated;
			if (handler != null)  
				handler(this, EventArgs.Empty);
		}

		protected override sealed void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					// The base class is disposed even if freeing the display throws.
					FreeResources();
				}
				finally
				{
					base.Dispose (true);
				}
			}
			else
			{
				base.Dispose (false);
			}
		}
	}
}
