/*
 * Builds seamline shapes from the footprints of the image service in the current context layer,
 * then loads the resulting seamline shapefile into that service's layer and redraws the map.
 * OnClick asks whether to overwrite existing seamlines, prompts for a footprint selection, makes
 * the service current in the workspace, calls the mosaic manager's import and reports failures
 * through the shared Status object. While the import runs, the mosaic manager raises progress
 * events that the handler turns into status bar progressor updates, using mLastProgressValue to
 * decide when to reset and show the bar. The finally block then sets the current service to the
 * one selected in the target combo and clears the progress display.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Utility.BaseClasses;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.esriSystem;
using ESRI.ImageServer.GeneralUtility;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ImageServer.ServiceEditorUI;
using ESRI.ImageServer.ServiceEditor;
using System.IO;
using Microsoft.VisualBasic;
using System.Windows.Forms;

namespace ESRI.ImageServer.ServiceEditorApp
{
    /// <summary>
    /// COM identity of the command; Reg and UnReg add it to or remove it from the ArcMap command
    /// category during COM registration.
    /// </summary>
    [System.Runtime.InteropServices.Guid("363A6F08-7CBA-36D6-9135-A273C9487892")]
    [System.CLSCompliant(false)]
    public class ExportToSeamlines : BaseCommand
    {
        private MosaicManager _theMosaicManager;
        /// <summary>
        /// Cleared at the start of each click and appended to on each failure path, including the
        /// mosaic manager's own status when the import fails.
        /// </summary>
        public Status Status = new Status(); // global status object
        private IStatusBar myStatusbar;
        private IStepProgressor myProgressor;
        /// <summary>
        /// Rounded value of the previous progress event; zero means no run is in progress, so the
        /// next event resets the progressor and shows it.
        /// </summary>
        private int mLastProgressValue;
        private MosaicManager theMosaicManager
        {
            get
            {
                return _theMosaicManager;
            }
            // Unsubscribes from the previous manager before subscribing to the new one, so
            // assigning the same manager on every click still leaves one handler attached.
            set
            {
                if (_theMosaicManager != null) _theMosaicManager.MosaicProgressing -= theMosaicManager_MosaicProgressing;
                _theMosaicManager = value;
                if (_theMosaicManager != null) _theMosaicManager.MosaicProgressing += theMosaicManager_MosaicProgressing;
            }
        }
        // ArcGIS Component Category Registrar generated methods (for adding/removing commands from the registries)
        [ComRegisterFunction()]
        public static void Reg(string regKey) { ArcGIS.Utility.CATIDs.MxCommands.Register(regKey); }
        [ComUnregisterFunction()]
        public static void UnReg(string regKey) { ArcGIS.Utility.CATIDs.MxCommands.Unregister(regKey); }

        /// <summary>
        /// Reads General.ArcApp's status bar here, so ArcApp must already be assigned when this
        /// command is instantiated.
        /// </summary>
        public ExportToSeamlines()
        {
            General.LoadResourceTable();
            m_caption = General.ResourceTable.GetValue("ExportToSeamlines.Caption");
            m_category = General.ResourceTable.GetValue("CommandCatagory");		//localizable text
            m_message = General.ResourceTable.GetValue("ExportToSeamlines.message");	//localizable text 
            m_toolTip = General.ResourceTable.GetValue("ExportToSeamlines.tooltip");	//localizable text
            m_name = General.ResourceTable.GetValue("ExportToSeamlines.name");   //unique id, non-localizable (e.g. "MyCategory_ArcMapCommand") 

            myStatusbar = General.ArcApp.StatusBar;
            myProgressor = myStatusbar.ProgressBar;
            // A range of 1 to 100 matches the percentage values delivered by progress events.
            myProgressor.MinRange = 1;
            myProgressor.MaxRange = 100;
        }

        #region Overriden Class Methods

        /// <summary>
        /// Occurs when this command is created
        /// </summary>
        /// <param name="hook">Instance of the application</param>
        public override void OnCreate(object hook)
        {
            // Stores the hook as the shared application that General and the constructor use.
            General.ArcApp = (ESRI.ArcGIS.Framework.IApplication)hook;
        }

        public override void OnClick()
        {
            try
            {
                // Clearing here keeps messages from an earlier click out of this run's reports.
                Status.Clear(this.GetType().ToString() + ".ExportToSeamlines");
                int result;
                ImageService imageService = (ImageService)General.GetApplication().ContextISDefLayer.ImageService;
                theMosaicManager = (MosaicManager)General.GetApplication().GetWorkSpace().MosaicManager;
                bool overwriteSeamline = false;
                // note: imageService could be nothing if the computing of default seamline is trigerred via
                // the Mosaic Result dialog. In which case, a valid IImageService is passed to the mosaic manager
                if (imageService == null) return;
                // The overwrite question is asked only when the shapefile exists and its layer
                // holds features; otherwise OverwriteSeamlineShapes keeps its previous value.
                if (File.Exists(imageService.SeamlineFilePath))
                {
                    IFeatureLayer seamlineLayer;
                    ISDefLayer pISDefLayer = (ISDefLayer)imageService.ServiceLayer;
                    seamlineLayer = (IFeatureLayer)pISDefLayer.SeamlineLayer;
                    if (seamlineLayer != null && seamlineLayer.FeatureClass.FeatureCount(null) > 0)
                    {
                        MsgBoxResult r;
                        r = Interaction.MsgBox(
                            General.ResourceTable.GetValue("MosaicMenuItems.OverwriteSeamlineData"), MsgBoxStyle.YesNoCancel, General.ResourceTable.GetValue("ServiceEditorTitle"));
                        // Yes and No set the overwrite flag, and Cancel leaves without importing;
                        // the finally block still runs on that return.
                        if (r == MsgBoxResult.Yes)
                        {
                            theMosaicManager.OverwriteSeamlineShapes = true;
                        }
                        else if (r == MsgBoxResult.No)
                        {
                            theMosaicManager.OverwriteSeamlineShapes = false;
                        }
                        else if (r == MsgBoxResult.Cancel)
                        {
                            return;
                        }
                    }
                }
                
                // The footprint layer is read late-bound by property name; if the prompt dialog
                // returns false, the command stops.
                if (!General.ShowSelectionPromptDialog((IFeatureLayer)Interaction.CallByName(imageService.ServiceLayer, "FootPrintLayer", CallType.Get), "'" + Caption + "'" , true, false))
                {
                    return;
                }

                // With no mosaic manager in the workspace, a critical error is reported and
                // nothing is imported.
                if (theMosaicManager == null)
                {
                    Status.Append((long)StatusID.InvalidMosaicManager, General.ResourceTable.GetValue("ExportToSeamlines.InvalidMosaicManager"), "", "");
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.CriticalError, true, true);
                    return;
                }

                // ensure the active workspace is the current service being edited
                if (imageService != General.GetApplication().GetWorkSpace().GetCurrentService())
                {
                    General.GetApplication().GetWorkSpace().SetCurrentService(imageService);
                }

                General.ReportStatus("ServiceEditorApp", General.ResourceTable.GetValue("ExportToSeamlines.AddSeamline"));
                General.ShowStatusAnimation(myStatusbar, true, "");
                myStatusbar.ProgressBar.Message = General.ResourceTable.GetValue("ExportToSeamlines.AddSeamline");
                // A negative result is a failure, zero means the user cancelled, and a positive
                // result goes on to reload the shapefile.
                result = theMosaicManager.ImportSeamlineFromFootprint();
                
                if (result < 0)
                {
                    // The command's own message comes first, followed by the manager's detailed
                    // status, in one critical report.
                    Status.Append((long)StatusID.UnableToImportSeamline, General.ResourceTable.GetValue("ExportToSeamlines.UnableToImportSeamline"), "", "");
                    Status.Append(theMosaicManager.Status);
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.CriticalError, true, true);
                    return;
                }
                else if (result == 0)
                {
                    //user cancilled
                    return;
                }
                // Stops the animation on the success path; the early returns above rely on the
                // finally block for this.
                General.ShowStatusAnimation(myStatusbar, false, "");

                //// reload the seamline layer via the service editor. Only if the seamline layer does exist! If it does not, the operation above failed.
                if (imageService != null && File.Exists(imageService.SeamlineFilePath))
                {
                    IFeatureLayer featureLayer;
                    IWorkspaceFactory factory = new ESRI.ArcGIS.DataSourcesFile.ShapefileWorkspaceFactoryClass();
                    IFeatureClass featureClass;
                    string name = Path.GetFileNameWithoutExtension(imageService.SeamlineFilePath);
                    string filename = Path.GetFileName(imageService.SeamlineFilePath);
                    string path = Path.GetDirectoryName(imageService.SeamlineFilePath);
                    IFeatureWorkspace fws = (IFeatureWorkspace)factory.OpenFromFile(path, 0);

                    featureClass = fws.OpenFeatureClass(name);
                    ISDefLayer pISDefLayer = (ISDefLayer)imageService.ServiceLayer;
                    featureLayer = (IFeatureLayer)pISDefLayer.SeamlineLayer;
                    // An existing seamline layer is pointed at the newly opened class and made
                    // visible; AddSeamLineLayer is called whether or not the layer exists.
                    if (featureLayer != null)
                    {
                        featureLayer.FeatureClass = featureClass;
                        featureLayer.Visible = true;
                    }
                    pISDefLayer.AddSeamLineLayer(imageService);
                    // refresh the layer
                    IMxDocument doc = (ESRI.ArcGIS.ArcMapUI.IMxDocument)General.ArcApp.Document;
                    ILayer pPreviewLayer = pISDefLayer.PreviewLayer;
                    // The preview layer is removed from and added back to the service layer, and
                    // the table of contents is refreshed.
                    if (pPreviewLayer != null)
                    {
                        pISDefLayer.Delete(pPreviewLayer);
                        pISDefLayer.Add(pPreviewLayer);
                        doc.get_ContentsView(0).Refresh(null);
                    }

                    // Redraws only the geography phase for the seamline layer within the current
                    // clip envelope.
                    doc.ActiveView.PartialRefresh(esriViewDrawPhase.esriViewGeography, featureLayer, doc.ActiveView.ScreenDisplay.ClipEnvelope);
                }

                return;
            }
            catch (Exception ex)
            {
                // Any exception is reported under the Undefined code with its message as detail.
                this.Status.Append((long)StatusID.Undefined, General.ResourceTable.GetValue("ExportToSeamlines.UnableToGenerateSeamline"), "", ex.Message.ToString());
                General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.CriticalError, true, true);
            }
            finally
            {
                IServiceGroupLayer group;
                // Makes the service of the group selected in the target combo current again; a
                // null selection leaves the workspace as it is.
                group = (IServiceGroupLayer)General.GetApplication().TargetLayerCtrl.uiTargetCbo.SelectedItem;

                if (group != null) General.GetApplication().GetWorkSpace().SetCurrentService(group.ImageService);

                General.ShowStatusAnimation(myStatusbar, false, "");
                // Resets the position and hides the animation so the status bar is cleared
                // whatever the outcome.
                myStatusbar.ProgressBar.Position = 0;
                myStatusbar.PlayProgressAnimation(false);
                myStatusbar.ProgressAnimation.Hide();
            }
        }

        public override bool Enabled
        {
            get
            {
                // The command is enabled only while the service editor is in edit mode.
                return ESRI.ImageServer.ServiceEditorUI.General.CurrentServiceEditMode();
            }
        }
        #endregion
        /// <summary>
        /// Codes identifying this command's messages in the appended status.
        /// </summary>
        public enum StatusID
        {
            OK = 43520,
            UnableToImportSeamline = 43521,
            InvalidMosaicManager = 43522,
            Undefined = 43775
        };

        /// <summary>
        /// Progress Updator for the task
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void theMosaicManager_MosaicProgressing(object sender, ProcessProgressEventArgs e)
        {
            try
            {
                // The message is assigned only when it changes.
                if (myProgressor.Message != e.ProgressText) myProgressor.Message = e.ProgressText;
                // A zero value or no earlier value restarts the bar at position 0 and shows it.
                if (e.ProgressValue == 0d || mLastProgressValue == 0)
                {
                    myProgressor.Position = 0;
                    myProgressor.Show();
                }
                else
                {
                    // Positions one below the rounded value and then steps, for example a value of
                    // 42.6 rounds to 43, giving position 42 before Step.
                    myProgressor.Position = (Convert.ToInt32(e.ProgressValue) - 1);
                    myProgressor.Step();
                    if (mLastProgressValue == 0) myProgressor.Show();
                    // Lets the status bar repaint while the import is still running on this
                    // thread.
                    System.Windows.Forms.Application.DoEvents();
                }
                // Math.Round and Convert.ToInt32 both round halves to even, so 42.5 is stored as
                // 42.
                mLastProgressValue = (int) System.Math.Round(e.ProgressValue);
                // At 100 the bar is completed, hidden and its message cleared, and the stored
                // value is reset so the next run starts fresh.
                if ( Convert.ToInt32( e.ProgressValue) == 100)
                {
                    myProgressor.Position = 100;
                    myProgressor.Step();
                    myProgressor.Hide();
                    myProgressor.Message = "";
                    mLastProgressValue = 0;
                }

                // A result of zero or below reports the status carried by the event as
                // information.
                if (e.Result <= 0)
                {
                    General.ReportStatus((Status)e.Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Information, false, true);
                }
            }
            catch (Exception)
            {
                // Exceptions in the handler are swallowed, and the progress bar is hidden.
                if (myProgressor != null)
                {
                    myStatusbar.ProgressBar.Hide();
                }
                
            }
        }
    }
}
