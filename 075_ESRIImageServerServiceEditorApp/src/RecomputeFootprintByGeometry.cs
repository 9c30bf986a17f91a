/*
 * Runs a geometry-based footprint recompute on the selected footprints of the image service in
 * context, as an ArcMap command. When clicked, RecomputeFootprint checks the context layer and
 * asks about the selection. It then collects an option string from a parameters dialog and passes
 * it to the workspace's ServiceBuilder. myServiceBuilder_BuildProgressing is attached only for the
 * length of that call and drives the status-bar progressor and the log window. Whatever the
 * outcome, the finally block makes the service chosen in the target combo current again, resets
 * the progress bar and detaches the handler.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Utility.CATIDs;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.esriSystem;
using ESRI.ImageServer.GeneralUtility;
using ESRI.ImageServer.ServiceEditor;
using ESRI.ImageServer.ServiceEditorUI;

namespace ESRI.ImageServer.ServiceEditorApp
{
    /// <summary>
    /// The fixed Guid is the COM class identity; RecomputeFootprintMenu refers to the command by
    /// its full class name instead.
    /// </summary>
    [Guid("78817EA7-C7D1-40d8-A8AD-0B1BF3A8B306")]
    [CLSCompliant(false)]
    public class RecomputeFootprintByGeometry : ESRI.ArcGIS.Utility.BaseClasses.BaseCommand
    {
        #region MEMBER VARIABLE
        /// <summary>
        /// Codes that RecomputeFootprint appends to Status together with a resource-table message,
        /// so the reported entry says which step failed.
        /// </summary>
        public enum StatusID
        {
            OK = 55808,
            InvalidServiceBuilder = 55809,
            UnableToRecomputeFootprint = 55810,
            ComputeFootprintFailed = 55811,
            EmptyParametersPassed = 55812,
            ImportRPDefsFailed = 55813,
            InvalidRasterEditor = 55814,
            Undefined = 56063
        };
        /// <summary>
        /// Fetched from the workspace on every run and kept in a field so the finally block can
        /// detach the progress handler from the same builder it was attached to.
        /// </summary>
        IServiceBuilder myServiceBuilder = null;
        /// <summary>
        /// Cleared at the start of every run, then added to by each failure branch before
        /// General.ReportStatus shows it.
        /// </summary>
        public Status Status = new Status();
        private IStatusBar myStatusbar = null;
        /// <summary>
        /// Shared by the constructor, which sets its range, and by the progress handler, which
        /// moves, shows and hides it.
        /// </summary>
        private IStepProgressor myProgressor = null;

        #endregion
        #region COM REGISTRATION

        /// <summary>
        /// Adds the class to, or removes it from, the MxCommands component category, which is how
        /// ArcMap finds it as a command; new hides the base class's static members of the same
        /// name.
        /// </summary>
        [ComRegisterFunction()]
        new static public void Reg(string regKey) { MxCommands.Register(regKey); }
        [ComUnregisterFunction()]
        new static public void UnReg(string regKey) { MxCommands.Unregister(regKey); }
        #endregion
        #region "Constructor"
        /// <summary>
        /// Reads captions and names from the resource table, then takes the progressor from
        /// General.ArcApp, which must therefore already hold the application when the command is
        /// constructed.
        /// </summary>
        public RecomputeFootprintByGeometry()
        {
            // Loads the resources from the "name_of_dll+.resources".
            General.LoadResourceTable();
            // Initializes caption,category etc. with values
            // from the "mycommand_dll+.resources"
            base.m_caption = General.ResourceTable.GetValue("RecomputeFootprintByGeometry.Caption");
            base.m_category = General.ResourceTable.GetValue("CommandCatagory");
            base.m_message = General.ResourceTable.GetValue("RecomputeFootprintByGeometry.message");
            base.m_toolTip = General.ResourceTable.GetValue("RecomputeFootprintByGeometry.tooltip");
            base.m_name = General.ResourceTable.GetValue("RecomputeFootprintByGeometry.name");

            string[] names = this.GetType().Assembly.GetManifestResourceNames();
            foreach (string name in names)
            {
            }
            myStatusbar = General.ArcApp.StatusBar;
            myProgressor = myStatusbar.ProgressBar;
            // A 1..100 range matches the percentage values that the progress handler turns into
            // positions.
            myProgressor.MinRange = 1;
            myProgressor.MaxRange = 100;

        }
        #endregion

        #region ICommand Implementation
        /// <summary>
        /// Stores the hook as the shared application that General and the other commands read from.
        /// </summary>
        public override void OnCreate(object hook)
        {

            General.ArcApp = (IApplication)hook;
        }

        public override void OnClick()
        {
            RecomputeFootprint();
        }

        #endregion
        #region Command implementation

        #region Recompute Footprint

        /// <summary>
        /// Returns true only when the builder call succeeds and the footprint layer has been
        /// redrawn. Every early check, cancel, failure result or exception returns false, and most
        /// failures report Status first.
        /// </summary>
        private bool RecomputeFootprint()
        {
            // Set only once the progress handler is attached, so the finally block removes it only
            // when it was actually added.
            bool bListenerChecked = false;

            try
            {
                // The string passed to Clear names this class and method, so any entries appended
                // later can be traced back to this command.
                Status.Clear(this.GetType().ToString() + ".RecomputeFootprint");

                // Without a context layer that has a footprint layer there is nothing to
                // recompute, so the command quietly does nothing.
                if (General.GetApplication().ContextISDefLayer == null)
                    return false;

                if (General.GetApplication().ContextISDefLayer.FootprintLayer == null)
                    return false;

                ESRI.ImageServer.ServiceEditor.ImageService thisService =
                    (ESRI.ImageServer.ServiceEditor.ImageService)General.GetApplication().ContextISDefLayer.ImageService;

                myServiceBuilder = General.GetApplication().GetWorkSpace().ServiceBuilder;

                if (thisService == null)
                    return false;

                IFeatureSelection featSel = (IFeatureSelection)((ISDefLayer)thisService.ServiceLayer).FootprintLayer;

                ISelectionSet selSet = featSel.SelectionSet;
                // If the selection prompt is declined, the run ends here without any status
                // report.
                if (!General.ShowSelectionPromptDialog((IFeatureLayer)((ISDefLayer)thisService.ServiceLayer).FootprintLayer,
                                string.Format("'{0}'", this.Caption), false, false))
                    return false;

                // The builder is checked only after the prompt, and its absence is reported as a
                // critical error.
                if (myServiceBuilder == null)
                {
                    Status.Append((long)StatusID.InvalidServiceBuilder,
                        General.ResourceTable.GetValue("RecomputeFootprint.InvalidServiceBuilder"), "", "");
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"),
                        IStatus.StatusType.CriticalError, true, true);
                    return false;
                }

                //Passing in input parameters
                General.ShowStatusAnimation(myStatusbar, true, "");
                // The two XPaths pick the parameter definitions that the generic dialog shows for
                // the geometry-based compute.
                GenericPropertiesDialog oParametersDialog = new GenericPropertiesDialog();
                oParametersDialog.XadXPath = "//ImageServer/ServiceEditor/ComputeFootprintByGeometry";
                oParametersDialog.XfdXPath = "//ImageServer/ComputeFootprintByGeometryParent";
                // A negative result means the dialog failed, zero means it was cancelled, and any
                // positive value goes on to read the options.
                int oPropResult = oParametersDialog.Show("");
                General.ShowStatusAnimation(myStatusbar, false, "");

                // if failed
                if (oPropResult < 0)
                {
                    Status.Append((long)StatusID.UnableToRecomputeFootprint,
                        General.ResourceTable.GetValue("RecomputeFootprint.UnableToRecomputeFootprint"), "", "");
                    // Adds the dialog's own status entries to this command's entry, so one report
                    // shows both.
                    Status.Append(((PropertyStatusSupport)oParametersDialog).Status);
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"),
                            IStatus.StatusType.CriticalError, true, true);

					return false;
                }
                else if (oPropResult == 0) // If cancel clicked
                    return false;

                // Processes pending window messages so the closed dialog is cleared before the
                // long compute begins.
                System.Windows.Forms.Application.DoEvents();

                General.InitializeDocWindow();
                string strParams = oParametersDialog.ReturnedOptions;
                if (strParams == null) // if user canceled, return
                    return false;

                // An options string that is empty or only whitespace is reported as a warning, and
                // the run still continues with it.
                if (string.Compare(strParams.Trim(), string.Empty) == 0)
                {
                    Status.Append((long)StatusID.EmptyParametersPassed,
                        General.ResourceTable.GetValue("RecomputeFootprint.EmptyParametersPassed"), "", "");
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"),
                           IStatus.StatusType.Warning, true, true);
                }

                if (thisService == null)
                    return false;

                ISDefLayer oLayer = (ISDefLayer)thisService.ServiceLayer;
                ILayer thisFootprintLayer = oLayer.FootprintLayer;
                if (thisFootprintLayer == null)
                    return false;

                // The builder works on the workspace's current service, so this service is made
                // current first; the finally block later switches back to the service selected in
                // the target combo.
                if (thisService != General.GetApplication().GetWorkSpace().GetCurrentService())
                    General.GetApplication().GetWorkSpace().SetCurrentService(thisService);

                General.ReportStatus("ServiceEditorApp", General.ResourceTable.GetValue("RecomputeFootprint.ProcessText"));

                General.ShowStatusAnimation(myStatusbar, true, "");
                myStatusbar.ProgressBar.Message = General.ResourceTable.GetValue("RecomputeFootprint.ProcessText");
                General.LoggingForm.ClearText();
                General.mypDockWin.Caption = General.ResourceTable.GetValue("RecomputeFootprint.ProcessText");
                IMouseCursor pMouseCursor;
                pMouseCursor = new MouseCursor();
                pMouseCursor.SetCursor(2);
                // The handler must be attached before the compute call so that progress raised
                // during it reaches the progressor and log.
                myServiceBuilder.BuildProgressing += new BuildProgressHandler(myServiceBuilder_BuildProgressing);
                bListenerChecked = true;
                ((IPropertyStatusSupport)myServiceBuilder).SetProperty(ServiceBuilder.BuildProperty.UpdateShapesInComputeFootprint, "True");
                // call funciton
                int iRes = myServiceBuilder.ComputeFootprintByGeometry(strParams);

                // The builder gets the dialog's option string unchanged, with
                // UpdateShapesInComputeFootprint set to True just before the call. A negative
                // result stops the animation and is reported as a warning, not as a critical
                // error.
                if (iRes < 0)
                {
                    General.ShowStatusAnimation(myStatusbar, false, "");
                    Status.Append((long)StatusID.ComputeFootprintFailed,
                        General.ResourceTable.GetValue("RecomputeFootprint.ComputeFootprintFailed"), "", "");
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"),
                    IStatus.StatusType.Warning, true, true);
                    return false;
                }
                General.mypDockWin.Caption = General.ResourceTable.GetValue("ServiceEditor.Report");
                IMxDocument mDoc;
                mDoc = (IMxDocument)General.ArcApp.Document;
                // Redraws only the geography phase of the footprint layer within the visible clip
                // envelope, so the recomputed shapes show without a full refresh.
                mDoc.ActiveView.PartialRefresh(esriViewDrawPhase.esriViewGeography, thisFootprintLayer,
                    mDoc.ActiveView.ScreenDisplay.ClipEnvelope);

                General.ShowStatusAnimation(myStatusbar, false, "");
                return true;
            }
            catch (Exception err)
            {
                // Any exception is recorded under Undefined with the exception message in the last
                // field, and reported as a critical error.
                Status.Append((long)StatusID.Undefined,
                    General.ResourceTable.GetValue("RecomputeFootprint.UnableToRecomputeFootprint"), "", err.Message.ToString());
                General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"),
                    IStatus.StatusType.CriticalError, true, true);

                return false;
            }
            finally
            {
                // Runs on every exit path. If the target combo holds a service group layer, its
                // service becomes current again, undoing the switch made before the compute.
                ESRI.ImageServer.ServiceEditor.IServiceGroupLayer servicelayer =
                (ESRI.ImageServer.ServiceEditor.IServiceGroupLayer)General.GetApplication().TargetLayerCtrl.uiTargetCbo.SelectedItem as ESRI.ImageServer.ServiceEditor.IServiceGroupLayer;
                if (servicelayer != null)
                {
                    General.GetApplication().GetWorkSpace().SetCurrentService(servicelayer.ImageService);
                }
                // Resets the progressor and stops the animation even when a failure left them
                // running.
                myStatusbar.ProgressBar.Position = 0;
                myStatusbar.PlayProgressAnimation(false);
                myStatusbar.ProgressAnimation.Hide();
                // Without removal, the handler would keep receiving progress from later builds on
                // the same workspace builder, including builds started by other commands.
                if (bListenerChecked == true)
                {
                    myServiceBuilder.BuildProgressing -= new BuildProgressHandler(myServiceBuilder_BuildProgressing);
                }
            }

        }

        #endregion
        #region IsEnabled
        /// <summary>
        /// The command is clickable only while General.CurrentServiceEditMode() returns true.
        /// </summary>
        public override bool Enabled
        {
            get
            {
                return General.CurrentServiceEditMode();
            }
        }
        #endregion Enabled

        #endregion

        /// <summary>
        /// Last rounded progress percentage. Zero means no run is in progress, so the next event
        /// starts the bar from the beginning.
        /// </summary>
        private int oldvalue = 0;
        /// <summary>
        /// Called by the builder during the compute. It shows the log window, maps the percentage
        /// onto the progressor, and forwards error status and changed progress text to
        /// General.ReportStatus.
        /// </summary>
        private void myServiceBuilder_BuildProgressing(object sender, ProcessProgressEventArgs e)
        {
            try
            {
                // The log window is shown on the first event if it is hidden, and set floating
                // once it is visible.
                if (!General.mypDockWin.IsVisible())
                {
                    General.mypDockWin.Show(true);
                    if (General.mypDockWin.IsVisible())
                        General.mypDockWin.Dock(esriDockFlags.esriDockFloat);
                }

                // Either a zero percentage or a first event after reset puts the bar at 0.
                // Otherwise, a value of 42.6 rounds to 43, the position is set to 42, and Step
                // moves it on by the progressor's step value.
                if (e.ProgressValue == 0 || oldvalue == 0)
                {
                    myProgressor.Position = 0;
                    myProgressor.Show();
                }
                else
                {
                    myProgressor.Position = Convert.ToInt32(e.ProgressValue) - 1;
                    myProgressor.Step();
                    if (oldvalue == 0)
                        myProgressor.Show();
                    System.Windows.Forms.Application.DoEvents();

                }
                // Both Math.Round and Convert.ToInt32 round halves to even, so 99.5 becomes 100
                // and ends the run below.
                oldvalue = (int)Math.Round(e.ProgressValue);
                // At 100 percent the bar is filled, hidden and its message cleared, and oldvalue
                // goes back to 0 so the next compute starts fresh.
                if (Convert.ToInt32(e.ProgressValue) == 100)
                {
                    myProgressor.Position = 100;
                    myProgressor.Step();
                    myProgressor.Hide();
                    myProgressor.Message = "";
                    oldvalue = 0;

                }
                // A zero or negative result carries a Status from the builder, which is shown as
                // information without the critical flag.
                if (e.Result <= 0)
                {
                    System.Windows.Forms.Application.DoEvents();
                    General.ReportStatus((Status)e.Status,
                        General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Information, false, true);
                }
                // Reporting only for the first time (logging form accepts logs only on change)
                // It is not possible to log the same message as on the statusline since all 
                // "advices" are delayed until the next OnIdle event that doesn't happen as long 
                // as the log is in progress.
                if ((myProgressor.Message ?? "") != (e.ProgressText ?? ""))
                {
                    General.ReportStatus("ServiceEditorCore", e.ProgressText);
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            catch (System.Exception err)
            {
                // Exceptions end here so they do not propagate back into the builder that raised
                // the event; only the status-bar progressor is hidden.
                if (myProgressor != null)
                    myStatusbar.ProgressBar.Hide();

                return;
            }
        }

    }
}
