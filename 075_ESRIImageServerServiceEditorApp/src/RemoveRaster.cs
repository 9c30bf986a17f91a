/*
 * Provides an ArcMap command that removes the footprints currently selected in the image service's
 * target layer after asking the user what to delete. OnClick checks that a current service exists,
 * binds it to the layer chosen in the target control and requires a non-empty footprint selection.
 * It then calls RemoveRasterDialog with the selection count. That method writes the count into the
 * shared dialog layout file, shows the options dialog until at least one option is chosen, and
 * calls either DeleteRasterDataset or RemoveRaster on the service. Success ends with a full
 * refresh of the active view; failures are gathered in Status and reported.
 */
using System;
using System.Runtime.InteropServices;

using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Drawing;
using System.Xml;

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
    [Guid("76B03C6C-2CE7-36DB-B4E9-39B95F488CA4")]
    public class RemoveRaster : BaseCommand, ICommand
    {
        private IMxDocument m_MxDoc;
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

        /// <summary>
        /// Status codes for this command, in the block 23296 to 23551.
        /// </summary>
        public enum StatusID
        {
            OK = 23296,
            UnableToRemoveRaster = 23297,
            Undefined = 23551
        }

        public RemoveRaster()
        {
            Status = new ESRI.ImageServer.GeneralUtility.Status();

            m_caption = General.ResourceTable.GetValue("RemoveRaster.Caption");
            m_category = General.ResourceTable.GetValue("CommandCatagory");
            m_message = General.ResourceTable.GetValue("RemoveRaster.message");
            m_toolTip = General.ResourceTable.GetValue("RemoveRaster.tooltip");
            m_name = General.ResourceTable.GetValue("RemoveRaster.name");

            //Load resources 
            string[] myResourceNames;
            myResourceNames = this.GetType().Assembly.GetManifestResourceNames();
            if (myResourceNames.GetLength(0) > 0)
                m_bitmap = new Bitmap(this.GetType().Assembly.GetManifestResourceStream(
                    "ESRI.ImageServer.ServiceEditorApp.IS_RemoveRaster.bmp"));
        }

        // Gets a reference to the application we will be working with
        public override void OnCreate(object hook)
        {
            // m_MxDoc is only set here and OnClick uses it for the final refresh, so the command
            // must be created with an IApplication hook.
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
                General.ReportStatus("ServiceEditorApp", "Process invoked: 'Remove Raster Dataset'");

                ImageService theService = null;
                IFeatureSelection theSelectedFeatures;
                ISelectionSet theSelection;

                // A non-null service of another type makes this cast throw, and the catch below
                // reports it; a null service passes the cast and is handled next.
                theService = (ImageService)General.GetApplication().GetWorkSpace().GetCurrentService();

                if (theService == null) {
                    Status.Append((int)StatusID.UnableToRemoveRaster, General.ResourceTable.GetValue("NoActiveServiceFound"), "", "");
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"),
                        ESRI.ImageServer.GeneralUtility.IStatus.StatusType.Error, true, true);
                    return;
                }

                // The service is rebound to the layer picked in the target control before its
                // footprints are read, so the selection checked next comes from that layer.
                theService.ServiceLayer = General.GetApplication().TargetLayerCtrl.uiTargetCbo.SelectedItem;

                theSelectedFeatures = (IFeatureSelection)Interaction.CallByName(theService.ServiceLayer, "FootPrintLayer", CallType.Get);
                theSelection = theSelectedFeatures.SelectionSet;
                // An empty selection only gets an information box; there is no upper limit on the
                // count.
                if (theSelection.Count == 0) {
                    Interaction.MsgBox(General.ResourceTable.GetValue("NoRasterSelection") + "\n" + General.ResourceTable.GetValue("RemoveRaster.SelectRastersToRemove"),
                        MsgBoxStyle.Information, General.ResourceTable.GetValue("ServiceEditorTitle"));
                    return;
                }

                // On failure the service's own status is appended ahead of this command's message,
                // so the report lists the underlying cause first.
                if (!RemoveRasterDialog(ref theService, theSelection.Count)) {
                    Status.Append(theService.Status);
                    Status.Append((int)StatusID.UnableToRemoveRaster, General.ResourceTable.GetValue("RemoveRaster.UnableToRemoveRaster"), "", "");
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"),
                        ESRI.ImageServer.GeneralUtility.IStatus.StatusType.Error, true, true);
                    return;
                }

                // Full refresh through the document cached in OnCreate.
                m_MxDoc.ActiveView.Refresh();
            } catch (Exception e) {
                Status.Append((int)StatusID.UnableToRemoveRaster, General.ResourceTable.GetValue("RemoveRaster.UnableToRemoveRaster"),
                    "", e.Message.ToString());
                General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), ESRI.ImageServer.GeneralUtility.IStatus.StatusType.Error, true, true);
            }
        }

        public override bool Enabled
        {
            get
            {
                return General.CurrentServiceEditMode();
            }
        }

        public bool RemoveRasterDialog(ref ImageService theImageService, int count)
        {
            try {
                Status.Clear(this.GetType().ToString() + ".RemoveRaster");

                GenericPropertiesDialog myRemoveRasterDialog = new GenericPropertiesDialog();
                XmlDocument theRasterDef;
                theRasterDef = new XmlDocument();

                int showReturn;
                bool bRemoveDS, bRemoveRPDef, bRemoveImage;
                // Path to the heading element inside the layout file; the XFD path set below
                // selects its RemoveRasterParent ancestor.
                const string constHeadingXPath = "//ImageServer/RemoveRasterParent/ImageServer/ServiceEditor/RemoveRaster/__HEADING__";

                string specialFolder = ESRI.ImageServer.GeneralUtility.SystemUtility.GetSpecialFolderPath(ESRI.ImageServer.GeneralUtility.SystemUtility.SpecialFolderPath.PERSONAL_APP_DATA);
                // The layout file lives in the user's personal application-data folder and is
                // rewritten in place, so the heading change stays in the file after this call.
                string strXFDefLoc = System.IO.Path.Combine(specialFolder, @"ServiceEditor.XFDef");

                //Update the XF layout to account for the count
                if (ESRI.ImageServer.GeneralUtility.XmlUtility.LoadXml(strXFDefLoc, theRasterDef, Status) == false)
                    return false;

                // A layout without the heading node aborts before anything is written.
                if (ESRI.ImageServer.GeneralUtility.XmlUtility.SelectNode(theRasterDef.DocumentElement, constHeadingXPath, null) == null)
                    return false;

                // For example, a count of 3 is formatted into the RastersSelected resource text,
                // which becomes the heading the dialog shows.
                theRasterDef.SelectSingleNode(constHeadingXPath).InnerText = string.Format(General.ResourceTable.GetValue("RemoveRaster.RastersSelected"), count);
                if (ESRI.ImageServer.GeneralUtility.XmlUtility.SaveXmlStringToFile(theRasterDef.OuterXml, strXFDefLoc, null) == false)
                    return false;

                //Display the layout
                myRemoveRasterDialog.XadXPath = "//ImageServer/ServiceEditor/RemoveRaster";
                myRemoveRasterDialog.XfdXPath = "//ImageServer/RemoveRasterParent";
                // The loop repeats while all three options are false: the warning box is shown
                // and, since an OkOnly box answers Ok, the dialog reopens, so no removal runs with
                // nothing chosen.
                do {
                    showReturn = myRemoveRasterDialog.Show("");
                    // Show returns 0 on cancel and 1 when options were submitted; any other value
                    // ends the method with true and nothing removed.
                    if (showReturn == 0) return false; // cancel
                    bRemoveImage = false;
                    bRemoveRPDef = false;
                    bRemoveDS = false;
                    if (showReturn != 1)
                        return true;

                    XmlDocument tempDom = new XmlDocument();
                    // ReturnedOptions is XML holding the three choices; a missing element, or text
                    // Conversions.ToBoolean cannot read, throws and is reported by the outer
                    // catch, which returns false.
                    if (ESRI.ImageServer.GeneralUtility.XmlUtility.LoadXml(myRemoveRasterDialog.ReturnedOptions, tempDom, Status) == false)
                        return false;

                    bRemoveDS = Conversions.ToBoolean(tempDom.SelectSingleNode("//RemoveRasterDataset").InnerText);
                    bRemoveRPDef = Conversions.ToBoolean(tempDom.SelectSingleNode("//RemoveRPDef").InnerText);
                    bRemoveImage = Conversions.ToBoolean(tempDom.SelectSingleNode("//DeleteDerivedImages").InnerText);
                } while (bRemoveDS == false && bRemoveRPDef == false && bRemoveImage == false &&
                    Interaction.MsgBox(General.ResourceTable.GetValue("RemoveRaster.InvalidOption"), MsgBoxStyle.OkOnly, General.ResourceTable.GetValue("ServiceEditorTitle")) == MsgBoxResult.Ok);

                // Deleting derived images alone goes to DeleteRasterDataset(true); every other
                // combination calls RemoveRaster with the definition and image flags, and the
                // dataset flag itself is not passed on. For example, dataset and images checked
                // gives RemoveRaster(false, true).
                if (bRemoveDS == false && bRemoveRPDef == false && bRemoveImage == true) {
                    if (theImageService.DeleteRasterDataset(bRemoveImage) == false) {
                        Status.Append(theImageService.Status);
                        Status.Append((int)StatusID.UnableToRemoveRaster, General.ResourceTable.GetValue("RemoveRaster.UnableToRemoveRaster"), "", "");
                        General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"),
                            ESRI.ImageServer.GeneralUtility.IStatus.StatusType.Error, true, true);
                        return false;
                    }
                } else if (theImageService.RemoveRaster(bRemoveRPDef, bRemoveImage) == false) {
                    Status.Append(theImageService.Status);
                    Status.Append((int)StatusID.UnableToRemoveRaster, General.ResourceTable.GetValue("RemoveRaster.UnableToRemoveRaster"), "", "");
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"),
                        ESRI.ImageServer.GeneralUtility.IStatus.StatusType.Error, true, true);
                    return false;
                }
            } catch (Exception e) {
                Status.Append((int)StatusID.UnableToRemoveRaster, General.ResourceTable.GetValue("RemoveRaster.UnableToRemoveRaster"), "", e.Message.ToString());
                General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"),
                    ESRI.ImageServer.GeneralUtility.IStatus.StatusType.Error, true, true);
                return false;
            }
            // Reached only after the chosen removal call succeeds.
            return true;
        }
    }
}
