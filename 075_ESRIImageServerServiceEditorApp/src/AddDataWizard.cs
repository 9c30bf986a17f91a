/*
 * Implements an ArcMap command that runs the add-data wizard against the current image service and
 * turns the wizard's answers into a script of ISCommand XML nodes. OnCreate stores the host
 * application, document and status-bar progressor, and Enabled follows the service edit mode.
 * OnClick reads the service type from the current service and shows the wizard. It then asks an
 * ISCommandGenerator for each command and appends them in a fixed order under one
 * ImageServer/ISCommand element. A WizardReporter dialog runs the script, and on success the
 * rebuilt service is reopened and bound to the selected target layer and the map view.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Utility.CATIDs;
using ESRI.ArcGIS.Utility.BaseClasses;
using ESRI.ImageServer.GeneralUtility;
using ESRI.ImageServer.RPDefGenerator;
using ESRI.ImageServer.ServiceEditor;
using ESRI.ImageServer.ServiceEditorUI;
using System.Windows.Forms;
using System.Xml;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.ImageServer.TableDefWindowController;
using System.IO;
using ESRI.ArcGIS.esriSystem;
using Microsoft.VisualBasic;
using Path = System.IO.Path;


namespace ESRI.ImageServer.ServiceEditorApp
{
    /// <summary>
    /// Summary description for AddDataWizard.
    /// </summary>
    [CLSCompliant(false)]
    [Guid("DD29C56D-F86A-3F59-9425-AA9AD5639042")]
    public class AddDataWizard : BaseCommand
    {
        #region enums

        /// <summary>
        /// Codes passed to Status.Append for each way OnClick can stop, so the reported status
        /// tells which generation step failed.
        /// </summary>
        public enum StatusID
        {
            OK = 52736,
            UnknownCustomServiceType = 52737,
            WizardInitFailed = 52738,
            UnableToShowWizard = 52739,
            UnableToLoadWizardParameters = 52740,
            ISCommandGeneratorInitFailed = 52741,
            UnableTOGetLoadImageDefinitionXml = 52742,
            UnableTOGetGenerateOverviewsXml = 52743,
            UnableTOGetVisualizeElevationXml = 52744,
            UnableTOGetUpdateMetadataXml = 52745,
            UnableTOGetAddDataXml = 52752,
            UnableTOGetBuildServiceXml = 52753,
            UnableTOGetCompileServiceXml = 52754,
            /// <summary>
            /// Used when no current service exists, since that case has no dedicated code.
            /// </summary>
            Undefined = 52991
            

        }

        #endregion
        #region public members
        /// <summary>
        /// Cleared at the start of every OnClick and filled by failing steps before
        /// General.ReportStatus shows it in a message box.
        /// </summary>
        public Status Status;

        #endregion

        #region private members

        IMxDocument m_MxDoc;
        /// <summary>
        /// XPath of the element that collects the generated commands in the script document built
        /// by OnClick.
        /// </summary>
        private const string ImageServer_ISCommand = @"//ImageServer/ISCommand";
        private IRPDefGenerator _myRpdefGenerator;
        private ImageService _myImageService;
        IStatusBar myStatusbar;
        IStepProgressor myProgressor;
        int myAddRasterFolderCount;       // how many folders (AddRasters) need to be added
        int myCurrentSetNo, myTotalSets;

        #endregion

        #region constructor, class methods
        /// <summary>
        /// The resource table must be loaded before the caption, category, message, tooltip and
        /// name are looked up from it.
        /// </summary>
        public AddDataWizard()
        {
            Status = new Status();
            myAddRasterFolderCount = 0;
            myCurrentSetNo = 1;
            myTotalSets = 1;
            General.LoadResourceTable();
            m_caption = General.ResourceTable.GetValue("AddDataWizard.Caption");
            m_category = General.ResourceTable.GetValue("CommandCatagory");
            m_message = General.ResourceTable.GetValue("AddDataWizard.Message");
            m_toolTip = General.ResourceTable.GetValue("AddDataWizard.ToolTip");
            m_name = General.ResourceTable.GetValue("AddDataWizard.Name");
            string[] resources = this.GetType().Assembly.GetManifestResourceNames();

            General.InitializeDocWindow();


        }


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

        /// <summary>
        /// Hooks that are null or not an IApplication are ignored, leaving the document and
        /// status-bar fields unset.
        /// </summary>
        public override void OnCreate(object hook)
        {
            if (hook == null)
                return;

            if (!(hook is IApplication))
                return;

            General.ArcApp = (IApplication)hook;
            m_MxDoc = (IMxDocument)General.ArcApp.Document;
            myStatusbar = General.ArcApp.StatusBar;
            myProgressor = myStatusbar.ProgressBar;
            // The progressor is given a 1 to 100 range, so progress is expressed as a percentage.
            myProgressor.MinRange = 1;
            myProgressor.MaxRange = 100;

        }

        /// <summary>
        /// Main wizard method. Show wizard and on return run the generated ISCommands
        /// </summary>
        public override void OnClick()
        {
            // Any exception thrown during the whole sequence is caught below and its message shown
            // in a plain message box.
            try
            {
                // Clearing tags the status with this command's type and method, so messages from
                // an earlier click do not carry over.
                Status.Clear(this.GetType().ToString() + ".OnClick");
                XmlDocument doc = new XmlDocument();
                string b;



                ISDefLayer thisLayer;

                // make sure the current layer has been cahced
                thisLayer = (ISDefLayer)General.GetApplication().TargetLayerCtrl.uiTargetCbo.SelectedItem;
                // The same layer object is used again after the script runs, to receive the
                // reopened service.
                thisLayer.CacheOutputProperties();
                // get the current service
                myImageService = (ImageService)General.GetApplication().GetWorkSpace().GetCurrentService();
                // Without a current service there is nothing to add data to, so the user is told
                // and the command stops.
                if (myImageService == null)
                {
                    Status.Append((int)StatusID.Undefined, General.ResourceTable.GetValue("NoActiveServiceFound"), "", "");
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.MsgBox, true, true);
                    return;
                }
                ESRI.ImageServer.ServiceEditorUI.IWizard.ServiceType serviceType = new ESRI.ImageServer.ServiceEditorUI.IWizard.ServiceType();
                // first determine the service type
                string ctlgPath = myImageService.GetServiceProperty(ImageService.ServiceProperty.ServiceDefnColorSpace);

                // The colour-space property holds the integer value of the generator's ServiceType
                // as text, so it is compared against each enum value converted to a string; any
                // other text is reported as an unknown service type.
                if (ctlgPath.CompareTo(((int)ESRI.ImageServer.RPDefGenerator.IRPDefGenerator.ServiceType.Multispectral).ToString()) == 0)
                {
                    serviceType = ESRI.ImageServer.ServiceEditorUI.IWizard.ServiceType.MultiSpectral;
                }
                else if (ctlgPath.CompareTo(((int)ESRI.ImageServer.RPDefGenerator.IRPDefGenerator.ServiceType.Greyscale).ToString()) == 0)
                {
                    serviceType = ESRI.ImageServer.ServiceEditorUI.IWizard.ServiceType.Greyscale;
                }
                else if (ctlgPath.CompareTo(((int)ESRI.ImageServer.RPDefGenerator.IRPDefGenerator.ServiceType.Custom).ToString()) == 0)
                {
                    serviceType = ESRI.ImageServer.ServiceEditorUI.IWizard.ServiceType.Custom;
                }
                else  //error
                {
                    Status.Append((int)StatusID.UnknownCustomServiceType, General.ResourceTable.GetValue("AddDataWizard.UnknownCustomServiceType"), "", "");
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.MsgBox, true, true);
                    return;
                }

                // ready to show wizard
            
                doc.LoadXml(@"<ImageServer><ISCommand/></ImageServer>");

                // invoke the add data wizard dialog
                ESRI.ImageServer.ServiceEditorUI.AddDataWizard wizard = new ESRI.ImageServer.ServiceEditorUI.AddDataWizard();
                // The wizard is parented to the ArcMap main window through its handle.
                wizard.FormHandle = new IntPtr(General.ArcApp.hWnd);
                if (!wizard.Init(serviceType, myImageService.FilePath))
                {
                    Status.Append((int)StatusID.WizardInitFailed, General.ResourceTable.GetValue("Wizard.WizardInitFailed"), "", "");
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.MsgBox, true, true);
                    return ;
                }
                // A false return from Show is a failure, and the wizard's own status is merged in
                // before this command's code.
                if (wizard.Show() == false)
                {
                    Status.Append(wizard.Status);
                    Status.Append((int)StatusID.UnableToShowWizard, General.ResourceTable.GetValue("Wizard.UnableToShowWizard"), "", "");
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.MsgBox, true, true);
                    return;
                }
                // Empty parameters leave nothing to generate, so the command returns without any
                // message.
                if (String.IsNullOrEmpty(wizard.Parameters))
                {
                    return;
                }
                XmlDocument p = new XmlDocument();

                b = "";

                // The wizard's AddDataWizard element is renamed so that every
                // NewImageServiceWizard XPath below finds its settings.
                b = wizard.Parameters.Replace("AddDataWizard", "NewImageServiceWizard");
                if (!XmlUtility.LoadXml(b, p, (IStatus)Status))
                {
                    Status.Append((int)StatusID.UnableToLoadWizardParameters, General.ResourceTable.GetValue("Wizard.UnableToLoadWizardParameters"), "", "");
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.MsgBox, true, true);
                    return;
                }
                // Each generator call below returns null on failure; its Status is appended before
                // this command's code, so both reasons reach the user.
                ISCommandGenerator generator = new ISCommandGenerator();
                if (generator.init() == false)
                {
                    Status.Append(generator.Status);
                    Status.Append((int)StatusID.ISCommandGeneratorInitFailed, General.ResourceTable.GetValue("Wizard.ISCommandGeneratorInitFailed"), "", "");
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.MsgBox, true, true);
                    return;
                }

                // add the LoadDefinition ISCommand as the first node
                XmlNode node = generator.GetLoadISDefinitionISCommandFromFile(myImageService.FilePath);
                if (node == null)
                {
                    Status.Append(generator.Status);
                    Status.Append((int)StatusID.UnableTOGetLoadImageDefinitionXml, General.ResourceTable.GetValue("Wizard.UnableTOGetLoadImageDefinitionXml"), "", "");
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.MsgBox, true, true);
                    return;

                }
                // Appending to InnerXml re-serializes the element and parses the combined text
                // each time.
                doc.SelectSingleNode(ImageServer_ISCommand).InnerXml += node.OuterXml;

                // check to see if visualization is desired
                if (p.SelectSingleNode(@"//ImageServer/ServiceEditor/NewImageServiceWizard/Visualize/PerformVisualize") != null)
                {
                    bool bDoCal;
                    bool bCalEnabled;
                    bDoCal = StringUtility.ToBoolean(p.SelectSingleNode(@"//ImageServer/ServiceEditor/NewImageServiceWizard/Visualize/PerformVisualize").InnerText, false);
                    bCalEnabled = StringUtility.ToBoolean(p.SelectSingleNode(@"//ImageServer/ServiceEditor/NewImageServiceWizard/Visualize/Enabled").InnerText, false);
                    if (bDoCal && bCalEnabled)
                    {
                        node = generator.GetVisualizeISCommand(p);
                        if (node == null)
                        {
                            Status.Append(generator.Status);
                            Status.Append((int)StatusID.UnableTOGetVisualizeElevationXml, General.ResourceTable.GetValue("Wizard.UnableTOGetVisualizeElevationXml"), "", "");
                            General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.MsgBox, true, true);
                            return;
                        }

                        doc.SelectSingleNode(ImageServer_ISCommand).InnerXml += node.OuterXml;

                    }



                }






                // generate add data (AddRaster and/or AddFolder, etc) ISCommands
                foreach (XmlNode nd in p.SelectSingleNode(@"//ImageServer/ServiceEditor/NewImageServiceWizard").ChildNodes)
                {
                    bool bForceDefaultSrs;
                    // Check to see if the node is a "AddRaster"
                    if (nd.Name.Trim().ToUpper() == "AddRaster".ToUpper())
                    {
                        // wrap the AddRaster xml in the wizard parameters document

                        XmlDocument temp = new XmlDocument();
                        // Each AddRaster is wrapped alone in a fresh parameters document, so the
                        // generator builds one add-data command per raster entry. For example,
                        // three AddRaster children give three commands, in document order.
                        temp.LoadXml(@"<ImageServer><ServiceEditor><NewImageServiceWizard/></ServiceEditor></ImageServer>");
                        temp.SelectSingleNode(@"//ImageServer/ServiceEditor/NewImageServiceWizard").InnerXml = nd.OuterXml;
                        node = generator.GetAddDataISCommand(temp);
                        // Missing ForceDefaultSrs text defaults to true; only an explicit false
                        // causes the current service's SRS to be written into DefaultSrs.
                        bForceDefaultSrs = StringUtility.ToBoolean(XmlUtility.GetNodeText(node, @"//ProcessParameters/ForceDefaultSrs", "True"), true);
                        if (!bForceDefaultSrs)
                        {
                            XmlUtility.SetNodeText(node, @"//ProcessParameters/DefaultSrs", myImageService.GetServiceProperty(ImageService.ServiceProperty.ServiceSrs), false, ((IStatus)Status));
                        }
                        if (node == null)
                        {
                            Status.Append(generator.Status);
                            Status.Append((int)StatusID.UnableTOGetAddDataXml, General.ResourceTable.GetValue("Wizard.UnableTOGetAddDataXml"), "", "");
                            General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.MsgBox, true, true);
                            return;

                        }

                        doc.SelectSingleNode(ImageServer_ISCommand).InnerXml += node.OuterXml;

                    }

                }









                // Next add the BuildServiceDefinition ISCommand
                node = generator.GetBuildISCommand(p, false);
                if (node == null)
                {
                    Status.Append(generator.Status);
                    Status.Append((int)StatusID.UnableTOGetBuildServiceXml, General.ResourceTable.GetValue("Wizard.UnableTOGetBuildServiceXml"), "", "");
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.MsgBox, true, true);
                    return;

                }
                doc.SelectSingleNode(ImageServer_ISCommand).InnerXml += node.OuterXml;

                // check to see if overview generation is desired
                if (p.SelectSingleNode(@"//ImageServer/ServiceEditor/NewImageServiceWizard/Action/GenerateOverviews") != null)
                {
                    bool bDoOverviews;
                    bDoOverviews = StringUtility.ToBoolean(p.SelectSingleNode(@"//ImageServer/ServiceEditor/NewImageServiceWizard/Action/GenerateOverviews").InnerText, false);
                    if (bDoOverviews)
                    {
                        node = generator.GetGenerateOverviewsISCommand(p);
                        if (node == null)
                        {
                            Status.Append(generator.Status);
                            Status.Append((int)StatusID.UnableTOGetGenerateOverviewsXml, General.ResourceTable.GetValue("Wizard.UnableTOGetGenerateOverviewsXml"), "", "");
                            General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.MsgBox, true, true);
                            return;

                        }
                        doc.SelectSingleNode(ImageServer_ISCommand).InnerXml += node.OuterXml;
                        // After the overview command a second build command is generated, this
                        // time with the flag set to true.
                        node = generator.GetBuildISCommand(p, true);
                        if (node == null)
                        {
                            Status.Append(generator.Status);
                            Status.Append((int)StatusID.UnableTOGetBuildServiceXml, General.ResourceTable.GetValue("Wizard.UnableTOGetBuildServiceXml"), "", "");
                            General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.MsgBox, true, true);
                            return;

                        }


                        doc.SelectSingleNode(ImageServer_ISCommand).InnerXml += node.OuterXml;

                    }

                }
                // CompileService is added last and only when its text parses as true.
                if (p.SelectSingleNode(@"//ImageServer/ServiceEditor/NewImageServiceWizard/Action/CompileService") != null)
                {
                    bool bCompileService;
                    bCompileService = StringUtility.ToBoolean(p.SelectSingleNode(@"//ImageServer/ServiceEditor/NewImageServiceWizard/Action/CompileService").InnerText, false);
                    if (bCompileService)
                    {
                        node = generator.GetCompileServiceISCommand(p);
                        if (node == null)
                        {
                            Status.Append(generator.Status);
                            Status.Append((int)StatusID.UnableTOGetCompileServiceXml, General.ResourceTable.GetValue("Wizard.UnableTOGetCompileServiceXml"), "", "");
                            General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.MsgBox, true, true);
                            return;

                        }
                        doc.SelectSingleNode(ImageServer_ISCommand).InnerXml += node.OuterXml;

                    }

                }


                WizardReporter rept = new WizardReporter();


                try
                {
                    // Copies of the script and parameters are written to the TEMP folder; an
                    // exception from either save is caught and ignored, so the run still goes
                    // ahead.
                    doc.Save(Path.Combine(Environment.GetEnvironmentVariable("TEMP"), "ISCommand_Debug.ISCmd"));
                    p.Save(Path.Combine(Environment.GetEnvironmentVariable("TEMP"), "ISWizard_Debug.xml"));

                }
                catch (Exception exc)
                {
                }


                rept.Text = General.ResourceTable.GetValue("Wizard.AddingData");
                rept.ISCommandSource = doc.InnerXml;
                // ShowDialog blocks until the reporter has finished executing the script, and the
                // reporter records whether it succeeded.
                rept.ShowDialog();
                // The script is copied to the service file's folder whether or not the run
                // succeeded.
                General.CopyISCommandScript(System.IO.Path.GetDirectoryName(generator.ImageServiceFile), General.WizardType.AddDataWizard);

                // now the add data wizard is done. Show the resulting service and the preview image

                if (System.IO.File.Exists(generator.ImageServiceFile) & rept.myProcessSucceeded)
                {
                    myImageService = (ImageService)General.GetApplication().GetWorkSpace().OpenService(generator.ImageServiceFile);
                    if (myImageService == null)
                    {
                        return;
                    }
                    General.GetApplication().GetWorkSpace().SetCurrentService(myImageService);
                    // open the layer
                    thisLayer.SetImageService(myImageService);
                    myImageService.ServiceLayer = thisLayer;

                    thisLayer = (ISDefLayer)myImageService.ServiceLayer;
                    // A boundary layer is added only when the layer has none yet.
                    if (thisLayer.BoundaryLayer == null)
                    {
                        // add the boundary coverage if it doesnt exist
                        thisLayer.AddBoundaryLayer(thisLayer.ImageService);
                    }
                    // A layer without a preview gets a new one built from its full name, while an
                    // existing preview is updated and marked for reload.
                    if (thisLayer.PreviewLayer == null)
                    {
                        thisLayer.AddPreviewLayer(thisLayer.myFullName);

                    }
                    else
                    {
                        thisLayer.UpdatePreview();
                        thisLayer.RequiresReload = true;
                    }
                    General.GetApplication().TargetLayerCtrl.uiTargetCbo.SelectedItem = thisLayer;
                    // The map zooms to the layer's area of interest, and only the geography phase
                    // for this layer is redrawn, within the display's clip envelope.
                    m_MxDoc.ActiveView.Extent = thisLayer.AreaOfInterest;
                    m_MxDoc.ActiveView.PartialRefresh(esriViewDrawPhase.esriViewGeography, thisLayer, (IEnvelope)m_MxDoc.ActiveView.ScreenDisplay.ClipGeometry);

                }


                return;
            }
            catch (Exception exc)
            {
                Interaction.MsgBox(exc.Message.ToString(), MsgBoxStyle.OkOnly, null);
                return;
            }

        }

        /// <summary>
        /// The command is available only when General.CurrentServiceEditMode returns true.
        /// </summary>
        public override bool Enabled
        {
            get
            {
                return General.CurrentServiceEditMode();
            }
        }


        #endregion


        #region private members
        private IRPDefGenerator myRpdefGenerator
        {
            get { return _myRpdefGenerator; }
            set { _myRpdefGenerator = value; }
        }


        private ImageService myImageService
        {
            get { return _myImageService; }
            set { _myImageService = value; }
        }

        #endregion

    }
}
