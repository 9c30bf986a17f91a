/*
 * Provides an ArcMap command that opens a properties dialog for the raster definition file behind
 * one selected footprint of the current image service. OnCreate stores the application hook in the
 * shared General.ArcApp, and Enabled follows the service edit mode. OnClick checks the footprint
 * selection, resolves the raster location from the selected feature and hands it to the dialog.
 * When the dialog reports an apply, through its events or a positive Show result, the handler
 * flags the target service layer for reload and redraws it. Problems are gathered in Status and
 * reported under the service editor title.
 */
using System;

using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Drawing;

using ESRI.ArcGIS.Utility.BaseClasses;
using ESRI.ArcGIS.Utility.CATIDs;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using ESRI.ImageServer.ServiceEditor;

using ESRI.ImageServer.ServiceEditorUI;

namespace ESRI.ImageServer.ServiceEditorApp
{
    /// <summary>
    /// The fixed GUID is the COM class identity that Reg and UnReg add to or remove from the ArcMap
    /// command category.
    /// </summary>
    [Guid("7B0D2733-571F-3CC9-AF58-1DD641ECE13E")]
    [CLSCompliant(false)]
    public class RPDefProperties : BaseCommand, ICommand
    {
        private IMxDocument m_MxDoc;
        /// <summary>
        /// Public so callers can read the messages gathered by the last OnClick, which starts by
        /// clearing it.
        /// </summary>
        public ESRI.ImageServer.GeneralUtility.Status Status;

        #region Setup and Reg Functions
        [ComRegisterFunction()]
        public static void Reg(String regKey)
        {
            MxCommands.Register(regKey);
        }

        [ComUnregisterFunction()]
        public static void UnReg(String regKey)
        {
            MxCommands.Unregister(regKey);
        }

        #endregion

        #region Enums
        /// <summary>
        /// Status codes for this command occupy 23552 to 23807, the block directly above the one
        /// RemoveRaster uses.
        /// </summary>
        public enum StatusID
        {
            OK = 23552,
            UnableToShowRPDefProperties = 23553,
            Undefined = 23807
        }
        #endregion

        public RPDefProperties()
        {
            Status = new ESRI.ImageServer.GeneralUtility.Status();

            // Assigning through the property rather than the field is what attaches the Applied
            // and ProcessApplied handlers; this one dialog instance is reused on every click.
            MyRasterPropertiesDialog = new ESRI.ImageServer.ServiceEditorUI.RasterPropertiesDialog();

            m_caption = General.ResourceTable.GetValue("RPDefProperties.Caption");
            m_category = General.ResourceTable.GetValue("CommandCatagory");
            m_message = General.ResourceTable.GetValue("RPDefProperties.message");
            m_toolTip = General.ResourceTable.GetValue("RPDefProperties.tooltip");
            m_name = General.ResourceTable.GetValue("RPDefProperties.name");

            //Load resources 
            string[] myResourceNames;
            myResourceNames = this.GetType().Assembly.GetManifestResourceNames();
            // The bitmap is loaded only when the assembly carries at least one manifest resource.
            if (myResourceNames.GetLength(0) > 0)
                m_bitmap = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ESRI.ImageServer.ServiceEditorApp.IS_RasterProperties.bmp"));
        }

        //Gets a reference to the application we will be working with
        public override void OnCreate(object hook)
        {
            // A null hook, or one that is not an IApplication, leaves General.ArcApp and m_MxDoc
            // unchanged.
            if (hook == null)
                return;
            if (hook is IApplication) {
                General.ArcApp = (IApplication)hook;
                m_MxDoc = (IMxDocument)General.ArcApp.Document;
            }
        }

