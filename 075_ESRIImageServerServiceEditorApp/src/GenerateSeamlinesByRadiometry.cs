/*
 * Runs a toolbar command that generates seamlines for the current image service, or regenerates
 * them when the seamline layer is the chosen target, by passing options from a dialog to a
 * MosaicManager. OnClick checks the service, the manager and its license, and stores a default
 * granularity in the service definition file if none is set. It then shows the options dialog.
 * When Seamline is not yet the default mosaic method, it also shows a second dialog, and
 * UpdateMosaicMethod writes that answer back into the service properties. Progress arrives through
 * the MosaicProgressing event, which the theMosaicManager setter wires to
 * theMosaicManager_MosaicProgressing. Failures collect in the shared Status field and are shown
 * through General.ReportStatus, and OnClick's finally block restores the current service and the
 * status bar on every exit from the method.
 */
using System;
using System.IO;
using System.Xml;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using ESRI.ArcGIS.Utility.BaseClasses;
using ESRI.ArcGIS.Utility.CATIDs;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.ArcMapUI;

using ESRI.ImageServer.ServiceEditor;
using ESRI.ImageServer.ServiceEditorUI;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.ServiceEditorApp
{
    /// <summary>
    /// The Guid fixes the COM class identity under which this command is registered;
    /// GenerateSeamlinesMenu refers to it by its full type name.
    /// </summary>
    [Guid("52D980D7-275D-4da9-BC7A-8ACAF3477195")]
    [CLSCompliant(false)]
    public class GenerateSeamlinesByRadiometry : BaseCommand
    {
        /// <summary>
        /// Codes cast to int and attached to entries appended to Status, identifying which step of
        /// OnClick or UpdateMosaicMethod failed; Undefined marks entries that come from caught
        /// exceptions.
        /// </summary>
        public enum StatusID
        {
            OK = 54784,
            UnableToGenerateSeamline = 54785,
            InvalidMosaicManager = 54786,
            EmptyParametersPassed = 54787,
            UnableToAddSeamlineToMosaicMethod = 54788,
            UnableToSetSeamlineAsDefault = 54789,
            Undefined = 55039
        }

        #region COM Registration Function(s)

        /// <summary>
        /// Called during COM registration to place the class in the ArcMap commands component
        /// category; UnReg removes it from that category again.
        /// </summary>
        [ComRegisterFunction()]
        static public void Reg(string regKey)
        {
            ESRI.ArcGIS.Utility.CATIDs.MxCommands.Register(regKey);
        }

        [ComUnregisterFunction()]
        static public void UnReg(string regKey)
        {
            ESRI.ArcGIS.Utility.CATIDs.MxCommands.Unregister(regKey);
        }

        #endregion

        /// <summary>
        /// Backing field, written only through the theMosaicManager property so that the progress
        /// handler is attached to exactly one manager at a time.
        /// </summary>
        private ESRI.ImageServer.ServiceEditor.MosaicManager _theMosaicManager;
        /// <summary>
        /// OnClick assigns this on every click; detaching from the previous manager before
        /// attaching to the new one keeps the handler from being subscribed twice when the same
        /// manager comes back, which would run every progress event twice.
        /// </summary>
        private ESRI.ImageServer.ServiceEditor.MosaicManager theMosaicManager
        {
            get { return _theMosaicManager; }
            set
            {
                if (_theMosaicManager != null)
                {
                    _theMosaicManager.MosaicProgressing -= theMosaicManager_MosaicProgressing;
                }

                _theMosaicManager = value;

                if (_theMosaicManager != null)
                {
                    _theMosaicManager.MosaicProgressing += theMosaicManager_MosaicProgressing;
                }
            }
        }

        /// <summary>
        /// Shared by OnClick and UpdateMosaicMethod; each clears it on entry, so calling
        /// UpdateMosaicMethod drops any entries OnClick had appended before that call.
        /// </summary>
        public Status Status = new Status();
        IStatusBar myStatusbar;
        /// <summary>
        /// Status bar progressor driven by the progress handler; the constructor gives it the range
        /// 1 to 100, and the handler treats a ProgressValue of 100 as completion.
        /// </summary>
        IStepProgressor myProgressor;
        
        #region Constructor

        /// <summary>
        /// Loads the resource table first because every label below, and the Caption property, read
        /// from it; it also takes the status bar from General.ArcApp, so that must already be set
        /// when the command is constructed.
        /// </summary>
        public GenerateSeamlinesByRadiometry()
        {
            //obtain Resource
            General.LoadResourceTable();
            //Update the control labels
            base.m_caption = General.ResourceTable.GetValue("GenerateSeamlinesByRadiometry.Caption");
            base.m_category = General.ResourceTable.GetValue("CommandCatagory");  
            base.m_message = General.ResourceTable.GetValue("GenerateSeamlinesByRadiometry.message");
            base.m_toolTip = General.ResourceTable.GetValue("GenerateSeamlinesByRadiometry.tooltip");
            base.m_name = General.ResourceTable.GetValue("GenerateSeamlinesByRadiometry.name");

            //store reference to the status bar and set it
            myStatusbar = General.ArcApp.StatusBar;
            myProgressor = myStatusbar.ProgressBar;
            myProgressor.MinRange = 1;
            myProgressor.MaxRange = 100;
        }
        #endregion

        /// <summary>
        /// Returns the regenerate caption when General.GenerateSeamlineTargetLayer equals
        /// "seamline" ignoring case, and the generate caption otherwise; OnClick passes this
        /// caption to both the selection prompt and the options dialog.
        /// </summary>
        public override string Caption
        {
            get
            {
                string theCaption;
                if (string.Compare(General.GenerateSeamlineTargetLayer.ToLower(), "seamline".ToLower()) == 0)
                {
                    theCaption = General.ResourceTable.GetValue("ReGenerateSeamlines.Caption");
                }
                else
                {
                    theCaption = General.ResourceTable.GetValue("GenerateSeamlinesByRadiometry.Caption");
                }          
                return theCaption;
            }
        }

        #region Overridden Class Methods

        /// <summary>
        /// Occurs when this command is created
        /// </summary>
        /// <param name="hook">Instance of the application</param>
        public override void OnCreate(object hook)
        {
            // Stores the hosting application in General, where the helpers used by OnClick and the
            // constructor reach the document and status bar.
            General.ArcApp = (IApplication)hook;
        }

        /// <summary>
        /// Occurs when this command is clicked
        /// </summary>
        public override void OnClick()
        {
            try
            {
                // Resets Status for this click, with a context label built from the type name.
                Status.Clear( this.GetType().ToString() + ".GenerateSeamlinesByRadiometry");
                
                bool seamlineExistsInMosaicMethod = false;
                bool seamlineExistsinAllowablelist;
                bool bOverwriteSeamlines, bIsReGenereatingSeamlines;
                string theTextOptions;
                long dDefaultSeamlineGranularity;
                IFeatureLayer theSelectFeatureLayer;
                string theClientRasterTypeNamesAllowableLists, theClientDefaultMosaicMethod;
                ImageService theImageService;

                theImageService = (ImageService)General.GetApplication().ContextISDefLayer.ImageService;
                // A context layer without an image service ends the click silently, before any
                // dialog or report.
                if (theImageService == null) return;

                // Assigning through the property attaches the progress handler before
                // GenerateSeamline or ReGenerateSeamline can raise events.
                theMosaicManager = (MosaicManager)General.GetApplication().GetWorkSpace().MosaicManager;
                if (theMosaicManager == null)
                {
                    Status.Append((int)GenerateSeamlinesByRadiometry.StatusID.InvalidMosaicManager, General.ResourceTable.GetValue("GenerateSeamlinesByRadiometry.InvalidMosaicManager"), "", "");
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.StatusError, true, true);
                    return;
                }
			
                //Begin check for ArcGIS Extension license
                if (!theMosaicManager.IsLicensed())
                {
                    // An unlicensed manager is reported with the InvalidMosaicManager code,
                    // followed by the manager's own Status entries.
                    Status.Append((int)GenerateSeamlinesByRadiometry.StatusID.InvalidMosaicManager, General.ResourceTable.GetValue("GenerateSeamlinesByRadiometry.InvalidMosaicManager"), "", "");
                    Status.Append(theMosaicManager.Status);
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.StatusError, true, true);
                    return;
                }
                //End check for ArcGIS Extension license

                //Check for selected footprint/seamline
                bIsReGenereatingSeamlines = false;
                // Same case-insensitive test as Caption: a "seamline" target regenerates from the
                // service layer's Seamlinelayer, and any other target generates from
                // FootPrintLayer; both properties are fetched by name at run time through late
                // binding.
                if (string.Compare(General.GenerateSeamlineTargetLayer.ToLower(), "seamline".ToLower()) == 0)
                {
                    bIsReGenereatingSeamlines = true;
                    theSelectFeatureLayer = (IFeatureLayer)NewLateBinding.LateGet(theImageService.ServiceLayer, null, "Seamlinelayer", new object[] { }, null, null, null);
                }
                else
                {
                    bIsReGenereatingSeamlines = false;
                    theSelectFeatureLayer = (IFeatureLayer)NewLateBinding.LateGet(theImageService.ServiceLayer, null, "FootPrintLayer", new object[] { }, null, null, null);
                }
                // The prompt about the selection on that layer returns false to cancel, which ends
                // the command before anything is changed.
                if (!General.ShowSelectionPromptDialog(theSelectFeatureLayer, string.Format("'{0}'", this.Caption), true, false)) return;

                // Makes the chosen service current in the workspace before generation; the finally
                // block later switches to the service selected in the target combo.
                if (theImageService != General.GetApplication().GetWorkSpace().GetCurrentService())
                {
                    General.GetApplication().GetWorkSpace().SetCurrentService(theImageService);
                }

                //determine if overwriting of the seamline is requested by the user
                ISDefLayer isdefLayer = (ISDefLayer)theImageService.ServiceLayer;
                bOverwriteSeamlines = false;
                // Overwrite is offered only when the seamline file exists, the ISDef layer is
                // present and its seamline layer holds at least one feature; FeatureCount(null)
                // counts all features.
                if (File.Exists(theImageService.SeamlineFilePath) & (!(isdefLayer == null)))
                {
                    IFeatureLayer theSeamlinelayer = (IFeatureLayer)(isdefLayer.SeamlineLayer);
                    if ((theSeamlinelayer != null) && (theSeamlinelayer.FeatureClass.FeatureCount(null) > 0))
                    {
                        bOverwriteSeamlines = true;
                    }
                }
                //Show the animation from here
                General.ShowStatusAnimation(myStatusbar, true);

                // determine if the seamline granularity has been set)
                dDefaultSeamlineGranularity = StringUtility.ToLong(theImageService.GetServiceProperty(ESRI.ImageServer.ServiceEditor.ImageService.ServiceProperty.ServiceDefSeamlineGranularity), 0);
                // ToLong is given 0 as its fallback, so 0 is treated as unset; the manager's
                // default is then rounded, for example 12.6 becomes 13, and written under
                // ServiceEditorDefaults/SeamlineGranularity in the service definition file.
                if (dDefaultSeamlineGranularity == 0)
                {
                    dDefaultSeamlineGranularity = (long)Math.Round(theMosaicManager.GetDefaultSeamlineGranularity());
                    XmlDocument isDefXML = new XmlDocument();
                    Status tempStatus = new Status();
                    // A load or save failure ends the click without a report; the entries stay in
                    // Status, and the finally block still hides the animation.
                    if (!XmlUtility.LoadXml(theImageService.FilePath, isDefXML, Status)) return;
                    XmlNode theNode1 = XmlUtility.SelectNode(isDefXML.DocumentElement, @"//ImageServer/ImageServiceDefinition/ServiceEditorDefaults", Status);
                    XmlNode theNode = XmlUtility.SelectNode(theNode1, @"SeamlineGranularity", Status);
                    // The file is saved before the dialog is created, and the dialog is handed the
                    // same file path through ISDefFilePath.
                    XmlUtility.SetNodeText(theNode1, @"SeamlineGranularity", dDefaultSeamlineGranularity.ToString(), true, Status);
                    if (!XmlUtility.SaveXmlStringToFile(isDefXML.OuterXml, theImageService.FilePath, Status))
                    {
                        return;
                    }
                }

                GenerateSeamlineDialog aDialog;
                aDialog = new GenerateSeamlineDialog();
                aDialog.Caption = Caption;
                aDialog.ISDefFilePath = theImageService.FilePath;
                aDialog.EnableOverwriteSeamlines = Convert.ToBoolean(bOverwriteSeamlines.ToString());
                // Show returns 0 for Cancel; a negative value is reported together with the
                // dialog's own Status, and a positive value lets processing continue.
                int theResult = aDialog.Show();

                // hide the animation here
                General.ShowStatusAnimation(myStatusbar, false);
                if (theResult == 0)//"Cancel"
                {
                    return;
                }
                else if (theResult < 0)
                {
                    Status.Append((int)GenerateSeamlinesByRadiometry.StatusID.UnableToGenerateSeamline, General.ResourceTable.GetValue("GenerateSeamlinesByRadiometry.UnableToGenerateSeamline"), "", "");
                    Status.Append(aDialog.Status);
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.StatusError, true, true);
                    return;
                }
                // Caches the layer's output properties before the mosaic method settings below are
                // changed.
                if (isdefLayer != null)
                {
                    // Cache the current ImageService
                    isdefLayer.CacheOutputProperties();
                }

                //Begin MosaicMethod processing

                string xDefFilePath = General.GetXFDefFilePath();
                // Both the XF and the XA definition files must exist and load; if either fails,
                // the click ends with whatever Status already holds.
                if (System.IO.File.Exists(xDefFilePath) == false)
                {
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.StatusError, true, true);
                    return;
                }
                XmlDocument XFDefXml = new XmlDocument();
                if (XmlUtility.LoadXml(xDefFilePath, XFDefXml, Status) == false)
                {
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.StatusError, true, true);
                    return;
                }

                string xADefFilePath = General.GetXADefFilePath();
                if (System.IO.File.Exists(xADefFilePath) == false)
                {
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.StatusError, true, true);
                    return;
                }

                XmlDocument XADefXml = new XmlDocument();
                if (XmlUtility.LoadXml(xADefFilePath, XADefXml, Status) == false)
                {
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.StatusError, true, true);
                    return;
                }

                // Contains is a plain substring test, so any allowed-list or default value
                // containing "Seamline" counts as a match.
                theClientRasterTypeNamesAllowableLists = theImageService.GetServiceProperty(ImageService.ServiceProperty.ClientIntAllowedMosaicMethod);
                seamlineExistsinAllowablelist = theClientRasterTypeNamesAllowableLists.Contains("Seamline");

                theClientDefaultMosaicMethod = theImageService.GetServiceProperty(ImageService.ServiceProperty.MosaicMethod);

                string outputXML, inputXML;
                // Three cases: Seamline allowed and already the default skips the mosaic dialog;
                // allowed but not default sets MosaicAllowableLists text to True in XA and its
                // _READONLY_ attribute to True in XF; not allowed sets the DefaultMosaicMethod
                // _READONLY_ attribute to True in XF.
                if (seamlineExistsinAllowablelist)
                {
                    seamlineExistsInMosaicMethod = theClientDefaultMosaicMethod.Contains("Seamline");
                    if(!seamlineExistsInMosaicMethod)
                    {
                        if(XmlUtility.SelectNode( XFDefXml.DocumentElement,@"//ImageServer/ServiceEditor/MosaicMethods/MosaicAllowableLists", Status) == null )
                        {
                            General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.StatusError, true, true);
                            return;
                        }
                        XADefXml.SelectSingleNode(@"//ImageServer/ServiceEditor/MosaicMethods/MosaicAllowableLists").InnerText = Convert.ToString(true);
                        XFDefXml.SelectSingleNode(@"//ImageServer/MosaicMethodsParent/ImageServer/ServiceEditor/MosaicMethods/MosaicAllowableLists").Attributes["MosaicAllowableLists_READONLY_"].InnerText = Convert.ToString(true);
                    }
                }
               else
                {
                    if (XmlUtility.SelectNode(XFDefXml.DocumentElement, @"//ImageServer/MosaicMethodsParent/ImageServer/ServiceEditor/MosaicMethods/DefaultMosaicMethod", Status) == null)
                    {
                        General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.StatusError, true, true);
                        return;
                    }
                    XFDefXml.SelectSingleNode(@"//ImageServer/MosaicMethodsParent/ImageServer/ServiceEditor/MosaicMethods/DefaultMosaicMethod").Attributes["DefaultMosaicMethod_READONLY_"].InnerText = Convert.ToString(true);
                    //Display the UI for the user to allow him to add Seamline as allowable
                }

                // seamlineExistsInMosaicMethod stays false in the not-allowed branch, so the
                // mosaic dialog opens both when Seamline is not allowed and when it is allowed but
                // not the default.
                if (!seamlineExistsInMosaicMethod)
                {
                    inputXML = XADefXml.SelectSingleNode(@"//ImageServer/ServiceEditor/MosaicMethods").OuterXml;
                    outputXML = XFDefXml.SelectSingleNode(@"//ImageServer/MosaicMethodsParent/ImageServer/ServiceEditor/MosaicMethods").OuterXml;

                    string resultXML;
                    // Passes the XA MosaicMethods section as input and the XF one as output; an
                    // empty result ends the click with no report.
                    resultXML = General.ShowGeneralDialog("Generate Seamline", inputXML, outputXML);
                    if (string.Compare(resultXML, string.Empty) == 0)
                    {
                        return;
                    }

                    bool bIsChanged;
                    // A false result is reported with UnableToSetSeamlineAsDefault;
                    // UpdateMosaicMethod still returns true when some of its property writes fail,
                    // because it only reports those failures.
                    bIsChanged = UpdateMosaicMethod(resultXML, theClientRasterTypeNamesAllowableLists, theClientDefaultMosaicMethod, ref theImageService);
                    if (bIsChanged == false)
                    {
                        Status.Append((int)GenerateSeamlinesByRadiometry.StatusID.UnableToSetSeamlineAsDefault, General.ResourceTable.GetValue("GenerateSeamlinesByRadiometry.FailedToUpdateMosaicMethod"), "", "");
                        General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.StatusError, true, true);
                        return;
                    }
                }
                //End MosaicMethod processing

                //Get update seamline options from the dilog and call the MosaicManager
                theTextOptions = aDialog.ReturnedOptions;
                // Null options end the click quietly; blank options only add a warning, and
                // generation still runs with them.
                if (theTextOptions == null)
                {
                    return;
                }
                else if (string.Compare(theTextOptions.Trim(), string.Empty) == 0)
                {
                    // log a warning for the empty parameters.
                    Status.Append((int)GenerateSeamlinesByRadiometry.StatusID.EmptyParametersPassed, General.ResourceTable.GetValue("GenerateSeamlinesByRadiometry.EmptyParametersPassed"), "", "");
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.StatusWarning, true, true);
                }

                // Sets up the busy display before the manager call: status text, animation,
                // progressor message and cursor.
                General.ReportStatus("ServiceEditorApp", General.ResourceTable.GetValue("GenerateSeamlinesByRadiometry.ProcessText"));
                General.ShowStatusAnimation(myStatusbar, true);
                myStatusbar.ProgressBar.Message = General.ResourceTable.GetValue("GenerateSeamlinesByRadiometry.ProcessText");
                IMouseCursor MouseCursor = new MouseCursorClass();
                MouseCursor.SetCursor(2);

                // show the log window;
                General.InitializeDocWindow();
                // The log window is docked at the bottom only after Show has actually made it
                // visible.
                if (!General.mypDockWin.IsVisible())
                {
                    General.mypDockWin.Show(true);
                    if (General.mypDockWin.IsVisible())
                    {
                        General.mypDockWin.Dock(esriDockFlags.esriDockBottom);
                    }
                }
                General.mypDockWin.Caption = General.ResourceTable.GetValue("GenerateSeamlinesByRadiometry.ProcessText");
                // Pumps pending window messages so the log window and status bar are drawn before
                // generation starts.
                System.Windows.Forms.Application.DoEvents();
                
                // Options are set on the manager before the call; bIsReGenereatingSeamlines,
                // chosen earlier from the target layer, selects ReGenerateSeamline over
                // GenerateSeamline.
                theMosaicManager.SeamlineGenerationOptions = theTextOptions;

                if (bIsReGenereatingSeamlines)
                {
                    theResult = theMosaicManager.ReGenerateSeamline();
                }
                else
                {
                    theResult = theMosaicManager.GenerateSeamline();
                }

                General.ShowStatusAnimation(myStatusbar, false);
                // A negative result also writes the whole Status text to the log window before the
                // error report.
                if (theResult < 0)
                {
                    Status.Append((int)GenerateSeamlinesByRadiometry.StatusID.UnableToGenerateSeamline, General.ResourceTable.GetValue("GenerateSeamlinesByRadiometry.UnableToGenerateSeamline"), "", "");
                    Status.Append(theMosaicManager.Status);
                    General.LoggingForm.SetText(Status.ToTextString());
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.StatusError, true, true);
                    return;
                }
                else
                {
                    // Add the seamline layer
                    if ((theImageService != null) && File.Exists(theImageService.SeamlineFilePath))
                    {
                        IFeatureLayer theSeamlinelayer;
                        string theRasterLayerName, theRasterLayerDir;
                        // The shapefile is reopened from disk: its directory becomes the workspace
                        // and its file name without extension the feature class, so
                        // D:\work\svc.shp opens class svc in workspace D:\work.
                        string theSeamlineFileName = System.IO.Path.GetFileNameWithoutExtension(theImageService.SeamlineFilePath);
                        theRasterLayerName = System.IO.Path.GetFileName(theImageService.SeamlineFilePath);
                        theRasterLayerDir = System.IO.Path.GetDirectoryName(theImageService.SeamlineFilePath);

                        IFeatureClass aSeamLineFeatureclass;
                        ShapefileWorkspaceFactory pShapeWorkspaceFact = new ShapefileWorkspaceFactoryClass();
                        IFeatureWorkspace shapeWorkspace = (IFeatureWorkspace)pShapeWorkspaceFact.OpenFromFile((string)theRasterLayerDir, 0);
                        aSeamLineFeatureclass = shapeWorkspace.OpenFeatureClass(theSeamlineFileName);

                        // The existing seamline layer is pointed at the new feature class and made
                        // visible before AddSeamLineLayer; it is also the layer redrawn below, and
                        // a null layer skips the reassignment.
                        theSeamlinelayer = (IFeatureLayer)isdefLayer.SeamlineLayer;
                        if (theSeamlinelayer != null)
                        {
                            theSeamlinelayer.FeatureClass = aSeamLineFeatureclass;
                            theSeamlinelayer.Visible = true;
                        }
                        isdefLayer.AddSeamLineLayer(theImageService);

                        // Update the preview with seamline
                        IMxDocument thePreviewDoc = (IMxDocument)General.ArcApp.Document;
                        ILayer thePreviewLayer = isdefLayer.PreviewLayer;
                        if (thePreviewLayer != null)
                        {
                            // The preview layer is read again after UpdatePreview, then deleted
                            // and re-added, and the table of contents is refreshed.
                            isdefLayer.UpdatePreview();
                            thePreviewLayer = isdefLayer.PreviewLayer;
                            isdefLayer.Delete(thePreviewLayer);
                            isdefLayer.Add(thePreviewLayer);
                            thePreviewDoc.get_ContentsView(0).Refresh(null);
                        }

                        // Redraws only the geography phase for the seamline layer, limited to the
                        // display's current clip envelope.
                        thePreviewDoc.ActiveView.PartialRefresh(esriViewDrawPhase.esriViewGeography, theSeamlinelayer, thePreviewDoc.ActiveView.ScreenDisplay.ClipEnvelope);
                    }                    
                    // Rename the log window to Report
                    General.mypDockWin.Caption = General.ResourceTable.GetValue("ServiceEditor.Report");
                }
            }
            catch (Exception ex)
            {
                // Any exception is reported as Undefined with its message; the finally block still
                // runs afterwards.
                Status.Append((int)GenerateSeamlinesByRadiometry.StatusID.Undefined, General.ResourceTable.GetValue("GenerateSeamlinesByRadiometry.UnableToGenerateSeamline"), "", ex.Message.ToString());
                General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.StatusError, true, true);

            }
            finally
            { 
                // update the properties in TOC
                IServiceGroupLayer pServiceGroupLayer = (IServiceGroupLayer)General.GetApplication().TargetLayerCtrl.uiTargetCbo.SelectedItem;
                // Whatever the outcome, the workspace's current service is reset to the service of
                // the item selected in the target combo, if one is selected.
                if(pServiceGroupLayer != null)
                {
                    General.GetApplication().GetWorkSpace().SetCurrentService( pServiceGroupLayer.ImageService);
                }

                // Hide the animation
                General.ShowStatusAnimation(myStatusbar, false);

                // reset the progress bar for safeguard
                myStatusbar.ProgressBar.Position = 0; // start from beginning
                // The progress bar is reset to 0 and its animation stopped and hidden, so a run
                // that ends early leaves no bar behind.
                myStatusbar.PlayProgressAnimation(false);
                myStatusbar.ProgressAnimation.Hide();  
            }
        }
        #endregion

        public override bool Enabled
        {
            // The command is enabled only while General reports that the current service is in
            // edit mode.
            get { return General.CurrentServiceEditMode(); }
        }

        /// <summary>
        /// Rounded ProgressValue of the previous event; 0 means no run is in progress, so the next
        /// event restarts the bar.
        /// </summary>
        private int p;
        #region Progressor
        /// <summary>
        /// Call back function for updating the Progressor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void theMosaicManager_MosaicProgressing(object sender, ProcessProgressEventArgs e)
        {

            try
            {
                // The message and the log are updated only when the text differs from the current
                // message, so a text repeated in consecutive events is logged once.
                if (string.Compare(this.myProgressor.Message, e.ProgressText, false) != 0)
                {
                    this.myProgressor.Message = e.ProgressText;
                    General.LoggingForm.SetText(e.ProgressText);
                }
        
                // A value of 0, or the first event after a reset, puts the bar at 0 and shows it;
                // otherwise the position is set one below the value and Step moves it on, so 42
                // gives position 41 and then a step.
                if ((e.ProgressValue == 0) | (p == 0))
                {
                    myProgressor.Position = 0;
                    myProgressor.Show();
                }
                else
                {
                    myProgressor.Position = Convert.ToInt32(e.ProgressValue) - 1;
                    myProgressor.Step();
                    if (p == 0)
                    {
                        myProgressor.Show();
                    }
                    System.Windows.Forms.Application.DoEvents();
                }
                // Stores the rounded value, so 41.6 is kept as 42.
                p = (int)Math.Round(e.ProgressValue);

                // Convert.ToInt32 rounds, so values from 99.5 up to 100.5 count as completion: the
                // bar is filled, then hidden, the message is cleared and p is reset for the next
                // run.
                if (Convert.ToInt32(e.ProgressValue) == 100)
                {
                    myProgressor.Position = 100;
                    myProgressor.Step();
                    this.myProgressor.Hide();
                    this.myProgressor.Message = "";
                    p = 0;

                }
                // A Result of zero or less logs the event's Status and reports it at information
                // level.
                if (e.Result <= 0)
                {
                    General.LoggingForm.SetText(e.Status.ToTextString());
                    General.ReportStatus((ESRI.ImageServer.GeneralUtility.Status)e.Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.StatusInformation, false, true);
                }
            }
            catch (Exception)
            {
                // Any failure in the handler is swallowed after hiding the progress bar, so it
                // never propagates to the manager that raised the event.
                if (this.myProgressor != null)
                {
                    this.myStatusbar.ProgressBar.Hide();
                }
            }
        }
        #endregion

        #region Seamline
        /// <summary>
        /// Applies the mosaic dialog's answer: MosaicAllowableLists text says whether to add
        /// Seamline to the allowed methods, and DefaultMosaicMethod text says whether to also make
        /// it the default. Returns false when the answer or the ClientPropertiesXDefs XML cannot be
        /// read, or when an exception occurs.
        /// </summary>
        private bool UpdateMosaicMethod(string outputXML, string theAloowableMosaicMethods, string theClientDefaultMosaicMethod, ref ImageService theImageService)
        {
            string theClientPropertiesXDefs;
            XmlDocument theClientPropertiesXDefsXML;
            try
            {
                // Resets the shared Status under this method's name before parsing.
                Status.Clear( this.GetType().ToString() + ".UpdateMosaicMethod");
                XmlDocument theOutputXML = new XmlDocument();
                bool bIncludeSeamline, bUpdateDefaultMosaicMethod;

                //Handle MosaicAllowableLists node
                string xpathMosaicAllowableLists, xpathMosaicMethod;
                xpathMosaicAllowableLists = "//MosaicMethods/MosaicAllowableLists";
                xpathMosaicMethod = "//MosaicMethods/DefaultMosaicMethod";
                if (XmlUtility.LoadXml(outputXML, theOutputXML, Status) == false)
                {
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.StatusError, true, true);
                    return false;
                }
                if (XmlUtility.SelectNode(theOutputXML.DocumentElement, xpathMosaicAllowableLists, Status) == null)
                {
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.StatusError, true, true);
                    return false;
                }
                else
                {
                    // Convert.ToBoolean accepts only True or False text, in any case; other text
                    // throws and ends in the catch, which returns false.
                    bIncludeSeamline = Convert.ToBoolean(theOutputXML.SelectSingleNode(xpathMosaicAllowableLists).InnerText);
                }

                if (XmlUtility.SelectNode(theOutputXML.DocumentElement, xpathMosaicMethod, Status) == null)
                {
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.StatusError, true, true);
                    return false;
                }
                else
                {
                    bUpdateDefaultMosaicMethod = Convert.ToBoolean(theOutputXML.SelectSingleNode(xpathMosaicMethod).InnerText);
                }

                // The client property definitions are held as an XML string; they are parsed so
                // the MosaicMethod node can be edited and then serialized back.
                theClientPropertiesXDefs = theImageService.GetServiceProperty(ESRI.ImageServer.ServiceEditor.ImageService.ServiceProperty.ClientPropertiesXDefs);
                theClientPropertiesXDefsXML = new XmlDocument();
                if (XmlUtility.LoadXml(theClientPropertiesXDefs, theClientPropertiesXDefsXML, Status) == false)
                {
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.StatusError, true, true);
                    return false;
                }
                // When the include flag is false, nothing is written and the method still returns
                // true.
                if (bIncludeSeamline == true)
                {
                    // append "Seamline" to the allowable mosaic methods
                    if (string.Compare(theAloowableMosaicMethods, string.Empty) != 0)
                    {
                        // Appends with a ';' separator unless already present, so "None;Center"
                        // becomes "None;Center;Seamline"; an empty list becomes just "Seamline".
                        if (theAloowableMosaicMethods.Contains("Seamline") == false)
                        {
                            theAloowableMosaicMethods = theAloowableMosaicMethods + ";" + "Seamline";
                        }
                    }
                    else
                    {
                        theAloowableMosaicMethods = "Seamline";
                    }
                    if (theImageService.SetServiceProperty(ESRI.ImageServer.ServiceEditor.ImageService.ServiceProperty.ClientIntAllowedMosaicMethod, theAloowableMosaicMethods) == false)
                    {
                        Status.Append((int)GenerateSeamlinesByRadiometry.StatusID.UnableToAddSeamlineToMosaicMethod, General.ResourceTable.GetValue("GenerateSeamlinesByRadiometry.UnableToAddSeamlineToAllowableList"), "", "");
                        General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.StatusError, true, true);
                    }

                    // append seamline to theClientPropertiesXDefsXML
                    if ((theClientPropertiesXDefsXML.SelectSingleNode(@"//MosaicMethod") != null) && (!(theClientPropertiesXDefsXML.SelectSingleNode(@"//MosaicMethod").Attributes.GetNamedItem("MosaicMethod_LIST_") == null)))
                    {
                        // Runs only when both the node and the MosaicMethod_LIST_ attribute exist;
                        // TrimStart removes a leading ';', so an empty list becomes
                        // "Seamline:Seamline".
                        string theMosaicMethodLists = theClientPropertiesXDefsXML.SelectSingleNode(@"//MosaicMethod").Attributes.GetNamedItem("MosaicMethod_LIST_").InnerText;
                        if (theMosaicMethodLists.Contains("Seamline") == false)
                        {
                            theMosaicMethodLists = theMosaicMethodLists + ";" + @"Seamline:Seamline";
                            theClientPropertiesXDefsXML.SelectSingleNode(@"//MosaicMethod").Attributes.GetNamedItem("MosaicMethod_LIST_").InnerText = theMosaicMethodLists.TrimStart(new char[] { ';' });
                            theClientPropertiesXDefs = theClientPropertiesXDefsXML.OuterXml;
                        }
                    }

                    // Making Seamline the default updates both the MosaicMethod service property
                    // and the MosaicMethod node text, so the two copies stay in step.
                    if (bUpdateDefaultMosaicMethod == true)
                    {
                        if (theImageService.SetServiceProperty(ESRI.ImageServer.ServiceEditor.ImageService.ServiceProperty.MosaicMethod, @"Seamline") == false)
                        {
                            Status.Append((int)GenerateSeamlinesByRadiometry.StatusID.UnableToSetSeamlineAsDefault, General.ResourceTable.GetValue("GenerateSeamlinesByRadiometry.UnableToSetSeamlineAsDefault"), "", "");
                            General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.StatusError, true, true);
                        }
                        if (theClientPropertiesXDefsXML.SelectSingleNode(@"//MosaicMethod") != null)
                        {
                            theClientPropertiesXDefsXML.SelectSingleNode(@"//MosaicMethod").InnerText = @"Seamline";
                            theClientPropertiesXDefs = theClientPropertiesXDefsXML.OuterXml;
                        }
                    }
                    // Writes the definitions back even when no edit was made, using the string as
                    // it was read.
                    if (theImageService.SetServiceProperty(ESRI.ImageServer.ServiceEditor.ImageService.ServiceProperty.ClientPropertiesXDefs, theClientPropertiesXDefs) == false)
                    {
                        Status.Append((int)GenerateSeamlinesByRadiometry.StatusID.UnableToAddSeamlineToMosaicMethod, General.ResourceTable.GetValue("GenerateSeamlinesByRadiometry.UnableToAddSeamlineToAllowableList"), "", "");
                        General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.StatusError, true, true);
                    }           
                }
                
            }
            catch (Exception ex)
            {
                // Exceptions, including bad True/False text, are reported as Undefined and return
                // false.
                Status.Append((int)GenerateSeamlinesByRadiometry.StatusID.Undefined, General.ResourceTable.GetValue("GenerateSeamlinesByRadiometry.UnableToAddSeamlineToAllowableList"), "", ex.Message.ToString());
                General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.StatusError, true, true);
                return false;
            }
            // Also reached when property writes failed; those failures were only reported, not
            // returned.
            return true;
        }
        #endregion
    }
}
