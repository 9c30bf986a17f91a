using System;

using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Production.Reviewer.Desktop.Common
{
	/// <summary>
	/// Wraps one progress dialog, optionally with a cancel tracker. Dispose hides any dialog still
	/// shown.
	/// </summary>
	public class ProgressDialogHelper : IDisposable
	{
		private int mHwnd;
		private bool mbIsDisposed;

		private ITrackCancel mipTrackCancel;
		private IProgressDialog2 mipProgDlg;

		/// <summary>Creates an instance of the wrapper using the specified Windows system parameters</summary>
		public ProgressDialogHelper(int hWnd, bool withTrackCancel)
		{
			mHwnd = hWnd;

			if (withTrackCancel)
			{
				// With a tracker, a click or key press cancels. Without one, Continue stays true
				// while the dialog is shown.
				mipTrackCancel = new CancelTrackerClass();
				mipTrackCancel.CancelOnClick = true;
				mipTrackCancel.CancelOnKeyPress = true;
			}
		}

		/// <summary>Shows the progress dialog</summary>
		public void ShowProgressDialog(string title, string description)
		{
			// Hide any earlier dialog first, so a second call replaces it instead of leaving it
			// open.
			HideProgressDialog();

			// Create a progress dialog in simple mode
			IProgressDialogFactory ipProgFact;
			ipProgFact = new ProgressDialogFactoryClass();
			mipProgDlg = ipProgFact.Create(mipTrackCancel, mHwnd) as IProgressDialog2;
			mipProgDlg.Animation = esriProgressAnimationTypes.esriProgressSpiral;

			// Set the properties of the dialog
			mipProgDlg.Title = title;
			mipProgDlg.Description = description;

			// Set the properties of the Step Progressor
			((IStepProgressor)mipProgDlg).MaxRange = 100;
			((IStepProgressor)mipProgDlg).StepValue = 10;
			((IStepProgressor)mipProgDlg).Position = 0;

			// Show the dialog
			mipProgDlg.ShowDialog();
		}

		/// <summary>Hides the progress dialog</summary>
		public void HideProgressDialog()
		{
			if (null != mipProgDlg)
			{
				mipProgDlg.HideDialog();
				mipProgDlg = null;
			}
		}

		/// <summary>Step and update the progress dialog, resetting if necessary and optionally providing a new message</summary>
		/// <returns> False 
		///				-if ProgressDialog not shown, 
		///				-if the user has cancelled.
		///			True otherwise. </returns>
		public bool StepAndContinue(string description)
		{
			if (null == mipProgDlg)
				return false;

			// Null keeps the current text.
			if (description != null)
			{
				mipProgDlg.Description = description;
			}

			// The description is updated before the cancel check, so it shows even on the call
			// that returns false.
			if (!Continue)
				return false;

			((IStepProgressor)mipProgDlg).Step();
			// With MaxRange 100 and StepValue 10, the tenth step reaches 100 and the bar restarts
			// at 0. It is a repeating activity indicator, not a percentage.
			if (((IStepProgressor)mipProgDlg).Position >= ((IStepProgressor)mipProgDlg).MaxRange)
			{
				((IStepProgressor)mipProgDlg).Position = 0;
			}

			return true;
		}

		/// <summary>True if progress dialog is shown and user hasn't cancelled</summary>
		public bool Continue
		{
			get
			{
				// Without a tracker, the result depends only on whether the dialog is shown.
				bool bContinue = (null!=mipProgDlg)?true:false;
				if (mipTrackCancel != null && mipProgDlg != null)
				{
					// Track the cancel after because cancel object is set to false 
					// after a check of continue.  
					bContinue = mipTrackCancel.Continue();
				}
				return bContinue;
			}
		}

		/// <summary>Returns a reference to the IStepProgressor interface</summary>
		/// <returns> null or a reference</returns>
		public IStepProgressor ProgressDialog
		{
			get
			{
				IStepProgressor ipStepProg = null;
				if (mipProgDlg != null)
				{
					ipStepProg = mipProgDlg as IStepProgressor;
				}
				return ipStepProg;
			}
		}

		/// <summary>Returns whether the progress dialog is shown</summary>
		/// <returns> True if shown, otherwise false.</returns>
		public bool ProgressShown
		{
			get
			{
				return (null!=mipProgDlg)?true:false;
			}
		}

		/// <summary>IDisposable interface implementation</summary>
		/// <param name="disposing">Boolean that indicates called through Dispose() instead of finalizer</param>
		private void Dispose(bool disposing)
		{
			// Repeat calls do nothing. On the finalizer path the COM dialog is never touched, and
			// only the flag is set.
			if (!this.mbIsDisposed)
			{
				if (disposing)
				{	// Clean object resources
					HideProgressDialog();
					mipTrackCancel = null;

					// Finalization is suppressed only after an explicit Dispose.
					GC.SuppressFinalize(this);
				}
			}
			mbIsDisposed = true;
		}

		/// <summary>IDisposable interface implementation</summary>
		public void Dispose()
		{
			Dispose(true);
		}

		/// <summary>Finalizer to release unmanaged resources in case Dispose() is not called</summary>
		~ProgressDialogHelper()
		{
			Dispose(false);
		}
	}
}
