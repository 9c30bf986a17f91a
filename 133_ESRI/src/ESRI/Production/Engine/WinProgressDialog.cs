using System;
using System.Threading;
using System.Runtime.InteropServices;



namespace ESRI.Production.Engine
{
	#region WinProgressDialog
	/// <summary>
	/// Summary description for WinprogressDialog.
	/// </summary>
    [Guid("C23F0B8E-F4E6-478a-9F37-2609B9F8D7BF")]
	internal class WinProgressDialog: IDisposable
	{
        #region "Class Instances"
        private IProgressDialog m_ipWinDialog;
        #endregion
        #region"Class Variables"
		//Local Variables and Enumerations.
		private uint m_iCurrentVal;
		/// <summary>
		/// Set once by Dispose, so repeated Dispose calls and the finalizer run the cleanup only
		/// once.
		/// </summary>
		private bool m_bIsDisposed;
		/// <summary>
		/// Starts true so that Dispose on a dialog that was never started does not call
		/// StopProgressDialog.
		/// </summary>
		private bool m_bIsDialogClosed;		
		#endregion

		#region "Enumerations"
		//Enumerations		
		
		[Guid("1D22A07E-99E2-4116-A9C4-5BF7C7144B06"), Flags]
		public enum OpFlags:UInt32 //ProgressDialog flags
		{
			/// <summary>
			/// Bit values passed to the shell as one combined uint, so flags may be OR-ed together.
			/// </summary>
			Normal=0x00000000,
			Modal=0x00000001,
			AutoTime=0x00000002,
			NoTime=0x00000004,
			NoMinimize =0x00000008,
			NoProgressBar =0x00000010
		};
	

		[Guid("CA41315E-4633-477d-A0D2-D085F26C6B6C")]
		public enum Animations: ushort
		{
			FileMove=160,
			FileCopy=161,
			FlyingPapers=165,
			SearchGlobe=166,
			PermanentDelete=164,
			FromRecycleBinDelete=163,
			ToRecycleBinDelete=162,
			SearchComputer=152,
			SearchDocument=151,
			SearchFlashlight=150,			
			Custom=0,
			NoAnimation=0xFFFF
		};
		
		[Guid("B1BC26E7-527C-4e2a-B04E-47E93C09B854")]
		public enum Lines: byte
		{
			/// <summary>
			/// Passed straight through as the shell's 1-based line number.
			/// </summary>
			LineOne=1,
			LineTwo=2,
			LineThree=3
		}

		#region Load Library
		//Enum required to load Library from Shell32.dll
		[Flags]
			enum LoadLibraryExFlags:uint
		{
			DontResolveDllReferences =0x00000001,
			LoadLibraryAsDatafile =0x00000002,
			LoadWithAlteredSearchPath =0x00000008,
			LoadIgnoreCodeAuthzLevel =0x00000010
		};
		#endregion
		#endregion

		#region "Delegates"
		/// <summary>
		/// Runs once per loop pass and must return the current step. The loop ends when the
		/// returned value reaches the maximum.
		/// </summary>
		public delegate uint OperationCallback();
		#endregion

		#region "Windows API declarations"		
		[DllImport("kernel32.dll",CharSet=CharSet.Auto,SetLastError=true) ]
		private static extern IntPtr LoadLibraryEx([MarshalAs(UnmanagedType.LPTStr)]string lpFileName, IntPtr hFile, LoadLibraryExFlags dwFlags);
		#endregion
		
		#region "Events"
       	public event System.EventHandler OnDialogCancel;
		#endregion


		#region "Class Constructor\Destructor"
		/// <summary>
		/// Constructor, Creates a ProgressDialog object
		/// </summary>
		public WinProgressDialog()
		{
			try
			{
				//Instantiate an instance of progress dialog class, not the interface.  If we instantiate the interface, 
				//we will not have access to the dialog's destructor.  Destructors cannot be called in interfaces,
				//since they don't implement IDisposable
				//We use the interface to access all the methods of the dialog.
				ProgressDialog WinDialog = new ProgressDialog(); 
				
				// Afterwards, we cast this object to the interface, in order to call its methods.
				m_ipWinDialog = (IProgressDialog) WinDialog as IProgressDialog;

				m_bIsDisposed = false;
				// Runs only if construction succeeded. After a failure m_ipWinDialog stays null,
				// and later calls are caught and logged.
				m_bIsDialogClosed = true;
			}
			catch(Exception ex)
			{
				ExceptionHandler.HandleException(this.GetType().Namespace, ex);
			}
			

		}

		/// <summary>
		/// Destructor, Disposes the ProgressDialog object.
		/// </summary>
		~WinProgressDialog()
		{
            if (!m_bIsDisposed)
            {
                // Also reached from the finalizer thread, where StopProgressDialog may still run
                // if the dialog was never closed.
                this.Dispose();
            }
		}

		#endregion

		#region "Class Methods"
		