        public override void OnClick()
        {
            try {
                Status.Clear(this.GetType().ToString() + ".OnClick");
                General.ReportStatus("ServiceEditorApp", "Process invoked: 'Raster Properties'");

                ILayer theLayer;
                IFeatureSelection theSelectedFeatures;
                ISelectionSet theSelection;
                IFeatureCursor theFeatureCursor;
                IFeature theFeature;
                int RetVal;
                string theRasterLocation;
                ServiceEditorWorkspace theServiceEditorWorkSpace = General.GetApplication().GetWorkSpace();

                // ServiceLayer is read late-bound by property name, so FootPrintLayer is resolved
                // at run time; if it cannot be resolved the exception lands in the catch below.
                theLayer = (ILayer)Interaction.CallByName(theServiceEditorWorkSpace.GetCurrentService().ServiceLayer, "FootPrintLayer", CallType.Get);
                theSelectedFeatures = (IFeatureSelection)theLayer;
                theSelection = theSelectedFeatures.SelectionSet;
                // Exactly one selected footprint is required: both zero and several selections get
                // an information box and no dialog.
                if (theSelection.Count == 0) {
                    Interaction.MsgBox(General.ResourceTable.GetValue("NoRasterSelection") + "\n" + General.ResourceTable.GetValue("RPDefProperties.SelectRastersForProperties"), MsgBoxStyle.Information,
                        General.ResourceTable.GetValue("ServiceEditorTitle"));
                    return;
                } else if (theSelection.Count > 1) {
                    Interaction.MsgBox(General.ResourceTable.GetValue("MultipleRastersSelected") + "\n" + General.ResourceTable.GetValue("RPDefProperties.SelectSingleRaster"),
                        MsgBoxStyle.Information, General.ResourceTable.GetValue("ServiceEditorTitle"));
                    return;
                }

                theFeatureCursor = ESRI.ImageServer.ServiceEditor.ArcUtility.GetSelectedFeatures(theLayer, null);
                theFeature = theFeatureCursor.NextFeature();
                // A null first feature from the cursor is answered like an empty selection.
                if (theFeature == null) {
                    Interaction.MsgBox(General.ResourceTable.GetValue("NoRasterSelection") + "\n" + General.ResourceTable.GetValue("RPDefProperties.SelectRastersForProperties"), MsgBoxStyle.Information,
                        General.ResourceTable.GetValue("ServiceEditorTitle"));
                    return;
                }
                theRasterLocation = theServiceEditorWorkSpace.GetCurrentService().GetRasterSourceFieldValue(theFeature);
                // The source field value must name an existing file; otherwise that path is shown
                // in the message and nothing is opened.
                if (System.IO.File.Exists(theRasterLocation) == false) {
                    Interaction.MsgBox(string.Format(General.ResourceTable.GetValue("RPDefProperties.UnableToLocateRPDefFile"), theRasterLocation.ToString()),
                        MsgBoxStyle.Information, General.ResourceTable.GetValue("ServiceEditorTitle"));
                    return;
                }

                MyRasterPropertiesDialog.RasterDefinition = theRasterLocation;
                RetVal = MyRasterPropertiesDialog.Show("");
                // Show's result has three cases: negative is a failure whose dialog status is
                // appended after this command's message, positive means changes were applied, and
                // zero returns quietly.
                if (RetVal < 0) {
                    Status.Append((int)StatusID.UnableToShowRPDefProperties, General.ResourceTable.GetValue("RPDefProperties.UnableToShowRPDefProperties"),
                        "", "");
                    Status.Append(MyRasterPropertiesDialog.Status);
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), ESRI.ImageServer.GeneralUtility.IStatus.StatusType.Error, true, true);
                    return;
                }
                // The handler uses neither sender nor event args, so passing nulls is enough to
                // run the reload and refresh.
                if (RetVal > 0)
                    MyRasterPropertiesDialog_Applied(null, null);
            } catch (Exception e) {
                Status.Append((int)StatusID.UnableToShowRPDefProperties, General.ResourceTable.GetValue("RPDefProperties.UnableToShowRPDefProperties"),
                    "", e.Message.ToString());
                General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), ESRI.ImageServer.GeneralUtility.IStatus.StatusType.Error, true, true);
            }
        }

        public override bool Enabled
        {
            get
            {
                // The command is clickable only while the UI helper reports the current service as
                // being in edit mode.
                return ESRI.ImageServer.ServiceEditorUI.General.CurrentServiceEditMode();
            }
        }

        private ESRI.ImageServer.ServiceEditorUI.RasterPropertiesDialog _MyRasterPropertiesDialog;

        private ESRI.ImageServer.ServiceEditorUI.RasterPropertiesDialog MyRasterPropertiesDialog {
            get { return _MyRasterPropertiesDialog; }

            // The setter detaches both handlers from the previous dialog before attaching them to
            // the new one, so replacing the dialog never leaves duplicate subscriptions; the
            // setter is synchronized on this instance.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_MyRasterPropertiesDialog != null) {
                    _MyRasterPropertiesDialog.ProcessApplied -= new RasterPropertiesDialog.ProcessAppliedEventHandler(MyRasterPropertiesDialog_ProcessApplied);
                    _MyRasterPropertiesDialog.Applied -= new RasterPropertiesDialog.AppliedEventHandler(MyRasterPropertiesDialog_Applied);
                }

                _MyRasterPropertiesDialog = value;

                if (_MyRasterPropertiesDialog != null) {
                    _MyRasterPropertiesDialog.ProcessApplied += new RasterPropertiesDialog.ProcessAppliedEventHandler(MyRasterPropertiesDialog_ProcessApplied);
                    _MyRasterPropertiesDialog.Applied += new RasterPropertiesDialog.AppliedEventHandler(MyRasterPropertiesDialog_Applied);
                }
            }
        }

        private void MyRasterPropertiesDialog_Applied(object sender, ApplyEventArgs e)
        {
            try {
                IMxDocument theArcMapDoc = (IMxDocument)General.GetAppRef().Document;  // Get us to the IMXDoc Interface
                // With no layer chosen in the target control there is nothing to refresh.
                if (General.GetApplication().TargetLayerCtrl.uiTargetCbo.SelectedItem == null)
                    return;

                ISDefLayer theServiceLayer = (ISDefLayer)General.GetApplication().TargetLayerCtrl.uiTargetCbo.SelectedItem;
                // Only a layer whose previous envelope is set is marked for reload, and only its
                // geography phase inside the screen's current clip envelope is repainted rather
                // than the whole view.
                if (theArcMapDoc != null && theServiceLayer.myPreviousEnvelope != null) {
                    theServiceLayer.RequiresReload = true;
                    theArcMapDoc.ActiveView.PartialRefresh(ESRI.ArcGIS.Carto.esriViewDrawPhase.esriViewGeography, theServiceLayer,
                        theArcMapDoc.ActiveView.ScreenDisplay.ClipEnvelope);
                }
            } catch (Exception) { }
        }

        /// <summary>
        /// Both dialog events share one response.
        /// </summary>
        private void MyRasterPropertiesDialog_ProcessApplied(object sender, ApplyEventArgs e)
        {
            MyRasterPropertiesDialog_Applied(sender, e);
        }
    }
}
