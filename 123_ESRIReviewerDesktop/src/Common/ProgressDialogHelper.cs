using System;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Reviewer.Desktop.Common
{
	/// <summary>
	/// ProgressDialogHelper exposes a simple interface for use by Add-Ins to display a progress dialog.
	/// This class uses the IProgressDialogFactory and IStepProgressor ArcObjects interfaces to display
	/// the progress dialog.
	/// </summary>
	public class ProgressDialogHelper: IDisposable
	{
		int mHwnd = 0;
		bool mbIsDisposed = false;
		ITrackCancel mipTrackCancel = null;
		IProgressDialog2 mipProgDlg = null;

		/// <summary>
		/// With withTrackCancel true, a cancel tracker is created that ends the run on a click or
		/// key press. Without it, Continue stays true for as long as a dialog is shown.
		/// </summary>
		public ProgressDialogHelper(int hWnd, bool withTrackCancel)
		{
			mHwnd = hWnd;
			if (withTrackCancel)
			{
				mipTrackCancel = new CancelTrackerClass();
				mipTrackCancel.CancelOnClick = true;
				mipTrackCancel.CancelOnKeyPress = true;
			}
		}

		/// <summary>
		/// Public API method to show the progress dialog.  This utility will attempt to create a 
		/// cancelable tracker instance for this progress dialog if possible based on how it was constructed.
		/// </summary>
		/// <param name="title">The Progress Dialog Title</param>
		/// <param name="description">The Progress Dialog Description</param>
		public void ShowProgressDialog(string title, string description)
		{
			// Any dialog that is already open is hidden first, so a second call replaces it rather
			// than stacking a second one.
			HideProgressDialog();

			IProgressDialogFactory ipProgDlgFactory = new ProgressDialogFactoryClass();
			// The tracker is null when the helper was built without one, and the dialog is then
			// created with no cancel tracking.
			mipProgDlg = ipProgDlgFactory.Create(mipTrackCancel, mHwnd) as IProgressDialog2;

			mipProgDlg.Animation = esriProgressAnimationTypes.esriProgressSpiral;
			mipProgDlg.Title = title;
			mipProgDlg.Description = description;
			(mipProgDlg as IStepProgressor).MaxRange = 100;
			(mipProgDlg as IStepProgressor).StepValue = 10;
			(mipProgDlg as IStepProgressor).Position = 0;

			// Display the dialog
			mipProgDlg.ShowDialog();
		}

		/// <summary>
		/// One again a simple API method to hide the dialog.  Also an easy way to check if the dialog is showing
		/// by calling the ProgressShown property.
		/// </summary>
		public void HideProgressDialog()
		{
			if (mipProgDlg != null)
			{
				mipProgDlg.HideDialog();
				mipProgDlg = null;
			}
		}

		/// <summary>
		/// This method will Step the progress dialog and optionally set the new description.
		/// The underlying step value for the progress dialog is set by the ShowProgressDialog method.
		/// </summary>
		public bool StepAndContinue(string description)
		{
			// If there is no dialog then return false
			if (mipProgDlg == null) return false;

			// A null description keeps the current text, while an empty string clears it.
			if (description != null)
				mipProgDlg.Description = description;

			// Cancellation is checked before stepping, so a cancelled run returns false without
			// moving the bar.
			if (!Continue) return false;

			(mipProgDlg as IStepProgressor).Step();

			// With MaxRange 100 and StepValue 10, the tenth step reaches 100 and the bar restarts
			// at 0. Work of unknown length therefore keeps cycling instead of stalling at full.
			if ((mipProgDlg as IStepProgressor).Position >= (mipProgDlg as IStepProgressor).MaxRange)
			{
				(mipProgDlg as IStepProgressor).Position = 0;
			}
			return true;
		}

		/// <summary>
		/// Returns the status of the dialog.  This value should be checked between time consuming steps
		/// in a process.  If the user has clicked the Cancel button, then this value will return false.
		/// If the dialog or the tracker are not instantiated correctly then this method will return false also.
		/// </summary>
		public bool Continue
		{
			get
			{
				// With no tracker, the result depends only on whether a dialog is shown.
				bool bContinue = (mipProgDlg != null);
				if (mipTrackCancel != null && mipProgDlg != null)
					bContinue = mipTrackCancel.Continue();
				return bContinue;
			}
		}

		/// <summary>
		/// Provides access to the underlying Dialog Object which implements the IStepProgressor interface.
		/// This can be useful if you would like to completely control the dialog using advanced IStepProgressor methods.
		/// </summary>
		public IStepProgressor ProgressDialog
		{
			get
			{
				IStepProgressor theDialog = null;
				if (mipProgDlg != null)
					theDialog = mipProgDlg as IStepProgressor;
				return theDialog;
			}
		}

		/// <summary>
		/// Returns true is the progress dialog is currently be shown.
		/// </summary>
		public bool ProgressShown
		{
			// True from ShowProgressDialog until HideProgressDialog or Dispose.
			get { return (mipProgDlg != null); }
		}

		#region IDisposable Members
		private void Dispose(bool disposing)
		{
			// Only the first Dispose call does the work: it hides the dialog and drops the
			// tracker. The finalizer path only marks the helper as disposed.
			if (!mbIsDisposed & disposing)
			{
				HideProgressDialog();
				mipTrackCancel = null;
				GC.SuppressFinalize(this);
			}
			mbIsDisposed = true;
		}
		public void Dispose()
		{
			Dispose(true);
		}
		~ProgressDialogHelper()
		{
			Dispose(false);
		}
		#endregion
	}
}
