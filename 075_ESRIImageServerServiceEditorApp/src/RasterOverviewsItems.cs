using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Utility.BaseClasses;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ImageServer.GeneralUtility;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using ESRI.ImageServer.ServiceEditor;


namespace ESRI.ImageServer.ServiceEditorApp
{
	/// <summary>
	/// Summary description for RasterOverviewsItems.
	/// </summary>
    [CLSCompliant(false)]
    [Guid("4E49B014-008B-378D-9817-F1D022384592")]
	public class RasterOverviewsItems : BaseTool, IMultiItem
	{
        /// <summary>
        /// The status ids
        /// </summary>
		public enum StatusID
		{
            /// <summary>
            /// Undefined status
            /// </summary>
			Undefined = 0,
			/// <summary>
			/// OK
			/// </summary>
            OK = 0,
            /// <summary>
            /// Raster overview wizard failed
            /// </summary>
			RasterOverviewWizardFailed = 0,
		}
		#region private members

		/// <summary>
		/// Set in OnCreate only when the hook is an IApplication; RasterOverviewsWizard reads it
		/// without a null check, so the wizard must not run before a successful OnCreate.
		/// </summary>
		private IMxDocument myMxDoc;
		/// <summary>
		/// The status
		/// </summary>
		public Status Status;
        /// <summary>
        /// The optimizer
        /// </summary>
        private Optimizer myOptimizer = null;
		/// <summary>
		/// Status bar and progressor come from the application in OnCreate; the finally block of
		/// RasterOverviewsWizard resets both, so they must be set before any wizard run.
		/// </summary>
		private ESRI.ArcGIS.esriSystem.IStatusBar myStatusbar;
		private ESRI.ArcGIS.esriSystem.IStepProgressor myProgressor;	


		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="RasterOverviewsItems"/> class.
		/// </summary>
		public RasterOverviewsItems()
		{
			// Status is created once per command instance and cleared at the start of each wizard
			// run, so messages from one run do not leak into the next.
			Status = new Status();
		}

		#region COM Registration Function(s)
        /// <summary>
        /// Registers the specified reg key.
        /// </summary>
        /// <param name="regKey">The reg key.</param>
		[ComRegisterFunction()]
		static public void Reg(string regKey) 
		{
			ESRI.ArcGIS.Utility.CATIDs.MxCommands.Register(regKey);
		}

        /// <summary>
        /// Uns the reg.
        /// </summary>
        /// <param name="regKey">The reg key.</param>
		[ComUnregisterFunction()]
		static public void Unreg(string regKey) 
		{
			ESRI.ArcGIS.Utility.CATIDs.MxCommands.Unregister(regKey);
		}
		#endregion

		#region Overridden Class Methods

		/// <summary>
		/// Occurs when this command is created
		/// </summary>
        /// <param name="hook">Instance of the application</param>
		public override void OnCreate (object hook)
		{
			// A null hook leaves myMxDoc, myStatusbar and myProgressor unset.
			if (hook == null)
				return; 

			if (hook is IApplication)
			{
                General.ArcApp = (IApplication)hook;
				myMxDoc = (IMxDocument)General.ArcApp.Document;
				myStatusbar = General.ArcApp.StatusBar;
				myProgressor = myStatusbar.ProgressBar;
				// The progress range is 1 to 100, so a position of 0 in the finally block lies
				// below MinRange.
				myProgressor.MinRange = 1;
				myProgressor.MaxRange=100;
			}
		}

		#region IMultiItem Members

		/// <summary>
		/// The caption
		/// </summary>
		public override string Caption
		{
			get 
			{
				return "";
			}
		}

		/// <summary>
		/// The Help context ID
		/// </summary>
		public override int HelpContextID
		{
			get 
			{
				int helpId = 0;
				return helpId;
			}
		}

		/// <summary>
		/// The help file
		/// </summary>
		public override string HelpFile
		{
			get 
			{
				string helpFile = null;
				return helpFile;
			}
		}

		/// <summary>
		/// The item bitmap
		/// </summary>
        /// <param name="index">Index of command</param>
		public int get_ItemBitmap (int index)
		{
			int bitmap = 0;		

			// Every index falls to the default branch, so every item gets bitmap 0.
			switch (index)
			{
				default :				
					break;
			}
			return bitmap;
		}

		/// <summary>
		/// The item caption
		/// </summary>
        /// <param name="index">Index of command</param>
		public string get_ItemCaption (int index)
		{
            string sCaption = null;

			// Only indexes 0 and 1 have captions; any other index returns null. The breaks after
			// each return are never reached.
			switch (index)
			{
				case 0:
					return General.ResourceTable.GetValue("Define.Caption");
					break;
				case 1:
					return General.ResourceTable.GetValue("Remove.Caption");
					break;
				default :				
					break;
			}
			return sCaption;
		}

