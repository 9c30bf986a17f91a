using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ESRI.PLTS.Framework.Lib;
using ESRI.PLTS.Framework.Diagnostics;

namespace System.Windows.Forms
{
	/// <summary>
	/// A C# WinForm UserControl that allows you to wrap a Win32Window inside a WinForms control.  Useful to
	/// embed things that are not really .NET things (like the ESRI COM things) inside a .NET application
	/// </summary>
  [ComVisible( false )]
	public class Win32WindowControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label m_lblText;

		/// <summary>
		/// The Win32Window wrapped by this Win32WindowControl object
		/// </summary>
		private Win32Window m_oWindow;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Hides the hosted window and moves it to this control's parent before the control
			// goes away, so it is not destroyed along with this control's handle.
			if( m_oWindow != null && m_oWindow.IsValid )
			{
				m_oWindow.Hide();
				if( this.Parent != null )
				{
					m_oWindow.Parent = this.Parent.Handle;
				}
			}				

			if( disposing && (components != null) )
			{
				components.Dispose();
			}
				
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Win32WindowControl));
			this.m_lblText = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// m_lblText
			// 
			resources.ApplyResources(this.m_lblText, "m_lblText");
			this.m_lblText.Name = "m_lblText";
			// 
			// Win32WindowControl
			// 
			this.Controls.Add(this.m_lblText);
			this.Name = "Win32WindowControl";
			this.VisibleChanged += new System.EventHandler(this.Win32WindowControl_VisibleChanged);
			this.ResumeLayout(false);
		}
		#endregion
		#region Functions
		/// <summary>
		/// Returns the Win32Window that this control wraps
		/// </summary>
		/// <returns></returns>
		public Win32Window GetWin32Window( )
		{
			return  m_oWindow;
		}

		/// <summary>
		/// Sets the Win32Window that this control wraps
		/// </summary>
		/// <param name="oWindow">The new Win32Window for this control to wrap</param>
		/// <param name="blnResizeControlToFit">Whether the contol should be resized to fit the window completely</param>
		public void SetWin32Window( Win32Window oWindow, bool blnResizeControlToFit )
		{
			try
			{
				// A null window is allowed and clears the control; only a window that is not null
				// and invalid is rejected.
				if( oWindow != null && !oWindow.IsValid )
				{
					throw new ArgumentException( "Why are you passing me an invalid window?", "oWindow" );
				}
				else
				{
					if( m_oWindow != null ) //clean up the old one if we needs do
					{
						if( !m_oWindow.IsValid )
						{
							throw new Exception( "We have a window, but it has somehow gone invalid" );
						}
						else
						{
							// The old window is hidden and moved to this control's parent, so it
							// is not destroyed along with the control.
							m_oWindow.Hide();
							// This needs this.Parent to be set; if the control has no parent, this
							// line throws.
							m_oWindow.Parent = this.Parent.Handle;
							m_oWindow = null;
						}
					}

					m_oWindow = oWindow;

					if( m_oWindow == null )
					{
						// The label shows MissingWindowText only while no window is hosted.
						m_lblText.Visible = true;
					}
					else
					{
						m_lblText.Visible = false;
						// The window is made a child of this control and placed at its top-left
						// corner before it is shown and sized.
						m_oWindow.Parent = this.Handle;
						m_oWindow.MoveWindow( 0, 0 );
						m_oWindow.Show();

						// Either the control takes on the window's size, or the window is
						// stretched to the control's size.
						if( blnResizeControlToFit )
						{
							this.Width = m_oWindow.Width;
							this.Height = m_oWindow.Height;
						}
						else
						{
							m_oWindow.ResizeWindow( this.Width, this.Height );
						}
					}
				}
			}
			catch( Exception ex )
			{
				PLTSExceptionHandler.HandleException( ex );
				throw ex;
			}
		}
		#endregion Functions

		#region Constructors
		/// <summary>
		/// Default constructor for the Win32WindowControl
		/// </summary>
		public Win32WindowControl()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion Constructors

		#region Event Handlers :: OnResize
		/// <summary>
		/// Resizes the wrapped Win32Window if the size of the wrapping control is changed.
		/// </summary>
		/// <param name="e">An empty EventArgs</param>
		protected override void OnResize(EventArgs e)
		{
			base.OnResize (e);

			if( m_oWindow == null )
			{
				return;
			}

			// The window is hidden while it is resized and moved, then shown again, so it never
			// appears half resized.
			m_oWindow.Hide();
			m_oWindow.ResizeWindow( this.Width, this.Height );
			m_oWindow.MoveWindow( 0, 0 );
			m_oWindow.Show();
		}
		#endregion Event Handlers :: OnResize

		#region Properties
		public string MissingWindowText
		{
			get
			{
				return m_lblText.Text;
			}
			set
			{
				m_lblText.Text = value;
			}
		}

		public bool HasWin32Window
		{
			get
			{
				return ( !( m_oWindow == null ) );
			}
		}
		#endregion Properties

		#region Event Handlers :: Components
		private void Win32WindowControl_VisibleChanged(object sender, System.EventArgs e)
		{
			// The hosted window's visibility follows this control's visibility because it is a
			// separate native window.
			if( m_oWindow != null )
			{
				if( this.Visible )
				{
					m_oWindow.Show();
				}
				else
				{
					m_oWindow.Hide();
				}
			}
		}
		#endregion Event Handlers :: Components

		/// <summary>
		/// Only calls the base method; the hosted window is not released here.
		/// </summary>
		protected override void OnHandleDestroyed(System.EventArgs e)
		{
			base.OnHandleDestroyed (e);
		}
	}
}
