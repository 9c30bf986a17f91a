/*
 * ArcMap command that resynchronizes the raster datasets of the current image service. OnClick
 * runs SynchronizeRasterDataset. That method checks the service, confirms the footprint selection
 * with the user, collects ByGeometry and ByAttribute options from a GenericPropertiesDialog,
 * passes them to the workspace raster editor as reimport properties, and calls SynchronizeRPDefs.
 * Progress comes back through the service builder's BuildProgressing event, which the
 * myServiceBuilder setter wires. That event drives the status-bar progressor, the dock window and
 * the logging form. Results and failures collect in myStatus and are shown through
 * General.ReportStatus.
 */
using System;
using System.Windows.Forms;

using ESRI.ArcGIS.Utility.BaseClasses;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ImageServer.GeneralUtility;
using ESRI.ImageServer.CommonControls;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ImageServer.ServiceEditor;

using Microsoft.VisualBasic;
using System.Xml;
using ESRI.ArcGIS.esriSystem;
using ESRI.ImageServer.ServiceEditorUI;



namespace ESRI.ImageServer.ServiceEditorApp
{
    [CLSCompliant(false)]
	public class SynchronizeRPDef : BaseCommand
	{
        /// <summary>
        /// Codes appended to myStatus to identify which step of the synchronization failed.
        /// </summary>
        public enum StatusID
        {
            OK = 56320,
            InvalidService = 56321,
            InvalidRasterEditor = 56322,
            SynchronizationFailed = 56323,
            EmptyInputParameters = 56324,
            Undefined = 56575
        }

        IMxDocument m_MxDoc;
        public Status myStatus;
        private IStatusBar myStatusbar;
        private IStepProgressor myProgressor;
        private IServiceBuilder _myServiceBuilder;
        /// <summary>
        /// The setter detaches the handler from the previous builder before attaching it to the new
        /// one. Assigning the same builder on a second run therefore leaves exactly one
        /// subscription, and assigning null only detaches.
        /// </summary>
        private IServiceBuilder myServiceBuilder
        {
            get { return _myServiceBuilder; }
            set {
                if (_myServiceBuilder != null)
                {
                    _myServiceBuilder.BuildProgressing -= new BuildProgressHandler(myServiceBuilder_BuildProgressing);
                }
                _myServiceBuilder = value;
                if (_myServiceBuilder != null)
                {
                    _myServiceBuilder.BuildProgressing += new BuildProgressHandler(myServiceBuilder_BuildProgressing);
                }
            }
        }
        private IRasterEditor _myRasterEditor;
        private IRasterEditor myRasterEditor
        {
            get { return _myRasterEditor; }
            set {
                _myRasterEditor = value;
            }
        }
		
		/// <summary>
		/// Stores the hook in the shared General.ArcApp and caches its document.
		/// </summary>
		public override void OnCreate(Object hook)
		{
            General.ArcApp = (IApplication)hook;

            m_MxDoc = (IMxDocument)General.ArcApp.Document;
		}
		
		/// <summary>
		/// The resource table is loaded before the captions are read from it. General.ArcApp must
		/// already be non-null here, since the status bar is taken from it before this instance's
		/// OnCreate runs.
		/// </summary>
		public SynchronizeRPDef()
		{
            myStatus = new Status();

            General.LoadResourceTable();

            // Set Command properties
            m_caption = General.ResourceTable.GetValue("SynchronizeRPDef.Caption");
            m_category = General.ResourceTable.GetValue("CommandCatagory");
            m_message = General.ResourceTable.GetValue("SynchronizeRPDef.Message");
            m_toolTip = General.ResourceTable.GetValue("SynchronizeRPDef.Tooltip");
            m_name = General.ResourceTable.GetValue("SynchronizeRPDef.Name");
            myStatusbar = General.ArcApp.StatusBar;
            myProgressor = myStatusbar.ProgressBar;
            // Fixes the progressor range at 1..100; the progress handler positions against this
            // scale.
            myProgressor.MinRange = 1;
            myProgressor.MaxRange = 100;
        }

