using System;
using System.Windows.Forms;
using ESRI.PLTS.Framework.Lib;
using ESRI.PLTS.Framework.Diagnostics;

namespace System.Windows.Forms
{
	/// <summary>
	/// A C# wrapper for a Win32 window
	/// This class allows you to do all sorts of nice things with a Win32 window, regardless of whether it is from C#, C++, or VB.  
	/// In addition, you can also embed .NET forms inside a COM component without running into insurmountable problems dealing 
	/// with the unmanaged code required to get the ESRI add-ins working in .NET
	/// </summary>
  [System.Runtime.InteropServices.ComVisible( false )]
	public class Win32Window : IWin32Window
	{
		private IWin32Window m_ipInternalWindow;

		/// <summary>
		/// Constructor that takes an integer handle for a window and wraps it in the Win32Window class
		/// </summary>
		/// <param name="intHWND">The handle of the window to wrap</param>
		public Win32Window( int intHWND )
		{
			// Wraps an existing handle in a NativeWindow without taking ownership of the window,
			// so the window does not go away with this object.
			NativeWindow ipNativeWindow = new NativeWindow();
			ipNativeWindow.AssignHandle( new IntPtr( intHWND ) );
			m_ipInternalWindow = ipNativeWindow;
		}

		/// <summary>
		/// Constructor that takes a long handle for a window and wraps it in the Win32Window class
		/// </summary>
		/// <param name="intHWND">The handle of the window to wrap</param>
		public Win32Window( long intHWND )
		{
			NativeWindow ipNativeWindow = new NativeWindow();
			ipNativeWindow.AssignHandle( new IntPtr( intHWND ) );
			m_ipInternalWindow = ipNativeWindow;
		}

		/// <summary>
		/// Constructor that takes an IntPtr for a window and wraps it in the Win32Window class
		/// </summary>
		/// <param name="intHWND">The IntPtr containing the window handle to wrap</param>
		public Win32Window( IntPtr intHWND )
		{
			NativeWindow ipNativeWindow = new NativeWindow();
			ipNativeWindow.AssignHandle( intHWND );
			m_ipInternalWindow = ipNativeWindow;
		}

		/// <summary>
		/// Constructor that takes an IWin32Window for a window and wraps it in the Win32Window class
		/// </summary>
		/// <param name="ipWin32Window">IWin32Window of the window to wrap</param>
		public Win32Window( IWin32Window ipWin32Window )
		{
			// Wraps the given window as it is, so Close, Destroy, Show and Hide can use the Form
			// methods when the window is a Form.
			m_ipInternalWindow = ipWin32Window;
		}

		#region Functions

		/// <summary>
		/// The handle of the wrapped window
		/// </summary>
		/// <value>The private data of the wrapped window</value>
		public IntPtr Handle 
		{ 
			get
			{
				// Every operation checks the handle first; an invalid window throws rather than
				// acting on a stale handle.
				if( IsValid )
				{
					return m_ipInternalWindow.Handle;
				}

				throw new Exception( "The window is invalid");
			}
		}

		/// <summary>
		/// Changes the window style of the wrapped window
		/// </summary>
		/// <param name="eStyle">The style to apply to the wrapped window</param>
		public void SetWindowStyle( WindowHelper.WindowStyles eStyle )
		{
			try
			{
				if( IsValid )
				{
					WindowHelper.SetWindowStyle( m_ipInternalWindow.Handle, eStyle );
				}
				else
				{
					throw new Exception("The window is invalid" );
				}
			}
			catch( Exception ex )
			{
				// The exception is logged, then thrown again; rethrowing with throw ex resets the
				// stack trace to this method.
				PLTSExceptionHandler.HandleException( ex );
				throw ex;
			}
		}

		/// <summary>
		/// Changes the extended window style of the wrapped window
		/// </summary>
		/// <param name="eStyle">The extended style to apply to the wrapped window</param>
		public void SetExtendedStyle( WindowHelper.ExtendedWindowStyles eStyle )
		{
			try
			{
				if( IsValid )
				{
					WindowHelper.SetExtendedWindowStyle( m_ipInternalWindow.Handle, eStyle );
				}
				else
				{
					throw new Exception( "The window is invalid" );
				}
			}
			catch( Exception ex )
			{
				PLTSExceptionHandler.HandleException( ex );
				throw ex;
			}
		}

		/// <summary>
		/// Resizes the wrapped window
		/// </summary>
		/// <param name="iWidth">The new width of the window</param>
		/// <param name="iHeight">The new height of the window</param>
		public void ResizeWindow( int iWidth, int iHeight )
		{
			try
			{
				if( IsValid )
				{
					WindowHelper.ResizeWindow( m_ipInternalWindow.Handle, iWidth, iHeight );
				}
				else
				{
					throw new Exception("The Window is invalid" );
				}
			}
			catch( Exception ex )
			{
				PLTSExceptionHandler.HandleException( ex );
				throw ex;
			}
		}

