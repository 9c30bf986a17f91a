/*
 * Implements a five-entry ArcMap menu command that defines, adds, removes, edits and merges
 * derived tiles of the current image service. OnPopup reports five entries, get_ItemCaption labels
 * them from General.ResourceTable, and OnItemClick sends each click to one routine. Each routine
 * clears the shared Status and checks the selected graphics or the selected footprint features. It
 * then calls the workspace Optimizer or edits features directly, reports through
 * General.ReportStatus and refreshes the view. Its finally block resets the status-bar progress
 * that OptimizeProgressing drives. DerivedTilesEdit spans two clicks and keeps its state in
 * mySizeChecked, myCurEditFeature and myCurEditGraphic between them.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Utility.BaseClasses;
using ESRI.ArcGIS.Utility.CATIDs;
using ESRI.ImageServer.GeneralUtility;
using ESRI.ImageServer.RPDefGenerator;
using ESRI.ImageServer.ServiceEditor;
using System.Collections;
using System.Runtime.InteropServices;
using Array = System.Array;
namespace ESRI.ImageServer.ServiceEditorApp
{
    /// <summary>
    /// The fixed GUID gives the command a stable COM class identity, so Reg and Unreg always
    /// register and unregister the same class.
    /// </summary>
    [CLSCompliant(false)]
    [Guid("1B570E52-A3F8-33F4-BB94-E44B07287A7F")]
	public class DerivedTilesItems: BaseTool, IMultiItem
	{
		bool StartPolygonDraw = false;
		bool DerivedTilesWizardSelected = false; 
		/// <summary>
		/// Set only in OnCreate. Every routine reads the focus map or active view through it, so
		/// they all need OnCreate to have received an IApplication hook first.
		/// </summary>
		private ESRI.ArcGIS.ArcMapUI.IMxDocument   myMxDoc ;

		/// <summary>
		/// Captured once in the constructor. Every finally block hides and resets this status bar
		/// and its progressor after a routine ends.
		/// </summary>
		private IStatusBar myStatusbar;
		private IStepProgressor myProgressor;
		/// <summary>
		/// Reassigned by DerivedTilesMerge and DerivedTilesEdit to the focus map's basic graphics
		/// layer, which holds their preview and edit graphics.
		/// </summary>
		private CompositeGraphicsLayer myGraphicsLayer;

		#region "ErrorReporting"

		/// <summary>
		/// Each code is cast to long and passed to Status.Append or Status.Prepend together with
		/// the resource message of the matching name.
		/// </summary>
		public enum StatusID
		{   
			//'Define Dervied Tiles'

			OK=44033,
			
			DerivedTilesWizardFailed=44034,
			DerivedTilesAddFailed=44034,
			DerivedTilesRemoveFailed=44035,
			DerivedTilesMergeFailed=44036,
			DerivedTilesEditFailed=44037,

			SelectDerivedTilesToEdit=44038,
			SelectDerivedTilesToRemove=44039,
			NoRecordsSelected=44040,
			NotEnoughRecordsToMerge=43785,
			DrawGraphicToCreate=43786,
			DrawGraphicToAdd=43787,
			SelectDerivedTilesToMerge=43788,
			
			Undefined=44287
		}

		/// <summary>
		/// Shared by all routines. Each routine first calls Status.Clear with its own method name,
		/// then adds its messages, and on an Optimizer failure appends the Optimizer's Status after
		/// its own.
		/// </summary>
		public ESRI.ImageServer.GeneralUtility.Status Status = new ESRI.ImageServer.GeneralUtility.Status();

		#endregion

		#region COM Registration

		/// <summary>
		/// Registers the class in the MxCommands component category so ArcMap can offer it as a
		/// command; Unreg removes that entry.
		/// </summary>
		[ComRegisterFunction]
		public static void Reg(string regKey)
		{
			MxCommands.Register(regKey);
		}

		[ComUnregisterFunction]
		public static void Unreg(string regKey)
		{
			MxCommands.Unregister(regKey);
		}

		#endregion

		#region Class Constructor
		/// <summary>
		/// Reads General.ArcApp.StatusBar, so General.ArcApp must already be set when the object is
		/// built; OnCreate runs only afterwards. The 1 to 100 range matches the 0 to 100 progress
		/// values handled in myOptimizer_OptimizeProgressing.
		/// </summary>
		public DerivedTilesItems ()
		{
			myStatusbar = General.ArcApp.StatusBar;
			myProgressor = myStatusbar.ProgressBar;
			myProgressor.MinRange = 1;
			myProgressor.MaxRange = 100;
		}
		#endregion

		#region Overridden Class Methods

		/// <summary>
		/// Occurs when this command is created
		/// </summary>
		/// <param name="hook">Instance of the application</param>
       
        public override void OnCreate(object hook)
		{
			// With a null hook nothing is stored and myMxDoc stays null.
			if (hook == null)
			{
				return;
			}

			// Only an IApplication hook sets the shared General.ArcApp and caches the map document
			// for the routines.
			if (hook is IApplication)
			{
				General.ArcApp = (IApplication)hook;
				myMxDoc = ((IMxDocument)(General.ArcApp.Document));

			}

		}

		public override string Caption
		{
			get
			{
                return "DerivedTilesItems";
			}
		}

		/// <summary>
		/// The help and message properties return defaults: 0 for the context ID and null for the
		/// strings.
		/// </summary>
		public override int HelpContextID
		{
			get
			{
				int functionReturnValue = 0;
				return functionReturnValue;
			}
		}

		public override string HelpFile
		{
			get
			{
                string functionReturnValue = null;
				return functionReturnValue;
			}
		}

		public override string Message
		{
			get
			{
                string functionReturnValue = null;
				return functionReturnValue;
			}
		}

		public override string Name
		{
			get
			{
                string functionReturnValue = null;
				return functionReturnValue;
			}
		}
        
		#endregion
		//'SupportsMultiItemCommand'
		#region Overridden Class Methods

		#region IMultiItem members

		public int get_ItemBitmap(int index)
		{
            // Returns 0 for every index.
            int functionReturnValue = 0;
			return functionReturnValue;
		}

        /// <summary>
        /// Indices 0 to 4 match the five cases in OnItemClick and the count of 5 from OnPopup. Any
        /// other index returns null.
        /// </summary>
        public string get_ItemCaption(int index)
		{
            string functionReturnValue = null;
			switch (index)
			{
				case 0:
                    // 'Define...'
					return General.ResourceTable.GetValue("Define.Caption");
				case 1:
                    // 'Add...'
					return General.ResourceTable.GetValue("Add.Caption");
				case 2:
                    // 'Remove...'
					return General.ResourceTable.GetValue("Remove.Caption");
				case 3:
                    // 'Edit...'
					return General.ResourceTable.GetValue("Edit.Caption");
				case 4:
                    // 'Merge...'
					return General.ResourceTable.GetValue("Merge.Caption");
			}
			return functionReturnValue;
		}

        /// <summary>
        /// Only index 3 (the Edit entry) can show a check mark. It is on between the first and
        /// second click of DerivedTilesEdit, when mySizeChecked is true.
        /// </summary>
        public bool get_ItemChecked(int index)
		{
            bool functionReturnValue = false;
			switch (index)
			{
				case 3:
					return mySizeChecked;
			}
			return functionReturnValue;
		}

	
        /// <summary>
        /// All five entries are enabled or disabled together, depending on
        /// General.CurrentServiceEditMode.
        /// </summary>
        public bool get_ItemEnabled(int index)
		{
			// 'Check for valid application states

			return General.CurrentServiceEditMode();
		}

		/// <summary>
		/// The routines' bool results are discarded here; the user learns the outcome from the
		/// messages each routine reports through Status.
		/// </summary>
		public void OnItemClick(int index)
		{
			switch (index)
			{
				case  - 1:
					// 'Do nothing here as double click is not supported
					break;
				case 0:
					// 'Define Derived Tiles'
					DerivedTilesWizard();
					break;
				case 1:
					// 'Add Derived Tiles'
					DerivedTilesAdd();
					break;
				case 2:
					// 'Remove Derived Tiles'
					DerivedTilesRemove();
					break;
				// Index 3 runs DerivedTilesEdit, whose mySizeChecked flag also drives the check
				// mark in get_ItemChecked.
				case 3:
					// 'Resize Derived Tiles'
					DerivedTilesEdit();
					break;
				case 4:
					// 'Merge Derived Tiles'
					DerivedTilesMerge();
					break;
			}
		}

		/// <summary>
		/// Must stay equal to the number of cases handled in get_ItemCaption and OnItemClick.
		/// </summary>
		public int OnPopup(System.Object hook)
		{
			//'Return the number of items you would like to appear on the dropside of the combobox.'
			return 5;
		}

		#endregion

		#region My Routines
		/// <summary>
		/// Uses the selected polygon graphics as areas of interest for GenerateDerivedTiles. When
		/// there are none, it starts the polygon drawing tool and returns false so the user can
		/// draw one, select it and run the command again.
		/// </summary>
		public bool DerivedTilesWizard()
		{

			try
			{
				Status.Clear(this.GetType().ToString() + ".DerivedTilesWizard");

            General.ReportStatus("ServiceEditorApp", "Process invoked: 'Define Derived Tiles'");

                //'If there are no graphics features in the current edit layer then create one'

				IActiveView myActiveView = (IActiveView)(myMxDoc.FocusMap);

				IGraphicsContainer myGraphicsContainer = myActiveView.GraphicsContainer;

                ArrayList myAreaOfInterestList = new ArrayList();
                ArrayList myGraphicsList = new ArrayList();

                myGraphicsContainer.Reset();

            IGraphicsContainerSelect myGraphicsContainerSelect = (IGraphicsContainerSelect)myGraphicsContainer; //'FeatureSelection.Selection

                if (myGraphicsContainerSelect == null)
				{
					return false;
				}

				// Only selected elements count, and of those only polygons. For example, with two
				// polygons and one line selected, two geometries are collected and the line is
				// skipped.
				if (myGraphicsContainerSelect.ElementSelectionCount != 0)
            {

                IEnumElement myEnumElement = myGraphicsContainerSelect.SelectedElements;

                myEnumElement.Reset();

					IElement myTempElement = myEnumElement.Next();
					while (!(myTempElement == null))
					{
						if (myTempElement.Geometry.GeometryType == esriGeometryType.esriGeometryPolygon)
						{
							myAreaOfInterestList.Add(myTempElement.Geometry);
							myGraphicsList.Add(myTempElement);
						}
						myTempElement = myEnumElement.Next();
					}
				}

				// The message names the menu path as "<menu name> | <Define name>" from the
				// resource table, telling the user where to run the command again after drawing.
				if (myAreaOfInterestList.Count == 0)
				{
					Status.Append((long)StatusID.DrawGraphicToCreate, string.Format(General.ResourceTable.GetValue("DerivedTiles.DrawPolygonAOIAndSelect"), string.Format("{0} | {1}", General.ResourceTable.GetValue("DerivedTilesMenu.Name"), General.ResourceTable.GetValue("Define.Name"))));
					General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Information, true, true);

					ICommandBars myCommandBars = General.ArcApp.Document.CommandBars;

					//'Start drawing a polygon'

					UID myUID = new UIDClass();
					myUID.Value = "esriArcMapUI.NewPolygonTool";

					// Stored in the shared field; executing the found item makes the polygon tool
					// the active tool.
					myEditToolItem = myCommandBars.Find(myUID, false, false);
					myEditToolItem.Execute();

					return false;
				}

				// Copies the geometries into an object array, in selection order, for the
				// Optimizer call.
				Array myAreasOfInterest= Array.CreateInstance(typeof(System.Object), myAreaOfInterestList.Count);
				myAreaOfInterestList.CopyTo(myAreasOfInterest); 

				IScreenDisplay myScreenDisplay = myActiveView.ScreenDisplay;

				IRubberBand myRubberPolygon = new RubberPolygonClass();

				// Assigning through the myOptimizer property subscribes
				// myOptimizer_OptimizeProgressing, so generation progress appears on the status
				// bar.
				myOptimizer = (ESRI.ImageServer.ServiceEditor.Optimizer)General.GetApplication().GetWorkSpace().Optimizer;
               
                int op;
                op = myOptimizer.ShowDerivedTilesDialog();

                // A dialog result of 0 ends the routine with false before anything is generated.
                if(op==0){return false;}
                // Lets pending window messages run so the closed dialog's area is repainted before
                // the long generation call blocks the UI thread.
                System.Windows.Forms.Application.DoEvents(); //'An inelegant way of preventing spurious drawing of the dialog!'

					ESRI.ArcGIS.Framework.IMouseCursor myMouseCursor = new MouseCursorClass();
					myMouseCursor.SetCursor(2);

					General.ShowStatusAnimation(General.ArcApp.StatusBar, true);

                // A negative result means failure. Prepend puts this routine's message first, and
                // appending myOptimizer.Status adds the Optimizer's own detail after it.
                if (myOptimizer.GenerateDerivedTiles(myAreasOfInterest)<0){
					Status.Prepend((long)StatusID.DerivedTilesWizardFailed, General.ResourceTable.GetValue("DerivedTiles.DerivedTilesWizardFailed"));
					Status.Append(myOptimizer.Status);
					General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Failure, true, true);
					return false;
				}

				// On success the user is told the tiles were defined and that their images are
				// created at build time.
				Interaction.MsgBox(General.ResourceTable.GetValue("DerivedTiles.DefineSuccessfull") + "\r\n\r\n" + General.ResourceTable.GetValue("ImageCreationOnBuild"), MsgBoxStyle.Information, General.ResourceTable.GetValue("ServiceEditorTitle"));


                // The view is refreshed only when the target-layer combo has a selected item.
                ISDefLayer pLayer = ((ISDefLayer)(General.GetApplication().TargetLayerCtrl.uiTargetCbo.SelectedItem));
				if (!(pLayer == null)){
					myMxDoc.ActiveView.Refresh();
				}

            	return true;

			}
			catch (Exception ex)
			{
				Status.Append((long)StatusID.DerivedTilesWizardFailed, General.ResourceTable.GetValue("DerivedTiles.DerivedTilesWizardFailed"), "", ex.Message.ToString());
				General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Failure, true, true);
				return false;
			}
			finally
			{
				//'Turn the ArcMap animation off'
				General.ShowStatusAnimation(General.ArcApp.StatusBar, false);
				// Runs on every exit, including the early returns and the catch, so the progress
				// bar left by the progress handler goes back to 0 and is hidden.
				myProgressor.Position = 0;
				myProgressor.Hide();

				myStatusbar.PlayProgressAnimation(false);
				myStatusbar.ProgressAnimation.Hide();
			}
		}

		/// <summary>
		/// Sends the geometry of the first selected graphic to AddDerivedTiles. With no selection
		/// it starts the rectangle drawing tool and returns false so the user can draw and retry.
		/// </summary>
		public bool DerivedTilesAdd()
		{
            try
            {
                 Status.Clear(this.GetType().ToString() + ".DerivedTilesAdd");

                General.ReportStatus("ServiceEditorApp", "Process invoked: 'Add Derived Tiles'");

                IActiveView myActiveView = (IActiveView)(myMxDoc.FocusMap);

                IGraphicsContainer myGraphicsContainer = myActiveView.GraphicsContainer;

                IGraphicsContainerSelect myGraphicsContainerSelect = (IGraphicsContainerSelect)myGraphicsContainer;

                if (myGraphicsContainerSelect == null)
                {
                    return false;
                }

                //'Only allow if a single Spatial Domain graphic has been selected'

                if (myGraphicsContainerSelect.ElementSelectionCount == 0)
                {
                    // Same message as the wizard, with the Add entry's name in the menu path.
                    Status.Append((long)StatusID.DrawGraphicToAdd, string.Format(General.ResourceTable.GetValue("DerivedTiles.DrawPolygonAOIAndSelect"), string.Format("{0} | {1}", General.ResourceTable.GetValue("DerivedTilesMenu.Name"), General.ResourceTable.GetValue("Add.Name"))));
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Information, true, true);


                    ICommandBars myCommandBars;
                    UID myUID = new UIDClass();


                    myCommandBars = General.ArcApp.Document.CommandBars;

                    //'Start drawing a rectangle'

                    myUID.Value = "esriArcMapUI.NewRectangleTool";

                    // Executes only when the rectangle tool was found on the command bars.
                    myEditToolItem = myCommandBars.Find(myUID, false, false);
                    if (!(myEditToolItem == null))
                    {
                        myEditToolItem.Execute();
                    }

                    return false;
                }
    
                // Only the first selected element is used, and its geometry type is not checked
                // here; other selected elements are ignored.
                IElement myElement = myGraphicsContainerSelect.SelectedElement(0);
                if (myElement == null)
                {
                    return false;
                }
            

				// Reassigning the property rewires the progress handler to the current workspace
				// Optimizer.
				myOptimizer = (ESRI.ImageServer.ServiceEditor.Optimizer)General.GetApplication().GetWorkSpace().Optimizer;
 
                int op;
                op = myOptimizer.ShowAddDerivedTileDialog();
				if (op==0){return false;}
					System.Windows.Forms.Application.DoEvents(); //'An inelegant way of preventing spurious drawing of the dialog!'

					General.ShowStatusAnimation(General.ArcApp.StatusBar, true);

                    // Follows the wizard's convention: a negative result is reported as failure,
                    // together with the Optimizer's Status.
                    if (myOptimizer.AddDerivedTiles(myElement.Geometry, 0) <0)
                    {
					Status.Prepend((long)StatusID.DerivedTilesAddFailed, General.ResourceTable.GetValue("DerivedTiles.DerivedTilesAddFailed"));
					Status.Append(myOptimizer.Status);
					General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Failure, true, true);
					return false;
				}


				Interaction.MsgBox(General.ResourceTable.GetValue("DerivedTiles.DefineSuccessfull") + "\r\n\r\n" + General.ResourceTable.GetValue("ImageCreationOnBuild"), MsgBoxStyle.Information, General.ResourceTable.GetValue("ServiceEditorTitle"));

				ISDefLayer pLayer = ((ISDefLayer)(General.GetApplication().TargetLayerCtrl.uiTargetCbo.SelectedItem));
				if (!(pLayer == null))
                {
					myMxDoc.ActiveView.Refresh();
				}
				return true;
			}
			catch (Exception ex)
			{
				Status.Append((long)StatusID.DerivedTilesAddFailed, General.ResourceTable.GetValue("DerivedTiles.DerivedTilesAddFailed"), "", ex.Message.ToString());
				General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Failure, true, true);
				return false;
			}
			finally
			{
				//'Turn the ArcMap animation off'
				General.ShowStatusAnimation(General.ArcApp.StatusBar, false);
				myProgressor.Position = 0;
				myProgressor.Hide();

				myStatusbar.PlayProgressAnimation(false);
				myStatusbar.ProgressAnimation.Hide();
			}
		}

		public bool DerivedTilesAdd_bak()
		{
			return false;
	}

		/// <summary>
		/// Works on the selected features of the service's footprint layer rather than on graphics.
		/// It confirms the selection holds derived tiles, narrows the pixel sizes to remove if
		/// several exist, and passes them to RemoveDerivedTiles.
		/// </summary>
		public bool DerivedTilesRemove()
		{
			try
			{
				Status.Clear(this.GetType().ToString() + ".DerivedTilesRemove");
							
				ImageService myImageService = (ImageService)General.GetApplication().GetWorkSpace().GetCurrentService();

				// The FootPrintLayer property is read by late binding, so its existence and type
				// are checked only at run time.
				IFeatureSelection myFeatureSelection = (IFeatureSelection)NewLateBinding.LateGet(myImageService.ServiceLayer, null, "FootPrintLayer", new object[] {  }, null, null, null);

				ISelectionSet mySelectionSet = myFeatureSelection.SelectionSet;

				// An empty footprint selection is reported as a failure before the Optimizer is
				// touched.
				if (mySelectionSet.Count == 0)
                    {
                        Status.Append((long)StatusID.NoRecordsSelected, General.ResourceTable.GetValue("DerivedTiles.NoRecordsSelected")); //'There were no records selected'
                        General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Failure, true, true);
                        return false;
                    }
    
				myOptimizer=(ESRI.ImageServer.ServiceEditor.Optimizer)General.GetApplication().GetWorkSpace().Optimizer;
    
				//'Check whether there are more than 1 derived tiles selected for removing'
				if (! myOptimizer.FilterForDerivedTiles()){
                        Status.Append((long)StatusID.SelectDerivedTilesToRemove, General.ResourceTable.GetValue("DerivedTiles.SelectDerivedTilesToRemove")); //'Please select the derived tiles to remove'
					    Status.Append(myOptimizer.Status);    
					    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"),  IStatus.StatusType.Failure, true, true);
					    return false;
				}

				// A null result means no pixel size could be found for the selected derived tiles,
				// and it is reported as information rather than failure.
				Array myUniquePixelSize=myOptimizer.GetUniquePixelSizeForDerivedTiles();
				if (myUniquePixelSize == null)
				{
					Status.Prepend((long)StatusID.SelectDerivedTilesToRemove, General.ResourceTable.GetValue("DerivedTiles.SelectDerivedTilesToRemove")); 
					Status.Append(myOptimizer.Status);
					General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Information, true, true);
					return false;
				}

				// With several sizes the dialog also offers an all choice. An empty answer
				// cancels, "ALL" in any case keeps every size, and any other answer becomes a
				// one-element string array. Example: sizes {10, 20} with the answer "20" gives
				// {"20"}, while "all" keeps {10, 20}.
				if (myUniquePixelSize.Length > 1)
				{
					string mySelectedPixelSize = General.ShowPixelSizeSelectionDialog(myUniquePixelSize, true);
					string mySelectedPixelSizeUCase = mySelectedPixelSize.Trim().ToUpper();
					if (string.Compare(mySelectedPixelSizeUCase, "", false) == 0)
					{
						return false;
					}
					else if (string.Compare(mySelectedPixelSizeUCase, "ALL", false) == 0)
					{
						// 'Use the complete array, so do nothing here.'
					}
					else
					{
						//'Only use MySelectedPixelSize for checking removal'
						myUniquePixelSize = Array.CreateInstance(typeof(string), 1);
						myUniquePixelSize.SetValue(mySelectedPixelSize, 0);
					}
				}
				//'Turn the ArcMap animation on'
				System.Windows.Forms.Application.DoEvents(); //'An inelegant way of preventing spurious drawing of the dialog!'
				// Turned on just before the potentially long removal; the finally block turns it
				// off again.
				General.ShowStatusAnimation(General.ArcApp.StatusBar, true);

				// A negative result reports failure together with the Optimizer's Status.
				if (myOptimizer.RemoveDerivedTiles(myUniquePixelSize) <0 )
                {
					Status.Prepend((long)StatusID.DerivedTilesRemoveFailed, General.ResourceTable.GetValue("DerivedTiles.DerivedTilesRemoveFailed")); 
					Status.Append(myOptimizer.Status);
					General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Failure, true, true);
					return false;
				}
    
				ISDefLayer pLayer = ((ISDefLayer)(General.GetApplication().TargetLayerCtrl.uiTargetCbo.SelectedItem));
				if (!(pLayer == null))
                {
					myMxDoc.ActiveView.Refresh();
                }
            return true;
			}
			catch (Exception ex)
			{
				Status.Append((long)StatusID.DerivedTilesRemoveFailed, General.ResourceTable.GetValue("DerivedTiles.DerivedTilesRemoveFailed"), "", ex.Message.ToString());
				General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Failure, true, true);
				return false;
			}
			finally
			{
				//'Turn the ArcMap animation off'
				General.ShowStatusAnimation(General.ArcApp.StatusBar, false);
				myProgressor.Position = 0;
				myProgressor.Hide();
				myStatusbar.PlayProgressAnimation(false);
				myStatusbar.ProgressAnimation.Hide();
			}

		}

		/// <summary>
		/// Merges selected derived tiles that share one LoPS value into a single footprint feature.
		/// It builds their combined boundary and previews it as a red graphic for the user to
		/// confirm. It then deletes the originals by RasterID and stores a new feature with that
		/// boundary and cached attributes.
		/// </summary>
		public bool DerivedTilesMerge()
		{
        IGraphicsContainerSelect myGraphicsContainerSelect = null;
        IFeatureCursor myFeatureCursor;
        ISpatialReference aSpatialReference=null;
          try
			{
				Status.Clear(this.GetType().ToString() + ".DerivedTilesMerge");

				IActiveView myActiveView = (IActiveView)(myMxDoc.FocusMap);

				ImageService myImageService = (ImageService)General.GetApplication().GetWorkSpace().GetCurrentService();

				// The same late-bound layer is read twice, once as a feature selection and once as
				// a feature layer, the latter for creating the merged feature.
				IFeatureSelection myFeatureSelection = (IFeatureSelection)NewLateBinding.LateGet(myImageService.ServiceLayer, null, "FootPrintLayer", new object[] {  }, null, null, null);

				IFeatureLayer myFootPrintLayer = (IFeatureLayer)NewLateBinding.LateGet(myImageService.ServiceLayer, null, "FootPrintLayer", new object[] {  }, null, null, null);

				//'Check whether there are more than 1 derived tiles selected for merging'
				ISelectionSet mySelectionSet = myFeatureSelection.SelectionSet;
				if (mySelectionSet.Count == 0)
                    {
                        Status.Append((long)StatusID.NoRecordsSelected, General.ResourceTable.GetValue("DerivedTiles.NoRecordsSelected")); //'There were no records selected'
                        General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Failure, true, true);
                        return false;
                    }
    
				//'Check if there are only DerivedTiles selected and no other raster types'
				    if (!General.FilterSelectionByRasterType("DerivedTile", (ILayer)NewLateBinding.LateGet(myImageService.ServiceLayer, null, "FootPrintLayer", new object[] {  }, null, null, null)))
                       {
					    Status.Prepend((long)StatusID.SelectDerivedTilesToEdit, General.ResourceTable.GetValue("DerivedTiles.SelectDerivedTilesToMerge")); 
					    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Failure, true, true);

                        myMxDoc.ActiveView.PartialRefresh(esriViewDrawPhase.esriViewGeography, myImageService.ServiceLayer, null);

					    return false;
				        }
    
				// Stays empty when GetUniquePixelSizeForDerivedTiles returns null.
				string myWhereClause = "";


				myOptimizer = (ESRI.ImageServer.ServiceEditor.Optimizer)General.GetApplication().GetWorkSpace().Optimizer;

				Array myUniquePixelSize=myOptimizer.GetUniquePixelSizeForDerivedTiles();

				if (myUniquePixelSize != null)
				{
					// With several sizes the dialog is shown without an all choice, so the clause
					// always names one size. With one size that size is used directly.
					if (myUniquePixelSize.Length > 1)
					{
						string mySelectedPixelSize = General.ShowPixelSizeSelectionDialog(myUniquePixelSize, false);
						myWhereClause = string.Format("LoPS = {0}", StringUtility.ToStringInEnglishLocale(mySelectedPixelSize, mySelectedPixelSize));
					}
					else
					{
						myWhereClause = string.Format("LoPS = {0}", StringUtility.ToStringInEnglishLocale(myUniquePixelSize.GetValue(0), Conversions.ToString(myUniquePixelSize.GetValue(0))));
					}
				}

            IQueryFilter myQueryFilter = new QueryFilterClass();
				myQueryFilter.WhereClause = myWhereClause;
				// The And result intersects with the current selection, so only tiles already
				// selected and having that LoPS remain. Example: LoPS values {1, 1, 4} with 1
				// chosen leaves two tiles.
				myFeatureSelection.SelectFeatures(myQueryFilter, esriSelectionResultEnum.esriSelectionResultAnd, false);

				mySelectionSet = myFeatureSelection.SelectionSet;
				ICursor myCursor;
					// The non-recycling cursor yields a distinct feature object per row for
					// GetFeaturesBoundary.
					mySelectionSet.Search(null,false,out myCursor);
				myFeatureCursor = (IFeatureCursor)myCursor;
				
				if (myFeatureCursor == null){return false;}

				// Only a count of exactly 1 gets this message, since one tile cannot be merged
				// with anything.
				if (mySelectionSet.Count == 1)
				{
					Status.Append((long)StatusID.NotEnoughRecordsToMerge, General.ResourceTable.GetValue("DerivedTiles.NotEnoughRecordsToMerge"));
					General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Failure, true, true);
							return false;
				}

				//'Get the boundary envelope'
				ESRI.ImageServer.ServiceEditor.ArcUtility myArcUtility=new ESRI.ImageServer.ServiceEditor.ArcUtility();
				    // Status is passed in so the helper can add messages. A null or empty boundary
				    // ends the merge with false and no report here.
				    IGeometry myGeometry=ESRI.ImageServer.ServiceEditor.ArcUtility.GetFeaturesBoundary(myFeatureCursor, aSpatialReference, Status);
				if (myGeometry == null){return false;}
				if (myGeometry.IsEmpty){return false;}

				//' Cache the attributes for each record
				IEnumIDs myEnumIDs = (IEnumIDs)(mySelectionSet.IDs);
				// Cleared for each record, so after the loop it holds only the last enumerated
				// record's seven listed fields. Those values become the merged feature's
				// attributes.
				Hashtable myStoredFields = new Hashtable();
				string myRasterID = "";
				myEnumIDs.Reset();
				int myFeatureCount = mySelectionSet.Count;
				// Collects one RasterID per selected feature, filled in the order that
				// mySelectionSet.IDs yields them.
				string[] myID = new string[myFeatureCount + 1];

				for (int myCount = 0; myCount<=myFeatureCount - 1; myCount++)
				{
					int myFullRecordID = (int)myEnumIDs.Next(); //'Gets the next OBJECTID for which raster tile information is required
                    myStoredFields.Clear();
                    int myStart = 0;
                     for (int myIndex = myStart; myIndex<=mySelectionSet.Target.GetRow(myFullRecordID).Fields.FieldCount - 1; myIndex++)
                     {
                         // Field names are matched in upper case, but stored under their original
                         // names. Only these seven fields are copied.
                         string myStr = mySelectionSet.Target.GetRow((int)myFullRecordID).Fields.get_Field(myIndex).Name.ToUpper();
                         switch (myStr)
                         {
                             case "RASTERTYPE":
                             case "RASTERID":
                             case "MINPS":
                             case "MAXPS":
                             case "LOPS":
                             case "HIPS":
                             case "RASTERSRC":
                                 myStoredFields.Add(mySelectionSet.Target.GetRow((int)myFullRecordID).Fields.get_Field(myIndex).Name, mySelectionSet.Target.GetRow((int)myFullRecordID).get_Value(myIndex));
                                 if (string.Compare(mySelectionSet.Target.GetRow((int)myFullRecordID).Fields.get_Field(myIndex).Name.ToUpper(), "RasterID".ToUpper(), false) == 0)
                                 {
                                     // Captures this record's RasterID, which is what the delete
                                     // loop later uses to find the feature.
                                     myRasterID = Conversions.ToString(mySelectionSet.Target.GetRow((int)myFullRecordID).get_Value(myIndex));
                                 }
                                 break;
                         } // switch
                     } // for(
                    myID.SetValue(myRasterID, myCount);
				}

				//'Create a new graphic

				IGraphicsContainer myGraphicsContainer;

				IElement myPolygonElement = new PolygonElementClass();

				IScreenDisplay myScreenDisplay = myActiveView.ScreenDisplay;

					myGraphicsLayer = (CompositeGraphicsLayer)myMxDoc.FocusMap.BasicGraphicsLayer;
				myGraphicsContainer = (IGraphicsContainer)myGraphicsLayer;


				// A red cross-hatch fill makes the preview stand out from the footprints beneath
				// it.
				ISimpleFillSymbol myNewGraphicFillSymbol = new SimpleFillSymbolClass();
				IRgbColor myColor = new RgbColorClass();
				myColor.Red = 255;
				myNewGraphicFillSymbol.Color = myColor;
				myNewGraphicFillSymbol.Style = esriSimpleFillStyle.esriSFSCross;

				// When the basic graphics layer is available, the preview is added as a selected
				// graphic and the view is partly refreshed.
				if (!(myGraphicsContainer == null))
				{
					myGraphicsContainerSelect = (IGraphicsContainerSelect)myGraphicsLayer;

					if (!(myGraphicsContainerSelect == null))
					{
						myPolygonElement.Geometry = myGeometry;
						IFillShapeElement myFillShapeElement = (IFillShapeElement)myPolygonElement;
						myFillShapeElement.Symbol = myNewGraphicFillSymbol;
						myGraphicsContainer.AddElement(myPolygonElement, 0);
	
						//'Select the new graphic'
						myGraphicsContainerSelect.UnselectAllElements();
						myGraphicsContainerSelect.SelectElement(myPolygonElement);

						myMxDoc.ActiveView.PartialRefresh(esriViewDrawPhase.esriViewGeography, myImageService.ServiceLayer, null);
					}
				}


				// Without a graphics container the preview is drawn straight onto the screen with
				// no cache, so it is not kept as an element and there is nothing to delete later.
				if (myGraphicsContainerSelect == null)
				{
					myScreenDisplay.StartDrawing(myActiveView.ScreenDisplay.hDC, (short)esriScreenCache.esriNoScreenCache);

					myScreenDisplay.SetSymbol((ISymbol)myNewGraphicFillSymbol);
					myScreenDisplay.DrawPolygon(myGeometry);
					myScreenDisplay.FinishDrawing();
				}
				//'Check with the user whether they want to continue with the Merged polygon'
				if (Interaction.MsgBox(General.ResourceTable.GetValue("DerivedTiles.CheckMergedTile"), MsgBoxStyle.YesNo, General.ResourceTable.GetValue("ServiceEditorTitle")) == MsgBoxResult.No)
				{
					if (!(myGraphicsContainer == null)){ myGraphicsContainer.DeleteElement(myPolygonElement);};

					myMxDoc.ActiveView.PartialRefresh(esriViewDrawPhase.esriViewGeography, myImageService.ServiceLayer, null);
					return false;
				}

				//'Remove the selected tiles from the Derived Tiles Mosaic'

				int myCounter = myID.GetLowerBound(0);
				int myCounterTo = myID.GetUpperBound(0);
				for (myCounter = myCounter; myCounter<=myCounterTo; myCounter++)
				{
					ESRI.ImageServer.ServiceEditor.ArcUtility.DeleteFeatureByID((ILayer)NewLateBinding.LateGet(myImageService.ServiceLayer, null, "FootPrintLayer", new object[] {  }, null, null, null), myID[myCounter]);
				}

				//'Now create the new feature, passing in all the stored fields from the tile previously deleted'

				IFeature myNewFeature = myFootPrintLayer.FeatureClass.CreateFeature();
                ESRI.ImageServer.ServiceEditor.ArcUtility.UpdateFeatureAttributes(myNewFeature, myStoredFields);
				myNewFeature.Shape = myGeometry;
				myNewFeature.Store();

				// The preview graphic is removed only after the merged feature has been stored.
				if (!(myGraphicsContainer == null))
				{
					myGraphicsContainer.DeleteElement(myPolygonElement);
				}

				ISDefLayer pLayer = ((ISDefLayer)(General.GetApplication().TargetLayerCtrl.uiTargetCbo.SelectedItem));
				if (!(pLayer == null))
				{
					myMxDoc.ActiveView.Refresh();
				}
				return true;

			}
			catch (Exception ex)
			{
				Status.Append((long)StatusID.DerivedTilesMergeFailed, General.ResourceTable.GetValue("DerivedTiles.DerivedTilesMergeFailed"), "", ex.Message.ToString());
				General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Failure, true, true);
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
		}

		/// <summary>
		/// Holds the last progress value rounded to an integer; 0 means no run is in progress, and
		/// the handler uses it to decide whether to restart the bar.
		/// </summary>
		private int m_progressor_initializing = 0;
    
	    private Optimizer _myOptimizer;

		/// <summary>
		/// The setter moves the OptimizeProgressing subscription from the old Optimizer to the new
		/// one. Assigning the same instance again unsubscribes and resubscribes it, so the handler
		/// stays attached once.
		/// </summary>
		Optimizer myOptimizer
		{
			get
			{
			    return _myOptimizer;
			}
			set
			{
				if (!(_myOptimizer == null))
				{
					_myOptimizer.OptimizeProgressing -= myOptimizer_OptimizeProgressing;
				}

				_myOptimizer = value;
				if (!(_myOptimizer == null))
				{
					_myOptimizer.OptimizeProgressing += myOptimizer_OptimizeProgressing;
				}
			}
		}

		/// <summary>
		/// Mirrors Optimizer progress on the status-bar progressor and reports final status.
		/// Exceptions only hide the bar, so a progress error never reaches the Optimizer.
		/// </summary>
		void myOptimizer_OptimizeProgressing(object sender, ESRI.ImageServer.ServiceEditor.ProcessProgressEventArgs e)
		{
			try
			{
				// The message is written only when the text changes, which avoids needless
				// status-bar updates on every step.
				if (string.Compare(myProgressor.Message, e.ProgressText, false) != 0)
				{
					myProgressor.Message = e.ProgressText;
				}

				//'  IN INIT CASE INITIALIZING SHOULD BE ZERO'        
				if (e.ProgressValue == 0 | m_progressor_initializing == 0)
				{
					myProgressor.Position = 0;
					myProgressor.Show();
				}
				else
				{
					// Otherwise the position is set one below the reported value before Step is
					// called. For example, 40 sets position 39 and then steps.
					myProgressor.Position = Conversions.ToInteger(e.ProgressValue) - 1;
					myProgressor.Step();
					if (m_progressor_initializing == 0)
					{
						myProgressor.Show();
					}
				}

				// Recorded so later events of the same run take the stepping branch.
				m_progressor_initializing = (int)Math.Round(e.ProgressValue);
					// mark valid progress data

					//'Hide progress bar if at max step'
					if (Conversions.ToInteger(e.ProgressValue) == 100)
					{
						// At 100 the bar is completed, hidden and cleared, and the state returns
						// to 0 so the next run starts fresh.
						myProgressor.Position = 100;
						myProgressor.Step();
						myProgressor.Hide();
						myProgressor.Message = "";
						m_progressor_initializing = 0;
					}

					//if is final status then output it
					if ((e.Result <=0))	
					{
						// A result of 0 or less is treated as final, and the event's own Status is
						// reported as information.
						General.ReportStatus((ESRI.ImageServer.GeneralUtility.Status)e.Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Information, false, true);
					}
			}
			catch (Exception ex)
			{
				if (!(myProgressor == null))
				{
					myStatusbar.ProgressBar.Hide();
				}
			}
		}


		/// <summary>
		/// Acts as a toggle. If a move is active, the second call stops editing with saving and
		/// clears the current tool. Otherwise it narrows the selection to derived tiles of one
		/// pixel size, starts editing on the footprint dataset and activates the edit tool.
		/// </summary>
		public bool DerivedTilesMove()
		{

			try
			{
				Status.Clear(this.GetType().ToString() + ".DerivedTilesMove");

				//'See whether the editor is in edit mode currently and stop editing. This deselects other functions and allows this one to start'
				if (myMoveChecked)
				{
					if (myEditor.EditState == esriEditState.esriStateEditing)
					{
						myMoveChecked = false;
						myEditor.StopEditing(true);
						myEditor.Parent.CurrentTool = null;
					}
					myMoveChecked = false;
					return true;
				}

				UID myUID = new UIDClass();

				//'Get selected dataset'

				ImageService myImageService = (ImageService)General.GetApplication().GetWorkSpace().GetCurrentService();

				myOptimizer=(ESRI.ImageServer.ServiceEditor.Optimizer)General.GetApplication().GetWorkSpace().Optimizer;
                // Its bool result is ignored here; the selection count checked next decides
                // whether to go on.
                myOptimizer.FilterForDerivedTiles();

				myMxDoc.ActiveView.PartialRefresh(esriViewDrawPhase.esriViewGeography, myImageService.ServiceLayer, null);

				IFeatureSelection myFeatureSelection = (IFeatureSelection)NewLateBinding.LateGet(myImageService.ServiceLayer, null, "FootPrintLayer", new object[] {  }, null, null, null);

				ISelectionSet mySelectionSet = myFeatureSelection.SelectionSet;

				Array myUniquePixelSize;
				string mySelectedPixelSize;
				string myWhereClause;

				if (mySelectionSet.Count == 0)
				{
					Interaction.MsgBox(General.ResourceTable.GetValue("DerivedTiles.SelectDerivedTilesToMove"), MsgBoxStyle.Information, General.ResourceTable.GetValue("ServiceEditorTitle"));
					return false;
				}

				myUniquePixelSize=myOptimizer.GetUniquePixelSizeForDerivedTiles();
				if (myUniquePixelSize == null)
				{
					Interaction.MsgBox(General.ResourceTable.GetValue("DerivedTiles.SelectDerivedTilesToMove"),MsgBoxStyle.Information, General.ResourceTable.GetValue("ServiceEditorTitle"));
					return false;
				}

				// Uses the same choice rules as DerivedTilesRemove, except that a single chosen
				// size also narrows the selection to features whose MinPS equals it.
				if (myUniquePixelSize.Length > 1)
				{
					mySelectedPixelSize=General.ShowPixelSizeSelectionDialog(myUniquePixelSize, true);
					string mySelectedPixelSizeUCase = mySelectedPixelSize.Trim().ToUpper();
					if (string.Compare(mySelectedPixelSizeUCase, "", false) == 0)
					{
						return false;
					}
					else if (string.Compare(mySelectedPixelSizeUCase, "ALL", false) == 0)
					{
						// 'Use the complete array, so do nothing here.'
					}
					else
					{
						//'Make an array with a single element'
						myUniquePixelSize = Array.CreateInstance(typeof(string), 1);
						myUniquePixelSize.SetValue(mySelectedPixelSize, 0);

						myWhereClause = "MinPS = " + StringUtility.ToStringInEnglishLocale(mySelectedPixelSize, "0.0");
						General.FilterSelectionByExpression(myWhereClause, (ILayer)NewLateBinding.LateGet(myImageService.ServiceLayer, null, "FootPrintLayer", new object[] {  }, null, null, null));

					}
				}

            // The dataset comes from the target-layer combo's selected item rather than from the
            // current service.
            IDataset myDataset =  ((IDataset)NewLateBinding.LateGet(General.GetApplication().TargetLayerCtrl.uiTargetCbo.SelectedItem, null, "FootPrintLayer", new object[] {  }, null, null, null));

				myUID.Value = "esriEditor.Editor";
				// The Editor extension is looked up by its registered name, and edit sessions
				// start on the footprint dataset's workspace.
				myEditor = (Editor)General.ArcApp.FindExtensionByCLSID(myUID);
				
				myEditor.StartEditing(myDataset.Workspace);
				
				myEditSketch = (IEditSketch)myEditor;
				
				ICommandBars myCommandBars = General.ArcApp.Document.CommandBars;

				//' Set the current tool to the esri "Edit Tool", sometimes called the Arrow tool
				myUID.Value = "esriEditor.EditTool";
				myEditToolItem = myCommandBars.Find(myUID, false, false);
				myEditToolItem.Execute(); // 'You want the Move tool to open'
		
				// Marks move mode on, so the next call takes the stop-editing branch.
				myMoveChecked = true;
            	return true;

			}
			catch (Exception ex)
			{
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly,null);
				return false;
			}
		}
		/// <summary>
		/// Works like DerivedTilesMove but needs exactly one selected feature and applies no
		/// pixel-size choice. mySizeChecked marks the session as active.
		/// </summary>
		public bool DerivedTilesResize()
		{
			try
			{
				Status.Clear(this.GetType().ToString() + ".DerivedTilesResize");

				//'See whether the editor is in edit mode currently and stop editing. This deselects other functions and allows this one to start'
				if (mySizeChecked)
				{
					if (myEditor.EditState == esriEditState.esriStateEditing)
					{
						mySizeChecked = false;
						myEditor.StopEditing(true);
						myEditor.Parent.CurrentTool = null;
					}
					mySizeChecked = false;
					return true;
				}

				UID myUID = new UIDClass();

				//'Get selected dataset'

				ImageService myImageService = (ImageService)General.GetApplication().GetWorkSpace().GetCurrentService();

				myOptimizer=(ESRI.ImageServer.ServiceEditor.Optimizer)General.GetApplication().GetWorkSpace().Optimizer;
                myOptimizer.FilterForDerivedTiles();

				myMxDoc.ActiveView.PartialRefresh(esriViewDrawPhase.esriViewGeography, myImageService.ServiceLayer, null);

				IFeatureSelection myFeatureSelection = (IFeatureSelection)NewLateBinding.LateGet(myImageService.ServiceLayer, null, "FootPrintLayer", new object[] {  }, null, null, null);

				//'Only edit if a single derived tile has been selected'

				ISelectionSet mySelectionSet = myFeatureSelection.SelectionSet;

				if (mySelectionSet.Count == 0)
				{
					Interaction.MsgBox(General.ResourceTable.GetValue("DerivedTiles.SelectDerivedTilesToSize"), MsgBoxStyle.Information, General.ResourceTable.GetValue("ServiceEditorTitle"));
					return false;
				}

				// More than one selected tile is refused with its own message.
				if (mySelectionSet.Count > 1)
				{
					Interaction.MsgBox(General.ResourceTable.GetValue("DerivedTiles.MultipleDerivedTilesToSize"), MsgBoxStyle.Information, General.ResourceTable.GetValue("ServiceEditorTitle"));
					return false;
				}

				IDataset myDataset = ((IDataset)NewLateBinding.LateGet(General.GetApplication().TargetLayerCtrl.uiTargetCbo.SelectedItem, null, "FootPrintLayer", new object[] {  }, null, null, null));

				myUID.Value = "esriEditor.Editor";
				myEditor = (Editor)General.ArcApp.FindExtensionByCLSID(myUID);
				
				myEditor.StartEditing(myDataset.Workspace);
				
				myEditSketch = (IEditSketch)myEditor;
				
				ICommandBars myCommandBars = General.ArcApp.Document.CommandBars;

				//' Set the current tool to the esri "Edit Tool", sometimes called the Arrow tool
				myUID.Value = "esriEditor.EditTool";
				mySketchToolItem = myCommandBars.Find(myUID, false, false);
				mySketchToolItem.Execute(); // 'You want the Move tool to open'

				mySizeChecked = true;
				return true;

			}
			catch (Exception ex)
			{
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly);
				return false;
			}
		}
		/// <summary>
		/// Set by DerivedTilesMove and DerivedTilesResize when an edit session starts, and read
		/// when these toggles and the handlers below end it.
		/// </summary>
		Editor myEditor;
		IEditSketch myEditSketch;
		/// <summary>
		/// Shared by several routines; each assignment replaces the tool item that the last one
		/// found.
		/// </summary>
		ICommandItem myEditToolItem;
		ICommandItem mySketchToolItem;

		/// <summary>
		/// While a move is active, each drawn sketch is finished at once.
		/// </summary>
		private void myEditor_AfterDrawSketch(ESRI.ArcGIS.Display.IDisplay pDpy)
		{
			//'stop editing'
			if (myMoveChecked){myEditSketch.FinishSketch();}

		}
		private void myEditor_OnChangeFeature(ESRI.ArcGIS.Geodatabase.IObject obj)
		{
			try
			{}
			catch (Exception ex)
			{}
		}

		/// <summary>
		/// Changing the selection during a move or resize ends it: editing stops with saving, the
		/// current tool is cleared and both flags are reset.
		/// </summary>
		private void myEditor_OnSelectionChanged()
		{
			//' If we change the selection whilst editing is enabled then it should finish'
			if (myMoveChecked | mySizeChecked)
			{
				if (myEditor.EditState == esriEditState.esriStateEditing)
				{
					myEditor.StopEditing(true);
					myEditor.Parent.CurrentTool = null;
				}
				myMoveChecked = false;
				mySizeChecked = false;
			}
		}

		private void myEditor_OnSketchModified()
		{
		}

		/// <summary>
		/// Any stop of editing clears both modes so the next menu click starts a fresh session.
		/// </summary>
		private void myEditor_OnStopEditing(bool save)
		{
			myMoveChecked = false;
			mySizeChecked = false;
		}

		/// <summary>
		/// Each flag is true between the first and second call of its routine. mySizeChecked is
		/// shared by DerivedTilesResize and DerivedTilesEdit and also shows as the Edit entry's
		/// check mark.
		/// </summary>
		bool myMoveChecked = false;
		bool mySizeChecked = false;
		/// <summary>
		/// Kept between the two clicks of DerivedTilesEdit: the footprint feature being reshaped
		/// and the temporary graphic the user edits in its place.
		/// </summary>
		IFeature myCurEditFeature;
		IElement myCurEditGraphic;
		/// <summary>
		/// Runs in two phases. The first click copies the first selected derived tile's shape into
		/// a selectable graphic and switches to the select tool. The second click writes that
		/// graphic's geometry back to the feature and removes the graphic.
		/// </summary>
		public bool DerivedTilesEdit()
		{
			try
			{
				Status.Clear(this.GetType().ToString() + ".DerivedTilesEdit");

				myGraphicsLayer = (CompositeGraphicsLayer)myMxDoc.FocusMap.BasicGraphicsLayer;
				IGraphicsContainer myGraphicsContainer = (IGraphicsContainer)myGraphicsLayer;

				if (myGraphicsContainer == null){return false;}

				IGraphicsContainerSelect myGraphicsContainerSelect = (IGraphicsContainerSelect)myGraphicsLayer;

				if (myGraphicsContainerSelect == null){return false;}

				//'If this function has been pressed then it must want to finish sizing the graphic and apply the changes'
				if (mySizeChecked)
				{
					if (myCurEditGraphic == null)
					{
						mySizeChecked = false;
						return false;
					}

					if (myCurEditFeature == null)
					{
						mySizeChecked = false;
						return false;
					}

					myCurEditFeature.Shape = myCurEditGraphic.Geometry;
					myCurEditFeature.Store();

					myGraphicsContainerSelect.UnselectElement(myCurEditGraphic);
					// Deleting the graphic is wrapped on its own, so a failure there neither
					// undoes the stored shape nor skips resetting the state.
					try
					{
						myGraphicsContainer.DeleteElement(myCurEditGraphic);
					}
					catch (Exception ex)
					{
					}
					myCurEditGraphic = null;


					mySizeChecked = false;

					myMxDoc.ActiveView.Refresh();

					return true;
				}
			    ImageService myImageService = (ImageService)General.GetApplication().GetWorkSpace().GetCurrentService();

				IFeatureSelection myFeatureSelection = (IFeatureSelection)NewLateBinding.LateGet(myImageService.ServiceLayer, null, "FootPrintLayer", new object[] {  }, null, null, null);



				//'Make sure there's at least a single selected tile'
				ISelectionSet mySelectionSet = myFeatureSelection.SelectionSet;
				// An empty selection is reported as a failure, and edit mode is not entered.
				if (mySelectionSet.Count == 0)
				{
					Status.Append((long)StatusID.NoRecordsSelected, General.ResourceTable.GetValue("DerivedTiles.NoRecordsSelected")); //'There were no records selected'
					General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Failure, true, true);
					return false;
				}

				//'Check if there are only DerivedTiles selected and no other raster types'
            if (!General.FilterSelectionByRasterType("DerivedTile", (ILayer)NewLateBinding.LateGet(myImageService.ServiceLayer, null, "FootPrintLayer", new object[] {  }, null, null, null)))
                    {
					Status.Prepend((long)StatusID.SelectDerivedTilesToEdit, General.ResourceTable.GetValue("DerivedTiles.SelectDerivedTilesToEdit")); 
					General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Failure, true, true);
			        
					myMxDoc.ActiveView.Refresh();

					return false;
				    }

				mySelectionSet = myFeatureSelection.SelectionSet;
				IFeatureCursor myFeatureCursor;
				ICursor myCursor;
				// Only the first feature of the selection is taken; other selected tiles are
				// ignored.
				mySelectionSet.Search(null,true,out myCursor);
				myFeatureCursor = (IFeatureCursor)myCursor;

				myCurEditFeature = myFeatureCursor.NextFeature();
				if (myCurEditFeature == null){return false;}


				//'Pop a graphic up, see whether it'll work'

				ISimpleFillSymbol myNewGraphicFillSymbol = new SimpleFillSymbolClass();
				// A null fill shows only the outline, so the tile beneath stays visible while the
				// graphic is reshaped.
				myNewGraphicFillSymbol.Style = esriSimpleFillStyle.esriSFSNull;

				myCurEditGraphic = new PolygonElementClass();
				// ShapeCopy keeps the feature's own geometry unchanged until the second click
				// stores the edited graphic's geometry.
				myCurEditGraphic.Geometry = myCurEditFeature.ShapeCopy;
				IFillShapeElement myFillShapeElement = (IFillShapeElement)myCurEditGraphic;
				myFillShapeElement.Symbol = myNewGraphicFillSymbol;
				myGraphicsContainer.AddElement(myCurEditGraphic, 0);

				//'Select the new graphic'
				myGraphicsContainerSelect.UnselectAllElements();
				myGraphicsContainerSelect.SelectElement(myCurEditGraphic);

                ISDefLayer pLayer = ((ISDefLayer)(General.GetApplication().TargetLayerCtrl.uiTargetCbo.SelectedItem));
				if (!(pLayer == null))
				{
					myMxDoc.ActiveView.Refresh();
				}

				UID myUID = new UIDClass();
				ICommandBars myCommandBars = General.ArcApp.Document.CommandBars;

				//' Set the current tool to the esri "Edit Tool", sometimes called the Arrow tool
				myUID.Value = "esriArcMapUI.SelectTool";
				myEditToolItem = myCommandBars.Find(myUID, false, false);
				myEditToolItem.Execute(); // 'You want the Move tool to open'

				// Turns on the check mark and sends the next click to the apply branch above.
				mySizeChecked = true;

				return true;

			}
			catch (Exception ex)
			{
				Status.Append((long)StatusID.DerivedTilesEditFailed, General.ResourceTable.GetValue("DerivedTiles.DerivedTilesEditFailed"), "", ex.Message.ToString());
				General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Failure, true, true);
				return false;
			}
			finally
			{
				// Runs on every exit, resetting the status animation and the progressor just as
				// the other routines do.
				General.ShowStatusAnimation(General.ArcApp.StatusBar, false);
				myProgressor.Position = 0;
				myProgressor.Hide();
				myStatusbar.ProgressAnimation.Hide();
            }
		}
	#endregion

#endregion
	}
}
