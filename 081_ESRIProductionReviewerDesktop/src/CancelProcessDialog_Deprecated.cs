/*
 * Shows a cancellable progress window for a long-running Reviewer process and reports whether the
 * user has cancelled. Initialize must run first. It reads a per-user registry setting that picks
 * one of two back ends: a wrapped Production status dialog, or a framework progress dialog driven
 * by a cancel tracker. Show, Hide, Continue and ResetCount branch on that choice. Continue counts
 * calls and now and then rebuilds the displayed text from the message, the count and the status.
 * The IStepProgressor members only pass through to the status dialog.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;

namespace ESRI.Production.Reviewer.Desktop
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("7EB6A059-9A0F-4f42-A30B-2636D4989FE3")]
	public partial class CancelProcessDialog_Deprecated : ESRI.Production.Engine.ICancelProcessDialog, ESRI.Production.Desktop.ICancelProcessDialogConfig, ESRI.Production.Desktop.IStatusDialog, ESRI.ArcGIS.esriSystem.IStepProgressor, ESRI.ArcGIS.esriSystem.IProgressor, ESRI.ArcGIS.Geodatabase.IGPMessagesCallback
	{
		#region Private Member Variables
		/// <summary>
		/// Message and status text that RefreshString joins with the call count into the text shown
		/// on screen.
		/// </summary>
		private string m_sMsg = "";
		private string m_sStatus = "";
		/// <summary>
		/// Set from the registry on each Initialize call; every later branch between the two back
		/// ends reads this flag, not the registry.
		/// </summary>
		private bool m_blnUseStatusDialog;
		/// <summary>
		/// Makes sure the finalizer releases the references only once.
		/// </summary>
		private bool m_bDeleted;
		/// <summary>
		/// In status-dialog mode this tracker belongs to the status dialog; otherwise it is a
		/// separate cancel tracker that the progress dialog is built around.
		/// </summary>
		private ESRI.ArcGIS.esriSystem.ITrackCancel m_ipTrackCancel;
		private ESRI.ArcGIS.Geodatabase.IGPMessages m_ipGPMessages;
		private ESRI.Production.Desktop.IStatusDialog m_ipStatusDialog;
		private ESRI.ArcGIS.Framework.IProgressDialog2 m_ipProgDlg;
		/// <summary>
		/// Number of Continue calls since the last reset; shown in the text and used to limit how
		/// often the text is refreshed.
		/// </summary>
		private Int32 m_nCount;

		[DllImport("user32.dll")]
		private static extern IntPtr GetForegroundWindow();
		#endregion

		#region Destructor
		/// <summary>
		/// Only drops the COM references; it does not close either dialog.
		/// </summary>
		~CancelProcessDialog_Deprecated()
		{
			if (!m_bDeleted)
			{
				m_bDeleted = true;
				m_ipGPMessages = null;
				m_ipTrackCancel = null;
				m_ipStatusDialog = null;
			}
		}
		#endregion

		#region ESRI.Production.Engine.ICancelProcessDialog Members

		/// <summary>
		/// Throws "Not initialized" if Initialize has not created the back end that the current
		/// mode needs.
		/// </summary>
		public void Show()
		{
			if (m_blnUseStatusDialog)
			{
				if (m_ipStatusDialog == null)
				{
					throw new COMException("Not initialized");
				}
				m_ipStatusDialog.DoModal();
			}
			else
			{
				if (m_ipProgDlg == null)
				{
					throw new COMException("Not initialized");
				}
				m_ipProgDlg.ShowDialog();
			}
		}

		/// <summary>
		/// In status-dialog mode it ends the process on the dialog and then resets the shared
		/// tracker, so a later run starts from a fresh cancel state.
		/// </summary>
		public void Hide()
		{
			if (m_blnUseStatusDialog)
			{
				if (m_ipStatusDialog == null)
				{
					throw new COMException("Not initialized");
				}
				m_ipStatusDialog.ProcessFinished();
				m_ipTrackCancel.Reset();
			}
			else
			{
				if (m_ipProgDlg == null)
				{
					throw new COMException("Not initialized");
				}
				m_ipProgDlg.HideDialog();
			}
		}

		/// <summary>
		/// Requires Initialize. The text is refreshed only on every 1000th call with the status
		/// dialog and every 100th call otherwise. For example, with the progress dialog the 100th
		/// and 200th calls refresh it and the 150th does not. The cancel answer comes from the
		/// tracker on every call.
		/// </summary>
		public bool Continue()
		{
			if (m_ipTrackCancel == null)
			{
				throw new COMException("Not initialized");
			}
			Int64 lngUpdateMod = (m_blnUseStatusDialog ? 1000 : 100);
			m_nCount++;
			if ((m_nCount % lngUpdateMod) == 0)
				RefreshString();
			return m_ipTrackCancel.Continue();
		}

		//This function will reset the count without changing the status text
		public void ResetCount()
		{
			// With the status dialog only the bar position goes back to 0 and m_nCount keeps its
			// value; with the progress dialog the count is cleared and the text is redrawn at
			// once, showing 0.
			if (m_blnUseStatusDialog)
			{
				if (m_ipStatusDialog == null)
				{
					throw new COMException("Not initialized");
				}
				((ESRI.ArcGIS.esriSystem.IStepProgressor)m_ipStatusDialog).Position = 0;
			}
			else
			{
				if (m_ipTrackCancel == null)
				{
					throw new COMException("Not initialized");
				}
				m_nCount = 0;
				RefreshString();
			}
		}
		#endregion

		#region Helper Methods
		/// <summary>
		/// Redraws at once, so with the status dialog a count of 0 shows the bare message.
		/// </summary>
		public void SetMessage(string sMessage)
		{
			m_sMsg = sMessage;
			RefreshString();
		}

		/// <summary>
		/// An empty string leaves the previous status in place. The new status appears only at the
		/// next refresh, not right away.
		/// </summary>
		public void SetStatus(string sStatus)
		{
			if (sStatus != "")
				m_sStatus = sStatus;
		}

		/// <summary>
		/// Parents the dialog to the application window, or to the current foreground window when
		/// no application is given.
		/// </summary>
		public void Initialize(AppRef ipApp, string sTitle)
		{
			m_blnUseStatusDialog = UseStatusDialog;
			Int32 hpWnd = 0;
			if (ipApp == null)
				hpWnd = GetForegroundWindow().ToInt32();
			else
				hpWnd = ipApp.hWnd;

			// The tracker and message collection come from the status dialog itself, so cancel and
			// messages go through that dialog.
			if (m_blnUseStatusDialog)
			{
				m_ipStatusDialog = new ESRI.Production.Desktop.StatusDialogClass();
				m_ipStatusDialog.InitializeWithProgression(sTitle, "Reviewer", "Checks", hpWnd, ESRI.Production.Engine.productionProgressorType.productionProgressorFinite);
				m_ipStatusDialog.MinimalMode = true;
				m_ipTrackCancel = m_ipStatusDialog.TrackCancel;
				m_ipGPMessages = m_ipStatusDialog.GPMessages;
				m_ipTrackCancel.CancelOnClick = true;
				m_ipTrackCancel.CancelOnKeyPress = true;
			}
			else
			{
				m_ipTrackCancel = new ESRI.ArcGIS.Display.CancelTrackerClass();
				m_ipTrackCancel.CancelOnClick = true;
				m_ipTrackCancel.CancelOnKeyPress = true;
				// Registering this object as callback routes every added geoprocessing message to
				// MessageAdded, which puts it in the progress dialog description.
				m_ipGPMessages = new ESRI.ArcGIS.Geodatabase.GPMessagesClass();
				((ESRI.ArcGIS.Geodatabase.GPMessagesClass)m_ipGPMessages).Callback = this;
				ESRI.ArcGIS.Framework.IProgressDialogFactory ipProgDlgFact = new ESRI.ArcGIS.Framework.ProgressDialogFactoryClass();
				m_ipProgDlg = ipProgDlgFact.Create(m_ipTrackCancel, hpWnd) as ESRI.ArcGIS.Framework.IProgressDialog2;
				m_ipProgDlg.Animation = (ESRI.ArcGIS.Framework.esriProgressAnimationTypes)ESRI.ArcGIS.Framework.esriProgressAnimationTypes.esriProgressSpiral;
				m_ipProgDlg.Title = sTitle;
			}
		}

		/// <summary>
		/// In status mode, with message "Checking", count 2000 and status "features", the text
		/// becomes "Checking: 2000 features"; at count 0 it is just "Checking". Progress-dialog
		/// mode always uses two lines: message, newline, count and status.
		/// </summary>
		private void RefreshString()
		{
			if (m_blnUseStatusDialog)
			{
				string sNewMsg = this.m_sMsg;

				if (m_nCount > 0)
					sNewMsg = sNewMsg + ": " + m_nCount.ToString() + " " + this.m_sStatus;

				((ESRI.ArcGIS.esriSystem.IStepProgressor)m_ipStatusDialog).Message = sNewMsg;
			}
			else
			{
				string sNewMsg = m_sMsg + "\n" + m_nCount.ToString() + " " + m_sStatus;

				// If setting the description throws, a new progress dialog is made on the same
				// tracker, parented to the foreground window, given the text and stepped once.
				try
				{
					m_ipProgDlg.Description = sNewMsg;
				}
				catch (Exception)
				{
					//If the exception is thrown, create a new progress dialog and try again...
					ProgressDialogFactory PDFactory = new ProgressDialogFactory();
					m_ipProgDlg = (ESRI.ArcGIS.Framework.IProgressDialog2)(PDFactory.Create(m_ipTrackCancel, GetForegroundWindow().ToInt32()));
					m_ipProgDlg.Description = sNewMsg;
					((IStepProgressor)m_ipProgDlg).Step();
				}
			}
		}
		/// <summary>
		/// Reads HKCU Software\Production\&lt;version&gt;\Reviewer\Checks, value UseStatusDialog.
		/// Only the text "true", in any letter case, turns it on. A missing key or value, any other
		/// text, or any registry error gives false.
		/// </summary>
		private bool UseStatusDialog
		{
			get
			{
				bool bRetVal = false;

				string sKey = "Software\\Production\\" + ESRI.Production.Engine.ResourceUtilities.GetVersion();
				string sSubKey = "Reviewer\\Checks";
				Microsoft.Win32.RegistryKey ipUserRoot = Microsoft.Win32.Registry.CurrentUser;
				Microsoft.Win32.RegistryKey ipKey = null;
				try
				{
					ipKey = ipUserRoot.OpenSubKey(sKey, false);

					if (ipKey != null)
					{
						Microsoft.Win32.RegistryKey ipSubKey = ipKey.OpenSubKey(sSubKey, false);
						if (ipSubKey != null)
						{
							// A missing value defaults to "false".
							object sVal = ipSubKey.GetValue("UseStatusDialog", "false");
							if (sVal != null && sVal.ToString().Length > 0)
							{
								bRetVal = (sVal.ToString().ToLower() == "true");
							}
						}
					}
				}
				catch (Exception)
				{
				}
				finally
				{
					if (ipKey != null)
					{
						ipKey.Close();
					}
				}

				return bRetVal;
			}
		}

		/// <summary>
		/// Setting null is ignored, so the current message collection is kept.
		/// </summary>
		public ESRI.ArcGIS.Geodatabase.IGPMessages GPMessages
		{
			get
			{
				return m_ipGPMessages;
			}
			set
			{
				if (value != null)
					m_ipGPMessages = value;
			}
		}

		/// <summary>
		/// Setting null is ignored, so Continue keeps using the current tracker.
		/// </summary>
		public ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel
		{
			get
			{
				return m_ipTrackCancel;
			}
			set
			{
				if (value != null)
					m_ipTrackCancel = value;
			}
		}

		// IStatusDialog is handed on to the wrapped status dialog.
		public void InitializeWithProgression(string strCaption, string strTitle, string strMessage, int hWnd, ESRI.Production.Engine.productionProgressorType eProgressorType)
		{
			// These IStatusDialog members do nothing when there is no status dialog, unlike the
			// IStepProgressor members below, which throw.
			if (m_ipStatusDialog != null)
				m_ipStatusDialog.InitializeWithProgression(strCaption, strTitle, strMessage, hWnd, eProgressorType);
		}

		public void DoModal()
		{
			if (m_ipStatusDialog != null)
				m_ipStatusDialog.DoModal();
		}

		public void ProcessFinished()
		{
			if (m_ipStatusDialog != null)
				m_ipStatusDialog.ProcessFinished();
		}

		public bool MinimalMode
		{
			// Reports false when there is no status dialog.
			get { return m_ipStatusDialog != null && m_ipStatusDialog.MinimalMode; }
			set
			{
				if (m_ipStatusDialog != null)
					m_ipStatusDialog.MinimalMode = value;
			}
		}
		#endregion

		#region ESRI.ArcGIS.Geodatabase.IGPMessagesCallback Members
		/// <summary>
		/// Shows the newest message's description in whichever back end is active. It replaces the
		/// count text until the next refresh.
		/// </summary>
		public void MessageAdded(ESRI.ArcGIS.Geodatabase.IGPMessage ipMessage)
		{
			if (m_blnUseStatusDialog)
			{
				if (m_ipStatusDialog != null)
					((IStepProgressor)m_ipStatusDialog).Message = ipMessage.Description;
			}
			else
			{
				if (m_ipProgDlg != null)
					m_ipProgDlg.Description = ipMessage.Description;
			}

			return;
		}
		#endregion

		#region ESRI.ArcGIS.esriSystem.IStepProgressor Members

		/// <summary>
		/// Each IStepProgressor member needs the status dialog, so after Initialize in
		/// progress-dialog mode they all throw "Not initialized".
		/// </summary>
		public int MaxRange
		{
			get
			{
				if (m_ipStatusDialog == null)
				{
					throw new COMException("Not initialized");
				}
				else
				{
					return ((IStepProgressor)m_ipStatusDialog).MaxRange;
				}
			}
			set
			{
				if (m_ipStatusDialog == null)
				{
					throw new COMException("Not initialized");
				}
				else
				{
					((IStepProgressor)m_ipStatusDialog).MaxRange = value;
				}
			}
		}

		public string Message
		{
			get
			{
				if (m_ipStatusDialog == null)
				{
					throw new COMException("Not initialized");
				}
				else
				{
					return ((IStepProgressor)m_ipStatusDialog).Message;
				}
			}
			set
			{
				if (m_ipStatusDialog == null)
				{
					throw new COMException("Not initialized");
				}
				else
				{
					((IStepProgressor)m_ipStatusDialog).Message = value;
				}
			}
		}

		public int MinRange
		{
			get
			{
				if (m_ipStatusDialog == null)
				{
					throw new COMException("Not initialized");
				}
				else
				{
					return ((IStepProgressor)m_ipStatusDialog).MinRange;
				}
			}
			set
			{
				if (m_ipStatusDialog == null)
				{
					throw new COMException("Not initialized");
				}
				else
				{
					((IStepProgressor)m_ipStatusDialog).MinRange = value;
				}
			}
		}

		public int OffsetPosition(int offsetValue)
		{
			if (m_ipStatusDialog == null)
			{
				throw new COMException("Not initialized");
			}
			else
			{
				return ((IStepProgressor)m_ipStatusDialog).OffsetPosition(offsetValue);
			}
		}

		public int Position
		{
			get
			{
				if (m_ipStatusDialog == null)
				{
					throw new COMException("Not initialized");
				}
				else
				{
					return ((IStepProgressor)m_ipStatusDialog).Position;
				}
			}
			set
			{
				if (m_ipStatusDialog == null)
				{
					throw new COMException("Not initialized");
				}
				else
				{
					((IStepProgressor)m_ipStatusDialog).Position = value;
				}
			}
		}

		public void Step()
		{
			if (m_ipStatusDialog == null)
			{
				throw new COMException("Not initialized");
			}
			else
			{
				((IStepProgressor)m_ipStatusDialog).Step();
			}
		}

		public int StepValue
		{
			get
			{
				if (m_ipStatusDialog == null)
				{
					throw new COMException("Not initialized");
				}
				else
				{
					return ((IStepProgressor)m_ipStatusDialog).StepValue;
				}
			}
			set
			{
				if (m_ipStatusDialog == null)
				{
					throw new COMException("Not initialized");
				}
				else
				{
					((IStepProgressor)m_ipStatusDialog).StepValue = value;
				}
			}
		}

		#endregion
	}
}
