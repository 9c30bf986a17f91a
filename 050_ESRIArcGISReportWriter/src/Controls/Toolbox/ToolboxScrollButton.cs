using System;
using System.Drawing;
using System.ComponentModel;

namespace ESRI.ArcGIS.ReportWriter.Controls.Toolbox
{
	/// <summary>
	/// Represents a ScrollButton.
	/// </summary>	
	[ToolboxItem(false)]
	internal class ToolboxScrollButton : System.Windows.Forms.Control
	{
		#region Events
		/// <summary>
		/// Represents the method that will handle an event that has no event data.
		/// </summary>
		public event ButtonClickEventHandler ButtonClick;
		#endregion
		
		#region	Class Member Declarations
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private bool pressed;
		private ToolboxScrollDirection direction = ToolboxScrollDirection.Bottom;
		private System.Windows.Forms.Timer scrollTimer;
		/// <summary>
		/// Holds the mouse after a press and owns the handler for the timer's Tick.
		/// </summary>
		private ToolboxHandleButtonCapture buttonCapture;
		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="ToolboxScrollButton"/> class.
		/// </summary>
		public ToolboxScrollButton(ToolboxScrollDirection theDirection)
		{
			SetStyle(System.Windows.Forms.ControlStyles.UserPaint | 
				System.Windows.Forms.ControlStyles.AllPaintingInWmPaint |
				System.Windows.Forms.ControlStyles.DoubleBuffer, true);
			// The button never takes keyboard focus when clicked.
			SetStyle(System.Windows.Forms.ControlStyles.Selectable,false);

			InitializeComponent();

			// Must come after InitializeComponent, because the capture subscribes to
			// ScrollTimer.Tick in its constructor and scrollTimer is null before that.
			buttonCapture = new ToolboxHandleButtonCapture(this);

			direction = theDirection;
		}


		/// <summary>
		/// Gets or sets the button pressed state.
		/// </summary>
		public bool Pressed
		{
			get
			{
				return pressed;
			}
			set
			{
				if(pressed != value)
				{
					pressed = value;
					Invalidate();
				}
			}
		}

		internal System.Windows.Forms.Timer ScrollTimer
		{
			get
			{
				return scrollTimer;
			}
		}

		internal void RaiseButton() 
		{ 
			if(ButtonClick != null) 
			{
				ButtonClick.Invoke(this, System.EventArgs.Empty);
			}
		}

		/// <summary>
		/// Gets or sets the button direction.
		/// </summary>
		public ToolboxScrollDirection ToolboxScrollDirection
		{
			get
			{
				return direction;
			}
			set
			{
				if(direction != value)
				{
					direction = value;
					Invalidate();
				}
			}
		}

		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged (e);

			// A hidden button stops repeating, so scrolling does not continue out of sight.
			if(false == Visible)
				scrollTimer.Enabled = false;
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			base.OnEnabledChanged (e);

			// Likewise, disabling the button stops the repeat timer.
			if(false == Enabled)
				scrollTimer.Enabled = false;
		}


		/// <summary>
		/// Default ScrollButton Size.
		/// </summary>
		protected override System.Drawing.Size DefaultSize
		{
			get
			{
				return ToolboxControlDraw.ScrollButton.ToSize();
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose( disposing );
		}

		/// <summary>
		/// Raises the <see cref="Control.MouseDown"/> event.
		/// </summary>
		/// <param name="e">An <see cref="System.Windows.Forms.MouseEventArgs"/> that contains the event data.</param>
		protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
		{
			base.OnMouseDown (e);

			if(e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				Pressed				= true;
				// ClientRectangle is in the button's own client space, which matches the
				// conversion done in the capture's OnMouseMove.
				buttonCapture.Show(ClientRectangle);
			}
		}

		/// <summary>
		/// Raises the <see cref="Control.Paint"/> event.
		/// </summary>
		/// <param name="e">A <see cref="PaintEventArgs"/> that contains the event data.</param>
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			base.OnPaint(e);

			System.Drawing.Rectangle rc = ClientRectangle;
			ToolboxControlDraw.DrawScrollButton(e.Graphics, rc, direction, pressed);
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.scrollTimer = new System.Windows.Forms.Timer(this.components);
		}
		#endregion
	}

	/// <summary>
	/// Invisible helper that keeps the scroll button pressed while the mouse is held and repeats
	/// ButtonClick on each timer tick.
	/// </summary>
	internal class ToolboxHandleButtonCapture : System.Windows.Forms.Control
	{
		private ToolboxScrollButton m_theButton;
		private RectangleF m_rcButton;

		public ToolboxHandleButtonCapture(ToolboxScrollButton theButton)
		{
			m_theButton = theButton;
			SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);
			BackColor = Color.Transparent;
			m_theButton.ScrollTimer.Tick += new EventHandler(TimerEventProcessor);

			CreateControl();
		}

		protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
		{
			base.OnMouseMove (e);
			if (m_theButton == null)
			{
				return;
			}

			System.Drawing.Point pt	= new System.Drawing.Point(e.X, e.Y);
			pt						= PointToScreen(pt);
			pt						= m_theButton.PointToClient(pt);

			// Leaving the button only clears its pressed look. The timer keeps firing until the
			// mouse is released.
			if(m_rcButton.Contains(pt))
			{
				if(m_theButton.Pressed == false)
					m_theButton.Pressed			= true;	
			}
			else
			{
				if(m_theButton.Pressed == true)
					m_theButton.Pressed			= false;
			}
		}

		protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
		{
			Point pt			= m_theButton.PointToClient(PointToScreen(new Point(e.X, e.Y)));

			m_theButton.Pressed		= false;

			Capture = false;
			// Stopping the timer here ends the repeated scrolling.
			m_theButton.ScrollTimer.Enabled = false;
			Hide();
		}

		protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
		{
			if(System.Windows.Forms.Keys.Escape == e.KeyData)
			{
				Capture = false;
				Hide();
			}
		}


		public void Show(RectangleF rcButton)
		{

			m_rcButton = rcButton;

			base.Show();

			Capture = true;
			// The first scroll step happens at once on press. The timer then repeats it at its
			// interval until mouse up.
			m_theButton.RaiseButton();
			m_theButton.ScrollTimer.Enabled = true;

		}

		private void TimerEventProcessor(object sender, EventArgs e  )
		{
			m_theButton.RaiseButton();
		}
	}
}
