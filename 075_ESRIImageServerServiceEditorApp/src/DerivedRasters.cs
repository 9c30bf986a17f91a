/*
 * Provides the Derived Rasters root menu and the multi-item tool behind it, which define or remove
 * derived rasters for the current image service. The menu has one entry naming
 * DerivedRastersItems. That tool reports two popup items and dispatches clicks by index to
 * DerivedRasterWizard or DerivedRasterRemove. Both operations take the workspace Optimizer, run it
 * under a status-bar animation, gather errors into Status, and refresh the map when a target layer
 * is selected. The myOptimizer property keeps the tool subscribed to the optimizer's progress
 * event, whose handler drives the step progressor and remembers the last value.
 */
using Microsoft.VisualBasic;
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Utility.CATIDs;
using ESRI.ArcGIS.Utility.BaseClasses;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.ServiceEditorApp
{

#region "Class DerivedRasters"

	[Guid("B013A04A-AA99-33D8-BDA7-649237964063")]
	[CLSCompliant(false)]
	public class DerivedRasters : IMenuDef, IRootLevelMenu
	{
		public Status Status;
		
		#region "COM registration Function(s)"
		
		[ComRegisterFunction()]
		public static void Reg(string regKey)
		{
			MxCommands.Register(regKey);
		}
		
		[ComUnregisterFunction()]
		public static void UnReg(string regKey)
		{
			MxCommands.Unregister(regKey);
		}
		#endregion
		/// <summary>
		/// Loads the resource table because Caption reads from it.
		/// </summary>
		public DerivedRasters()
		{
			Status = new Status();
			General.LoadResourceTable();
		}
		public bool Enabled
		{
            get
            {
                // The menu is enabled only while the current service is in edit mode.
                return General.CurrentServiceEditMode();
            }
		}
		
		
		public string Caption
		{
			get
			{
				return General.ResourceTable.GetValue("DerivedRasters.Caption");
			}
		}
		
		 
		/// <summary>
		/// Every position gets the same ID. With ItemCount at 1, only position 0 is requested.
		/// </summary>
		public void GetItemInfo(int pos, IItemDef itemDef)
		{
			itemDef.ID = "ESRI.ImageServer.ServiceEditorApp.DerivedRastersItems";
		}
		
		 
		public int ItemCount
		{
			get
			{
				return 1;
			}
		}
		 
		public string Name
		{
			get
			{
				string name = null;
				return name;
			}
		}
	}
	
#endregion

#region "Class DerivedRastersItems"

	[Guid("9D8CEFAA-8773-3C7E-B971-BC9A13D1C3B8")]
	[CLSCompliant(false)]
	public class DerivedRastersItems : BaseTool, IMultiItem
	{
		/// <summary>
		/// Codes for Status entries. The wizard and the remove operation each use one failure ID
		/// for both the optimizer-failure path and the exception path.
		/// </summary>
		public enum StatusID
		{
			OK = 43264,
			DerivedRasterWizardFailed = 43265,
			NoRecordsSelected = 43266,
			SelectDerivedRastersToRemove = 43267,
			DerivedRasterRemoveFailed = 43268,
			Undefined = 43519
		}
		
		/// <summary>
		/// Set in OnCreate. Both operations use it to reach the focus map and refresh the active
		/// view.
		/// </summary>
		private ESRI.ArcGIS.ArcMapUI.IMxDocument myMxDoc;
		public Status Status;
		
		private ESRI.ImageServer.ServiceEditor.Optimizer _myOptimizer;
		/// <summary>
		/// The setter moves the OptimizeProgressing subscription to the new optimizer, so
		/// reassigning it on every click leaves exactly one handler attached.
		/// </summary>
		private ESRI.ImageServer.ServiceEditor.Optimizer myOptimizer
		{
			get
			{
				return _myOptimizer;
			}
			set
			{
                if (_myOptimizer != null)
				{
					_myOptimizer.OptimizeProgressing -= myOptimizer_OptimizeProgressing;
				}

                _myOptimizer = value;
				if (_myOptimizer != null)
				{
					_myOptimizer.OptimizeProgressing += myOptimizer_OptimizeProgressing;
				}
			}
		}
		
		#region "COM registration Function(s)"
		
		[ComRegisterFunction()]
		public static void Reg(string regKey)
		{
			MxCommands.Register(regKey);
		}
		
		[ComUnregisterFunction()]
		public static void Unreg(string regKey)
		{
			MxCommands.Unregister(regKey);
		}
		
		#endregion

		private ESRI.ArcGIS.esriSystem.IStatusBar myStatusbar;
		private ESRI.ArcGIS.esriSystem.IStepProgressor myProgressor;
		/// <summary>
		/// Rounded value from the previous progress event. A value of 0 means the next event resets
		/// the bar, and it is set back to 0 when 100 is reached.
		/// </summary>
		private int progressValue;

		public DerivedRastersItems() : base()
		{
			Status = new Status();
		}

		
		/// <summary>
		/// Returns early when the hook is null or is not an IApplication. In that case myMxDoc and
		/// the progressor fields stay unset, and both operations and the handler depend on them.
		/// </summary>
		public override void OnCreate(object hook)
		{
			if (hook == null)
				return;
			if (!(hook is ESRI.ArcGIS.Framework.IApplication))
				return;
			
			General.ArcApp = (IApplication) hook;
			myMxDoc = (ESRI.ArcGIS.ArcMapUI.IMxDocument) General.ArcApp.Document;
			myStatusbar = General.ArcApp.StatusBar;
			myProgressor = myStatusbar.ProgressBar;
			myProgressor.MinRange = 1;
			myProgressor.MaxRange = 100;
			
		}

		public override string Caption
		{
			get
			{
				return "DerivedRastersItems";
			}
		}

		
		 
		public override int HelpContextID
		{
			get
			{
				int hc = default(int);
				return hc;
			}
		}
		 
		public override string HelpFile
		{
			get
			{
				string hf = default(string);
				return hf;
			}
		}
		
		 
		public int get_ItemBitmap(int index)
		{
            int bitmap = default(int);
            return bitmap;

		}
		 
			
		/// <summary>
		/// Indices 0 and 1 have captions and any other index returns null. These indices match the
		/// cases in OnItemClick.
		/// </summary>
		public string get_ItemCaption(int index)
		{
			switch (index) {
				case 0:
					return General.ResourceTable.GetValue("Define.Caption");
				case 1:
					return General.ResourceTable.GetValue("Remove.Caption");
				default:
					string caption = null;
                    return caption;
			}
		}

		 
		public bool get_ItemChecked(int index)
		{
            bool checked_Renamed = default(bool);
            return checked_Renamed;

		}
		 
		/// <summary>
		/// Both items share the edit-mode check; the index is ignored.
		/// </summary>
		public bool get_ItemEnabled(int index)
		{
            return General.CurrentServiceEditMode();

		}
		 
		public override string Message
		{
			get
			{
				string message = null;
				return message;
			}
		}
		 
		public override string Name
		{
			get
			{
				string name = null;
				return name;
			}
		}
		/// <summary>
		/// Index -1 does nothing, 0 runs the wizard, 1 runs removal, and any other index shows a
		/// message box.
		/// </summary>
		public void OnItemClick(int index)
		{
			
			switch (index) {
				case -1 ://(main)
					break;
				case 0:
					DerivedRasterWizard();
					break;
				case 1:
					DerivedRasterRemove();
					break;
				default:
					Interaction.MsgBox("Function not implemented.", MsgBoxStyle.OkOnly, null);
					break;
			}
		}
		
		 
		/// <summary>
		/// Reports two items, matching the captions for indices 0 and 1.
		/// </summary>
		public int OnPopup(object hook)
		{
			return 2;

		}
		 
		/// <summary>
		/// Returns true only when the optimizer's dialog returns a nonzero value and
		/// GenerateDerivedRasters returns a non-negative value. A dialog result of 0 returns false
		/// without reporting anything.
		/// </summary>
		public bool DerivedRasterWizard()
		{
			bool functionReturnValue = false;
			
			try
			{
				Status.Clear(GetType().ToString() + ".DerivedRasterWizard");

				General.ReportStatus("ServiceEditorApp", "Process invoked: 'Define Derived Rasters'");

				ESRI.ArcGIS.Display.IRubberBand rubberBandGeometry;
				ESRI.ArcGIS.Carto.IActiveView activeView = (ESRI.ArcGIS.Carto.IActiveView)myMxDoc.FocusMap;
				int ret;
				ESRI.ArcGIS.Carto.IGraphicsContainer graphicsContainer = activeView.GraphicsContainer;
				ISDefLayer isdefLayer;
				ESRI.ArcGIS.Framework.IMouseCursor pCursor;
				ESRI.ArcGIS.Display.IScreenDisplay screenDisplay = activeView.ScreenDisplay;

				rubberBandGeometry = new ESRI.ArcGIS.Display.RubberPolygonClass();

				// Assigning through the property attaches the progress handler before generation
				// starts.
				myOptimizer = (ESRI.ImageServer.ServiceEditor.Optimizer)General.GetApplication().GetWorkSpace().Optimizer;
				ret = myOptimizer.ShowDerivedRastersDialog();
				if (ret == 0)
				{
					return false;
				}

                // Pumps messages so the dialog finishes closing before the long generation call
                // blocks the UI.
                System.Windows.Forms.Application.DoEvents();
				//show the mouse cursor as busy
				pCursor = new ESRI.ArcGIS.Framework.MouseCursorClass();
				pCursor.SetCursor(2);

                General.ShowStatusAnimation(General.ArcApp.StatusBar, true);


				ret = myOptimizer.GenerateDerivedRasters();
				if (ret < 0)
				{
					// Prepend puts the wizard failure entry ahead of anything already in Status,
					// and the optimizer's own entries are appended after it.
					Status.Prepend((long)DerivedRastersItems.StatusID.DerivedRasterWizardFailed, General.ResourceTable.GetValue("DerivedRasters.DerivedRasterWizardFailed"), "", "");

					Status.Append(((PropertyStatusSupport)myOptimizer).Status);
					ESRI.ImageServer.ServiceEditorApp.General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Error, true, true);
					return false;
				}
				// The map is refreshed only when the target combo box has a selected item. Casting
				// a non-ISDefLayer item throws and ends in the catch block.
				isdefLayer = (ISDefLayer)General.GetApplication().TargetLayerCtrl.uiTargetCbo.SelectedItem;
				if (isdefLayer != null)
				{
					myMxDoc.ActiveView.Refresh();
				}

				Interaction.MsgBox(General.ResourceTable.GetValue("DerivedRasters.DefineSuccessfull") + "\r\n\r\n" + General.ResourceTable.GetValue("ImageCreationOnBuild"), MsgBoxStyle.Information, General.ResourceTable.GetValue("ServiceEditorTitle"));

				functionReturnValue = true;

			}
			catch (Exception e)
			{
				Status.Append((long)DerivedRastersItems.StatusID.DerivedRasterWizardFailed, General.ResourceTable.GetValue("DerivedRasters.DerivedRasterWizardFailed"), "", e.Message.ToString());
				ESRI.ImageServer.ServiceEditorApp.General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Error, true, true);
				return false;
			}
			finally
			{
			    // Runs on every path, including the early return after a cancelled dialog, so the
			    // progressor and animation are always reset.
			    General.ShowStatusAnimation(General.ArcApp.StatusBar, false);
				myProgressor.Position = 0;
				myProgressor.Hide();
				myStatusbar.PlayProgressAnimation(false);
				myStatusbar.ProgressAnimation.Hide();
			}
			return functionReturnValue;
		}

		/// <summary>
		/// Gets the footprint layer from the service layer, has the user confirm through the
		/// selection prompt, and then asks the optimizer to remove derived rasters. Returns false
		/// on a declined prompt, a negative result or an exception.
		/// </summary>
		public bool DerivedRasterRemove()
		{
			bool functionReturnValue = false;
			try
			{
				Status.Clear(GetType().ToString() + ".DerivedRasterRemove");
				
				ESRI.ArcGIS.Carto.IFeatureSelection featureSelection;
				ESRI.ImageServer.ServiceEditor.ImageService imageService = (ESRI.ImageServer.ServiceEditor.ImageService) General.GetApplication().GetWorkSpace().GetCurrentService();
				
				// CallByName reads a property named FootPrintLayer at run time, so the service
				// layer's type is not needed at compile time. If that property is missing, the
				// call throws into the catch block.
				featureSelection = (ESRI.ArcGIS.Carto.IFeatureSelection) Interaction.CallByName(imageService.ServiceLayer, "FootPrintLayer", CallType.Get);
				ISDefLayer isdefLayer;

				ESRI.ArcGIS.Geodatabase.ISelectionSet selectionSet = featureSelection.SelectionSet;
				// If the selection prompt returns false, the method returns before the optimizer
				// is fetched or any animation starts.
				if (!(General.ShowSelectionPromptDialog((ESRI.ArcGIS.Carto.IFeatureLayer)Interaction.CallByName(imageService.ServiceLayer, "FootPrintLayer", CallType.Get), "'" + General.ResourceTable.GetValue("DerivedRasters.Title") + "'", true)))
						{
					return false;
				}
				
				myOptimizer = (ESRI.ImageServer.ServiceEditor.Optimizer) General.GetApplication().GetWorkSpace().Optimizer;
				
                System.Windows.Forms.Application.DoEvents();
				
                General.ShowStatusAnimation(General.ArcApp.StatusBar, true);

				// A negative result is treated as failure; zero or a positive value counts as
				// success.
				if (myOptimizer.RemoveDerivedRasters(false) < 0)
				{
					Status.Prepend((long)DerivedRastersItems.StatusID.DerivedRasterRemoveFailed, General.ResourceTable.GetValue("DerivedRasters.DerivedRasterRemoveFailed"), "", "");
					
					Status.Append(((PropertyStatusSupport)myOptimizer).Status);
					ESRI.ImageServer.ServiceEditorApp.General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Error, true, true);
					return false;
				}
				
				isdefLayer = (ISDefLayer) General.GetApplication().TargetLayerCtrl.uiTargetCbo.SelectedItem;
				if (isdefLayer != null)
				{
					myMxDoc.ActiveView.Refresh();
				}

				functionReturnValue = true;
				
			}
			catch (Exception e)
			{
				Status.Append((long)DerivedRastersItems.StatusID.DerivedRasterRemoveFailed, General.ResourceTable.GetValue("DerivedRasters.DerivedRasterRemoveFailed"), "", e.Message.ToString());
				ESRI.ImageServer.ServiceEditorApp.General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Error, true, true);
				return false;
			}
			finally
			{
			    General.ShowStatusAnimation(General.ArcApp.StatusBar, false);
				myProgressor.Position = 0;
				myProgressor.Hide();
				myStatusbar.PlayProgressAnimation(false);
				myStatusbar.ProgressAnimation.Hide();
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Compares each event with the previous one held in progressValue. While either value is
		/// 0, the bar is reset to Position 0 and shown; otherwise Position becomes the rounded
		/// value minus one and then steps. For example, events 0, 30 and 60 give a reset, another
		/// reset because the previous value was 0, and then Position 59 followed by Step.
		/// </summary>
		private void myOptimizer_OptimizeProgressing(System.Object sender, ESRI.ImageServer.ServiceEditor.ProcessProgressEventArgs e)
		{
			try
			{
				// The message is replaced only when the text changes, and null text on either side
				// compares as empty.
				if (string.CompareOrdinal(myProgressor.Message ?? "", e.ProgressText ?? "") != 0)
				{
					myProgressor.Message = e.ProgressText;
				}
					
				if (e.ProgressValue == 0 | progressValue == 0)
				{
					myProgressor.Position = 0;
					myProgressor.Show();
				}
				else
				{
					myProgressor.Position = Convert.ToInt32(e.ProgressValue) - 1;
					myProgressor.Step();
					if (progressValue == 0)
					{
						myProgressor.Show();
					}
				    System.Windows.Forms.Application.DoEvents();
				}
				// Math.Round rounds halves to even, so 2.5 is stored as 2.
				progressValue = (int) Math.Round(e.ProgressValue);
				// At 100 the bar completes, hides and clears its message. progressValue returns to
				// 0 so that the next run starts with a reset.
				if (Convert.ToInt32(e.ProgressValue) == 100)
				{
					myProgressor.Position = 100;
					myProgressor.Step();
					myProgressor.Hide();
					myProgressor.Message = "";
					progressValue = 0;
				}

				// A non-positive Result reports the event's status as information, not as an
				// error.
				if (e.Result <= 0)
				{
					ESRI.ImageServer.ServiceEditorApp.General.ReportStatus((ESRI.ImageServer.GeneralUtility.Status) e.Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Information, false, true);

				}

			}
			catch (Exception ex)
			{
				// Any failure while updating only hides the bar; nothing is reported.
				if ((object) myProgressor != null)
				{
					myStatusbar.ProgressBar.Hide();
				}
			}

		}
	}
	
#endregion

}