		/// <summary>
		/// Moves the wrapped window (this functionality is dependant on the window, some windows do not allow
		/// themselves to be moved)
		/// </summary>
		/// <param name="left">The new position of the left of the window</param>
		/// <param name="top">The new position of the top of the window</param>
		public void MoveWindow( int left, int top )
		{
			try
			{
				if( IsValid )
				{
					WindowHelper.MoveWindow( m_ipInternalWindow.Handle, left, top );
				}
				else
				{
					throw new Exception("The window is invalid." );
				}
			}
			catch( Exception ex )
			{
				PLTSExceptionHandler.HandleException( ex );
				throw ex;
			}
		}

		/// <summary>
		/// Determines whether the wrapped window is visible.  Regardless of whether
		/// the window is covered up, minimized, etc...
		/// </summary>
		/// <value>Whether the window is visible (true) or not (false)</value>
		public bool IsVisible
		{
			get
			{
				try
				{
					if( IsValid )
					{
						return WindowHelper.IsWindowVisible( m_ipInternalWindow.Handle );
					}
					else
					{
						throw new Exception( "The window is invalid" );
					}
				}
				catch( Exception ex )
				{
					PLTSExceptionHandler.HandleException( ex );
					throw ex;
				}
			}
		}

		/// <summary>
		/// Determines whether the internal window handle is a valid window
		/// </summary>
		/// <value>Whether the handle of the internal window points to a genuine window (true) or not (false)</value>
		public bool IsValid
		{
			get
			{
				// Asks the system about the current handle each time, so the result changes once
				// the window is destroyed.
				return WindowHelper.IsWindowHandle( m_ipInternalWindow.Handle );
			}
		}

		/// <summary>
		/// Returns the height of the wrapped window
		/// </summary>
		/// <value>The height of the wrapped window</value>
		public int Height
		{
			get
			{
				try
				{
					if( IsValid )
					{
						return WindowHelper.GetWindowHeight( m_ipInternalWindow.Handle );
					}
					else
					{
						throw new Exception( "The window is invalid." );
					}
					
				}
				catch( Exception ex )
				{
					PLTSExceptionHandler.HandleException( ex );
					throw ex;
				}
			}
		}

		/// <summary>
		/// Returns the width of the wrapped window
		/// </summary>
		/// <value>The width of the wrapped window</value>
		public int Width
		{
			get
			{
				try
				{
					if( IsValid )
					{
						return WindowHelper.GetWindowWidth( m_ipInternalWindow.Handle );
					}
					else
					{
						throw new Exception( "The window is invalid." );
					}
					
				}
				catch( Exception ex )
				{
					PLTSExceptionHandler.HandleException( ex );
					throw ex;
				}
			}
		}

		/// <summary>
		/// Returns the location of the top of the wrapped window
		/// </summary>
		/// <value>the top of the wrapped window</value>
		public int Top
		{
			get
			{
				try
				{
					if( IsValid )
					{
						return WindowHelper.GetWindowTop( m_ipInternalWindow.Handle );
					}
					else
					{
						throw new Exception( "The window is invalid." );
					}
				}
				catch( Exception ex )
				{
					PLTSExceptionHandler.HandleException( ex );
					throw ex;
				}
			}
		}

		/// <summary>
		/// Returns the location of the left side of the wrapped window
		/// </summary>
		/// <value>The location of the left side of the window</value>
		public int Left
		{
			get
			{
				try
				{
					if( IsValid )
					{
						return WindowHelper.GetWindowLeft( m_ipInternalWindow.Handle );
					}
					else
					{
						throw new Exception( "The window is invalid." ) ;
					}
				}
				catch( Exception ex )
				{
					PLTSExceptionHandler.HandleException( ex );
					throw ex;
				}
			}
		}

		/// <summary>
		/// Returns the Height and Width of the wrapped window
		/// </summary>
		/// <param name="intWidth">The width of the window (output)</param>
		/// <param name="intHeight">The height of the window (output)</param>
		public void GetDimensions( out int intHeight, out int intWidth )
		{
			try
			{
				if( IsValid )
				{
					// Note the order of the out parameters: height comes first, then width.
					WindowHelper.GetWindowDimensions( m_ipInternalWindow.Handle, out intHeight, out intWidth );
				}
				else
				{
					throw new Exception( "The window is invalid." );
				}
			}
			catch( Exception ex )
			{
				PLTSExceptionHandler.HandleException( ex );
				throw ex;
			}
		}