		/// <summary>
		/// The item is checked
		/// </summary>
        /// <param name="index">Index of command</param>
		public bool get_ItemChecked (int index)
		{
			bool isChecked = false;		

			switch (index)
			{
				default :				
					break;
			}
			return isChecked;
		}

		/// <summary>
		/// The item is enabled
		/// </summary>
        /// <param name="index">Index of command</param>
		public bool get_ItemEnabled (int index)
		{

            // Every item shares one enabled state, true only while the current service is in edit
            // mode.
            return General.CurrentServiceEditMode();
		}

		/// <summary>
		/// The message
		/// </summary>
		public override string Message
		{
			get 
			{
                string msg = null;
				return msg;
			}
		}

		/// <summary>
		/// The name
		/// </summary>
		public override string Name
		{
			get 
			{
                string nm = null;
				return nm;
			}
		}

		/// <summary>
		/// Occurs when this command is clicked
		/// </summary>
        /// <param name="index">Index of the command</param>
		public void OnItemClick (int index)
		{
		    // Index -1 is ignored. Index 1 has a caption but falls to the default branch and shows
		    // the not-implemented message.
		    switch (index)
			{
				case -1:
					break;
				case 0:
					RasterOverviewsWizard();
					break;
				default :
					Interaction.MsgBox("Function not implemented.", MsgBoxStyle.OkOnly, null);
					break;
			}
		}

        /// <summary>
        /// OnPopup event listener
        /// </summary>
        /// <param name="hook">The hook.</param>
		public int OnPopup (object hook)
		{
			// Must agree with the two captions from get_ItemCaption; raising it without adding
			// captions yields items with null captions.
			return (2);
		}

		#endregion

	
		/// <summary>
		/// The raster overviews wizard.
		/// </summary>
		public bool RasterOverviewsWizard()
		{
			IRubberBand aRubberBand;
            IActiveView aView;
			IGraphicsContainer aGraphicsContainer;
			IScreenDisplay aScreenDispaly;
			int Result;

			IMouseCursor anMouseCursor;

			try		
			{
				// Clearing with the method name tags every message from this run with where it
				// came from.
				Status.Clear(this.GetType().ToString() +".RasterOverviewsWizard");
				aView = (IActiveView) myMxDoc.FocusMap;
				aGraphicsContainer = aView.GraphicsContainer;
				aScreenDispaly = aView.ScreenDisplay;
				aRubberBand = new RubberPolygonClass();

				// The cast assumes the workspace optimizer is the concrete Optimizer type; any
				// other type throws and is reported by the catch block.
				myOptimizer = (Optimizer)General.GetApplication().GetWorkSpace().Optimizer;

				Result = myOptimizer.ShowRasterOverviewsDialog();

				// A result of 0 means the dialog was dismissed; it returns false without
				// reporting, but the finally block still resets the status bar.
				if (Result == 0) 
				{
					return false;
				}
				else
				{
					// Lets the closed dialog repaint before the long overview generation blocks
					// the UI thread.
					Application.DoEvents();

					anMouseCursor = new MouseCursorClass();
					anMouseCursor.SetCursor (2);

                    General.ShowStatusAnimation(General.ArcApp.StatusBar, true);

					// Only a negative result counts as failure; 0 and positive values fall through
					// to the success message.
					if (myOptimizer.GenerateRasterOverviews() < 0)
					{
						// Prepend puts this headline before the optimizer's own messages, which
						// Append adds next.
						Status.Prepend(0, General.ResourceTable.GetValue("DerivedRasters.DerivedRasterWizardFailed"));
						Status.Append(myOptimizer.Status);
						General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"));
						return false;
					}
                    else
                    {
                        ISDefLayer currentISDefLayer = (ISDefLayer)General.GetApplication().TargetLayerCtrl.uiTargetCbo.SelectedItem;

                        // The view is redrawn only when a target layer is selected; the success
                        // message is shown either way.
                        if (currentISDefLayer != null)
                        {
                            myMxDoc.ActiveView.Refresh();
                        }

                        Interaction.MsgBox(General.ResourceTable.GetValue("RasterOverviews.DefineSuccessfull") + "\r\n\r\n" + General.ResourceTable.GetValue("ImageCreationOnBuild"), MsgBoxStyle.Information, General.ResourceTable.GetValue("ServiceEditorTitle"));
                    }
					return true;
				}
			}
			catch (Exception ex)
			{
				Status.Append(0, General.ResourceTable.GetValue("DerivedRasters.DerivedRasterWizardFailed"), "", ex.Message.ToString());
				General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"));
				return false;
			}
			finally
			{
                // Runs on every path, including the early return after a cancelled dialog, so the
                // status bar never keeps an animation or progress bar from this run.
                General.ShowStatusAnimation(General.ArcApp.StatusBar, false);
				myProgressor.Position = 0;
				myProgressor.Hide();
                myStatusbar.PlayProgressAnimation(false);
                myStatusbar.ProgressAnimation.Hide();				
			}
		}

        #endregion
    }
}
