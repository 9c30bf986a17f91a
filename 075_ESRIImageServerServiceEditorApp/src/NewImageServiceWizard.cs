/*
 * An ArcMap command that, when clicked, runs a wizard to gather settings for a new raster image
 * service and turns them into one XML script of ISCommand elements. An ISCommandGenerator builds
 * each command from the parsed wizard parameters, and each result's outer XML is appended under a
 * single ImageServer/ISCommand root, so the order of the calls is the order of the script. Most
 * failures append a StatusID code and a resource message to the shared Status, report it and stop.
 * A WizardReporter dialog then runs the script. If it succeeds and the service file exists, the
 * service is added to the focus map as an ISDefLayer in edit mode.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml;

using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Utility.BaseClasses;

using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Framework;

using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;

using System.IO;

using Microsoft.VisualBasic;

namespace ESRI.ImageServer.ServiceEditorApp
{
	/// <summary>
	/// Fixed COM class identifier under which this command is registered; Reg and UnReg below add
	/// it to and remove it from the ArcMap commands category.
	/// </summary>
	[Guid("BC0F7028-9D36-3827-BFFC-39F1C605F80E")]
    [System.CLSCompliant(false)]
	public class NewImageServiceWizard : BaseCommand 
	{
		#region Class Constructor
        /// <summary>
        /// Codes appended to Status with a resource message so a report shows which step failed.
        /// Note that the load-definition step reuses UnableTOGetNewImageDefinitionXml and the
        /// update-definition step reuses UnableTOGetUpdateMetadataXml.
        /// </summary>
        public enum StatusID
        {
            OK = 52224,
            WizardInitFailed = 52225,
            UnableToShowWizard = 52226,
            UnableToLoadWizardParameters = 52227,
            ISCommandGeneratorInitFailed = 52228,

            UnableTOGetNewImageDefinitionXml = 52229,
            UnableTOGetGenerateOverviewsXml = 52230,
            UnableTOGetVisualizeElevationXml = 52231,
            UnableTOGetUpdateMetadataXml = 52232,
            UnableTOGetAddDataXml = 52233,
            UnableTOGetBuildServiceXml = 52240,
            UnableTOGetCompileServiceXml = 52241,
            AppInitFailed = 52242,
            /// <summary>
            /// Only used as a placeholder.
            /// </summary>
            Undefined = 52479
        }

		/// <summary>
		/// The resource table has to be loaded before the BaseCommand fields below are filled,
		/// because every caption, tooltip and name is looked up in it by key.
		/// </summary>
		public NewImageServiceWizard()
		{
            // Created first so OnClick can clear and fill it on every click.
            Status = new GeneralUtility.Status(); 

			General.LoadResourceTable();

			//
			// Define the properties inherited from BaseCommand.
            // 
                m_caption = General.ResourceTable.GetValue("NewImageServiceWizard.Caption"); 
                // The key is looked up exactly as written here, so it must match the resource
                // entry's spelling character for character.
                m_category = General.ResourceTable.GetValue("CommandCatagory");
                m_message = General.ResourceTable.GetValue("NewImageServiceWizard.Message");
                m_toolTip = General.ResourceTable.GetValue("NewImageServiceWizard.ToolTip");
                m_name = General.ResourceTable.GetValue("NewImageServiceWizard.name");

			// Runs after the command fields are set, as the last step of construction.
			General.InitializeDocWindow();
		}
		#endregion

		#region overridden properties members (com registration)
		/// <summary>
		/// Called during COM registration with the class registry key, so ArcMap lists the command
		/// in its commands category.
		/// </summary>
		[ComRegisterFunction()]
		public static void Reg(string regKey)
		{
            ESRI.ArcGIS.Utility.CATIDs.MxCommands.Register(regKey);
		}

		/// <summary>
		/// Mirror of Reg, called when the assembly is unregistered.
		/// </summary>
		[ComUnregisterFunction()]
		public static void UnReg(string regKey)
		{
            ESRI.ArcGIS.Utility.CATIDs.MxCommands.Unregister(regKey);
		}

		#endregion

		#region Overriden Class Methods

		/// <summary>
		/// Occurs when this command is created
		/// </summary>
		/// <param name="hook">Instance of the application</param>
		public override void OnCreate(object hook)
		{

            General.ArcApp = (IApplication)hook;  
			// Only an IApplication hook is kept; OnClick relies on General.ArcApp and m_MxDoc set
			// here.
			if (!(hook is IApplication))
				return;

			General.ArcApp = (IApplication)hook;
			// The document is cast through object to IMxDocument; m_MxDoc is later used to set the
			// active view extent after the service is added.
			m_MxDoc = (IMxDocument)(object)General.ArcApp.Document;
		}

		/// <summary>
		/// Occurs when this command is clicked
		/// </summary>
		public override void OnClick()
		{
            // Clearing with the method name as context keeps messages from an earlier click out of
            // this run's report.
            Status.Clear(this.GetType().ToString() + ".OnClick");

			try
			{
                // Without a licence the command stops quietly; nothing is reported from here.
                if (General.GetApplication().CheckForLicence().Equals(false))
                {
                    return;
                }

                // Says whether a separate CompileService command is still needed; it is cleared
                // when the compile flag can be set inside the rebuilt build command instead.
                bool PerformCompile = false; 

                XmlDocument ISCmd = new XmlDocument();
                // Script root; every generated command is appended as a child of ISCommand, in
                // call order.
                ISCmd.LoadXml("<ImageServer><ISCommand/></ImageServer>");

                ESRI.ImageServer.ServiceEditorUI.NewImageServiceWizard _wizard = new ESRI.ImageServer.ServiceEditorUI.NewImageServiceWizard();  
                // Passes the ArcMap main window handle to the wizard so it can be shown over
                // ArcMap.
                _wizard.FormHandle = new System.IntPtr( General.ArcApp.hWnd ); 

                // The application object is initialized only to check that it can be; on success
                // the reference is dropped and not used again.
                ISGlobal.IApplication app = new ISGlobal.Application();
                if (!app.Initialize())
                {
                    Status.Append((int)StatusID.AppInitFailed, General.ResourceTable.GetValue("Wizard.AppInitFailed"));
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), GeneralUtility.IStatus.StatusType.Failure, true, true);
                    return;
                }
                else
                {
                   app = null; 
                }

                // The wizard is set up for a raster service with an empty second argument.
                if (!_wizard.Init(ESRI.ImageServer.ServiceEditorUI.IWizard.ServiceType.Raster, ""))
                {
                    Status.Append((int)StatusID.WizardInitFailed, General.ResourceTable.GetValue("Wizard.WizardInitFailed"));
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), GeneralUtility.IStatus.StatusType.Failure, true, true);
                    return;
                }

                if (!_wizard.Show())
                {
                    // The wizard's own status goes in first, then this command's code, so the
                    // report lists the cause before the context.
                    Status.Append(_wizard.Status);
                    Status.Append((int)StatusID.UnableToShowWizard, General.ResourceTable.GetValue("Wizard.UnableToShowWizard"));
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), GeneralUtility.IStatus.StatusType.Failure, true, true);
                    return;
                }

                // check if the wizard set any parameters
                // if nothing is set ( possibly the user has clicked OK )
                // do nothing
                if (string.IsNullOrEmpty(_wizard.Parameters))
                {
                    // do nothing
                    return;
                }

                XmlDocument WizardParameters = new XmlDocument();
                // LoadXml adds its own parse messages to Status before this code adds the StatusID
                // entry.
                if (!GeneralUtility.XmlUtility.LoadXml(_wizard.Parameters, WizardParameters, Status))
                {
                    Status.Append((int)StatusID.UnableToLoadWizardParameters, General.ResourceTable.GetValue("Wizard.UnableToLoadWizardParameters"));
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), GeneralUtility.IStatus.StatusType.Failure, true, true);
                    return;
                }

                
                // One generator serves every command below; its Status is merged into ours when a
                // step fails.
                ISCommandGenerator ISCmdGen = new ISCommandGenerator();
                if (!ISCmdGen.init())
                {
                    // not good.. croak.
                    Status.Append(ISCmdGen.Status);
                    Status.Append((int)StatusID.ISCommandGeneratorInitFailed, General.ResourceTable.GetValue("Wizard.ISCommandGeneratorInitFailed"));
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), GeneralUtility.IStatus.StatusType.Failure, true, true);
                    return;
                }

                // The new service definition must be the first command in the script, since later
                // commands refer to the service it creates.
                XmlNode CurrentNode = ISCmdGen.GetNewServiceDefinitionISCommand(WizardParameters);
                if (CurrentNode == null)
                {
                    Status.Append(ISCmdGen.Status);
                    Status.Append((int)StatusID.UnableTOGetNewImageDefinitionXml, General.ResourceTable.GetValue("Wizard.UnableTOGetNewImageDefinitionXml"));
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), GeneralUtility.IStatus.StatusType.Failure, true, true);
                    return;
                }

                // The projection text from the new definition is kept so AddData commands that do
                // not force their default spatial reference can be given the service's output
                // projection.
                string WizardOutputSpatialReference = CurrentNode.SelectSingleNode("//Command/Arguments/NewServiceParameters/Srs/Prj").InnerText;

                // Appending through InnerXml string concatenation re-parses the existing children
                // plus the new node's XML, keeping earlier commands in front.
                ISCmd.SelectSingleNode(ImageServer_ISCommand).InnerXml = ISCmd.SelectSingleNode(ImageServer_ISCommand).InnerXml + CurrentNode.OuterXml;



                // The load-definition command follows immediately, so later commands act on the
                // loaded service.
                CurrentNode = ISCmdGen.GetLoadImageServiceDefinitionISCommand(WizardParameters);
                if (CurrentNode == null)
                {
                    Status.Append(ISCmdGen.Status);
                    Status.Append((int)StatusID.UnableTOGetNewImageDefinitionXml, General.ResourceTable.GetValue("Wizard.UnableTOGetNewImageDefinitionXml"));
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), GeneralUtility.IStatus.StatusType.Failure, true, true);
                    return;
                }

                ISCmd.SelectSingleNode(ImageServer_ISCommand).InnerXml = ISCmd.SelectSingleNode(ImageServer_ISCommand).InnerXml + CurrentNode.OuterXml;

                // Get Visualize Elevation Options from Wizard.
                // Note: this has to be done before calling
                // ValidateMetadataWizardParameters because we don't 
                // want to collect metadata for a service that already exists.
                if (WizardParameters.SelectSingleNode("//ImageServer/ServiceEditor/NewImageServiceWizard/Visualize/PerformVisualize") != null)
                {
                    // Visualization is added only when PerformVisualize and Enabled are both true;
                    // text that does not parse counts as false. The Enabled node is read only when
                    // the PerformVisualize node exists.
                    bool PerformBuildVisualization = GeneralUtility.StringUtility.ToBoolean(
                        WizardParameters.SelectSingleNode("//ImageServer/ServiceEditor/NewImageServiceWizard/Visualize/PerformVisualize").InnerText, false);

                    bool VisualizeEnabled = GeneralUtility.StringUtility.ToBoolean(
                        WizardParameters.SelectSingleNode("//ImageServer/ServiceEditor/NewImageServiceWizard/Visualize/Enabled").InnerText, false);
                    
                    if (PerformBuildVisualization && VisualizeEnabled)
                    {
                        CurrentNode = ISCmdGen.GetVisualizeISCommand(WizardParameters);
                        if (CurrentNode == null)
                        {
                            Status.Append(ISCmdGen.Status);
                            Status.Append((int)StatusID.UnableTOGetVisualizeElevationXml, General.ResourceTable.GetValue("Wizard.UnableTOGetVisualizeElevationXml"));
                            General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), GeneralUtility.IStatus.StatusType.Failure, true, true);
                            return;
                        }

                        ISCmd.SelectSingleNode(ImageServer_ISCommand).InnerXml = ISCmd.SelectSingleNode(ImageServer_ISCommand).InnerXml + CurrentNode.OuterXml;
                    }
                    
                }


                // Validation failures are reported with the generator's status alone; no StatusID
                // is appended here.
                if (!ISCmdGen.ValidateMetadataWizardParameters(WizardParameters))
                {
                    General.ReportStatus(ISCmdGen.Status, General.ResourceTable.GetValue("ServiceEditorTitle"), GeneralUtility.IStatus.StatusType.Failure, true, true);
                    return;

                }

                // The metadata update command is appended after the optional visualize command and
                // before the update-definition command.
                CurrentNode = ISCmdGen.GetUpdateMetadataISCommand(WizardParameters);
                if (CurrentNode == null)
                {
                    Status.Append(ISCmdGen.Status);
                    Status.Append((int)StatusID.UnableTOGetUpdateMetadataXml, General.ResourceTable.GetValue("Wizard.UnableTOGetUpdateMetadataXml"));
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), GeneralUtility.IStatus.StatusType.Failure, true, true);
                    return;
                }
                ISCmd.SelectSingleNode(ImageServer_ISCommand).InnerXml = ISCmd.SelectSingleNode(ImageServer_ISCommand).InnerXml + CurrentNode.OuterXml;


                // A failure here reports the metadata code, UnableTOGetUpdateMetadataXml.
                CurrentNode = ISCmdGen.GetUpdateDefinitionISCommand(WizardParameters);
                if (CurrentNode == null)
                {
                    Status.Append(ISCmdGen.Status);
                    Status.Append((int)StatusID.UnableTOGetUpdateMetadataXml, General.ResourceTable.GetValue("Wizard.UnableTOGetUpdateMetadataXml"));
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), GeneralUtility.IStatus.StatusType.Failure, true, true);
                    return;
                }
                ISCmd.SelectSingleNode(ImageServer_ISCommand).InnerXml = ISCmd.SelectSingleNode(ImageServer_ISCommand).InnerXml + CurrentNode.OuterXml;

                // now append all AddData commands
                foreach (XmlNode AddDataNodes in WizardParameters.SelectSingleNode("//ImageServer/ServiceEditor/NewImageServiceWizard").ChildNodes)
                {
                    // Matching ignores case and surrounding spaces, so a child named "addraster"
                    // or " AddRaster " is taken too; other children are skipped.
                    if (AddDataNodes.Name.Trim().ToUpper() == "AddRaster".ToUpper())
                    {
                        // Each AddRaster node is wrapped in its own minimal parameters document,
                        // so the generator sees one raster at a time. For example, three AddRaster
                        // children give three AddData commands in document order.
                        XmlDocument tmpParameters = new XmlDocument();
                        tmpParameters.LoadXml("<ImageServer><ServiceEditor><NewImageServiceWizard/></ServiceEditor></ImageServer>");

                        tmpParameters.SelectSingleNode("//ImageServer/ServiceEditor/NewImageServiceWizard").InnerXml = AddDataNodes.OuterXml;
                        CurrentNode = ISCmdGen.GetAddDataISCommand(tmpParameters);

                        // A missing ForceDefaultSrs node yields "True" and unparseable text yields
                        // true, so DefaultSrs is overwritten with the service projection only when
                        // the flag is explicitly false.
                        bool AddrForceUseDefaultSrs = GeneralUtility.StringUtility.ToBoolean(
                            GeneralUtility.XmlUtility.GetNodeText(CurrentNode, "//ProcessParameters/ForceDefaultSrs", "True"), true);
                        if (!AddrForceUseDefaultSrs)
                        {
                            GeneralUtility.XmlUtility.SetNodeText(CurrentNode, "//ProcessParameters/DefaultSrs", WizardOutputSpatialReference, false, Status);
                        }

                        if (CurrentNode == null)
                        {
                            Status.Append(ISCmdGen.Status);
                            Status.Append((int)StatusID.UnableTOGetAddDataXml, General.ResourceTable.GetValue("Wizard.UnableTOGetAddDataXml"));
                            General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), GeneralUtility.IStatus.StatusType.Failure, true, true);
                            return;
                        }
                        ISCmd.SelectSingleNode(ImageServer_ISCommand).InnerXml = ISCmd.SelectSingleNode(ImageServer_ISCommand).InnerXml + CurrentNode.OuterXml;
                    }
                }


                // The first build command is made with its overview flag false; if overviews are
                // requested, a second build with the flag true is appended after the overview
                // command.
                CurrentNode = ISCmdGen.GetBuildISCommand(WizardParameters, false);
                if (CurrentNode == null)
                {
                    Status.Append(ISCmdGen.Status);
                    Status.Append((int)StatusID.UnableTOGetBuildServiceXml, General.ResourceTable.GetValue("Wizard.UnableTOGetBuildServiceXml"));
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), GeneralUtility.IStatus.StatusType.Failure, true, true);
                    return;
                }
                ISCmd.SelectSingleNode(ImageServer_ISCommand).InnerXml = ISCmd.SelectSingleNode(ImageServer_ISCommand).InnerXml + CurrentNode.OuterXml;




                // Get Compile Service option from Wizard.
                if (WizardParameters.SelectSingleNode("//ImageServer/ServiceEditor/NewImageServiceWizard/Action/CompileService") != null)
                {
                    // CompileService defaults to false when its text does not parse.
                    PerformCompile = GeneralUtility.StringUtility.ToBoolean(
                        WizardParameters.SelectSingleNode("//ImageServer/ServiceEditor/NewImageServiceWizard/Action/CompileService").InnerText, false);
                }


                // Get Generate Overviews Options from Wizard.
                // This has to be done before the service is compiled!
                if (WizardParameters.SelectSingleNode("//ImageServer/ServiceEditor/NewImageServiceWizard/Action/GenerateOverviews") != null)
                {
                    // As the existing note says, this block must run before the compile decision
                    // below, because it may fold compilation into the rebuilt build command.
                    bool PerformGenerateOverviews = GeneralUtility.StringUtility.ToBoolean(
                        WizardParameters.SelectSingleNode("//ImageServer/ServiceEditor/NewImageServiceWizard/Action/GenerateOverviews").InnerText, false);

                    if (PerformGenerateOverviews)
                    {
                        // Order within this block: overviews command, then a build command with
                        // the overview flag set. Both come after the first build.
                        CurrentNode = ISCmdGen.GetGenerateOverviewsISCommand(WizardParameters);
                        if (CurrentNode == null)
                        {
                            Status.Append(ISCmdGen.Status);
                            Status.Append((int)StatusID.UnableTOGetGenerateOverviewsXml, General.ResourceTable.GetValue("Wizard.UnableTOGetGenerateOverviewsXml"));
                            General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), GeneralUtility.IStatus.StatusType.Failure, true, true);
                            return;
                        }

                        ISCmd.SelectSingleNode(ImageServer_ISCommand).InnerXml = ISCmd.SelectSingleNode(ImageServer_ISCommand).InnerXml + CurrentNode.OuterXml;

                        //// now re-generate the build command  with generate overviews flag set to true.
                        CurrentNode = ISCmdGen.GetBuildISCommand(WizardParameters, true);
                        // The rebuilt build command is appended after the overviews command, so
                        // the script builds once without overviews and once with them.
                        if (CurrentNode == null)
                        {
                            Status.Append(ISCmdGen.Status);
                            Status.Append((int)StatusID.UnableTOGetBuildServiceXml, General.ResourceTable.GetValue("Wizard.UnableTOGetBuildServiceXml"));
                            General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), GeneralUtility.IStatus.StatusType.Failure, true, true);
                            return;
                        }

                        // When compile is requested and the rebuilt build's CompileService node is
                        // set to True, the separate compile command is dropped. If setting the
                        // node fails, PerformCompile stays true and a separate command is appended
                        // below. Trace: CompileService and GenerateOverviews both true gives
                        // build, overviews, build with compile; CompileService alone gives build,
                        // then compile.
                        if (PerformCompile)
                        {
                            if (GeneralUtility.XmlUtility.SetNodeText(CurrentNode, "//CompileService", "True", Status))
                            {
                                PerformCompile = false;
                            } 
                            
                        }

                        ISCmd.SelectSingleNode(ImageServer_ISCommand).InnerXml = ISCmd.SelectSingleNode(ImageServer_ISCommand).InnerXml + CurrentNode.OuterXml;
                    } // end if PerformGenerateOverviews

                }




                // Reached with true only if compile was requested and was not folded into a
                // rebuilt build command.
                if (PerformCompile)
                {
                    CurrentNode = ISCmdGen.GetCompileServiceISCommand(WizardParameters);
                    if (CurrentNode == null)
                    {
                        Status.Append(ISCmdGen.Status);
                        Status.Append((int)StatusID.UnableTOGetCompileServiceXml, General.ResourceTable.GetValue("Wizard.UnableTOGetCompileServiceXml"));
                        General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), GeneralUtility.IStatus.StatusType.Failure, true, true);
                        return;
                    }

                    ISCmd.SelectSingleNode(ImageServer_ISCommand).InnerXml = ISCmd.SelectSingleNode(ImageServer_ISCommand).InnerXml + CurrentNode.OuterXml;

                }


                
                // The reporter dialog executes the assembled script and records whether the
                // process succeeded.
                WizardReporter w = new WizardReporter(); 
                  
                // save for debug
                try
                {
                    // Copies of the script and parameters are written to the TEMP folder. Any
                    // error, including a missing TEMP variable, is swallowed so it cannot stop the
                    // run.
                    ISCmd.Save(Path.Combine(Environment.GetEnvironmentVariable("TEMP"), "ISCommand_Debug.ISCmd"));
                    WizardParameters.Save(Path.Combine(Environment.GetEnvironmentVariable("TEMP"), "ISWizard_Debug.xml"));
                }
                catch
                {
                    // ignore
                }

                w.Text = General.ResourceTable.GetValue("Wizard.CreatingNewImageService");
                // InnerXml of the document is the whole ImageServer element with every appended
                // command.
                w.ISCommandSource = ISCmd.InnerXml;
                // Modal call; the steps below run only after the dialog closes.
                w.ShowDialog();

				// The non-short-circuit & evaluates both sides, and both must be true: the service
				// file named by the generator exists and the reporter's process succeeded.
				if (File.Exists(ISCmdGen.ImageServiceFile) & (w.myProcessSucceeded))
				{
                    // Copies the command script into the new service's folder, marked as coming
                    // from the new-service wizard.
                    General.CopyISCommandScript(Path.GetDirectoryName(ISCmdGen.ImageServiceFile), General.WizardType.NewServiceWizard); 

					ISDefLayer m_ISDefLayer = new ISDefLayer();            
					// If the service cannot be loaded into the layer, the command ends without a
					// report.
					if (!m_ISDefLayer.AddService(ISCmdGen.ImageServiceFile))
                        return;
						
					// The layer is put in edit mode and the active view is zoomed to its area of
					// interest before the layer is added to the map.
					m_ISDefLayer.EditMode = true;
                    //access mapctrl extent
					m_MxDoc.ActiveView.Extent = m_ISDefLayer.AreaOfInterest;
					m_MxDoc.ActiveView.Refresh();

					IMxDocument MyIMxDoc = null;
					Map MyIMap = null;
					MyIMxDoc = (IMxDocument)General.ArcApp.Document;
					// The focus map is cast to the concrete Map class to add the layer.
					MyIMap = (Map) MyIMxDoc.FocusMap;
					ILayer l2add = (ILayer)m_ISDefLayer;
					// A preview layer is created from the layer's full name only if none exists
					// yet.
					if (m_ISDefLayer.PreviewLayer == null)
					{
						m_ISDefLayer.AddPreviewLayer(m_ISDefLayer.myFullName);
					}

					// Adding to the focus map happens last, after edit mode, extent and preview
					// are set.
					MyIMap.AddLayer(l2add); 
				}

				return;

			}
			catch (Exception ex)
			{
				// Any exception is shown as a bare message box with only its message; Status is
				// not reported on this path.
				Interaction.MsgBox(ex.Message.ToString(), Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
			}
			finally
			{
			}


		}
        #endregion
        #region Member Variables
            private string myLayerName;
            /// <summary>
            /// Public and shared across all steps of a click; cleared at the start of each OnClick.
            /// </summary>
            public GeneralUtility.Status Status;
			/// <summary>
			/// Set in OnCreate; OnClick uses it to change and refresh the active view.
			/// </summary>
			private ESRI.ArcGIS.ArcMapUI.IMxDocument m_MxDoc;
            /// <summary>
            /// XPath of the container that every generated command is appended to.
            /// </summary>
            private const string ImageServer_ISCommand = "//ImageServer/ISCommand";
        #endregion


		#region Overriden Class Properties

        /// <summary>
        /// Always returns 0.
        /// </summary>
        public override int HelpContextID
        {
            get
            {
                int functionReturnValue = 0;

                return functionReturnValue;
            }
        }

        /// <summary>
        /// The command is disabled while General.ProcessGoingOn is set, so it cannot be started
        /// again while a process is running.
        /// </summary>
        public override bool Enabled
        {
            get
            {
                return !(General.ProcessGoingOn);
            }
        }
        #endregion


    }
}