		/// <summary>
		/// Returns and changes the parent window of the wrapped window
		/// </summary>
		/// <value>The window of the wrapped window</value>
		public IntPtr Parent
		{
			get
			{
				try
				{
					if( IsValid )
					{
						return WindowHelper.GetParentWindow( m_ipInternalWindow.Handle );
					}
					else
					{
						throw new Exception( "The window is invalid."  );
					}
				}
				catch( Exception ex )
				{
					PLTSExceptionHandler.HandleException( ex );
					// Parent, ClearParent, Close and Destroy wrap the failure in a new exception
					// that carries the handle or value as context.
					throw new Exception( "Unable to get the parent window of : " + m_ipInternalWindow.Handle.ToString(), ex );
				}
			}

			set
			{
				try
				{
					if( IsValid )
					{
						WindowHelper.SetParentWindow( m_ipInternalWindow.Handle, value );
					}
					else
					{
						throw new Exception( "The window is invalid." ) ;
					}
				}
				catch( Exception ex )
				{
					PLTSExceptionHandler.HandleException( ex );
					throw new Exception( "Unable to set parent window to : " + value.ToString(), ex );
				}
			}
		}

		/// <summary>
		/// Clears the parent window of the wrapped window, leaving the wrapped window orphaned
		/// </summary>
		public void ClearParent()
		{
			try
			{
				if( IsValid )
				{
					WindowHelper.ClearParentWindow( m_ipInternalWindow.Handle );
				}
				else
				{
					throw new Exception( "The window is invalid" );
				}
			}
			catch( Exception ex )
			{
				PLTSExceptionHandler.HandleException( ex );
				throw new Exception( "Unable to clear the parent window.", ex );
			}
		}

		/// <summary>
		/// Closes the wrapped window (so that the window becomes invalid)
		/// </summary>
		public void Close()
		{
			try
			{
				if( IsValid )
				{
					// A Form is closed through its own Close method; other windows
					// get the native close call.
					if( m_ipInternalWindow is Form )
					{
						((Form)m_ipInternalWindow).Close();
					}
					else
					{
						WindowHelper.CloseWindow( m_ipInternalWindow.Handle );
					}
				}
				else
				{
					throw new Exception( "The window is invalid." );
				}
			}
			catch( Exception ex )
			{
				PLTSExceptionHandler.HandleException( ex );
				throw new Exception( "An error occured while clearing the parent window of : " + m_ipInternalWindow.Handle.ToString(), ex );
			}
		}

		/// <summary>
		/// Destroy's the wrapped window (this object will NOT become invalid)
		/// </summary>
		public void Destroy()
		{
			try
			{
				if( IsValid )
				{
					// A Form is closed and then disposed so its managed resources are freed; a
					// plain handle is destroyed natively.
					if( m_ipInternalWindow is Form )
					{
						((Form)m_ipInternalWindow).Close();
						((Form)m_ipInternalWindow).Dispose();
					}
					else
					{
						// After the window is destroyed IsValid turns false, so later calls on
						// this wrapper will throw.
						WindowHelper.DestroyWindow( m_ipInternalWindow.Handle );
					}
				}
				else
				{
					throw new Exception( "The window is invalid." );
				}
			}
			catch( Exception ex )
			{
				PLTSExceptionHandler.HandleException( ex );
				throw new Exception( "An error occured while clearing the parent window of : " + m_ipInternalWindow.Handle.ToString(), ex );
			}
		}

		/// <summary>
		/// Makes the wrapped window visible
		/// </summary>
		public void Show()
		{
			try
			{
				if( IsValid )
				{
					// Forms go through their own Show and Hide so that WinForms keeps its Visible
					// state in step with the window.
					if( m_ipInternalWindow is Form )
					{
						((Form)m_ipInternalWindow).Show();	
					}
					else
					{
						WindowHelper.ShowWindow( m_ipInternalWindow.Handle );
					}
				}
				else
				{
					throw new Exception( "The window is invalid." );
				}
			}
			catch( Exception ex )
			{
				PLTSExceptionHandler.HandleException( ex );
				throw ex;
			}
		}

		/// <summary>
		/// Makes the wrapped window hidden
		/// </summary>
		public void Hide()
		{
			try
			{
				if( IsValid )
				{
					if( m_ipInternalWindow is Form )
					{
						((Form)m_ipInternalWindow).Hide();
					}
					else
					{
						WindowHelper.HideWindow( m_ipInternalWindow.Handle );
					}
				}
				else
				{
					throw new Exception( "The window is invalid." );
				}
			}
			catch( Exception ex )
			{
				PLTSExceptionHandler.HandleException( ex );
				throw ex;
			}
		}
		#endregion Functions
	}
}