		/// <summary>
		/// This method starts the progress dialog.
		/// </summary>
		/// <param name="hwndParent">Handle to the application's parent.</param>
		/// <param name="eFlags">Operation Mode of the Dialog; Modal, NoTime, etc.</param>
		/// <param name="iMax">Maximum number of steps in this dialog</param>
		/// <param name="delCallback">Callback method for the dialog.</param>
		public void StartProgressDialog(IntPtr hwndParent, OpFlags eFlags, uint iMax, OperationCallback delCallback)
		{
			try
			{
				// Cleared before the loop, so a StopProgressDialog call made from the callback on
				// this thread ends the loop on the next check.
				m_bIsDialogClosed = false;
				m_ipWinDialog.StartProgressDialog(hwndParent,null,Convert.ToUInt32(eFlags),IntPtr.Zero);
				
				//This delay is recommended by the API, en-order to sync operations.
				Thread.Sleep(5000);

				//Start the timer for using the elapsed and estimation.
				m_ipWinDialog.Timer(Convert.ToUInt32(1),null);

				//Start iterating through the items.
				while(m_iCurrentVal<iMax)
				{
	                    
					if (delCallback != null)
					{
						m_iCurrentVal=delCallback();
						m_ipWinDialog.SetProgress(m_iCurrentVal,iMax);
					}

					if( (m_ipWinDialog.HasUserCancelled()) || (m_bIsDialogClosed == true) ) 		
					{
						// Stopping before raising OnDialogCancel means handlers see a dialog that
						// is already closed.
						this.StopProgressDialog();
						if(OnDialogCancel!= null)
						{
							System.EventArgs e = new System.EventArgs();
							OnDialogCancel(this,e);
						}
						break;
					}
				}

				// The cancel path has already stopped the dialog before leaving the loop.
				if(m_iCurrentVal==iMax) //Kill the dialog.
				{
					this.StopProgressDialog();
				}
			}			
			catch(Exception ex)
			{
				ExceptionHandler.HandleException(this.GetType().Namespace, ex);
			}
		}
		
		/// <summary>
		///  This method stops the progress dialog.  It is recommended that, before the
		///  dialog is closed, that the values of the lines are blank.
		/// </summary>
		public void StopProgressDialog()
		{
			try
			{
				m_ipWinDialog.StopProgressDialog();
				m_bIsDialogClosed = true;
			}
			catch(Exception ex)
			{
				ExceptionHandler.HandleException(this.GetType().Namespace, ex);
			}
		}
		
		/// <summary>
		///  This method changes the title of the dialog
		/// </summary>
		/// <param name="pwzTitle">Title of the Dialog.</param>
		public void SetTitle(string pwzTitle)
		{
			try
			{
				m_ipWinDialog.SetTitle(pwzTitle);
			}
			catch(Exception ex)
			{
				ExceptionHandler.HandleException(this.GetType().Namespace, ex);
			}
		}

		/// <summary>
		/// This method sets the value of the animation of the dialog.
		/// </summary>
		/// <param name="eAnimation">The specified animation of the dialog</param>
		public void SetAnimation(Animations eAnimation)
		{
			try
			{
				// Loaded as a data file, without resolving its references, only so the animation
				// resources can be read. The enum value is the resource id inside this module.
				IntPtr hxInstance = WinProgressDialog.LoadLibraryEx("shell32.dll\0",IntPtr.Zero,LoadLibraryExFlags.DontResolveDllReferences | LoadLibraryExFlags.LoadLibraryAsDatafile);
				m_ipWinDialog.SetAnimation(hxInstance,Convert.ToUInt32(eAnimation));		 
			}
			catch(Exception ex)
			{
				ExceptionHandler.HandleException(this.GetType().Namespace, ex);
			}
		}
		
		/// <summary>
		/// This method sets the value of a specific line in the dialog.  The form of the lines are like this
		///		Line 1: 
		///			Line 2: Path : \\ExampleServer\Exampleshare\Somedirectory
		///				Line 3:
		///	The indentation of each line is intentional.
		/// </summary>
		/// <param name="eLineNum">Specified line</param>
		/// <param name="pwzString">What the line should read</param>
		public void SetLine(Lines eLineNum, string pwzString)
		{
			try
			{
				// false leaves the path text in the line uncompacted.
				m_ipWinDialog.SetLine(Convert.ToUInt32(eLineNum),pwzString,false,IntPtr.Zero);
			}
			catch(Exception ex)
			{
				ExceptionHandler.HandleException(this.GetType().Namespace,ex);
			}
		}
		
		/// <summary>
		/// This method enables developers to substitute the default message after the user clicks
		/// the Cancel button of the dialog.
		/// </summary>
		/// <param name="pwzCancelMsg">New Message for the Cancel button.</param>
		/// <param name="pvResevered">Must be NULL.</param>
		public void SetCancelMessage(string pwzCancelMsg, object pvResevered)
		{
			try
			{
				m_ipWinDialog.SetCancelMsg(pwzCancelMsg,pvResevered);
			}
			catch(Exception ex)
			{
				ExceptionHandler.HandleException(this.GetType().Namespace, ex);
			}
		}
		#endregion

		#region IDisposable Members

		public void Dispose()
		{
			try
			{
				if(m_bIsDisposed == false)
				{
					if(m_bIsDialogClosed == false)
					{
						this.StopProgressDialog();
					}

					// Drops the reference only. The COM object is released when the runtime
					// wrapper is collected.
					m_ipWinDialog = null; //The COM component will clean-up the dialog object.
					m_bIsDisposed = true;
				}
			}
			catch(Exception ex)
			{
				ExceptionHandler.HandleException(GetType().Namespace,ex);
			}

		}

		#endregion
	}
	#endregion

	}
