/*
 * Adds raster datasets to the current image service as an ArcMap command, registered in the
 * MxCommands component category. OnClick guides the user through the raster type, data source and,
 * for generators not named "RPDef", process-parameter dialogs. It then has the RPDef generator
 * find the items and, on that path, generate definitions in batches of 100 before each batch goes
 * to ImageService.AddRaster; an "RPDef" generator hands its items to the service in one call.
 * Progress events from the generator and the image service drive the status-bar progressor, and
 * the myRpdefGenerator and myImageService property setters move those handlers whenever either
 * object is assigned. OnCreate must run before OnClick, because it captures the document, status
 * bar and progressor that OnClick and every handler use. Errors collect in the public Status and
 * are shown through General.ReportStatus.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.GeoDatabaseUI;
using ESRI.ArcGIS.CartoUI;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Editor;

using ESRI.ArcGIS.Utility.BaseClasses;
using ESRI.ImageServer.GeneralUtility;
using ESRI.ImageServer.ServiceEditor;

namespace ESRI.ImageServer.ServiceEditorApp
{
	/// <summary>
	/// Command that adds raster datasets to the current image service.
	/// </summary>
	[Guid( "0A34BA5D-F988-3DB4-BB7A-02A58B2FE1AD" )]
	[CLSCompliant( false )]
	public class AddRaster : BaseCommand
	{
		#region self-registration code (do not modify)

		/// <summary>
		/// Required method for ArcGIS Component Category registration -
		/// Do not modify the contents of this method with the code editor.
		/// </summary>
		[ComRegisterFunction()]
		public static void Reg( string regKey )
		{
			// Runs when the assembly is registered for COM and adds this class's key to the ArcMap
			// commands category, which is how ArcMap finds the command.
			ESRI.ArcGIS.Utility.CATIDs.MxCommands.Register( regKey );
		}

		/// <summary>
		/// Required method for ArcGIS Component Category unregistration -
		/// Do not modify the contents of this method with the code editor.
		/// </summary>
		[ComUnregisterFunction()]
		public static void UnReg( string regKey )
		{
			// Runs when the assembly is unregistered for COM and removes the key added by Reg from
			// the same category.
			ESRI.ArcGIS.Utility.CATIDs.MxCommands.Unregister( regKey );
		}

		#endregion

		/// <summary>
		/// Possible error codes in addraster.
		/// </summary>
		public enum StatusID
		{
			/// <summary>
			/// Nothing is wrong.
			/// </summary>
			OK = 21504,
			/// <summary>
			/// Unable to Add Raster.
			/// </summary>
			UnableToAddRaster = 21505,
			/// <summary>
			/// ShowAddDataDialog Failed.
			/// </summary>
			ShowAddDataDialogFailed = 21506,
			/// <summary>
			/// Failed to find files to add.
			/// </summary>
			FailedToFindFilesToAdd = 21507,
			/// <summary>
			/// Failed to generate RPDefs.
			/// </summary>
			FailedToGenerateRPDefs = 21508,
			/// <summary>
			/// Failed to load seamline shape.
			/// </summary>
			FailedToLoadSeamlineShape = 21509,
			/// <summary>
			/// Failed to add raster.
			/// </summary>
			FailedToAddRaster = 21510,
			/// <summary>
			/// RpDefGenerator Error.
			/// </summary>
			RpDefGeneratorError = 21511,
			/// <summary>
			/// Undefined
			/// </summary>
			Undefined = 21759,
		};

		/// <summary>
		/// Collects every error and warning for one click; OnClick clears it first, then appends
		/// its own entries and the nested Status objects of the raster editor, the generator and
		/// the image service before reporting.
		/// </summary>
		public Status Status;

		// private member
		private IMxDocument m_MxDoc;
		/// <summary>
		/// Backing field for the myRpdefGenerator property; assign through the property, not this
		/// field, so the three generator progress handlers are attached and detached.
		/// </summary>
		private RPDefGenerator.IRPDefGenerator _myRpdefGenerator;
		/// <summary>
		/// Backing field for the myImageService property; assign through the property so the
		/// AddRasterProgressing handler follows the service that is in use.
		/// </summary>
		private ESRI.ImageServer.ServiceEditor.ImageService _myImageService;

        /// <summary>
        /// Taken from the application in OnCreate and null until then, so every method that touches
        /// the status bar depends on OnCreate having run with an IApplication hook.
        /// </summary>
        private IStatusBar myStatusbar;
        /// <summary>
        /// The status bar's progressor, which the generation and add-raster handlers set directly.
        /// </summary>
        private IStepProgressor myProgressor;

        private int myAddRasterFolderCount;

        // 12/13/2008 - to keep track of progress
        private int myCurrentSetNo;
        /// <summary>
        /// Together with myCurrentSetNo this holds the 1-based batch number and the batch count
        /// shown in the "GeneratingRPDefs" and "AddingRasters" messages, which the generation
        /// handler also formats.
        /// </summary>
        private int myTotalSets;

		/// <summary>
		/// Construct a new AddRaster command.
		/// </summary>
		public AddRaster()
		{
		    // Created here so that OnClick can clear and fill it even if the rest of the
		    // construction fails.
		    Status = new ESRI.ImageServer.GeneralUtility.Status();
            
            myAddRasterFolderCount = 0;

            myCurrentSetNo = 1;
            myTotalSets = 1;

            // The resource table must be loaded before any of the GetValue lookups below, which
            // supply the caption, category, message, tooltip and name.
            General.LoadResourceTable();
			m_caption = General.ResourceTable.GetValue("AddRaster.Caption");			
			m_category = General.ResourceTable.GetValue("CommandCatagory");
			m_message = General.ResourceTable.GetValue("AddRaster.Message");
			m_toolTip = General.ResourceTable.GetValue("AddRaster.ToolTip");
			m_name = General.ResourceTable.GetValue("AddRaster.Name");
            
            // The toolbar bitmap is read from an embedded resource stream, and the command keeps
            // no bitmap when the assembly embeds no resources at all.
            string[] res = GetType().Assembly.GetManifestResourceNames();
            if (res.GetLength(0) > 0)
            {
                m_bitmap = new System.Drawing.Bitmap(GetType().Assembly.GetManifestResourceStream("ESRI.ImageServer.ServiceEditorApp.IS_AddRaster.bmp")); //680
            }
		}

		/// <summary>
		/// Occurs when this command is created.
		/// </summary>
		/// <param name="hook">Instance of the application.</param>
		public override void OnCreate(System.Object hook)
		{
            // A null hook or a hook that is not an IApplication leaves the command without a
            // document and a status bar.
            if (hook == null)
                return;

            if (hook is IApplication == false)
                return;

			// Stored in the shared General class, where LoadSeamLineShape reads the application
			// document back.
			General.ArcApp = (IApplication)hook;

			m_MxDoc = (IMxDocument)General.ArcApp.Document;

            myStatusbar = General.ArcApp.StatusBar;
            // The progressor range is set to 1..100 to match the percentage values sent by the
            // progress events.
            myProgressor = myStatusbar.ProgressBar;

            //// Initiate the parmeters for the Progress Bar (on the status bar at the bottom of the arcmap interface)
            myProgressor.MinRange = 1;
            myProgressor.MaxRange = 100;            
		}

		/// <summary>
		/// Occurs when this command is clicked.
		/// </summary>
		public override void OnClick()
		{
		    // Running total of rasters the service could not add across all batches; while it is
		    // still 0 it also marks the first batch that has unadded rasters, whose list the
		    // dialog receives.
		    int featureCountLargerOrEqual = 0;
                
            try
            {
                // Clearing with this method name means a failure from an earlier click is not
                // reported again.
                Status.Clear(GetType().ToString() + ".OnClick");
                General.ReportStatus("ServiceEditorApp", "Process invoked: 'Add Raster Dataset'");               

			    int featureCountBefore = 0;

			    int varSet;

			    int numOfSets = 100;
			    System.Array generatedRPDefs, varRPDefsSet;

                ESRI.ImageServer.ServiceEditorUI.ViewRasterDatasetsDialog frmViewRasterDatasets = 
                    new ESRI.ImageServer.ServiceEditorUI.ViewRasterDatasetsDialog();

                // The batch counters are fields, so they are reset here or the messages would
                // continue from the previous click's last batch number.
                myCurrentSetNo = 1;
                myTotalSets = 1;

                // Assigning through the property moves the AddRasterProgressing subscription from
                // any earlier service to this one; a null service stops the command before
                // anything is added.
                myImageService = (ImageService)General.GetApplication().GetWorkSpace().GetCurrentService();
                if (myImageService == null)
                {
                    // With no current service an error entry is appended and reported, and nothing
                    // else is attempted.
                    Status.Append((int)StatusID.FailedToAddRaster, General.ResourceTable.GetValue("NoActiveServiceFound"), "", "");
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"),
                        IStatus.StatusType.StatusTypeError, true, true);
                    return;
                }

			    // Figure out how many footprints we have in feature class in this service.
                IFeatureLayer FLayer = (IFeatureLayer)((ISDefLayer)myImageService.ServiceLayer).FootprintLayer; 
			    IFeatureClass pFFeatureClass = FLayer.FeatureClass;   
                // Footprint count before adding; when it is 0 the view is zoomed to the layer's
                // area of interest after the add, so a new service opens where its rasters are.
                featureCountBefore = (int)pFFeatureClass.FeatureCount(null);

                var rasterEditor = (RasterEditor)General.GetApplication().GetWorkSpace().RasterEditor;    

                // Show Raster Type selection dialog
                int selectionResult = rasterEditor.ShowRasterTypeDialog();
		        if (selectionResult < 0)
		        {	
                    // failed
			        this.Status.Append((int)StatusID.FailedToAddRaster, General.ResourceTable.GetValue("AddRaster.FailedToAddRaster"), "", "");
                    // The raster editor's own Status is appended after the command's entry so the
                    // report shows why the selection failed.
                    this.Status.Append( ((PropertyStatusSupport)rasterEditor).Status );
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"),
                        IStatus.StatusType.StatusTypeError, true, true);
			        return;
		        }

                // Cancelling the dialog returns without appending anything to Status.
                if (selectionResult == 0)
                {
			        return;
                }

                // Lets the closed dialog repaint and pending messages run before the next step
                // blocks the UI thread.
                System.Windows.Forms.Application.DoEvents();

                General.ReportStatus("ServiceEditorApp", string.Format(General.ResourceTable.GetValue("AddRaster.RastertypeSelected"),
                    rasterEditor.RasterType));
                		        
                // Assigning through the property detaches the handlers from the previous generator
                // and attaches ParseFilesProgressing, RPDefGenerationProgressing and
                // ParseFoldersProgressing to this one.
                myRpdefGenerator = rasterEditor.GetRasterProcessGenerator();

                if ( myRpdefGenerator == null )
                {
                    this.Status.Append((int)StatusID.FailedToAddRaster, General.ResourceTable.GetValue("AddRaster.FailedToAddRaster"), "", "");
                    this.Status.Append( ((PropertyStatusSupport)rasterEditor).Status );
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"),
                        IStatus.StatusType.StatusTypeError, true, true);
                    return;
                }

                // Show the dialog for user to select dataset folder
                selectionResult = myRpdefGenerator.ShowAddDataDialog();
			    // A negative result from the add-data dialog is reported together with the
			    // generator's Status.
			    if (selectionResult < 0)
			    {
                    // failed
                    Status.Append((int)StatusID.ShowAddDataDialogFailed,
                        General.ResourceTable.GetValue("AddRaster.ShowAddDataDialogFailed"), "", "");
                    this.Status.Append( myRpdefGenerator.Status );
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"),
                        IStatus.StatusType.StatusTypeError, true, true);
				    return;
			    }

                // Cancelling the folder selection ends the command without an error.
                if (selectionResult == 0)
                {
                    return;
                }

                System.Windows.Forms.Application.DoEvents();

                // A generator named "RPDef" skips the process-parameters dialog here and later
                // skips batching and GenerateRPDefs, handing its items straight to the service.
                if (myRpdefGenerator.Name != "RPDef")
                {
                    // Unlike the dialogs above, a failure here appends only the generator's Status
                    // with no command entry of its own.
                    selectionResult = myRpdefGenerator.ShowProcessParametersDialog();
                    if (selectionResult < 0)
                    {                        
                        this.Status.Append(myRpdefGenerator.Status);
                        General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"),
                            IStatus.StatusType.StatusTypeError, true, true);   
                        return;
                    }

                    if (selectionResult == 0)
                    {
                        return;
                    }

                    System.Windows.Forms.Application.DoEvents();
                }

                // The status animation runs while FindItemsToAdd searches the chosen source and is
                // turned off once GetItemsToAdd has returned.
                General.ShowStatusAnimation(myStatusbar, true, General.ResourceTable.GetValue("Messages.GettingFilestoAdd"));

                // A false return from FindItemsToAdd is reported with the generator's Status, and
                // nothing is added.
                if (!myRpdefGenerator.FindItemsToAdd())
                {
                    Status.Append((int)StatusID.FailedToFindFilesToAdd,
                        General.ResourceTable.GetValue("AddRaster.FailedToFindFilesToAdd"), "", "");
                    Status.Append(myRpdefGenerator.Status);
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"),
                        IStatus.StatusType.StatusTypeError, true, true);

                    return;
                }

                General.ReportStatus("ServiceEditorApp", General.ResourceTable.GetValue("Messages.GettingFilestoAdd"));
			    // The returned array holds RPDefGenerator.RPDefEntry items; the batch loop below
			    // reads each one as that type.
			    generatedRPDefs = (System.Array)myRpdefGenerator.GetItemsToAdd();
                General.ShowStatusAnimation(myStatusbar, false, "");

			    // numToAdd is the number of items found, and it is the figure shown in the final
			    // "RastersAdded" message even when some of them could not be added.
			    int numToAdd = Convert.ToInt32(generatedRPDefs.Length) ;
			    // Finding no items is not an error: an information box is shown and the command
			    // ends.
			    if (generatedRPDefs.Length == 0)
			    {   
                    Interaction.MsgBox(General.ResourceTable.GetValue("AddRaster.NoRasterDatasetFound"),
                        MsgBoxStyle.Information, General.ResourceTable.GetValue("ServiceEditorTitle"));
                    return;
			    }

                General.ReportStatus("ServiceEditorApp", string.Format(General.ResourceTable.GetValue("Messages.GotFilesToAdd"), generatedRPDefs.Length));

                // Generating path: the items are processed in fixed-size batches, and each batch
                // is generated and then added before the next one starts.
                if (myRpdefGenerator.Name != "RPDef")
                {
                    General.ShowStatusAnimation(myStatusbar, true, "");
                    if (generatedRPDefs != null)
                    {
                        // for mosaic generating rasters, we will the Rasters from memory into the mosaic file, 
                        // and there is a chance that it might exceed the limited amount of RAM we have.
                        // To avoid this possibility, we need to break into sets.
                        //
                        for (varSet = 0; varSet <= generatedRPDefs.GetLength(0) - 1; varSet += numOfSets)
                        {
                            // Batch count comes from ceiling division, e.g. 250 items with
                            // numOfSets 100 gives Math.Ceiling(2.5) = 3 batches, shown as 1 of 3,
                            // 2 of 3 and 3 of 3.
                            myTotalSets = Convert.ToInt32(Math.Ceiling(generatedRPDefs.GetLength(0) / Convert.ToDouble(numOfSets)));

                            // The last batch takes only the remaining items, e.g. with 250 items
                            // and varSet at 200 the remainder is 50, which is fewer than 100, so
                            // the batch array holds 50.
                            if (numOfSets > (generatedRPDefs.Length - varSet))
                            {
                                varRPDefsSet = System.Array.CreateInstance(typeof(RPDefGenerator.RPDefEntry), (generatedRPDefs.Length - varSet));
                            }
                            else 
                            {
                                varRPDefsSet = System.Array.CreateInstance(typeof(RPDefGenerator.RPDefEntry), numOfSets);
                            }

                            try
                            {
                                // Each batch slot receives the Clone() of the matching entry from
                                // the full list, offset by varSet; an exception while copying is
                                // caught and the loop goes on with whatever was copied.
                                for ( int index = 0; index <= (varRPDefsSet.Length - 1); index ++)
                                {
                                    RPDefGenerator.RPDefEntry varRPdefEntry = (RPDefGenerator.RPDefEntry)generatedRPDefs.GetValue(varSet + index);
                                    varRPDefsSet.SetValue(varRPdefEntry.Clone(),index);
                                }
                            }
                            catch (Exception )
                            {                                
                                // Not to worry
                            }

                            try
                            {
                                try
                                {
                                    // Set progress bar back to minimum
                                    myStatusbar.ProgressBar.Position = 0;
                                }
                                catch (Exception)
                                {
                                    // Not to worry
                                }

                                // UI
                                General.ReportStatus("ServiceEditorApp", string.Format(General.ResourceTable.GetValue("Messages.GeneratingRPDefs"), myCurrentSetNo, myTotalSets));
                                // The same formatted text is compared by the
                                // RPDefGenerationProgressing handler, which only rewrites the
                                // message when it differs.
                                myStatusbar.ProgressBar.Message = string.Format(General.ResourceTable.GetValue("Messages.GeneratingRPDefs"), myCurrentSetNo, myTotalSets);

                                // Generate the RPDefs with the English locale
                                System.Globalization.CultureInfo origCultureInfo = ServiceEditorUtility.SetEnglishLocale();
                                    
                                // GenerateRPDefs runs under the English locale set just above, and
                                // the original culture is restored on the failure-return path and
                                // again after success.
                                if (!myRpdefGenerator.GenerateRPDefs(varRPDefsSet))
                                {
                                    // Reset locale
                                    ServiceEditorUtility.SetCurrentLocale(origCultureInfo);

                                    // The generator's name is passed with the failure entry, and
                                    // the generator's own Status follows it.
                                    Status.Append((int)StatusID.FailedToGenerateRPDefs,
                                        General.ResourceTable.GetValue("AddRaster.FailedToGenerateRPDefs"),
                                        myRpdefGenerator.Name, "");
                                    Status.Append(myRpdefGenerator.Status);
                                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"),
                                        IStatus.StatusType.StatusTypeError, true, true);

                                    // The animation is stopped before returning; the finally block
                                    // also resets and hides the progressor.
                                    myStatusbar.PlayProgressAnimation(false);                                        
                                    return;
                                }

                                // Reset locale
                                ServiceEditorUtility.SetCurrentLocale(origCultureInfo);
                            }

                            catch (Exception ex)
                            {
                                // An exception while generating a batch is recorded with its
                                // message, and the remaining batches are not attempted.
                                Status.Append((int)StatusID.FailedToGenerateRPDefs,
                                    General.ResourceTable.GetValue("AddRaster.FailedToGenerateRPDefs"),
                                    myRpdefGenerator.Name, ex.Message.ToString());
                                General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"),
                                    IStatus.StatusType.StatusTypeError, true, true);
                                return;
                            }

                            // June 7, 2007 - it seems that memory used to generate RPDefs didn't get released. collect garbage should release
                            // the memory.

                            // Nov 18, 2008 - there are complains that it is pausing for a period of time after AddRaster finishes. This might 
                            // be due to the time taken for GC.Collect to release memory. also, the MemoryStreams used to validate XML does not
                            // need to be reusable - there is no reason to keep the reference to the stream with XMLSerializerHelper.
                            // In this case, GC.Collect is called after AddRaster.
                            GC.Collect();
                            GC.WaitForPendingFinalizers();

                            // Add the RasterDatasets                                
                            varRPDefsSet = myRpdefGenerator.GeneratedRPDefs;                                                                

                            // The array handed to the service is the generator's GeneratedRPDefs
                            // output, not the cloned batch built above.
                            General.ReportStatus("ServiceEditorApp", String.Format(General.ResourceTable.GetValue("Messages.AddingRasters"), myCurrentSetNo, myTotalSets));
                            General.ShowStatusAnimation(myStatusbar, true, "");
                            myStatusbar.ProgressBar.Message = String.Format(General.ResourceTable.GetValue("Messages.AddingRasters"), myCurrentSetNo, myTotalSets);

                            // A positive result skips the checks below; a result of 0 or less is
                            // read as partial success when UnAddedRasters holds entries and as
                            // failure otherwise.
                            selectionResult = myImageService.AddRaster(varRPDefsSet);                                

                            General.ShowStatusAnimation(myStatusbar, false, "");
                            bool notableToAdd = false;
                            if (selectionResult <= 0)
                            {
                                // Rasters the service could not add; a non-empty list lets the
                                // loop continue to the next batch instead of aborting.
                                ArrayList assistantList = myImageService.UnAddedRasters;
                                if (assistantList != null && assistantList.Count > 0)
                                {
                                    notableToAdd = true;
                                }

                                // AddRaster failed.
                                if (!notableToAdd)
                                {
                                    // With no unadded list to explain the result, the service's
                                    // Status and a failure entry are reported and the remaining
                                    // batches are skipped.
                                    Status.Append(((PropertyStatusSupport)myImageService).Status);
                                    Status.Append((int)StatusID.FailedToAddRaster,
                                    General.ResourceTable.GetValue("AddRaster.FailedToAddRaster"), "", "");
                                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"),
                                        IStatus.StatusType.StatusTypeError, true, true);
                                    return;
                                }

                                // Only the first batch that reports unadded rasters gives its list
                                // to the dialog, as a clone; later batches only add to the count,
                                // e.g. 3 then 5 unadded gives a count of 8 and a list of 3.
                                if (featureCountLargerOrEqual == 0 && assistantList.Count > 0)
                                {
                                    ArrayList assistantListTemp = (ArrayList)assistantList.Clone();
                                    frmViewRasterDatasets.RasterDatasetList = assistantListTemp;
                                }

                                featureCountLargerOrEqual += assistantList.Count;
                            }

                            // Moves the batch number on, so the next batch's generation and add
                            // messages show it.
                            myCurrentSetNo += 1;
                        }
                    }

                    // After all batches a single UnableToAddRaster entry carries the total count
                    // and the dialog lists the datasets; this entry is appended to Status but not
                    // reported here.
                    if (featureCountLargerOrEqual > 0)
                    {
                        Status.Append((int) StatusID.UnableToAddRaster,
                            string.Format(General.ResourceTable.GetValue("AddRaster.UnableToAddRaster"),
                                featureCountLargerOrEqual), "", "");
                        frmViewRasterDatasets.ShowDialog();
                    }

                    General.ReportStatus("ServiceEditorApp", General.ResourceTable.GetValue("Messages.FinishedAddingRasters"));
                    General.ReportStatus("ServiceEditorApp", General.ResourceTable.GetValue("Messages.FinishedGeneratingRPDefs"));
                }
                else
                {
                    // Non-generating path: the items from GetItemsToAdd go to the service in one
                    // call, and the batch counters stay at their reset value of 1, so the message
                    // reads as set 1 of 1.
                    General.ReportStatus("ServiceEditorApp", string.Format(General.ResourceTable.GetValue("Messages.AddingRasters"), myCurrentSetNo, myTotalSets));
                    General.ShowStatusAnimation(myStatusbar, true, "");
                    myStatusbar.ProgressBar.Message = string.Format(General.ResourceTable.GetValue("Messages.AddingRasters"), myCurrentSetNo, myTotalSets);

                    selectionResult = myImageService.AddRaster((System.Array) generatedRPDefs);

                    General.ShowStatusAnimation(myStatusbar, false, "");
                    bool notableToAdd = false;
                    // Uses the same result rule as the batch loop: 0 or less with a non-empty
                    // UnAddedRasters list means partial success.
                    if (selectionResult <= 0)
                    {
                        ArrayList assistantList = myImageService.UnAddedRasters;
                        if (assistantList != null && assistantList.Count > 0)
                        {
                            notableToAdd = true;
                        }

                        // AddRaster failed.
                        if (!notableToAdd)
                        {
                            Status.Append(((PropertyStatusSupport)myImageService).Status);
                            Status.Append((int) StatusID.FailedToAddRaster,
                                General.ResourceTable.GetValue("AddRaster.FailedToAddRaster"), "", "");
                            General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"),
                                IStatus.StatusType.StatusTypeError, true, true);
                            return;
                        }

                        Status.Append((int) StatusID.UnableToAddRaster,
                                      string.Format(General.ResourceTable.GetValue("AddRaster.UnableToAddRaster"),
                                                    assistantList.Count), "", "");
                        // Here the service's list is given to the dialog directly, without the
                        // clone used on the batch path.
                        frmViewRasterDatasets.RasterDatasetList = assistantList;
                        frmViewRasterDatasets.ShowDialog();
                    }
                    General.ReportStatus("ServiceEditorApp", General.ResourceTable.GetValue("Messages.FinishedAddingRasters"));
                }

                General.ShowStatusAnimation(myStatusbar, false, "");

                ISDefLayer SDLayer;
                // The seamline layer, the grid attachment and the view refresh happen only when a
                // target layer is selected in the application's target combo box.
                if (General.GetApplication().TargetLayerCtrl.uiTargetCbo.SelectedItem != null)
                {
                    SDLayer = (ISDefLayer)General.GetApplication().TargetLayerCtrl.uiTargetCbo.SelectedItem;
                    // The target layer receives a seamline layer for the current service and its
                    // footprint layer is attached to the grid, using the service file path.
                    SDLayer.AddSeamLineLayer(myImageService);

                    General.AttachTpdToGridControl(SDLayer.FootprintLayer, SDLayer.ImageService.FilePath);

                    // Zooms to the area of interest only when the footprint class was empty before
                    // this click, so adding to an existing service keeps the user's current view.
                    if (featureCountBefore == 0)
                    {
                        m_MxDoc.ActiveView.Extent = SDLayer.AreaOfInterest;
                    }

                    m_MxDoc.ActiveView.Refresh();
                }

                // Reports numToAdd, the number found, not the number the service accepted.
                General.ShowStatusMessage(myStatusbar, string.Format(General.ResourceTable.GetValue("AddRaster.RastersAdded"), numToAdd));

                // Resets and hides the progress display on the success path; the finally block
                // repeats these calls on every path.
                myStatusbar.ProgressBar.Position = 0;
	            myStatusbar.PlayProgressAnimation(false);
	            myStatusbar.ProgressAnimation.Hide();

                // Collecting here releases memory held by the generated batches once the whole add
                // has finished.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            catch (Exception ex)
            {
                // Any exception not caught by an inner handler is recorded as FailedToAddRaster
                // with its message and reported as an error.
                Status.Append((int)StatusID.FailedToAddRaster,
                    General.ResourceTable.GetValue("AddRaster.FailedToAddRaster"), "", ex.Message.ToString());
                General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"),
                    IStatus.StatusType.StatusTypeError, true, true);
            }
            finally
            {
       		    // Revert the progress bar to minimum
                myStatusbar.ProgressBar.Position = 0;
                // The finally block runs on every early return as well, so the progressor and
                // animation never stay visible after the command ends.
                myStatusbar.PlayProgressAnimation(false);
                myStatusbar.ProgressAnimation.Hide();
            }
        }

        public override bool Enabled
        {
            // The command is enabled only while General reports that the current service is in
            // edit mode.
            get { return General.CurrentServiceEditMode(); } 
        }

		#region policy

		/// <summary>
		/// The setter removes this command's three handlers from the old generator before storing
		/// the new one and adds them to the new one afterwards, so repeated clicks do not stack
		/// handlers; assigning null only detaches.
		/// </summary>
		private RPDefGenerator.IRPDefGenerator myRpdefGenerator
		{
			get 
			{
				return _myRpdefGenerator;  
			}
			set 
			{
				// if attached listen to events, detach now.
				if (_myRpdefGenerator != null)
				{				
					_myRpdefGenerator.ParseFilesProgressing -= new RPDefGenerator.ParseFilesProgressHandler(myRpdefGenerator_ParseFilesProgressing);
					_myRpdefGenerator.RPDefGenerationProgressing -= new RPDefGenerator.RPDefGenerationProgressHandler(myRpdefGenerator_RPDefGenerationProgressing);
					_myRpdefGenerator.ParseFoldersProgressing -= new RPDefGenerator.ParseFoldersProgressHandler(myRpdefGenerator_ParseFoldersProgressing);
				}
				_myRpdefGenerator  = value;
				// if attached listen to events. do not multi cast
				if (_myRpdefGenerator != null)
				{
					_myRpdefGenerator.ParseFilesProgressing += new RPDefGenerator.ParseFilesProgressHandler(myRpdefGenerator_ParseFilesProgressing);
					_myRpdefGenerator.RPDefGenerationProgressing += new RPDefGenerator.RPDefGenerationProgressHandler(myRpdefGenerator_RPDefGenerationProgressing);
					_myRpdefGenerator.ParseFoldersProgressing += new RPDefGenerator.ParseFoldersProgressHandler(myRpdefGenerator_ParseFoldersProgressing);
				}
			}
		}
		/// <summary>
		/// Same handler rule as myRpdefGenerator: the AddRasterProgressing handler is removed from
		/// the old service and added to the new one, and null just detaches it.
		/// </summary>
		private ImageService myImageService
		{
			get 
			{
				return _myImageService;  
			}
			set 
			{
				// if attached listen to events, detach now.
				if (_myImageService != null)
				{				
					_myImageService.AddRasterProgressing -= new AddRasterProgressHandler(myImageService_AddRasterProgressing);
				}
				_myImageService  = value;
				// if attached listen to events. do not multi cast
				if (_myImageService != null)
				{
					_myImageService.AddRasterProgressing += new AddRasterProgressHandler(myImageService_AddRasterProgressing);
				}
			}
		}

		/// <summary>
		/// Updates the status-bar progressor while the generator parses files; any exception is
		/// caught and hides the bar so a display problem never stops the parse.
		/// </summary>
		private void myRpdefGenerator_ParseFilesProgressing(object sender, RPDefGenerator.ParseFilesProgressEventArgs e)
        {
			try
			{
                // The message is written only when it has changed, which avoids rewriting the
                // status bar on every event.
                if (myStatusbar.ProgressBar.Message != General.ResourceTable.GetValue("ParsingFiles"))
                {
                    myStatusbar.ProgressBar.Message = General.ResourceTable.GetValue("ParsingFiles");
                }
                // OffsetPosition is called with the progress value only when that value is
                // strictly between 0 and 100 and larger than the current position, e.g. progress
                // 40 at position 25 qualifies but 20 does not.
                if (e.Progress > 0 & e.Progress < 100 & e.Progress > myStatusbar.ProgressBar.Position)
                {
                    myStatusbar.ProgressBar.OffsetPosition(Convert.ToInt32(e.Progress));
                }
                //updates the progress bar to look like it is alive and moving
                myStatusbar.ProgressBar.Step();
                // The Step call just above keeps the bar moving even when no offset was applied,
                // and Show makes sure the bar is visible.
                myStatusbar.ProgressBar.Show();
                // Any progress of 100 or more counts as done, so the bar is reset and hidden.
                if (e.Progress >= 100)
                {	
					// Revert the progress bar to minimum
                    myStatusbar.ProgressBar.Position = 0;
                    myStatusbar.ProgressBar.Hide();
                }
			}
            catch (Exception ex)
            {
                // something is wrong with the progress bar. we ignore the problem for now.
                if ( myStatusbar.ProgressBar != null ) {myStatusbar.ProgressBar.Hide();}
            }
        }

		/// <summary>
		/// Shows the folder-parsing message formatted with the folder count from the event;
		/// position and visibility are left unchanged.
		/// </summary>
		private void myRpdefGenerator_ParseFoldersProgressing(object sender, RPDefGenerator.ParseFoldersProgressEventArgs e)
        {
            try
            {
                if (myStatusbar.ProgressBar.Message != General.ResourceTable.GetValue("ParsingFolders"))
                {
                    myStatusbar.ProgressBar.Message = string.Format(General.ResourceTable.GetValue("ParsingFolders"), e.Count); 
                }
            }
            catch (Exception ex)
            {
                // something is wrong with the progress bar. we ignore the problem for now.
                if ( myStatusbar.ProgressBar != null ) {myStatusbar.ProgressBar.Hide();}
            }
        }
        

		/// <summary>
		/// Shows batch-aware generation progress using myCurrentSetNo and myTotalSets, which
		/// OnClick updates between batches.
		/// </summary>
		private void myRpdefGenerator_RPDefGenerationProgressing(object sender, RPDefGenerator.RPDefGenerationProgressEventArgs e)
		{
			try
			{
                if (myStatusbar.ProgressBar.Message != string.Format(General.ResourceTable.GetValue("Messages.GeneratingRPDefs"), myCurrentSetNo, myTotalSets))
                {
                    myStatusbar.ProgressBar.Message = string.Format(General.ResourceTable.GetValue("Messages.GeneratingRPDefs"), myCurrentSetNo, myTotalSets);
                }
                // Progress 0 restarts the bar; any other value sets the position to one below the
                // progress and then calls Step, e.g. progress 40 sets 39 and stepping moves it on
                // by the step value.
                if (Convert.ToInt32(e.Progress) == 0)
                {
                    myProgressor.Position = 0;
                    myProgressor.Show();
                    myProgressor.Step();
                }
                else if (myProgressor.Position != Convert.ToInt32(e.Progress))
                {
                    myProgressor.Position = Convert.ToInt32(e.Progress) - 1;
                    myProgressor.Step();
                }

                // At 100 or more the bar is reset to 0 and hidden until the next batch's events
                // show it again.
                if (e.Progress >= 100)
                {
					// Revert the progress bar to minimum
                    myStatusbar.ProgressBar.Position = 0;
                    myStatusbar.ProgressBar.Hide();
                }
			}
            catch (Exception ex)
            {
                // something is wrong with the progress bar. we ignore the problem for now.
                if ( myStatusbar.ProgressBar != null ) {myStatusbar.ProgressBar.Hide();}
            }
		}
		// 10/6/06 - AddRaster Progress Bar

        /// <summary>
        /// Raised periodically by the AddRasterProcessor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void myImageService_AddRasterProgressing(object sender, AddRasterProgressEventArgs e)
		{
			// Uses the same positioning rule as the generation handler, but for the service's
			// add-raster progress events.
			try
			{
                if (Convert.ToInt32(e.Progress) == 0)
                {
                    myProgressor.Position = 0;
                    myProgressor.Show();
                    myProgressor.Step();
                }
                else if (myProgressor.Position != Convert.ToInt32(e.Progress))
                {
                    myProgressor.Position = Convert.ToInt32(e.Progress) - 1;
                    myProgressor.Step();
                }

                // Status bar progress bar
                if (Convert.ToInt32(e.Progress) >= 100)
                {
					// Revert the progress bar to minimum
                    myStatusbar.ProgressBar.Position = 0;
                    myStatusbar.ProgressBar.Hide();
                }

                // if something is wrong, display this message
                if (!e.Result)
                {
                    // A failed item in the event is reported as a warning with the event's Status
                    // while adding goes on; it does not abort the batch.
                    General.ReportStatus((ESRI.ImageServer.GeneralUtility.Status)e.Status, General.ResourceTable.GetValue("ServiceEditorTitle"),
                            IStatus.StatusType.StatusTypeWarning, false, true);
                }
			}
            catch (Exception ex)
            {
                // something is wrong with the progress bar. we ignore the problem for now.
                if ( myStatusbar.ProgressBar != null ) {myStatusbar.ProgressBar.Hide();}
            }
        }
        #endregion

        #region Seamline Functions.

        /// <summary>
        /// Opens the current service's seamline shapefile and sets its feature class on the service
        /// layer's seamline layer, then redraws that layer; it returns false only when an exception
        /// was reported.
        /// </summary>
        private bool LoadSeamLineShape()
        {
            string featureClassFileName = "";

            try
            {
                ImageService curImageService = (ImageService)General.GetApplication().GetWorkSpace().GetCurrentService();

                if (curImageService != null)
                {
                    // With no current service or no file at SeamlineFilePath nothing is loaded,
                    // and the method still returns true.
                    if (File.Exists(curImageService.SeamlineFilePath))
                    {
                        featureClassFileName = curImageService.SeamlineFilePath;

                        // The shapefile workspace is opened on the folder, and the feature class
                        // name is the file name without extension, e.g. dir\seams.shp gives the
                        // folder dir and the class seams.
                        string shapeName = Path.GetFileNameWithoutExtension(curImageService.SeamlineFilePath);

                        string shapeFile = Path.GetFileName(curImageService.SeamlineFilePath);
                        string shapeDirectory = Path.GetDirectoryName(curImageService.SeamlineFilePath);

                        ESRI.ArcGIS.Geodatabase.IFeatureClass featureClass;

                        ESRI.ArcGIS.DataSourcesFile.ShapefileWorkspaceFactory pShapeWorkspaceFact =
                             new ESRI.ArcGIS.DataSourcesFile.ShapefileWorkspaceFactoryClass();
                        ESRI.ArcGIS.Geodatabase.IFeatureWorkspace pFWorkspace =
                            (ESRI.ArcGIS.Geodatabase.IFeatureWorkspace)pShapeWorkspaceFact.OpenFromFile(shapeDirectory, 0);

                        featureClass = pFWorkspace.OpenFeatureClass(shapeName);

                        ISDefLayer isdefLayer = (ISDefLayer)curImageService.ServiceLayer;
                        ESRI.ArcGIS.Carto.IFeatureLayer pFLyr = (ESRI.ArcGIS.Carto.IFeatureLayer)isdefLayer.SeamlineLayer; ;
                        // The feature class and visibility are set only when the service layer
                        // already has a seamline layer.
                        if (pFLyr != null)
                        {
                            pFLyr.FeatureClass = featureClass;
                            pFLyr.Visible = true;
                        }

                        IMxDocument mxd = (IMxDocument)General.ArcApp.Document;

                        // Redraws only the geography phase for the seamline layer inside the
                        // current clip envelope instead of refreshing the whole view.
                        mxd.ActiveView.PartialRefresh(esriViewDrawPhase.esriViewGeography, (object)pFLyr, mxd.ActiveView.ScreenDisplay.ClipEnvelope);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                // The message is formatted with the seamline path, which is still empty if the
                // exception came before the file check succeeded.
                Status.Append((int)StatusID.FailedToLoadSeamlineShape,
                    string.Format(General.ResourceTable.GetValue("AddRaster.FailedToLoadSeamlineShape"), featureClassFileName),
                    "", ex.Message.ToString());
                General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"),
                    IStatus.StatusType.StatusTypeError, true, true);

                return false;
            }
        }
        #endregion

        
    }

}