		/// <summary>
		/// Exceptions are swallowed; failures are visible only through myStatus and the
		/// ReportStatus calls inside SynchronizeRasterDataset.
		/// </summary>
		public override void OnClick()
		{
            try
            {
                SynchronizeRasterDataset();
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// The command is clickable only while General reports service edit mode.
        /// </summary>
        public override bool Enabled
        {
            get
            {
                return General.CurrentServiceEditMode();
            }
        }

        /// <summary>
        /// This is a rpdef generation flow for a complete raster dataset
        /// </summary>
        /// <returns></returns>
        public bool SynchronizeRasterDataset()
        {
            // Clear status
            myStatus.Clear(this.GetType().ToString() + ".SynchronizeRasterDataset");
            General.ReportStatus("ServiceEditorApp", "Process invoked: 'Synchronize Raster Dataset'");
            try
            {
                // The builder is wired before the null-service check, so the progress handler is
                // attached even when this method returns early.
                IImageService pImageSvr = General.GetApplication().GetWorkSpace().GetCurrentService();
                // wire the build event
                myServiceBuilder = General.GetApplication().GetWorkSpace().ServiceBuilder;

                if (pImageSvr == null)
                {
                    myStatus.Append((int)StatusID.InvalidService, General.ResourceTable.GetValue("SynchronizeRPDef.InvalidService"), "", "");
                    General.ReportStatus(myStatus, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.error, true, true);
                    return false;
                }

                // make a service selection set
                ESRI.ImageServer.ServiceEditor.IServiceGroupLayer pSvrGrpLyr = (ESRI.ImageServer.ServiceEditor.IServiceGroupLayer)pImageSvr.ServiceLayer;

                IFeatureSelection pFeatureSelection = (IFeatureSelection)pSvrGrpLyr.FootprintLayer;

                ISelectionSet pSelectionSet = pFeatureSelection.SelectionSet;

                // Declining the selection prompt ends the run with false and nothing appended to
                // myStatus.
                if (!General.ShowSelectionPromptDialog((IFeatureLayer)pSvrGrpLyr.FootprintLayer, "'" + Caption + "'"))
                    return false;

                // start the aimation
                General.ShowStatusAnimation(myStatusbar, true);

                // a couple of initializations
                myRasterEditor = General.GetApplication().GetWorkSpace().RasterEditor;

                // These early returns append to myStatus without calling ReportStatus; the finally
                // block still stops the animation started above.
                if (myRasterEditor == null)
                {
                    myStatus.Append((int)StatusID.InvalidRasterEditor, General.ResourceTable.GetValue("SynchronizeRPDef.InvalidRasterEditor"), "", "");
                    return false;
                }

                // get the properties for the sobject
                int iR = 0;
                GenericPropertiesDialog pForm = new GenericPropertiesDialog();
                pForm.XadXPath = "//ImageServer/ServiceEditor/SynchronizeRPDef";
                pForm.XfdXPath = "//ImageServer/SynchronizeRPDefParent";
                // Show's result picks the path: a negative value is an error, and the form's own
                // status is appended too. Zero ends quietly with false. A positive value
                // continues.
                iR = pForm.Show();

                // stop the animation
                General.ShowStatusAnimation(myStatusbar, false);

                if (iR < 0)
                {
                    myStatus.Append((int)StatusID.SynchronizationFailed, General.ResourceTable.GetValue("SynchronizeRPDef.SynchronizationFailed"), "", "");
                    myStatus.Append(pForm.Status);
                    return false;
                }

                if (iR == 0)
                    return false;

                // Processes pending window messages after the dialog closes, before the dock
                // window is initialized.
                System.Windows.Forms.Application.DoEvents();

                // do the rest
                General.InitializeDocWindow();

                XmlDocument ReturnedOptionDoc = new XmlDocument();

                // Options that fail to parse only raise a warning. Processing goes on with an
                // empty document, and GetNodeText is then given "True" (Convert.ToString(true)) as
                // the value to fall back on for both flags.
                if (!XmlUtility.LoadXml(pForm.ReturnedOptions, ReturnedOptionDoc, myStatus))
                {
                    myStatus.Append((int)StatusID.EmptyInputParameters, General.ResourceTable.GetValue("SynchronizeRPDef.EmptyInputParameters"), "", "");
                    General.ReportStatus(myStatus, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.warning, true, true);
                }

                var updateFootprint = XmlUtility.GetNodeText(ReturnedOptionDoc, "//SynchronizeRPDef/ByGeometry", Convert.ToString(true));
                var updatePrimaryFields = XmlUtility.GetNodeText(ReturnedOptionDoc, "//SynchronizeRPDef/ByAttribute", Convert.ToString(true));

                General.ShowStatusAnimation(myStatusbar, true);

                myStatusbar.ProgressBar.Message = General.ResourceTable.GetValue("SynchronizeRPDef.ProcessText");
                General.mypDockWin.Caption = General.ResourceTable.GetValue("SynchronizeRPDef.ProcessText");

                // ok, call the rasteredit to do the deed
                myRasterEditor = General.GetApplication().GetWorkSpace().RasterEditor;

                // The raster editor is fetched and checked again after the dialog, just before it
                // is used.
                if (myRasterEditor == null)
                {
                    myStatus.Append((int)StatusID.InvalidRasterEditor, General.ResourceTable.GetValue("SynchronizeRPDef.InvalidRasterEditor"), "", "");
                    return false;
                }

                // attach information to the raster editor
                ((IPropertyStatusSupport)myRasterEditor).SetProperty(ServiceEditor.RasterEditor.ReimportOptions.UpdateFootprintShape, updateFootprint);
                ((IPropertyStatusSupport)myRasterEditor).SetProperty(ServiceEditor.RasterEditor.ReimportOptions.UpdatePrimaryFields, updatePrimaryFields);

                // A result of zero or less is treated as failure and reported as a warning.
                int iResult =myRasterEditor.SynchronizeRPDefs();

                if ((iResult <=0))    
                {
                    General.ShowStatusAnimation(myStatusbar, false);
                    myStatus.Append((int)StatusID.SynchronizationFailed, General.ResourceTable.GetValue("SynchronizeRPDef.SynchronizationFailed"), "", "");
                    General.ReportStatus(myStatus, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.warning, true, true);
                    return false;
                }

                General.LoggingForm.SetText(General.ResourceTable.GetValue("SynchronizeRPDef.Successful"));
            }
            catch (Exception ex)
            {
                myStatus.Append((int)StatusID.Undefined, General.ResourceTable.GetValue("SynchronizeRPDef.SynchronizationFailed"), "", ex.Message.ToString());
                General.ReportStatus(myStatus, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.error, true, true);               
                return false;
            }
            finally
            {
                // Runs on every exit path, including early returns and the catch, so the progress
                // bar always resets to 0 and the animation always stops.
                myStatusbar.ProgressBar.Position = 0;
                myStatusbar.PlayProgressAnimation(false);
                myStatusbar.ProgressAnimation.Hide();
            }

            return true;
        }

        /// <summary>
        /// Holds the rounded last progress value. Zero marks the start of a run; it is reset to
        /// zero when progress reaches 100.
        /// </summary>
        int _MessageCount = 0;

        /// <summary>
        /// Progress message handler for AOP generation.
        /// </summary>
        /// <param name="sender">the sender object of a generation event.</param>
        /// <param name="e">message arguments sent from the sender object.</param>
        private void myServiceBuilder_BuildProgressing(Object sender, ProcessProgressEventArgs e)
        {
            // update the progress bar
            try
            {
                // On the first event with the dock window hidden, the window is shown and, once
                // visible, floated.
                if (!(General.mypDockWin.IsVisible()))
                {
                    General.mypDockWin.Show(true);
                    if (General.mypDockWin.IsVisible())
                        General.mypDockWin.Dock(esriDockFlags.esriDockFloat);
                }

                // hack to fix progressbar. Looks like this ProgressBar is extremely touchy about position and steps.
                if (e.ProgressValue == 0 || _MessageCount == 0)
                {
                    myProgressor.Position = 0;
                    myProgressor.Show();
                }
                else
                {
                    myProgressor.Position = Convert.ToInt32(e.ProgressValue) - 1;
                    myProgressor.Step();
                    if (_MessageCount == 0)
                        myProgressor.Show();
                }

                _MessageCount = (int)Math.Round(e.ProgressValue);

                // Completion forces the bar to the top, hides it, clears its message and resets
                // the counter so the next run starts again from 0.
                if (Convert.ToInt32(e.ProgressValue) == 100)
                {
                    myProgressor.Position = 100; // force to high position
                    myProgressor.Step();
                    myProgressor.Hide();
                    myProgressor.Message = "";
                    _MessageCount = 0;
                }

                // A non-positive Result carries a failure status; it is written to the logging
                // form and also reported.
                if (e.Result <= 0)
                {
                    General.LoggingForm.SetText(e.Status.ToTextString());
                    System.Windows.Forms.Application.DoEvents();
                    General.ReportStatus((Status)e.Status, General.ResourceTable.GetValue("ServiceEditorTitle"));
                }

                // ProgressText goes to the logging form only when it differs from the progressor's
                // current message.
                if (String.Compare(myProgressor.Message, e.ProgressText) != 0)
                {
                    General.LoggingForm.SetText(e.ProgressText);
                    System.Windows.Forms.Application.DoEvents();
                }

            }
            catch (Exception ex)
            {
                // Exceptions are contained here so they do not propagate back into the builder's
                // event; the bar is hidden instead.
                if (myProgressor != null)
                {
                    myStatusbar.ProgressBar.Hide();
                }
            }
        }

	}
}
