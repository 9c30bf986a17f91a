/*
 * Edits the raster process definition (RPDef) files of an image service from ArcMap, in two
 * stages. A click runs the RPDefManager wizard on the footprint layer of the group layer picked in
 * the target combo box. The wizard's parameter hashtable is turned into an XML command by copying
 * chunks of templates embedded in the assembly; the command is saved to the temp folder and shown
 * in a WizardReporter dialog, with the layer passed under the key ServiceEditor.GroupLayer.
 * ExecuteCommand later takes command text. For EditRasterDatasets, EditRPDef reads the group layer
 * under that same key from the environment given to CommandEnvironment, opens each distinct
 * RASTERSRC file of the chosen footprints, applies the command's sections and saves each file in
 * place. Failures collect in the shared myStatus, and progress and summaries go to the native
 * ISGlobal logger.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

using ESRI.ArcGIS.Utility.BaseClasses;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

using ESRI.ImageServer.GeneralUtility;
using ESRI.ImageServer.ArcUtility;
using ESRI.ImageServer.ServiceEditor;
using ESRI.ImageServer.RPDefGenerator;
using ESRI.ImageServer.ServiceEditorUI;
using ESRI.ImageServer.ISGlobal;
using ESRI.ImageServer.TableDefWindowController;
using IApplication = ESRI.ArcGIS.Framework.IApplication;
using IStatus = ESRI.ImageServer.GeneralUtility.IStatus;

namespace ESRI.ImageServer.ServiceEditorApp
{
	[CLSCompliant(false), 
	Guid("A597DF79-94A2-42ec-B375-E2D0EB1AD330")]
	public partial class RPDefEditor : BaseCommand, ICommandHandler
{
		/// <summary>
		/// Codes appended to myStatus together with a resource-table message. OK starts the block
		/// and each failure code follows it in turn. Undefined is the code that the recording catch
		/// blocks use for an exception message, and OnClick also uses it when the temp copy of the
		/// command cannot be saved.
		/// </summary>
		public enum StatusID
		{
			OK = 56064,
			InvalidGroupLayer = 56065,
			InvalidFootPrintLayer = 56066,
			InvalidRPDef = 56067,
			FailedToSaveRPDef = 56068,
			FailedToLoadISCmdTemplate = 56069,
			FailedToCreateISCmd = 56070,
			FailedToInitializeWizard = 56071,
			FailedToLoadISCmd = 56072,
			FailedToCreateRasterDatasetISCmd = 56073,
			Undefined = 56319
		}

		/// <summary>
		/// ArcMap document taken from the hook in OnCreate, and only set when the hook is an
		/// IApplication.
		/// </summary>
		private IMxDocument m_MxDoc;
		/// <summary>
		/// Environment injected through the CommandEnvironment setter. EditRPDef reads the group
		/// layer from it and myRPDefEditor_Progressing reports to it, so it must be set before
		/// ExecuteCommand runs an edit; otherwise those calls hit a null reference.
		/// </summary>
		private ICommandEnvironment myCommandDespatcher;
		private Microsoft.VisualBasic.Collection RPDefColl1 = new Microsoft.VisualBasic.Collection();
		private Microsoft.VisualBasic.Collection RasterIdsColl = new Microsoft.VisualBasic.Collection();
		/// <summary>
		/// Semicolon-joined text of RPDef files that parsed as XML but were rejected by
		/// RPDefDocument.Open. EditRPDef keeps one pending entry here; the next failure is joined
		/// to it, both are logged together and the field is emptied. As a field it keeps its value
		/// between EditRPDef calls.
		/// </summary>
		private string strFailedRPDef = "";
		private IServiceGroupLayer myGroupLayer;

		/// <summary>
		/// XPath expressions and command names used to read command documents. The Arguments paths
		/// match the sections FillISCommamd appends under the Arguments element of the
		/// RPDefEditor.ISCmd skeleton.
		/// </summary>
		private const string CmdNameISCommand_CmdName = "//Command/Name";
		private const string SelectionSetISCommand_SelectionSet = "//Command/Arguments/SelectQuery";
		/// <summary>
		/// ExecuteCommand switches on these two names read from Command/Name.
		/// </summary>
		private const string CmdName_Selection = "SelectRPDefs";
		private const string CmdNameISCommand_Edit = "EditRasterDatasets";
		/// <summary>
		/// Dataset chunk path in the RPDefEditorPars.ISCmd chunk template, not in the finished
		/// command.
		/// </summary>
		private const string CmdNameISCmd_RDataset = "//Command/ModifyRasterDatasetDefinition";
		private const string RasterDatasetISCommand_RasterDataset = "//Command/Arguments/ModifyRasterDatasetDefinition";
		private const string RasterItemISCommand_RasterItem = "//Command/Arguments/ModifyRasterDefinition";
		private const string AdvancedPropertiesISCommand_AdvancedProperties = "//Command/Arguments/GetAdvancedProperties";
		private const string Search_Replace = "//Command/Arguments/SearchReplace/SearchItem";
		private const string RasterSourcePaths = "//Command/Arguments/ReplaceRasterSource/RasterSource";
		/// <summary>
		/// EditRPDef compares the inner text of this Options element with yes, ignoring case, to
		/// decide whether to edit every footprint feature instead of only the selection.
		/// </summary>
		private const string IgnoreSelection = "//Command/Arguments/Options";
		private const string CmdName_RasterDataSet = "GetRasterDatasetProperties";
		private const string CmdName_RasterItem = "GetRasterItemProperties";
		private const string CmdName_GetAdvancedProperties = "GetAdvancedProperties";

		public bool myProcessSelectionSet;
		private string ISDefFile;
		/// <summary>
		/// Reused by every ExecuteCommand call, which reloads it from the incoming text before
		/// reading the command name.
		/// </summary>
		private XmlDocument CmdXml = new XmlDocument();
		/// <summary>
		/// Created on the first ValidateRPDef call from that call's workspace and kept afterwards,
		/// so later calls reuse it even when they pass another workspace.
		/// </summary>
		private ESRI.ImageServer.ServiceEditor.Validator myValidator;
		private ESRI.ImageServer.ISGlobal.Reporter myReporter = new ESRI.ImageServer.ISGlobal.ReporterClass();
		/// <summary>
		/// Status shared by most methods. Each one calls Clear with its own name as source before
		/// appending, so a nested call such as GenerateISCommand into FillISCommamd discards what
		/// its caller had recorded, and Status shows only the entries of the last method that
		/// cleared it.
		/// </summary>
		public ESRI.ImageServer.GeneralUtility.Status myStatus = new ESRI.ImageServer.GeneralUtility.Status();

		/// <summary>
		/// Native logging entry points in ISGlobal.Dll with ANSI-default string marshalling. Only
		/// LogMessage is called in this class, with myStatus.DefaultSource as the source.
		/// </summary>
		[DllImport("ISGlobal.Dll", EntryPoint = "ISGlobal_Reporter_LogStatus", ExactSpelling = true, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
		public static extern bool ISGlobal_Reporter_LogStatus(string statusXml);

		[DllImport("ISGlobal.Dll", EntryPoint = "ISGlobal_Reporter_LogMessage", ExactSpelling = true, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
		public static extern bool ISGlobal_Reporter_LogMessage(string source, string message);

		/// <summary>
		/// Called by the ArcMap framework with the application object. The hook is stored in
		/// General.ArcApp, and only when it is an IApplication is its document taken as the ArcMap
		/// document.
		/// </summary>
		override public void OnCreate(Object hook) 
		{
			General.ArcApp = (IApplication) hook;
			if (!(hook is IApplication))
				return;

			General.ArcApp = (IApplication) hook;

			m_MxDoc = (IMxDocument) General.ArcApp.Document;
		}

	    /// <summary>
	    /// The resource table must be loaded first, because the caption, category, message, tooltip
	    /// and name the framework shows all come from its keys.
	    /// </summary>
	    public RPDefEditor()
		{	
			General.LoadResourceTable();
			m_caption = General.ResourceTable.GetValue("RPDefEditor.Caption");
			m_category = General.ResourceTable.GetValue("CommandCatagory");

			m_message = General.ResourceTable.GetValue("RPDefEditor.Message");

			m_toolTip = General.ResourceTable.GetValue("RPDefEditor.ToolTip");

			m_name = General.ResourceTable.GetValue("RPDefEditor.Name");			
		}

		/// <summary>
		/// Runs the editing wizard for the image service picked in the target-layer combo box. When
		/// the wizard returns parameters, it builds the XML command and opens the reporter dialog
		/// with it. Each early failure appends a StatusID entry and reports it as an error; an
		/// exception anywhere is only appended to myStatus, without a report.
		/// </summary>
		public override void OnClick()
		{
			try
			{
				// Clearing here makes OnClick the source of the entries that follow, until
				// GenerateISCommand clears the status again.
				myStatus.Clear(this.GetType().ToString() + ".OnClick");

				RPDefManager pRPDefManager = new RPDefManager();

                IServiceGroupLayer pGroupLayer;
		// The combo box item is cast directly. No selection gives null and the InvalidGroupLayer
		// report below; an item of another type throws and ends in the outer catch.
		pGroupLayer = (IServiceGroupLayer)General.GetApplication().TargetLayerCtrl.uiTargetCbo.SelectedItem;
				if( pGroupLayer == null) {
							myStatus.Append((long)StatusID.InvalidGroupLayer, General.ResourceTable.GetValue("RPDefEditor.InvalidGroupLayer"), "", "");
					General.ReportStatus(myStatus, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Error, true, true);
					return;
				}

                // Static title the wizard uses: the image service name plus the .ISDef extension,
                // for example Roads.ISDef for a service named Roads.
                RPDefManager.ImageServiceTitle = pGroupLayer.ImageService.Name + ".ISDef";

				// A group layer without a footprint layer cannot be edited, because both the
				// wizard and EditRPDef work from its features.
				if (pGroupLayer.FootprintLayer == null) 
				{
					myStatus.Append((long)StatusID.InvalidFootPrintLayer, General.ResourceTable.GetValue("RPDefEditor.InvalidFootPrintLayer"), "", "");									
					General.ReportStatus(myStatus, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Error, true, true);
					return;
				}

				// The footprint layer is handed to the wizard as a concrete FeatureLayer; another
				// layer type throws into the outer catch.
				pRPDefManager.SetFootprintLayer = (ESRI.ArcGIS.Carto.FeatureLayer)pGroupLayer.FootprintLayer;
				// ParametersIs is static and survives between clicks, so it is emptied before Init
				// to keep tasks from an earlier run out of this command.
				if(RPDefManager.ParametersIs !=null)
				{
					RPDefManager.ParametersIs.Clear();
				}
				// Init and onShow failures both report FailedToInitializeWizard, so the message
				// does not tell the two steps apart.
				if (pRPDefManager.Init(General.ArcApp.hWnd)== false)
				{
					myStatus.Append((long)StatusID.FailedToInitializeWizard, General.ResourceTable.GetValue("RPDefEditor.FailedToInitializeWizard"), "", "");
					General.ReportStatus(myStatus, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Error, true, true);
					return;
				}

				if(pRPDefManager.onShow()==false)
				{
					myStatus.Append((long)StatusID.FailedToInitializeWizard, General.ResourceTable.GetValue("RPDefEditor.FailedToInitializeWizard"), "", "");
					General.ReportStatus(myStatus, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Error, true, true);
					return;
				}

				// An empty parameter set means the wizard produced no task, so no command is built
				// and no dialog is shown.
				if(RPDefManager.ParametersIs.Count >0)
				{
					XmlDocument pISCmd = new XmlDocument();
					// GenerateISCommand fills pISCmd in place through the ref parameter; on false,
					// the FailedToCreateISCmd entry is appended after whatever the generator
					// recorded.
					if (GenerateISCommand(RPDefManager.Parameters, ref pISCmd) == false)
					{
						myStatus.Append((long)StatusID.FailedToCreateISCmd, General.ResourceTable.GetValue("RPDefEditor.FailedToCreateISCmd"), "", "");
						General.ReportStatus(myStatus, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Error, true, true);										
						return;
					}

					WizardReporter dlgWizardReporter = new WizardReporter();

					try 
					{
						// A copy of the command is written to the temp folder. A failed save is
						// only recorded, so the dialog still opens with the command.
						pISCmd.Save(Path.Combine(General.GetTempPath(), "RPDefEditor_ISCommand.ISCmd"));
					} 
					catch (Exception exc) 
					{
						myStatus.Append((long) StatusID.Undefined, exc.Message.ToString(), "", "");
					}

					// The same combo box item, this time cast to ISDefLayer, is what the dialog
					// receives as the group layer.
					theISDefLayer = (ISDefLayer)General.GetApplication().TargetLayerCtrl.uiTargetCbo.SelectedItem;

					dlgWizardReporter.Text = General.ResourceTable.GetValue("WizardReporter.Text");
					// The dialog receives the command as text, the inner XML of the document, not
					// as the document itself.
					dlgWizardReporter.ISCommandSource = pISCmd.InnerXml;

					dlgWizardReporter.CD.AddGlobalObject("ServiceEditor.GroupLayer", theISDefLayer);

					dlgWizardReporter.ShowDialog();
				}
			}
			catch (Exception exc2)
			{
				myStatus.Append((long) StatusID.Undefined, exc2.Message.ToString(), "", "");
			}									
		}

        public override bool Enabled
        {

            get
            {
                // The command is clickable only while the service editor reports its edit mode.
                return General.CurrentServiceEditMode();
            }
        }

		public bool NewImageServiceDefinition ()
		{
			return false;
		}

		/// <summary>
		/// Loads an ISCmd template embedded in this assembly. The resource bytes are copied to a
		/// same-named file in the TEMP folder, loaded into loadXml, and the file is deleted. A
		/// blank name loads nothing and returns true. A missing resource yields a null stream whose
		/// Length access throws; the catch records the message and returns false.
		/// </summary>
		public bool LoadRPDefISCommandTemplateDocument(ref XmlDocument loadXml, string theInputFile)
		{
			try 
			{
				if (theInputFile.Trim() != "") 
				{
					System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
					// Manifest names are the namespace prefix plus the file name, so
					// RPDefEditor.ISCmd is looked up as
					// ESRI.ImageServer.ServiceEditorApp.RPDefEditor.ISCmd.
					Stream myStream = myAssembly.GetManifestResourceStream("ESRI.ImageServer.ServiceEditorApp." + theInputFile);
					
					// An unset TEMP variable gives null here, Path.Combine throws, and the method
					// returns false through the catch.
					string outFileName = Path.Combine(System.Environment.GetEnvironmentVariable("TEMP"), theInputFile);
					
					// The buffer is exactly the stream length (Length - 1 + 1), and a single Read
					// call is issued for the whole of it.
					byte[] byteArray = new byte[(int)(myStream.Length - 1) + 1];
					myStream.Read(byteArray, 0, (int)myStream.Length);

					FileStream outputFileStream  = new FileStream(outFileName, FileMode.Create);
					BinaryWriter outputBinaryWriter = new BinaryWriter(outputFileStream);
					outputBinaryWriter.Write(byteArray);
					myStream.Close();
					outputBinaryWriter.Close();

					// When the file is not there, loadXml keeps its earlier content and the method
					// still returns true.
					if (File.Exists(outFileName))
					{
						loadXml.Load(outFileName);
					}

					try 
					{
						// A failed delete is ignored, so a temp file that cannot be removed does
						// not turn a successful load into a failure.
						File.Delete(outFileName);
					}
					catch (Exception exc) 
					{
					}
				}
				return true;	

			}
			catch (Exception exc) 
			{
				myStatus.Append((long) StatusID.Undefined, exc.Message.ToString(), "", "");
				return false;
			}
		}

		/// <summary>
		/// Loads the RPDefEditor.ISCmd skeleton into the caller's document, then lets FillISCommamd
		/// append one section per wizard task under that document's Arguments element. A false
		/// result from either step returns false, with FailedToLoadISCmdTemplate recorded for the
		/// skeleton step.
		/// </summary>
		bool GenerateISCommand(System.Collections.Hashtable InputValuesHashtable, ref XmlDocument myRPDefEditorTemplateDoc)
		{          
			myStatus.Clear(this.GetType().ToString() + ".GenerateISCommand");
			try
			{
				// Skeleton of the final command; FillISCommamd looks up its //Arguments element
				// for every section it appends.
				string tempString = "RPDefEditor.ISCmd";

	            if (LoadRPDefISCommandTemplateDocument(ref myRPDefEditorTemplateDoc,tempString) == false)
                {
					myStatus.Append((long)StatusID.FailedToLoadISCmdTemplate, General.ResourceTable.GetValue("RPDefEditor.FailedToLoadISCmdTemplate"), "", "");
					return false;
				}
				if (FillISCommamd(ref myRPDefEditorTemplateDoc, InputValuesHashtable) == false)
					return false;
			}
			catch (Exception exc) 
			{
				myStatus.Append((long) StatusID.Undefined, exc.Message.ToString(), "", "");
			}
			return true;
		}

        /// <summary>
        /// Builds the command body from the wizard hashtable, whose keys are a lower-case task name
        /// followed by an index, for example modifyrasterdataset0. Five passes run over indexes 0
        /// to Count-1, so sections are appended in a fixed order: dataset edits, raster item edits,
        /// source path replacements, search/replace rows, then options. Chunks come from the
        /// RPDefEditorPars.ISCmd template and are copied into elements created in the output
        /// document, since a node of one XmlDocument cannot be appended to another.
        /// </summary>
        bool FillISCommamd(ref XmlDocument myRPDefEditorTemplateDoc,System.Collections.Hashtable InputValuesHashtable)
		{
			myStatus.Clear(this.GetType().ToString() + ".FillISCommamd");
            try 
			{
				string RasterTaskToPerform = "";
				// Chunk template holding the Command/ModifyRasterDatasetDefinition,
				// ModifyRasterDefinition, ReplaceRasterSource, SearchReplace, Options, Add and
				// Delete blocks that the helper methods copy.
				string templateFilePath = "RPDefEditorPars.ISCmd";
		        
				int i;
				bool loadStatus;
				XmlNode tmpISCmdNode;

				XmlDocument outputISCmdDoc = new XmlDocument();
				XmlDocument rasterDatasetISCmd = new XmlDocument();
				XmlDocument processXmlDoc = new XmlDocument();
				XmlDocument finalRasterItemisCmd = new XmlDocument();

				loadStatus = LoadRPDefISCommandTemplateDocument(ref outputISCmdDoc,templateFilePath);

                if (loadStatus==false) 
                {
                    myStatus.Append((long)StatusID.FailedToLoadISCmdTemplate, General.ResourceTable.GetValue("RPDefEditor.FailedToLoadISCmdTemplate"), "", "");
                    return false;
                }

                // RasterTaskToPerform is not reset per index. An index with neither editproperties
                // nor editprocesschains keeps the task chosen for an earlier index, and when both
                // keys exist for one index Edit Processes wins because it is tested second.
                for (i = 0; i <= InputValuesHashtable.Count - 1; i++) 
				{
					if (InputValuesHashtable.Contains(("EditProperties".ToLower() + Conversions.ToString(i)))==true) 
					{
						RasterTaskToPerform = "Edit Properties";
					}

					if (InputValuesHashtable.Contains(("EditProcessChains".ToLower() + Conversions.ToString(i)))==true) 
					{
						RasterTaskToPerform = "Edit Processes";
					}

					if (InputValuesHashtable.Contains(("ModifyRasterDataset".ToLower() + Conversions.ToString(i)))==true) 
					{
						// The value under modifyrasterdatasetN is itself a hashtable holding that
						// task's settings.
						Hashtable RasterDatasetISCmdParameter = (System.Collections.Hashtable)(InputValuesHashtable[("ModifyRasterDataset".ToLower() + Conversions.ToString(i))]);

						// A failure here is recorded but does not stop the loop.
						if(CreateRasterDatasetISCmd(RasterDatasetISCmdParameter,RasterTaskToPerform,ref rasterDatasetISCmd,outputISCmdDoc) ==false)
							myStatus.Append((long)StatusID.FailedToCreateRasterDatasetISCmd, General.ResourceTable.GetValue("RPDefEditor.FailedToCreateRasterDatasetISCmd"), "", "");

						// The element is created in the output document and filled from the built
						// chunk's inner XML, which is how content crosses between the two
						// documents.
						tmpISCmdNode = myRPDefEditorTemplateDoc.CreateElement("ModifyRasterDatasetDefinition");	
						tmpISCmdNode.InnerXml = rasterDatasetISCmd.SelectSingleNode("//ModifyRasterDatasetDefinition").InnerXml;
						myRPDefEditorTemplateDoc.SelectSingleNode("//Arguments").AppendChild(tmpISCmdNode);
						
					}				
				} 

				// Raster item sections repeat the same task selection as the dataset pass, so both
				// passes see the same task for a given index.
				for (i = 0; i <= InputValuesHashtable.Count - 1; i++) 
				{
					if (InputValuesHashtable.Contains(("EditProperties".ToLower() + Conversions.ToString(i)))==true) 
					{
						RasterTaskToPerform = "Edit Properties";
					}

					if (InputValuesHashtable.Contains(("EditProcessChains".ToLower() + Conversions.ToString(i)))==true) 
					{
						RasterTaskToPerform = "Edit Processes";
					}

					if (InputValuesHashtable.Contains(("ModifyRaster".ToLower() + Conversions.ToString(i)))==true)
					{
						// The value under modifyrasterN is the hashtable that
						// CreateRasterItemISCmd reads for selection and updates.
						Hashtable RasterItemISCmdParameter = (System.Collections.Hashtable)(InputValuesHashtable[(object)("ModifyRaster".ToLower() + Conversions.ToString(i))]);
					    finalRasterItemisCmd = CreateRasterItemISCmd(RasterItemISCmdParameter, outputISCmdDoc, RasterTaskToPerform);

						tmpISCmdNode = myRPDefEditorTemplateDoc.CreateElement("ModifyRasterDefinition");	
						tmpISCmdNode.InnerXml = finalRasterItemisCmd.SelectSingleNode("//ModifyRasterDefinition").InnerXml;
						myRPDefEditorTemplateDoc.SelectSingleNode("//Arguments").AppendChild(tmpISCmdNode);
					}
				}

				for (i = 0; i <= InputValuesHashtable.Count - 1; i++) 
				{
					// Source path edits are flagged by editrastersourcepathN, but their list of
					// rows is read from the separate updaterastersourcesN entry with the same
					// index.
					if (InputValuesHashtable.Contains(("EditRasterSourcePath".ToLower() + Conversions.ToString(i)))==true) 
					{
						RasterTaskToPerform = "EditRasterSourcePath";
						
						if (InputValuesHashtable.Contains(("EditRasterSourcePath".ToLower() + Conversions.ToString(i)))==true) 
						{
							Hashtable RasterSourcePathsISCmdParameter = (Hashtable)( InputValuesHashtable[(object)("UpdateRasterSources".ToLower() + Conversions.ToString(i))]);
							processXmlDoc = RasterSourcePathISCmd(RasterSourcePathsISCmdParameter, outputISCmdDoc);

							// A chunk without a ReplaceRasterSource element makes SelectSingleNode
							// return null; the Name access then throws, and the catch makes the
							// whole fill return false.
							if(Operators.CompareString(processXmlDoc.SelectSingleNode("//ReplaceRasterSource").Name,"ReplaceRasterSource",false)==0)
							{
								tmpISCmdNode = myRPDefEditorTemplateDoc.CreateElement("ReplaceRasterSource");	
								tmpISCmdNode.InnerXml = processXmlDoc.SelectSingleNode("//ReplaceRasterSource").InnerXml;
								myRPDefEditorTemplateDoc.SelectSingleNode("//Arguments").AppendChild(tmpISCmdNode);
							}
						}
					}
				}
				for (i = 0; i <= InputValuesHashtable.Count - 1; i++) 
				{
					// XML editing is flagged by xmleditingN, while its rows are read from the
					// searchreplaceN entry of the same index.
					if (InputValuesHashtable.Contains(("XmlEditing".ToLower() + Conversions.ToString(i)))==true) 
					{
						Hashtable XMLEditingParameter = (Hashtable)InputValuesHashtable[(object)("SearchReplace".ToLower() + Conversions.ToString(i))];
						processXmlDoc = SearchReplaceISCmd(XMLEditingParameter, outputISCmdDoc);

						if(Operators.CompareString(processXmlDoc.SelectSingleNode("//SearchReplace").Name,"SearchReplace",false)==0)
						{
							tmpISCmdNode = myRPDefEditorTemplateDoc.CreateElement("SearchReplace");	
							tmpISCmdNode.InnerXml = processXmlDoc.SelectSingleNode("//SearchReplace").InnerXml;
							myRPDefEditorTemplateDoc.SelectSingleNode("//Arguments").AppendChild(tmpISCmdNode);
						}
					}
				}			

				// Options come last, so the Options element follows every edit section under
				// Arguments.
				for (i = 0; i <= InputValuesHashtable.Count - 1; i++) 
				{
					if (InputValuesHashtable.Contains(("PostProcess".ToLower() + Conversions.ToString(i)))==true) 
					{
						Hashtable PostProcessISCmdParameter = (Hashtable)InputValuesHashtable[(object)("PostProcess".ToLower() + Conversions.ToString(i))];
						
						// Only the applytoallrpdefs setting of a postprocessN entry is used here.
						// Yes in any case becomes Yes in the command; any other value becomes No.
						if(PostProcessISCmdParameter.Contains("ApplyToAllRPDefs".ToLower())==true)
						{
							if(Operators.CompareString(PostProcessISCmdParameter[(object)("ApplyToAllRPDefs".ToLower())].ToString().ToLower(),"Yes".ToLower(),false)==0)
							{
								processXmlDoc = IgnoreSelISCmd("Yes", outputISCmdDoc);
							}
							else
							{
								processXmlDoc = IgnoreSelISCmd("No", outputISCmdDoc);
							}

							// A template without Command/Options makes IgnoreSelISCmd return null,
							// which throws here and ends the fill with false.
							if(Operators.CompareString(processXmlDoc.SelectSingleNode("//Options").Name,"Options",false)==0)
							{
								tmpISCmdNode = myRPDefEditorTemplateDoc.CreateElement("Options");	
								tmpISCmdNode.InnerXml = processXmlDoc.SelectSingleNode("//Options").InnerXml;
								myRPDefEditorTemplateDoc.SelectSingleNode("//Arguments").AppendChild(tmpISCmdNode);
							}
						}
					}
				}									
				
				InputValuesHashtable = null;
				return true;
			}
			catch (Exception exc) 
			{
				myStatus.Append((long) StatusID.Undefined, exc.Message.ToString(), "", "");
			}
			return false;
		}

		/// <summary>
		/// Returns a copy of the template's Command/Options block with IgnoreSelectionSet set to
		/// the given text. The whole block is copied, so its other option elements keep their
		/// template values.
		/// </summary>
		private XmlDocument IgnoreSelISCmd(string theSelection, XmlDocument myRPDefEditorChunksTemplateDom)
		{
			XmlDocument tempDoc = new XmlDocument();
			try
			{
				// A missing Options block gives null, unlike the load failure below, which returns
				// the empty document.
				if (XmlUtility.SelectNode(myRPDefEditorChunksTemplateDom.DocumentElement, "//Command/Options") != null)
				{
	                if (XmlUtility.LoadXml(myRPDefEditorChunksTemplateDom.SelectSingleNode("//Command/Options").OuterXml, tempDoc, null) == false)
		                return tempDoc;
					tempDoc.SelectSingleNode("//Options/IgnoreSelectionSet").InnerText = theSelection;	
					return tempDoc; 
				}
				return null;
            }
			catch (Exception exc)
			{
			}
			return tempDoc;
		}

		/// <summary>
		/// Expands the template's SearchReplace block into one SearchItem per row of the
		/// searchreplacelist array. When the template has no such block, or anything throws, the
		/// returned document is empty and the caller's element lookup on it fails.
		/// </summary>
		private XmlDocument SearchReplaceISCmd(Hashtable SearchReplaceISCmdParameter,XmlDocument myRPDefEditorChunksTemplateDom)
		{
			ArrayList RasterSourceArrList = new ArrayList();
			XmlDocument resultDoc = new XmlDocument();
			try 
			{
				// The rows array is stored under the lower-case key searchreplacelist in the
				// task's hashtable.
				RasterSourceArrList = (ArrayList)(SearchReplaceISCmdParameter[(object)("SearchReplaceList".ToLower())]);

				if (XmlUtility.SelectNode(myRPDefEditorChunksTemplateDom.DocumentElement, "//Command/SearchReplace") != null)
				{
					string tempString = myRPDefEditorChunksTemplateDom.SelectSingleNode("//Command/SearchReplace").OuterXml;
					tempString = CreateSearchReplaceISCmd(RasterSourceArrList,tempString);
					resultDoc.LoadXml(tempString);
				}		
			}
			catch(Exception exc) 
			{
			}
			return resultDoc;
		}

		/// <summary>
		/// Expands the template's ReplaceRasterSource block into one RasterSource per row of the
		/// ispathslist array. An exception leaves the returned document empty.
		/// </summary>
		private XmlDocument RasterSourcePathISCmd(Hashtable RasterSourcePathsISCmdParameter,XmlDocument myRPDefEditorChunksTemplateDom)
		{
			ArrayList RasterSourceArrList;
			XmlDocument resultDoc = new XmlDocument();
			try 
			{
				// A missing ispathslist entry gives a null list, and the Count access in
				// CreateRasterSourceISCmd then throws.
				RasterSourceArrList = (ArrayList)(RasterSourcePathsISCmdParameter[(object)("ISPathsList".ToLower())]);
				string tempString = myRPDefEditorChunksTemplateDom.SelectSingleNode("//Command/ReplaceRasterSource").OuterXml;
				tempString = CreateRasterSourceISCmd(RasterSourceArrList,tempString);
				resultDoc.LoadXml(tempString);
			} 
			catch (Exception exc) 
			{
			}
			return resultDoc;
		}


		/// <summary>
		/// Each row is node;match;replacement split on semicolons, so SearchNode //Name,
		/// MatchString old and ReplaceString new come from the row //Name;old;new. A row with fewer
		/// than three parts throws, and the catch returns the items built so far. Parts after the
		/// third are ignored, so none of the three values can contain a semicolon.
		/// </summary>
		private String CreateSearchReplaceISCmd(ArrayList theRasterSourceArrList,string theSearchReplaceXML)
		{
			XmlDocument xml = new XmlDocument();
			XmlDocument inputxml = new XmlDocument();
			String SearchNode;
			String MatchString;
			String ReplaceString;
			XmlNode tempNode;
			String[] tempArray;
			String tempStr="";
			
			try 
			{
				xml = new XmlDocument();

				// The result starts as an empty SearchReplace root; the template text only
				// supplies the SearchItem layout that each row copies.
				XmlUtility.LoadXml("<SearchReplace></SearchReplace>", xml, null);
				XmlUtility.LoadXml(theSearchReplaceXML, inputxml, null);

				for (int i=0; i<=theRasterSourceArrList.Count-1; i++)
				{	
					tempStr = Conversions.ToString(theRasterSourceArrList[i]);
					tempArray = tempStr.Split(new char[]{';'});
					SearchNode = tempArray[0];
					MatchString = tempArray[1];
					ReplaceString = tempArray[2];
					tempNode = xml.CreateElement("SearchItem");
					tempNode.InnerXml = inputxml.SelectSingleNode("//SearchItem").InnerXml;
					tempNode.SelectSingleNode("//SearchNode").InnerText = SearchNode;
					tempNode.SelectSingleNode("//MatchString").InnerText = MatchString;
					tempNode.SelectSingleNode("//ReplaceString").InnerText = ReplaceString;
					// Items are appended in row order, and EditRPDef later applies them in that
					// same order.
					xml.SelectSingleNode("//SearchReplace").AppendChild(tempNode);
				}			
			}
			catch (Exception exc) 
			{

			}

			return xml.OuterXml;
		}

		/// <summary>
		/// Each row is search;replace split on semicolons, so C:\old;D:\new gives Search C:\old and
		/// Replace D:\new. A row without a semicolon throws, and the catch returns the RasterSource
		/// elements built so far.
		/// </summary>
		private String CreateRasterSourceISCmd(ArrayList theRasterSourceArrList, string theRasterSourceXML)
		{
			XmlDocument xml = new XmlDocument();
			XmlDocument inputxml = new XmlDocument();
			String SearchStr;
			String ReplaceStr;
			XmlNode tempNode;
			String[] tempArray;
			String tempStr="";

			try 
			{
				// Unlike CreateSearchReplaceISCmd, this uses plain LoadXml, so a template that
				// does not parse throws straight into the catch and yields an empty
				// ReplaceRasterSource.
				xml.LoadXml("<ReplaceRasterSource></ReplaceRasterSource>");
				inputxml.LoadXml(theRasterSourceXML);

				for (int i=0; i<=theRasterSourceArrList.Count-1; i++)
				{					
					tempStr = Conversions.ToString(theRasterSourceArrList[i]);
					tempArray = tempStr.Split(new char[]{';'});
					SearchStr = tempArray[0];
					ReplaceStr = tempArray[1];					
					tempNode = xml.CreateElement("RasterSource");
					tempNode.InnerXml = inputxml.SelectSingleNode("//RasterSource").InnerXml;
					tempNode.SelectSingleNode("//Search").InnerText = SearchStr;
					tempNode.SelectSingleNode("//Replace").InnerText = ReplaceStr;	
					xml.SelectSingleNode("//ReplaceRasterSource").AppendChild(tempNode);				

				}			
			} 

			catch (Exception exc) 
			{

			}

			return xml.OuterXml;
		}

		/// <summary>
		/// Copies the template's ModifyRasterDatasetDefinition block into rasterDatasetISCmd and,
		/// by task, fills its Properties from the wizard values or appends a ProcessChain built by
		/// FillProcessDocISCmd. It returns false when the block is missing from the template or a
		/// property or chain step fails. It returns true when the task is neither known task, or
		/// when the matching modify flag is absent or not true.
		/// </summary>
		bool CreateRasterDatasetISCmd(Hashtable rasterdatasetISCmdValues,string taskToPerform,ref XmlDocument rasterDatasetISCmd,System.Xml.XmlDocument myRPDefEditorChunksTemplateDoc)
		{
			myStatus.Clear(this.GetType().ToString() + ".CreateRasterDatasetISCmd");

			try
			{
	            if (XmlUtility.SelectNode(myRPDefEditorChunksTemplateDoc.DocumentElement, CmdNameISCmd_RDataset, myStatus) != null)
	            {
					// The caller's document is replaced by the template block itself, so its root
					// becomes ModifyRasterDatasetDefinition.
					rasterDatasetISCmd.InnerXml = myRPDefEditorChunksTemplateDoc.SelectSingleNode(CmdNameISCmd_RDataset).OuterXml;

					switch (taskToPerform)
					{
						case "Edit Properties":
						{
							XmlDocument tempISCmdDoc = new XmlDocument();
							if(rasterdatasetISCmdValues.Contains("ModifyRasterDatasetProperty".ToLower())==false)
								break;
							// ConditionalCompareObjectEqual compares the stored flag with true
							// under Visual Basic rules, so a Boolean true, or a value Visual Basic
							// converts to true, passes.
							if(Operators.ConditionalCompareObjectEqual(rasterdatasetISCmdValues[(object)("ModifyRasterDatasetProperty".ToLower())],(object)true, false))
							{
								// Properties are edited in a separate document and then copied
								// back as inner XML.
								if (XmlUtility.LoadXml(rasterDatasetISCmd.SelectSingleNode("//Properties").OuterXml, tempISCmdDoc, myStatus) == false)
					                return false;
								// RasterDatasetPropertyISCmd returns false when it wrote no value,
								// so a properties edit with nothing to set fails the whole block.
								if (!RasterDatasetPropertyISCmd(rasterdatasetISCmdValues,ref tempISCmdDoc))
				                	return false;
								rasterDatasetISCmd.SelectSingleNode("//Properties").InnerXml = tempISCmdDoc.SelectSingleNode("//Properties").InnerXml;
							}
						}
							break;
						case "Edit Processes":
						{
							string pchainMode = "";
							Hashtable tempHashTable;
							XmlNode tempNode;
							if (rasterdatasetISCmdValues.Contains("ModifyProcessChains".ToLower()) == false)
								break;
							// Process chain edits need both the modifyprocesschains flag and an
							// updatedrasterdatasetpchain table holding a pchainmode entry;
							// otherwise nothing is added and true is returned.
							if (Operators.ConditionalCompareObjectEqual(rasterdatasetISCmdValues[("ModifyProcessChains".ToLower())], true, false))
							{
								if (rasterdatasetISCmdValues.Contains("UpdatedRasterDatasetPChain".ToLower()) == true)
								{
									tempHashTable = (Hashtable)(rasterdatasetISCmdValues[("UpdatedRasterDatasetPChain".ToLower())]);

									if (tempHashTable.Contains("PChainMode".ToLower()) == true)
									{
										// The mode (Append, Prepend or Delete) decides which
										// template block FillProcessDocISCmd copies; any other
										// mode makes it return false, and this block then returns
										// false too.
										pchainMode = Conversions.ToString(tempHashTable[(object)("PChainMode".ToLower())]);
										tempNode = rasterDatasetISCmd.CreateElement("ProcessChain");
										if (FillProcessDocISCmd(pchainMode, myRPDefEditorChunksTemplateDoc, tempHashTable, ref tempNode) == false)
											return false;
										rasterDatasetISCmd.SelectSingleNode("//ModifyRasterDatasetDefinition").AppendChild(tempNode);
									}
								}
							}

						}
							break;
					}
					return true;
				} 
				else
				{
					return false;
				}
			}
			catch (Exception exc)
			{
			}
			return true;
		}
		
		/// <summary>
		/// Builds one ModifyRasterDefinition block. SelectBy records which rasters to touch: ALL,
		/// ID with a value, or INDEX with a value. The task then adds property values or a process
		/// chain. Without a rasterselset entry the bare template block is returned, and an
		/// exception also returns whatever had been built.
		/// </summary>
		private XmlDocument CreateRasterItemISCmd(Hashtable rasterItemISCmdParameter,System.Xml.XmlDocument myRPDefEditorChunksTemplateDoc,String taskToPerform)
		{
			XmlDocument rasterItemRPDefXml;
			XmlNode ISCmdNode;
			XmlDocument tmpRasterItemisCmd = new XmlDocument();
			string tempID;
			Hashtable tempHashTable;
			string tempString;

			rasterItemRPDefXml = new XmlDocument();
			try 
			{
				rasterItemRPDefXml.LoadXml(myRPDefEditorChunksTemplateDoc.SelectSingleNode("//Command/ModifyRasterDefinition").OuterXml);

				if (rasterItemISCmdParameter.Contains("RasterSelSet".ToLower()) == true)
				{
					tempHashTable = (Hashtable)rasterItemISCmdParameter["RasterSelSet".ToLower()];
				}
				else
				{
					return rasterItemRPDefXml;
				}
				if (tempHashTable.Contains("SelectRasterBy".ToLower()) == true)
				{
					tempString = Conversions.ToString(tempHashTable[(object)("SelectRasterBy".ToLower())]);
					// The wizard stores the choice in lower case (all, id, index), while the
					// command needs ALL, ID and INDEX. Any other value leaves SearchKey as the
					// template has it; if that is empty, RasterItem applies the edit to every
					// raster.
					if (Operators.CompareString(tempString, "ALL".ToLower(), false) == 0)
					{
						rasterItemRPDefXml.SelectSingleNode("//SelectBy/SearchKey").InnerText = "ALL";
					}
					 
					if (Operators.CompareString(tempString, "ID".ToLower(), false) == 0)
					{										
						rasterItemRPDefXml.SelectSingleNode("//SelectBy/SearchKey").InnerText = "ID";
						// These two keys are looked up exactly as SelectedRasterID and
						// SelectedRasterIndex, not lower-cased like the keys elsewhere.
						tempID = Conversions.ToString(tempHashTable[(object)"SelectedRasterID"]);
						rasterItemRPDefXml.SelectSingleNode("//SelectBy/SearchValue").InnerText = tempID;
					}

					if (Operators.CompareString(tempString, "Index".ToLower(), false) == 0)
					{
						rasterItemRPDefXml.SelectSingleNode("//SelectBy/SearchKey").InnerText = "INDEX";
						tempID = Conversions.ToString(tempHashTable[(object)"SelectedRasterIndex"]);
						rasterItemRPDefXml.SelectSingleNode("//SelectBy/SearchValue").InnerText = tempID;
					}
				}

				switch (taskToPerform)
				{
					case "Edit Properties":
					{
						if (rasterItemISCmdParameter.Contains("ModifyProperties".ToLower())==false)
							break;
						bool tempStatus = Conversions.ToBoolean((rasterItemISCmdParameter)[(object)("ModifyProperties".ToLower())]);
						// The updated property table is likewise looked up under the mixed-case
						// key UpdatedRasterProperties, and the edit is skipped when that key is
						// absent.
						if ((tempStatus) && rasterItemISCmdParameter.Contains("UpdatedRasterProperties"))
						{							
							tempHashTable =(Hashtable) rasterItemISCmdParameter["UpdatedRasterProperties"];
							tmpRasterItemisCmd.LoadXml(rasterItemRPDefXml.SelectSingleNode("//Properties").OuterXml);
							// rasterItemPropertyISCmd edits the copied Properties in place, and
							// its inner XML is then written back into the block.
							tmpRasterItemisCmd = rasterItemPropertyISCmd(tempHashTable, tmpRasterItemisCmd);
							rasterItemRPDefXml.SelectSingleNode("//Properties").InnerXml = tmpRasterItemisCmd.SelectSingleNode("//Properties").InnerXml;
						}
					} 
						break;
					case "Edit Processes":
					{
						string pchainMode;
						if (rasterItemISCmdParameter.Contains("ModifyProcessChains".ToLower()) == false)
							break;
						if (Operators.ConditionalCompareObjectEqual(rasterItemISCmdParameter[("ModifyProcessChains".ToLower())], true, false))
						{
							if (rasterItemISCmdParameter.Contains("UpdatedRasterPChain".ToLower()) == true)
							{
								tempHashTable = (Hashtable)rasterItemISCmdParameter[("UpdatedRasterPChain".ToLower())];
								
								if (tempHashTable.Contains("PChainMode".ToLower()) == true)
								{
									pchainMode = Conversions.ToString(tempHashTable[(object)("PChainMode".ToLower())]);
									ISCmdNode = rasterItemRPDefXml.CreateElement("ProcessChain");
									// The result of FillProcessDocISCmd is not checked here, so a
									// false result still appends the ProcessChain element in
									// whatever state it reached.
									FillProcessDocISCmd(pchainMode, myRPDefEditorChunksTemplateDoc, tempHashTable, ref ISCmdNode);
									rasterItemRPDefXml.SelectSingleNode("//ModifyRasterDefinition").AppendChild(ISCmdNode);
								}
							}
						}

					}
						break;
				}

                return rasterItemRPDefXml;
			}
			catch (Exception exc) 
			{}
			return rasterItemRPDefXml;
		}

		/// <summary>
		/// Copies the template's Options block and writes True or False into ValidateRPDef and
		/// RecomputeFootprint according to whether the matching lower-case key exists. The values
		/// stored under those keys are not read.
		/// </summary>
		private XmlDocument OptionsProcessingISCmd(Hashtable PostProcessISCmdParameter, XmlDocument myRPDefEditorChunksTemplateDoc)
		{
			XmlDocument outISCmd = new XmlDocument();
			outISCmd.LoadXml(myRPDefEditorChunksTemplateDoc.SelectSingleNode("//Command/Options").OuterXml);
			if (PostProcessISCmdParameter.Contains("ValidateRPDef".ToLower()) == true)
			{
				outISCmd.SelectSingleNode("//ValidateRPDef").InnerText = "True";
			}
			else
			{
				outISCmd.SelectSingleNode("//ValidateRPDef").InnerText = "False";
			}

			if (PostProcessISCmdParameter.Contains("RecomputeFootprint".ToLower()) == true)
			{
				outISCmd.SelectSingleNode("//RecomputeFootprint").InnerText = "True";
			}
			else
			{
				outISCmd.SelectSingleNode("//RecomputeFootprint").InnerText = "False";
			}

			return outISCmd;
		}

		/// <summary>
		/// Writes each raster property found in the wizard table into its template element after
		/// change() normalises it. A value that normalises to empty (Unchanged) leaves the template
		/// element as it is. The keys map as skipgroupprocess to SkipGroupProcess, enable to
		/// Enabled, applyoffsetscale to ApplyOffsetScale, pixel to PixelSize, maxpixel to
		/// MaxPixelSize, minpixel to MinPixelSize, rasterformat to FormatName and nodata to NoData.
		/// </summary>
		private XmlDocument rasterItemPropertyISCmd(Hashtable PropertyISCmdParameter,XmlDocument propertyDoc)
		{					
			string tempString;

			if (PropertyISCmdParameter.Contains("SkipGroupProcess".ToLower()) == true)
			{
				tempString = (Conversions.ToString(PropertyISCmdParameter[(object)("skipGroupProcess".ToLower())]));
				tempString = change(tempString);
				if (String.Compare(tempString, String.Empty) != 0)
				{
				    propertyDoc.SelectSingleNode("//SkipGroupProcess").InnerText = tempString;
				}
			}
			if (PropertyISCmdParameter.Contains("enable".ToLower()) == true)
			{
				tempString = (Conversions.ToString(PropertyISCmdParameter[(object)("enable".ToLower())]));
				tempString = change(tempString);
				if (String.Compare(tempString, String.Empty) != 0)
				{
					propertyDoc.SelectSingleNode("//Enabled").InnerText = tempString;
				}
			}

			if (PropertyISCmdParameter.Contains("ApplyOffsetScale".ToLower()) == true)
			{
				tempString = (Conversions.ToString(PropertyISCmdParameter[(object)("ApplyOffsetScale".ToLower())]));
				tempString = change(tempString);
				if (String.Compare(tempString, String.Empty) != 0)
				{
					propertyDoc.SelectSingleNode("//ApplyOffsetScale").InnerText = tempString;
				}
			}
			
			if (PropertyISCmdParameter.Contains("Pixel".ToLower()) == true)
			{
				tempString = (Conversions.ToString(PropertyISCmdParameter[(object)("Pixel".ToLower())]));
				tempString = change(tempString);
				if (String.Compare(tempString, String.Empty) != 0)
				{
					propertyDoc.SelectSingleNode("//PixelSize").InnerText = tempString;
				}
			}
			if (PropertyISCmdParameter.Contains("maxPixel".ToLower()) == true)
			{
				tempString = (Conversions.ToString(PropertyISCmdParameter[(object)("maxPixel".ToLower())]));
				tempString = change(tempString);
				if (String.Compare(tempString, String.Empty) != 0)
				{
					propertyDoc.SelectSingleNode("//MaxPixelSize").InnerText = tempString;
				}
			}
			if (PropertyISCmdParameter.Contains("minPixel".ToLower()) == true)
			{
				tempString = (Conversions.ToString(PropertyISCmdParameter[(object)("minPixel".ToLower())]));
				tempString = change(tempString);
				if (String.Compare(tempString, String.Empty) != 0)
				{
					propertyDoc.SelectSingleNode("//MinPixelSize").InnerText = tempString;
				}
			}

			if (PropertyISCmdParameter.Contains("rasterFormat".ToLower()) == true)
			{
				tempString = (Conversions.ToString(PropertyISCmdParameter[(object)("rasterFormat".ToLower())]));
				tempString = change(tempString);
				if (String.Compare(tempString, String.Empty) != 0)
				{
					propertyDoc.SelectSingleNode("//FormatName").InnerText = tempString;
				}
			}
			
			if (PropertyISCmdParameter.Contains("noData".ToLower()) == true)
			{
				tempString = (Conversions.ToString(PropertyISCmdParameter[(object)("noData".ToLower())]));
				tempString = change(tempString);
				if (String.Compare(tempString, String.Empty) != 0)
				{
					propertyDoc.SelectSingleNode("//NoData").InnerText = tempString;
				}
			}
			return propertyDoc;
		}

		/// <summary>
		/// Maps wizard choices, ignoring case, to command values: Unchanged becomes empty (leave as
		/// is), Yes becomes TRUE and No becomes FALSE. Anything else passes through unchanged, so
		/// 30 stays 30. The tests run one after another, but once a value has been mapped it
		/// matches none of the later tests.
		/// </summary>
		private String change(string changeStr)
		{
			if(Operators.CompareString(changeStr.ToLower(),"UNCHANGED".ToLower(),false)==0)
				changeStr = "";
			if(Operators.CompareString(changeStr.ToLower(),"YES".ToLower(),false)==0)
				changeStr = "TRUE";
			if(Operators.CompareString(changeStr.ToLower(),"NO".ToLower(),false)==0)
			 	changeStr = "FALSE";
			return changeStr;
		}

		/// <summary>
		/// Writes the dataset properties found in the wizard table (nbands, pixeltypevalue,
		/// bitdepth, colorspacevalue, nodata, transparency) into the Properties copy, each only
		/// when the element it checks is present. It returns true only when at least one value was
		/// written; none written, or an exception, gives false.
		/// </summary>
		bool RasterDatasetPropertyISCmd(Hashtable PropertyISCmdValues,ref XmlDocument propertyDoc)
		{
            bool tempBool = false;
			myStatus.Clear(this.GetType().ToString() + ".RasterDatasetPropertyISCmd");

			try 
			{
				string tempString;

				// Values are written as given, without change(), so Unchanged, Yes or No would
				// reach the command literally.
				if (PropertyISCmdValues.Contains("NBands".ToLower()) == true)
				{
					tempString = Conversions.ToString(PropertyISCmdValues[(object)("NBands".ToLower())]);

					if (XmlUtility.SelectNode(propertyDoc.DocumentElement, "//NBands", myStatus) != null)
					{
						propertyDoc.SelectSingleNode("//NBands").InnerText = tempString;
						tempBool = true;
					}
				}

				if (PropertyISCmdValues.Contains("PixelTypeValue".ToLower()) == true)
				{
					tempString = Conversions.ToString(PropertyISCmdValues[(object)("PixelTypeValue".ToLower())]);

					if (XmlUtility.SelectNode(propertyDoc.DocumentElement, "//PixelType", myStatus) != null)
					{
						propertyDoc.SelectSingleNode("//PixelType").InnerText = tempString;
						tempBool = true;
					}
				}

				if (PropertyISCmdValues.Contains("BitDepth".ToLower()) == true)
				{
					tempString = Conversions.ToString(PropertyISCmdValues[(object)("BitDepth".ToLower())]);

					if (XmlUtility.SelectNode(propertyDoc.DocumentElement, "//PixelType", myStatus) != null)
					{
						propertyDoc.SelectSingleNode("//BitDepth").InnerText = tempString;
						tempBool = true;
					}
				}

				if (PropertyISCmdValues.Contains("ColorSpaceValue".ToLower()) == true)
				{
					tempString = Conversions.ToString(PropertyISCmdValues[(object)("ColorSpaceValue".ToLower())]);

					if (XmlUtility.SelectNode(propertyDoc.DocumentElement, "//ColorSpace", myStatus) != null)
					{
						propertyDoc.SelectSingleNode("//ColorSpace").InnerText = tempString;
						tempBool = true;
					}
				}

				if (PropertyISCmdValues.Contains("NoData".ToLower()) == true)
				{
					tempString = Conversions.ToString(PropertyISCmdValues[(object)("NoData".ToLower())]);

					if (XmlUtility.SelectNode(propertyDoc.DocumentElement, "//NoData", myStatus) != null)
					{
						propertyDoc.SelectSingleNode("//NoData").InnerText = tempString;
						tempBool = true;
					}
				}

				if (PropertyISCmdValues.Contains("Transparency".ToLower()) == true)
				{ 
					tempString = Conversions.ToString(PropertyISCmdValues[(object)("Transparency".ToLower())]);

					if (XmlUtility.SelectNode(propertyDoc.DocumentElement, "//Transparency", myStatus) != null)
					{
						propertyDoc.SelectSingleNode("//Transparency").InnerText = tempString;
						tempBool = true;
					}
				}
			} 
			catch (Exception exc) 
			{
				myStatus.Append((long) StatusID.Undefined, exc.Message.ToString(), "", "");
                tempBool = false;
			}

			if (tempBool == true)
				return true;
			else
				return false;
		}

		/// <summary>
		/// Fills processNode with a process-chain block from the template. Append and Prepend,
		/// matched ignoring case, copy the Command/Add block, set its InsertMode and add every
		/// process of the supplied ProcessChainDocument. Delete, matched with exact case, copies
		/// Command/Delete and lists the chains to remove. Any other mode, or an exception, returns
		/// false. The block's outer XML becomes the node's inner XML, so processNode ends up
		/// wrapping an Add or Delete element.
		/// </summary>
		bool FillProcessDocISCmd(string pchainmode, XmlDocument myRPDefEditorChunksTemplateDoc, Hashtable rasterdatasetISCmdParameter,ref XmlNode processNode)
		{
			myStatus.Clear(this.GetType().ToString() + ".FillProcessDocISCmd");
            
			XmlDocument tempISCmdDoc = new XmlDocument();
			XmlDocument addDoc;
			XmlDocument deleteDoc = new XmlDocument();
			addDoc = new XmlDocument();
			XmlDocument editDoc = new XmlDocument();
			try 
			{
				if (Operators.CompareString(pchainmode.ToLower(), "Append".ToLower(),false)==0)
				{
					ProcessChainDocument thePChainDoc;
					// Append and Prepend read their chain from separate keys, appendpchaindoc and
					// prependpchaindoc.
					thePChainDoc =(ProcessChainDocument) rasterdatasetISCmdParameter[(object)("AppendPChainDoc".ToLower())];
					tempISCmdDoc.LoadXml(myRPDefEditorChunksTemplateDoc.SelectSingleNode("//Command/Add").OuterXml);
					// InsertMode carries the mode exactly as the wizard spelled it;
					// AddProcessChain later compares it in upper case.
					tempISCmdDoc.SelectSingleNode("//ProcessDefinition/InsertMode").InnerText = pchainmode;
					FillAddISCmd(thePChainDoc, ref tempISCmdDoc);
					
					processNode.InnerXml = tempISCmdDoc.OuterXml;
					
					return true;
				}
			
				if (Operators.CompareString(pchainmode.ToLower(), "Prepend".ToLower(),false)==0)
				{
					ProcessChainDocument thePChainDoc;
					thePChainDoc = (ProcessChainDocument)rasterdatasetISCmdParameter[(object)("PrependPChainDoc".ToLower())];
					addDoc.LoadXml(myRPDefEditorChunksTemplateDoc.SelectSingleNode("//Command/Add").OuterXml);
					addDoc.SelectSingleNode("//ProcessDefinition/InsertMode").InnerText = pchainmode;
					FillAddISCmd(thePChainDoc, ref addDoc);
					processNode.InnerXml = addDoc.OuterXml;
					return true;
				}
			
				if (Operators.CompareString(pchainmode, "Delete",false)==0)
				{
					// Without a DefaultRasterPChains entry, deleteDoc is never loaded, so the
					// ProcessChain node is left empty.
					if (rasterdatasetISCmdParameter.Contains("DefaultRasterPChains") == true)
					{
						ArrayList tempArrayList;
						
						// A true DefaultRasterPChains flag (a mixed-case key) picks the list of
						// selected default chains; otherwise the image service's chains are
						// listed.
						if (Operators.ConditionalCompareObjectEqual(rasterdatasetISCmdParameter[(object)("DefaultRasterPChains")], true, false))
						{
							tempArrayList = (ArrayList)(rasterdatasetISCmdParameter[("SelDefaultRasterPChains".ToLower())]);
						}
						else
						{
							tempArrayList = (ArrayList)(rasterdatasetISCmdParameter[("ImageServiceRasterPChains".ToLower())]);
						}

						deleteDoc.LoadXml(myRPDefEditorChunksTemplateDoc.SelectSingleNode("//Command/Delete").OuterXml);
						if (DeleteIscmd(tempArrayList, ref deleteDoc) == false)
							return false;
					}
					processNode.InnerXml = deleteDoc.OuterXml;
					return true;

				}
			} 
			catch (Exception exc) 
			{}
			return false;
		}
	    
	    /// <summary>
	    /// Rebuilds deleteProcessDoc as a Delete element with one ProcessDefinition per list entry,
	    /// each copied from the template's first ProcessDefinition. Only the text before the first
	    /// semicolon of an entry is used, both as ProcessName and as SearchValue. SearchKey is left
	    /// empty, which DeleteProcessChain reads as a lookup by Name; for example Stretch;x deletes
	    /// the process named Stretch.
	    /// </summary>
	    bool DeleteIscmd(ArrayList DeleteArrayList, ref XmlDocument deleteProcessDoc)
		{
			int i;
			string tempStr="";
			string[] tempArray;
			string processName;
			XmlDocument Deletedoc;
			XmlNode ISCmdNode;
			try 
			{
				Deletedoc = new XmlDocument();
				Deletedoc.LoadXml("<Delete></Delete>");
				for (i = 0; i <= DeleteArrayList.Count - 1; i++)
				{
					tempStr = Conversions.ToString(DeleteArrayList[i]);
					tempArray = tempStr.Split(new char[]{';'});
					processName = tempArray[0];
					ISCmdNode = Deletedoc.CreateElement("ProcessDefinition");
					ISCmdNode.InnerXml = deleteProcessDoc.SelectSingleNode("//ProcessDefinition").InnerXml;
					ISCmdNode.SelectSingleNode("//ProcessName").InnerText = processName;
					ISCmdNode.SelectSingleNode("//SearchKey").InnerText = "";
					ISCmdNode.SelectSingleNode("//SearchValue").InnerText = processName;
					Deletedoc.SelectSingleNode("//Delete").AppendChild(ISCmdNode);
				}
				// The template is replaced only after the loop, because every iteration copies its
				// ProcessDefinition.
				deleteProcessDoc.LoadXml(Deletedoc.OuterXml);
				return true;
			}
			catch (Exception exc) 
			{			
				// A failure leaves deleteProcessDoc as the unfilled template.
				return false;

			}
		}

		/// <summary>
		/// Builds an Edit element with one ProcessDefinition per process in the chain. Each is
		/// keyed by Alias, with the process's alias as the value, and carries that process's XML.
		/// EditProcessChain can then find each process by alias and replace its XML.
		/// </summary>
		XmlDocument FillEditISCmd(ProcessChainDocument thePChainDoc, XmlDocument processDoc)
		{
			XmlDocument editDoc = new XmlDocument();
			long i;
			string processName;
			string SearchKey;
			string SearchValue;
			XmlNode ISCmdNode;
			XmlDocument tmpDoc;

			try 
			{
				editDoc.LoadXml("<Edit></Edit>");
				tmpDoc = new XmlDocument();
				for (i = 0; i <= thePChainDoc.ProcessCount - 1; i++)
				{
					// Processes are 0-based here, so indexes run from 0 to ProcessCount - 1.
					thePChainDoc.SelectProcess(i);
					processName = thePChainDoc.ProcessName;
					SearchKey = "Alias";
					SearchValue = thePChainDoc.ProcessAlias;
					ISCmdNode = editDoc.CreateElement("ProcessDefinition");					
					ISCmdNode.InnerXml = processDoc.SelectSingleNode("//ProcessDefinition").InnerXml;
					ISCmdNode.SelectSingleNode("//ProcessName").InnerText = processName;
					ISCmdNode.SelectSingleNode("//SearchKey").InnerText = SearchKey;
					ISCmdNode.SelectSingleNode("//SearchValue").InnerText = SearchValue;						

					tmpDoc.LoadXml(thePChainDoc.GetProcessXml().ToString());
					ISCmdNode.SelectSingleNode("//Process").InnerXml =tmpDoc.SelectSingleNode("//Process").InnerXml;
					editDoc.SelectSingleNode("//Edit").AppendChild(ISCmdNode);
				}
			}
			catch (Exception exc) 
			{}
			return editDoc;
		}

        /// <summary>
        /// Appends a Process element under the template's ProcessDefinition for each process of the
        /// chain. A process that cannot be selected, or whose XML does not load, is skipped, and an
        /// exception stops the loop; the method returns true in every case.
        /// </summary>
        bool FillAddISCmd(ProcessChainDocument thePChainDoc,ref XmlDocument processDoc)
		{
			long i;
			XmlDocument tmpDoc = new XmlDocument();

			myStatus.Clear(this.GetType().ToString() + ".FillAddISCmd");
            try 
			{
				for (i = 0; i <= thePChainDoc.ProcessCount - 1; i++)
				{
					if (thePChainDoc.SelectProcess(i) == false)
						continue;
					
					// tmpDoc is reused for every process, and each load replaces its previous
					// content.
					if (XmlUtility.LoadXml(thePChainDoc.GetProcessXml().ToString(), tmpDoc, myStatus) == false)
						continue;					

					XmlNode tmpNode = processDoc.CreateElement("Process");						
					tmpNode.InnerXml = tmpDoc.SelectSingleNode("//Process").InnerXml;
					processDoc.SelectSingleNode("//ProcessDefinition").AppendChild(tmpNode);
				}
			} 
			catch (Exception exc) 
			{}
			return true;
		}

        /// <summary>
        /// Changes the selection on the group's footprint layer. A layer whose name is not exactly
        /// Footprint, compared with case, is refused. A filter with an empty where clause clears
        /// the selection and returns true; otherwise the matching features are added to the current
        /// selection, and the result is true only if the selection is then non-empty. An exception
        /// is shown in a message box and gives false.
        /// </summary>
        public bool SelectAllRPDef(IServiceGroupLayer myGroupLayer, ESRI.ArcGIS.Geodatabase.QueryFilter theQueryFilter)
		{
			FeatureLayer theFeatureLayer;
			IFeatureSelection theFeatureSelection;

			theFeatureLayer = (ESRI.ArcGIS.Carto.FeatureLayer)myGroupLayer.FootprintLayer;
			try 
			{
                if (Operators.CompareString(theFeatureLayer.Name, "Footprint",false) != 0)
				{
					return false;
				}

				if ((theQueryFilter!=null) && (Operators.CompareString(((IQueryFilter)theQueryFilter).WhereClause,"",false)==0))
				{
					theFeatureSelection = (IFeatureSelection)theFeatureLayer;
					(theFeatureSelection).Clear();
					theFeatureLayer = (FeatureLayer)theFeatureSelection;
				    return true;
				}
				theFeatureSelection = (IFeatureSelection)theFeatureLayer;
				(theFeatureSelection).SelectFeatures((IQueryFilter)theQueryFilter, esriSelectionResultEnum.esriSelectionResultAdd, false);
				if (theFeatureSelection.SelectionSet.Count == 0)
				{
					return false;
				}
				else
				{
				    return true;
				}
			} 
			catch (Exception exc) 
			{
				System.Windows.Forms.MessageBox.Show(exc.ToString());
				return false;
			}
		}
		
        /// <summary>
        /// Applies an EditRasterDatasets command to every RPDef file referenced by the footprint
        /// features: the selected ones by default, or all of them when Options says yes. Each file
        /// is loaded from the image service home folder, edited section by section and saved back
        /// in place. It returns true only when no file failed. Progress goes to the command
        /// environment every 100 files and once more at 100 percent.
        /// </summary>
        public bool EditRPDef(System.Xml.XmlDocument cmdXmlDoc)
		{
			myStatus.Clear(this.GetType().ToString() + ".EditRPDef");
			// This call is outside the try block, so an unset command environment throws to the
			// caller of ExecuteCommand.
			IServiceGroupLayer mypGroupLayer = (IServiceGroupLayer)myCommandDespatcher.GetGlobalObject("ServiceEditor.GroupLayer");

			if (mypGroupLayer == null) {
				myStatus.Append((long)StatusID.InvalidGroupLayer, General.ResourceTable.GetValue("RPDefEditor.InvalidGroupLayer"), "", "");
				General.ReportStatus(myStatus, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Error, false, true);
			    return false;
			}

			try 
			{				
				int commandCount = 0;
				long featureCount;

				ESRI.ImageServer.GeneralUtility.Status _myStatus = new ESRI.ImageServer.GeneralUtility.Status();
				IFeatureCursor mypFeatureCursor;
				ICursor pCursor;
				Boolean continueFlag = true;

				FeatureLayer mypFeatureLayer = (FeatureLayer)mypGroupLayer.FootprintLayer;
				if (mypFeatureLayer == null) {
					myStatus.Append((long)StatusID.InvalidFootPrintLayer, General.ResourceTable.GetValue("RPDefEditor.InvalidFootPrintLayer"), "", "");									
					General.ReportStatus(myStatus, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Error, false, true);
					return false;
				} 
				else 
				{
					ServiceEditorWorkspace _theWorkspace = (ServiceEditorWorkspace)mypGroupLayer.ImageService.GetServiceWorkspace();
					int failedCount = 0;
					mypFeatureCursor = ESRI.ImageServer.ServiceEditor.ArcUtility.GetSelectedFeatures((ILayer)mypFeatureLayer, null);

					// Without an Options element, the cursor over the selected features is kept.
					if (XmlUtility.SelectNode(cmdXmlDoc.DocumentElement, IgnoreSelection, myStatus) != null) 
					{
						string ignoreSel = cmdXmlDoc.SelectSingleNode(IgnoreSelection).InnerText;
						if (String.Compare(ignoreSel.ToLower(),"Yes".ToLower(),false)==0)
						{
							// Yes replaces the selection cursor with a recycling search over every
							// feature of the layer.
							mypFeatureCursor = null;
							mypFeatureCursor = mypFeatureLayer.Search(null, true);
							featureCount = (mypFeatureLayer).FeatureClass.FeatureCount(null);
						}											
					}

					// A null cursor (nothing to read) is logged under the InvalidFootPrintLayer
					// message and ends the edit with false.
					pCursor =(ICursor) mypFeatureCursor;
                    if (pCursor == null) 
                    {
                        ISGlobal_Reporter_LogMessage(myStatus.DefaultSource, General.ResourceTable.GetValue("RPDefEditor.InvalidFootPrintLayer"));
                        return false;
                    }

					// DataStatistics over RASTERSRC yields each distinct file name once, however
					// many footprint rows share it; for example, 500 rasters stored in 4 RPDef
					// files give a UniqueValueCount of 4, so each file is opened and saved once.
					IDataStatistics pDS = new DataStatistics();
					pDS.Cursor = pCursor;
					pDS.Field = "RASTERSRC";
					// RASTERSRC values are taken as names relative to the image service home
					// folder, joined with a backslash.
					string folder = mypGroupLayer.ImageService.HomeFolder + "\\";
					ISGlobal_Reporter_LogMessage(myStatus.DefaultSource, "Sorting the Raster Process Definition Files:");

					IEnumerator myEnumVar = pDS.UniqueValues;
					long uniqueValueCount = pDS.UniqueValueCount;
					
					if (uniqueValueCount == 0) 
					{
						ISGlobal_Reporter_LogMessage(myStatus.DefaultSource, General.ResourceTable.GetValue("RPDefEditor.RPDefUnavailable"));
						return false;
					} 
					else 
					{
						ISGlobal_Reporter_LogMessage(myStatus.DefaultSource, "Raster Process Definition Files to be processed are " + Conversions.ToString(uniqueValueCount) + ".");
						int rpdefCount=0;
						int totalCompleted = 0;
						long Time1 = DateTime.Now.Ticks;

						XmlDocument failedFilesAtDTM = new XmlDocument();
						// Root element for a list of failed files; this loop writes nothing into
						// it.
						failedFilesAtDTM.LoadXml("<ListofFailedRPDefFiles></ListofFailedRPDefFiles>");
						while (myEnumVar.MoveNext()) 
						{
							double tempprogrestrackerCount;
							rpdefCount = rpdefCount + 1;														
							ESRI.ImageServer.RPDefGenerator.RPDefDocument rpdefDoc = new ESRI.ImageServer.RPDefGenerator.RPDefDocument();
							XmlDocument xml = new XmlDocument();
							String tmpPath;

							tmpPath = folder + Conversions.ToString(myEnumVar.Current);
							// A file that does not load as XML is reported, logged, counted as
							// failed and skipped. DoEvents lets the user interface repaint between
							// files.
							if (XmlUtility.LoadXml(tmpPath, xml, _myStatus) == false) 
							{
								_myStatus.Append((long)StatusID.InvalidRPDef, General.ResourceTable.GetValue("RPDefEditor.InvalidRPDef") + tmpPath, "", "");
								General.ReportStatus(_myStatus, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Error, true, true);
								
								string failfile1 = General.ResourceTable.GetValue("RPDefEditor.InvalidRPDef") + ":" + tmpPath;
								ReportError(failfile1,true);
								System.Windows.Forms.Application.DoEvents();
								failedCount += 1;
							} 
							else if (rpdefDoc.Open(xml.OuterXml) == false) 
							{
								_myStatus.Append((long)StatusID.InvalidRPDef, General.ResourceTable.GetValue("RPDefEditor.InvalidRPDef") + tmpPath, "", "");
								General.ReportStatus(_myStatus, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Error, false, true);

								string failfile1 =General.ResourceTable.GetValue("RPDefEditor.InvalidRPDef") + ":" + tmpPath;
							
								if (String.Compare(strFailedRPDef, string.Empty) == 0)
									strFailedRPDef = failfile1;
								else
								{
									strFailedRPDef = strFailedRPDef + ";" + failfile1;
									ReportError(strFailedRPDef,true);
									myRPDefEditor_Progressing(this, (1.00 / ((double) uniqueValueCount)) * 100.00);	
									strFailedRPDef = "";
								}
									
								failedCount = failedCount + 1;
							} 
							else 
							{										
								XmlNodeList tmpListRasterDataset;
								String tmpRasterDatasetXml;
								
								XmlNodeList tmpListRasterItem;
								String tmpRasterItemXml;

								XmlNodeList tmpListSearchReplace;
								String tmpSearchReplaceXml;
								
								XmlNodeList tmpListISPath;
								String tmpISPath;
								
								// Sections run in a fixed order, whatever their order in the
								// command: dataset edits, raster item edits, search/replace rows,
								// then source paths. A search/replace therefore sees the result of
								// the item edits, and source path rewriting sees the
								// search/replace result.
								if(XmlUtility.SelectNode(cmdXmlDoc.DocumentElement, RasterDatasetISCommand_RasterDataset, _myStatus)!=null)
								{
									tmpListRasterDataset = cmdXmlDoc.SelectNodes(RasterDatasetISCommand_RasterDataset);									

                                    for (int i = 0; i <= tmpListRasterDataset.Count - 1; i++)
                                    {
										tmpRasterDatasetXml = tmpListRasterDataset.Item(i).OuterXml;
										if (String.Compare(tmpRasterDatasetXml, String.Empty) != 0)
										{
											// EditingRasterDataset changes the document through
											// the ref parameter; its return value is not used.
											EditingRasterDataset(tmpRasterDatasetXml,ref rpdefDoc);
										}
									}
								}

								if(XmlUtility.SelectNode(cmdXmlDoc.DocumentElement, RasterItemISCommand_RasterItem, _myStatus)!=null)
								{
									tmpListRasterItem = cmdXmlDoc.SelectNodes(RasterItemISCommand_RasterItem);

									for (int i = 0; i <= tmpListRasterItem.Count - 1; i++)
									{
										tmpRasterItemXml = tmpListRasterItem.Item(i).OuterXml;
										if (String.Compare(tmpRasterItemXml, String.Empty) != 0)
										{
											rpdefDoc=RasterItem(tmpRasterItemXml,rpdefDoc);
										}									
									}								
								}

								if(XmlUtility.SelectNode(cmdXmlDoc.DocumentElement, Search_Replace, _myStatus)!=null)
								{
									tmpListSearchReplace = cmdXmlDoc.SelectNodes(Search_Replace);

									for (int i = 0; i <= tmpListSearchReplace.Count - 1; i++)
									{
										tmpSearchReplaceXml = tmpListSearchReplace.Item(i).OuterXml;
										if (String.Compare(tmpSearchReplaceXml, String.Empty) != 0)
										{
											rpdefDoc = Search_Replace_Node(tmpSearchReplaceXml, rpdefDoc);
										}
									}
								}

								if(XmlUtility.SelectNode(cmdXmlDoc.DocumentElement, RasterSourcePaths, _myStatus)!=null)
								{
									tmpListISPath = cmdXmlDoc.SelectNodes(RasterSourcePaths);

									for (int i = 0; i <= tmpListISPath.Count - 1; i++)
									{
										tmpISPath = tmpListISPath.Item(i).OuterXml;
										if (String.Compare(tmpISPath, String.Empty) != 0)
										{
											ModifyRasterSourcePaths(tmpISPath,ref rpdefDoc);
										}
									}
									tmpListISPath = null;
								}

                                // The edited document overwrites the file it was read from.
                                if (rpdefDoc.Save(tmpPath) == false) 
                                {
									_myStatus.Append((long)StatusID.FailedToSaveRPDef, General.ResourceTable.GetValue("RPDefEditor.FailedToSaveTheRPDef" + tmpPath), "", "");
									General.ReportStatus(_myStatus, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Error, true, true);
									string failfile1 = General.ResourceTable.GetValue("RPDefEditor.FailedToSaveTheRPDef") + ":" + tmpPath;
									ReportError(failfile1, true);
									System.Windows.Forms.Application.DoEvents();
									failedCount = failedCount + 1;
								}
							}

							// rpdefCount restarts every 100 files while totalCompleted grows by
							// 100. With 250 files, progress is reported at 100 files (40 percent)
							// and 200 files (80 percent), and the last 50 are covered only by the
							// final 100 percent call.
							if (rpdefCount == 100) 
							{
								System.Windows.Forms.Application.DoEvents();
								totalCompleted = rpdefCount + totalCompleted;
								System.Windows.Forms.Application.DoEvents();
								
								ISGlobal_Reporter_LogMessage(myStatus.DefaultSource,"Finished Editing " +Conversions.ToString(totalCompleted) + " out of " + Conversions.ToString(uniqueValueCount) + " Raster Process Definition Files.");

								System.Windows.Forms.Application.DoEvents();
								tempprogrestrackerCount = ((double)totalCompleted / (double)uniqueValueCount) * 100d;
								myRPDefEditor_Progressing(this, tempprogrestrackerCount);
								rpdefCount = 0;
							}

							// Each document is cleared and released before the next file is
							// opened.
							rpdefDoc.Clear();
							rpdefDoc = null;
							xml = null;

						}
						myRPDefEditor_Progressing(this, 100.00);
						
						long Time2 = DateTime.Now.Ticks;
						// A tick is 100 nanoseconds, so dividing by 1E+07 gives seconds; for
						// example, 25,000,000 ticks is 2.5 s, then rounded to three decimals.
						double timeDiff = (double)(Time2 - Time1) / 1E+07;
						timeDiff = Math.Round(timeDiff, 3);
						// commandCount stays 0 in this method, so this branch runs exactly when
						// some file failed. commandCount then takes the failure count for the log
						// line, and the method returns false.
						if (commandCount > 0 || failedCount > 0) 
						{
							if (failedCount > 0)
								commandCount = failedCount;
							System.Windows.Forms.Application.DoEvents();

							
							ISGlobal_Reporter_LogMessage(myStatus.DefaultSource,String.Format(General.ResourceTable.GetValue("RPDefEditor.FailedToPerformEditingOperation"), commandCount));
							// When every file failed, only the timing is logged, without a
							// Finished line.
							if (failedCount == uniqueValueCount)
							{
								ISGlobal_Reporter_LogMessage(myStatus.DefaultSource,"Time taken for editing " +Conversions.ToString(uniqueValueCount) + " Raster Process Definition Files: " + Conversions.ToString(timeDiff) + " s");
								System.Windows.Forms.Application.DoEvents();
								return false;
							}
							ISGlobal_Reporter_LogMessage(myStatus.DefaultSource,"Finished Editing " +Conversions.ToString(uniqueValueCount - commandCount) + " out of " + Conversions.ToString(uniqueValueCount) + " Raster Process Definition Files.");
							ISGlobal_Reporter_LogMessage(myStatus.DefaultSource,"Time taken for editing " +Conversions.ToString(uniqueValueCount) + " Raster Process Definition Files: " + Conversions.ToString(timeDiff) + " s");
																		
							System.Windows.Forms.Application.DoEvents();
							return false;				
						} 
						else 
						{
							// No failures: all uniqueValueCount files are reported finished and
							// the method returns true.
							ISGlobal_Reporter_LogMessage(myStatus.DefaultSource,"Finished Editing " +Conversions.ToString(uniqueValueCount - commandCount) + " out of " + Conversions.ToString(uniqueValueCount) + " Raster Process Definition Files.");
							
							System.Windows.Forms.Application.DoEvents();
							
							ISGlobal_Reporter_LogMessage(myStatus.DefaultSource,"Time taken for editing " +Conversions.ToString(uniqueValueCount) + " Raster Process Definition Files: " + Conversions.ToString(timeDiff) + " s");

							System.Windows.Forms.Application.DoEvents();
							return true;
						}
					}
				}
			} 
			catch (Exception exc) 
			{
				// Any exception during the edit is shown to the user in a message box and gives
				// false.
				Interaction.MsgBox(exc.Message, MsgBoxStyle.OkOnly, null);
			}
			return false;
		}

		/// <summary>
		/// Forwards a percentage between 0 and 100 to the command environment. The method ends
		/// after the call whatever UpdateCommandProgress returns.
		/// </summary>
		private void myRPDefEditor_Progressing(object sender, double e)
		{
			if (!(myCommandDespatcher.UpdateCommandProgress(e)))
				return;
		}
		
	    /// <summary>
	    /// Logs the seconds elapsed since the given tick count, labelled with str and a double
	    /// colon, and returns null.
	    /// </summary>
	    private object Time(long timeForEditingSource, string str)
		{
			long Time2 = System.DateTime.Now.Ticks;
			double timeDiff = (Time2 - timeForEditingSource) / 1E+07;
			ISGlobal_Reporter_LogMessage(myStatus.DefaultSource,str + "::" + Conversions.ToString(timeDiff));
			object result = null;
			return result;
		}

		/// <summary>
		/// Logs the text through the native reporter under myStatus's default source and returns
		/// false.
		/// </summary>
		bool ReportError(string list,bool AllFailed)
		{
			ISGlobal_Reporter_LogMessage(myStatus.DefaultSource,list);
			return false;
		}

		/// <summary>
		/// Applies one SearchItem to a whole RPDef document by round-tripping it through XML. An
		/// empty or missing SearchNode, MatchString or ReplaceString leaves the document untouched,
		/// so a replacement can never be empty. SearchNode * replaces text across the entire
		/// serialised document. Any other SearchNode is an XPath whose first match is edited:
		/// MatchString * replaces all its text; otherwise matching text is replaced as traced
		/// below.
		/// </summary>
		ESRI.ImageServer.RPDefGenerator.RPDefDocument Search_Replace_Node(String str, ESRI.ImageServer.RPDefGenerator.RPDefDocument rpdefDoc)
		{
			XmlDocument xml = new XmlDocument();
			xml.LoadXml(str);
			string matching, replacing;
			XmlDocument Newxml = new XmlDocument();
			try 
			{
				if (xml.SelectSingleNode("//SearchItem") == null)
					return rpdefDoc;

				string tmpString, search_node;
								
				if (xml.SelectSingleNode("//SearchNode") != null) 
				{
					search_node = xml.SelectSingleNode("//SearchNode").InnerText;
					if (String.Compare(search_node, String.Empty) == 0)
						return rpdefDoc;
				}
				else
					return rpdefDoc;
			
				if (xml.SelectSingleNode("//MatchString") != null) 
				{
					matching = xml.SelectSingleNode("//MatchString").InnerText;					
					if (String.Compare(matching, String.Empty) == 0)
						return rpdefDoc;
				}
				else
					return rpdefDoc;
			
				if (xml.SelectSingleNode("//ReplaceString") != null) 
				{
					replacing = xml.SelectSingleNode("//ReplaceString").InnerText;					
					if (String.Compare(replacing, String.Empty) == 0)
						return rpdefDoc;
				}
				else
					return rpdefDoc;
				
				// Edits are made on an XML copy of the document, and the document is reopened from
				// that copy at the end.
				Newxml.LoadXml(rpdefDoc.ToString());

				// For *, every occurrence in element text and attributes alike is replaced, and
				// the result must still parse; a result that does not parse throws into the catch.
				if (String.Compare(search_node.ToLower(), "*") == 0)
				{		
					String tempString1 = Newxml.OuterXml;
					tempString1 = tempString1.Replace(matching, replacing);
					Newxml.LoadXml(tempString1);
				}
				else
				{ 
					// A node path that matches nothing leaves the copy unchanged.
					if (Newxml.SelectSingleNode(search_node) != null) 
					{					
						if (String.Compare(matching.ToLower(), "*") == 0)
						{
							Newxml.SelectSingleNode(search_node).InnerText = replacing;
						}
						else
						{
							tmpString = Newxml.SelectSingleNode(search_node).InnerText;
							// First, an exact match ignoring case replaces the whole text: text
							// Stretch with match stretch and replacement Clip becomes Clip.
							// tmpString is then Clip, which does not contain stretch, so the next
							// step does nothing. With text old_band and match old, the first test
							// fails and the second, case-sensitive one gives new_band.
							if (String.Compare(tmpString.ToLower(), matching.ToLower()) == 0)
							{
								tmpString = replacing;
								Newxml.SelectSingleNode(search_node).InnerText = tmpString;
							}
							if (tmpString.Contains(matching)) 
							{
								String strtemp = tmpString.Replace(matching, replacing);
								Newxml.SelectSingleNode(search_node).InnerText = strtemp;
							}				
						}
					}
				}

			} 
			catch (Exception exc) 
			{}

			// Reopening from the edited XML is how the changes reach the RPDefDocument.
			rpdefDoc.Open(Newxml.OuterXml);		
			return rpdefDoc;
		}

		/// <summary>
		/// Replaces a leading path prefix in each raster's Source. Search and Replace lose their
		/// leading spaces, and every raster whose Source starts with Search, ignoring case, gets
		/// that prefix swapped. For example, Search c:\data, Source C:\Data\a.tif and Replace
		/// D:\img give D:\img\a.tif. A missing Search or Replace element returns false; otherwise
		/// the result is true, even after an exception.
		/// </summary>
		bool ModifyRasterSourcePaths(String str, ref ESRI.ImageServer.RPDefGenerator.RPDefDocument rpdefDoc)
		{
			XmlDocument xml= new XmlDocument();
			xml.LoadXml(str);
			String ISPath = "";
			String ReplacePath;
			String RasterPath;
			XmlDocument newxml = new XmlDocument();
			
			ReplacePath = "";
			RasterPath = "";
			long rasterCount;
			String rasterpath;
			try 
			{
				if (xml.SelectSingleNode("//Search") != null) 
				{
					ISPath = xml.SelectSingleNode("//Search").InnerText;
					ISPath = ISPath.TrimStart();
				} 
				else
					return false;
			
				if (xml.SelectSingleNode("//Replace") != null) 
				{
					ReplacePath = xml.SelectSingleNode("//Replace").InnerText;
					ReplacePath = ReplacePath.TrimStart();
				} 
				else
					return false;
				
				newxml.LoadXml(rpdefDoc.ToString());
				rasterCount = rpdefDoc.RasterCount;

				// XPath positions are 1-based, so i runs from 1 to RasterCount and Raster[1] is
				// the first raster.
				for (long i = 1; i <= rasterCount; i++)
				{
					RasterPath = newxml.SelectSingleNode("//ImageServer/RasterProcessDefinition/Rasters/Raster[" + Conversions.ToString(i) + "]/Source").InnerText;
					RasterPath = RasterPath.TrimStart();
					if (RasterPath.StartsWith(ISPath, true, null))
					{
						// The prefix is taken from the Source itself, in its own case, because
						// String.Replace is case-sensitive. Replace then swaps every occurrence of
						// that prefix text in the path, not only the leading one.
						rasterpath = RasterPath.Substring(0, ISPath.Length);
						RasterPath = RasterPath.Replace(rasterpath.ToString(), ReplacePath);							
						newxml.SelectSingleNode("//ImageServer/RasterProcessDefinition/Rasters/Raster[" + Conversions.ToString(i) + "]/Source").InnerText = RasterPath;
					}
				}				
				// The document is reopened once, after all rasters have been rewritten.
				rpdefDoc.Open(newxml.OuterXml);
			} 
			catch (Exception exc) 
			{}
			return true;
		}

		/// <summary>
		/// Asks the workspace's raster editor to synchronise the RPDefs. Only a return code of 1
		/// counts as success, and a missing editor gives false.
		/// </summary>
		bool Synchronize_RPDefs(ServiceEditorWorkspace workspace)
		{
			IRasterEditor pRasterEditor;
			
			pRasterEditor = workspace.RasterEditor;
			if (pRasterEditor == null)
				return false;
			else 
			{
				int switchCaseValue = pRasterEditor.SynchronizeRPDefs();
				switch (switchCaseValue)
				{
                    case 1:
						return true;
                    default:
						return false;
				}
				
			}
		}

		/// <summary>
		/// Validates one RPDef file against the workspace when the options XML contains a
		/// ValidateRPDef element.
		/// </summary>
		bool OptionsExecution(string str, string FilePath, ServiceEditorWorkspace workspace)
		{
			XmlDocument xml = new XmlDocument();
			xml.LoadXml(str);

			try 
			{
				if (xml.SelectSingleNode("//ValidateRPDef") != null) 
				{
					String tmpString = xml.SelectSingleNode("//ValidateRPDef").InnerText;
					tmpString = Conversions.ToString(true);
                    if (String.Compare(tmpString, String.Empty) != 0)
					{
						if (Operators.CompareString(tmpString.ToLower(), "True".ToLower(),false)==0)
						{
							int ValidateStatus = ValidateRPDef(FilePath, workspace);

						}						
					}									
				}
			} 
			catch (Exception exc) 
			{}
			return false;
		}

		/// <summary>
		/// Recomputes footprints through the service builder, then re-imports the RPDefs through
		/// the raster editor. It stops with false at the first missing component or negative return
		/// code, so a failed footprint pass skips the re-import.
		/// </summary>
		bool RecomputeFootprint(ServiceEditorWorkspace workspace)
		{
			IServiceBuilder pServiceBuilder;
			int retCode;
			IRasterEditor pRasterEditor;

			pServiceBuilder = workspace.ServiceBuilder;
			
			if (pServiceBuilder == null) {
				return false;
			}

			retCode = pServiceBuilder.ComputeFootprintByRadiometry((""));

			if (retCode < 0) {
				return false;
			}

			pRasterEditor = workspace.RasterEditor;

			if (pRasterEditor == null) {
				return false;
			}

			retCode = pRasterEditor.ReImportRPDefs();

			if (retCode < 0) {
				return false;
			}
			return true;
		}
		    
	    /// <summary>
	    /// Validates a single raster definition file and returns the validator's code; -1 is the
	    /// failure case. The validator is built on first use from the given workspace, switched to
	    /// minimal validation, and reused afterwards. An exception leaves the result at 0.
	    /// </summary>
	    int ValidateRPDef(string FilePath,ServiceEditorWorkspace workspace)
	    {
			int retval = 0;

			try 
			{
				if (myValidator == null)
				{
					
					myValidator = (ESRI.ImageServer.ServiceEditor.Validator)workspace.Validator;
					
					ESRI.ImageServer.RPDefGenerator.Validator _RPDefValidator = (ESRI.ImageServer.RPDefGenerator.Validator)myValidator.RPDefValidator;
					// Minimal validation is set only once, when the validator is first created,
					// and stays in effect for every later call.
					_RPDefValidator.SetProperty(ESRI.ImageServer.RPDefGenerator.Validator.Properties.MinimalValidatation, "True");
				}

				retval = myValidator.ValidateRaster(FilePath);
			
				if (retval == -1) 
				{
					IStatus _myStatus = myValidator.Status;
				}				
			}
			catch (Exception exc) 
			{}
			return retval;
		}
	
        /// <summary>
        /// This loads each path in the 1-based collection and gathers distinct raster IDs into a
        /// local collection, which it returns. The RasterIdsColl field is cleared at the start.
        /// </summary>
        public Microsoft.VisualBasic.Collection RasterIds(Microsoft.VisualBasic.Collection RPDefColl)
		{
			RasterIdsColl.Clear();
			int i;
			Microsoft.VisualBasic.Collection tmpRasterIdCollection = new Microsoft.VisualBasic.Collection();
			XmlDocument rpDefAttributedoc = new XmlDocument();
			// A null resolver keeps external DTDs or entities referenced by an RPDef file from
			// being fetched while it loads.
			rpDefAttributedoc.XmlResolver = null;
			RPDefDocument RasterIdrpDefDoc = new RPDefDocument();
			// The Visual Basic Collection is 1-based, hence i runs from 1 to Count.
			for (i = 1; i <= RPDefColl.Count; i++)
			{
				string temppath = RPDefColl[(object)i].ToString();
				rpDefAttributedoc.Load(temppath);
				RasterIdrpDefDoc.Open(rpDefAttributedoc.OuterXml);
				long j;
				// XPath positions are 1-based too, so j starts at 1 and Raster[j] is the j-th
				// raster of the file.
				for (j = 1; j <= RasterIdrpDefDoc.RasterCount; j++)
				{
					try 
					{
						string RasterId = rpDefAttributedoc.SelectSingleNode("//ImageServer/RasterProcessDefinition/Rasters/Raster[" + Conversions.ToString(j) + "]/Id").InnerText;

                        // The id doubles as the collection key, so an id already seen in an
                        // earlier file or raster is skipped.
                        if (tmpRasterIdCollection.Contains(RasterId) == false)
							tmpRasterIdCollection.Add(RasterId, RasterId, null, null);						
	                }
					catch (System.Xml.XPath.XPathException xpathExc)
					{
						xpathExc.Message.ToString();
				    }
				}
			}
			return tmpRasterIdCollection;
		}

		/// <summary>
		/// Applies one ModifyRasterDatasetDefinition section to an RPDef document in two separate
		/// phases. Group properties come from Properties first. Then the process chain's Add,
		/// Delete and Edit blocks are applied, in that order, and the chain is written back with
		/// SetProcessChain. An exception in one phase does not stop the other, and the method
		/// returns true once the section text parses.
		/// </summary>
		public bool EditingRasterDataset (string theRasterDatasetXml,ref RPDefDocument theRPDefDoc)
		{
			string nBandValue, pixelTypeValue, colorspaceValue;
			XmlDocument tempXmlDoc;
			string valueBitDepth, noDataValue, transparencyValue;
			
			XmlDocument addProcessDoc;
			XmlDocument deleteProcessDoc;
			XmlDocument editProcessDoc;

			ProcessChainDocument thePChainDoc;
			String tempChangingString;

			bool b1;
			ESRI.ImageServer.GeneralUtility.Status tempStatus = new ESRI.ImageServer.GeneralUtility.Status();

            tempStatus.Clear(this.GetType().ToString() + ".EditingRasterDataset");

			tempXmlDoc = new XmlDocument();
			if (XmlUtility.LoadXml(theRasterDatasetXml.ToString(), tempXmlDoc, tempStatus) == false)
				return false;

			try 
			{
                if (XmlUtility.SelectNode(tempXmlDoc.DocumentElement, "//Properties", tempStatus) != null)
                {
                    if (XmlUtility.SelectNode(tempXmlDoc.DocumentElement, "//Properties/NBands") != null)
                    {
						nBandValue = tempXmlDoc.SelectSingleNode("//Properties/NBands").InnerText;
						if (String.Compare(nBandValue, String.Empty) != 0)
						{
                            // Empty values mean leave unchanged for every property except NoData,
                            // which is passed on even when empty.
                            theRPDefDoc.SetProperty(RPDefDocument.GroupProperty.NBands, nBandValue);
                        }
                        b1 = true;
                    }

                    if (XmlUtility.SelectNode(tempXmlDoc.DocumentElement, "//Properties/PixelType") != null)
                    {
						pixelTypeValue = tempXmlDoc.SelectSingleNode("//Properties/PixelType").InnerText;
						if (String.Compare(pixelTypeValue, String.Empty) != 0)
						{
                            theRPDefDoc.SetProperty(RPDefDocument.GroupProperty.PixelType, pixelTypeValue);
                        }
                        b1 = true;
                    }

                    if (XmlUtility.SelectNode(tempXmlDoc.DocumentElement, "//Properties/BitDepth") != null)
                    {
						valueBitDepth = tempXmlDoc.SelectSingleNode("//Properties/BitDepth").InnerText;
						if (String.Compare(valueBitDepth, String.Empty) != 0)
						{
                            theRPDefDoc.SetProperty(RPDefDocument.GroupProperty.BitDepth, valueBitDepth);
                        }
                        b1 = true;
                    }

                    if (XmlUtility.SelectNode(tempXmlDoc.DocumentElement, "//Properties/ColorSpace") != null)
                    {
						colorspaceValue = tempXmlDoc.SelectSingleNode("//Properties/ColorSpace").InnerText;
						if (String.Compare(colorspaceValue, String.Empty) != 0)
						{
                            theRPDefDoc.SetProperty(RPDefDocument.GroupProperty.ColorSpace, colorspaceValue);
                        }
                        b1 = true;
                    }

                    if (XmlUtility.SelectNode(tempXmlDoc.DocumentElement, "//Properties/NoData") != null)
                    {
						noDataValue = tempXmlDoc.SelectSingleNode("//Properties/NoData").InnerText;
						theRPDefDoc.SetProperty("NoData", noDataValue);
                        b1 = true;
                    }

                    if (XmlUtility.SelectNode(tempXmlDoc.DocumentElement, "//Properties/Transparency") != null)
                    {
						transparencyValue = tempXmlDoc.SelectSingleNode("//Properties/Transparency").InnerText;
						if (String.Compare(transparencyValue, String.Empty) != 0)
						{
                            theRPDefDoc.SetProperty("Transparency", transparencyValue);
                        }
                        b1 = true;
                    }
                }
			} 
			catch (Exception exc) 
			{}
			
			addProcessDoc = new XmlDocument();
			deleteProcessDoc = new XmlDocument();
			editProcessDoc = new XmlDocument();
			// The chain is read once; each block below takes the chain returned by the previous
			// one.
			thePChainDoc = (ProcessChainDocument)theRPDefDoc.GetProcessChain();
			try 
			{
                if (XmlUtility.SelectNode(tempXmlDoc.DocumentElement, "//ProcessChain", tempStatus) != null)
                {
                    // Add runs only when the document already has a chain object.
                    if (thePChainDoc != null && XmlUtility.SelectNode(tempXmlDoc.DocumentElement, "//ProcessChain/Add", tempStatus) != null)
                    {
						tempChangingString = tempXmlDoc.SelectSingleNode("//ProcessChain/Add").OuterXml.ToString();
						if (String.Compare(tempChangingString, String.Empty) != 0 && XmlUtility.LoadXml(tempChangingString, addProcessDoc, tempStatus))
						{
							thePChainDoc = AddProcessChain(addProcessDoc, thePChainDoc);
						}
					}
					if (XmlUtility.SelectNode(tempXmlDoc.DocumentElement, "//ProcessChain/Delete", tempStatus) != null)
					{
						tempChangingString = tempXmlDoc.SelectSingleNode("//ProcessChain/Delete").OuterXml.ToString();
						if (String.Compare(tempChangingString, String.Empty) != 0 && XmlUtility.LoadXml(tempChangingString, deleteProcessDoc, tempStatus))
						{
							thePChainDoc = DeleteProcessChain(deleteProcessDoc, thePChainDoc);
						}
					}
					if (XmlUtility.SelectNode(tempXmlDoc.DocumentElement, "//ProcessChain/Edit", tempStatus) != null)
					{
						tempChangingString = tempXmlDoc.SelectSingleNode("//ProcessChain/Edit").OuterXml.ToString();
						if (String.Compare(tempChangingString, String.Empty) != 0 && XmlUtility.LoadXml(tempChangingString, editProcessDoc, tempStatus))
						{
							thePChainDoc = EditProcessChain(editProcessDoc, thePChainDoc);
						}
					}
					// The chain is written back even when none of the three blocks was present, as
					// long as a ProcessChain element exists.
					theRPDefDoc.SetProcessChain(thePChainDoc);
				}
			} 
			catch (Exception exc) 
			{}
			return true;
		}
		
	    /// <summary>
	    /// Applies one ModifyRasterDefinition section to the rasters chosen by its SelectBy. An
	    /// empty SearchKey, or ALL with an empty value, edits every raster; ID selects by id; INDEX
	    /// selects by the number in SearchValue. For each selected raster the Properties, if any,
	    /// are applied first and then the process chain changes. Any other key, or ALL with a
	    /// value, changes nothing.
	    /// </summary>
	    public RPDefDocument RasterItem(string CmdRasterItemXml, RPDefDocument rpDefDoc)
		{
			XmlDocument cmdRasterItemDoc = new XmlDocument();
			bool foundProps = false;			
			XmlNode propertyNodeTobemodified;
			try 
			{
				cmdRasterItemDoc.LoadXml(CmdRasterItemXml.ToString());
				propertyNodeTobemodified = cmdRasterItemDoc.SelectSingleNode("//Properties");
				
				if(propertyNodeTobemodified!=null)
					foundProps = true;
				
				// A section without SelectBy/SearchKey or SearchValue throws here, and the catch
				// returns the document unchanged.
				String searchKey = cmdRasterItemDoc.SelectSingleNode("//SelectBy/SearchKey").InnerText;
				String searchValue = cmdRasterItemDoc.SelectSingleNode("//SelectBy/SearchValue").InnerText;

				if (String.Compare(searchKey, String.Empty) == 0) 
				{
                    long closeRange = rpDefDoc.RasterCount;
                    // Raster positions here are 0-based, unlike the 1-based XPath positions used
                    // on the serialised document.
                    for (int i = 0; i <= closeRange - 1; i++)
                    {
                        rpDefDoc.SelectRaster(i);
                        if (rpDefDoc.SelectRaster(i))
                        {
                            if (foundProps)
								rpDefDoc = UpdatingRasterItemProperties(rpDefDoc, propertyNodeTobemodified);

							rpDefDoc = ProcessChainRasterItem(rpDefDoc, cmdRasterItemDoc);
                        }
                    }
					return rpDefDoc;
				}
				if (String.Compare(searchKey, String.Empty) != 0 && String.Compare(searchValue, String.Empty) == 0)
				{
					if (Operators.CompareString(searchKey.ToUpper(), "ALL",false)==0)
					{
						long closeRange = rpDefDoc.RasterCount;
						for (int i = 0; i <= ((int)closeRange - 1); i++)
						{
							rpDefDoc.SelectRaster(i);
							if (rpDefDoc.SelectRaster(i))
							{
								if (foundProps)
									rpDefDoc = UpdatingRasterItemProperties(rpDefDoc, propertyNodeTobemodified);
								rpDefDoc = ProcessChainRasterItem(rpDefDoc, cmdRasterItemDoc);
							}
						}
					}
					return rpDefDoc;
				}
				if (String.Compare(searchKey, String.Empty) != 0 && String.Compare(searchValue, String.Empty) != 0)
				{
					if (Operators.CompareString(searchKey.ToUpper(), "ID",false)==0)
					{
                        // Selection by id uses the SearchValue text as given.
                        if (rpDefDoc.SelectRaster(searchValue))
                        {
							if (foundProps)
								rpDefDoc = UpdatingRasterItemProperties(rpDefDoc, propertyNodeTobemodified);

							rpDefDoc = ProcessChainRasterItem(rpDefDoc, cmdRasterItemDoc);
                        }
						return rpDefDoc;	
					}
				
					if (Operators.CompareString(searchKey.ToUpper(), "INDEX",false)==0)
					{
                        if (rpDefDoc.SelectRaster((ESRI.ImageServer.GeneralUtility.StringUtility.ToLong(searchValue, (long)0))))
                        {
							if (foundProps)
								rpDefDoc = UpdatingRasterItemProperties(rpDefDoc, propertyNodeTobemodified);

							rpDefDoc = ProcessChainRasterItem(rpDefDoc, cmdRasterItemDoc);
							return rpDefDoc;
                        }
						else
							return rpDefDoc;
					}
				}
			} 
			catch (Exception exc) 
			{}
			return rpDefDoc;
		}

		/// <summary>
		/// Copies each non-empty raster property found under processNode into the currently
		/// selected raster; NoData is copied even when empty. The RasterProperty constants serve
		/// both as XPath on the command node and as property names for SetProperty, while
		/// ApplyOffsetScale is looked up by its literal path.
		/// </summary>
		public RPDefDocument UpdatingRasterItemProperties(RPDefDocument rpDefDoc, XmlNode processNode)
		{
			try 
			{
				if (processNode.SelectSingleNode(RPDefDocument.RasterProperty.SkipGroupProcess) != null) 
				{
					string tempSkipGroupProcess = processNode.SelectSingleNode(RPDefDocument.RasterProperty.SkipGroupProcess).InnerText;
					if (String.Compare(tempSkipGroupProcess, String.Empty) != 0)
					{
						rpDefDoc.SetProperty(RPDefDocument.RasterProperty.SkipGroupProcess, tempSkipGroupProcess);

					}
				}

				string tempEnable;
				if (processNode.SelectSingleNode(RPDefDocument.RasterProperty.Enabled) != null) 
				{
					tempEnable = processNode.SelectSingleNode(RPDefDocument.RasterProperty.Enabled).InnerText;
					if (String.Compare(tempEnable, String.Empty) != 0)
					{
						rpDefDoc.SetProperty(RPDefDocument.RasterProperty.Enabled, tempEnable);						
					}
				}

				String applyofsset;
				if (processNode.SelectSingleNode("//Properties/ApplyOffsetScale") != null)
				{
					applyofsset = processNode.SelectSingleNode("//Properties/ApplyOffsetScale").InnerText;
					if (String.Compare(applyofsset, String.Empty) != 0)
					{
						rpDefDoc.SetProperty(RPDefDocument.RasterProperty.ApplyOffsetScale, applyofsset);
					}
				}

				String rasterFormatName;
				if (processNode.SelectSingleNode(RPDefDocument.RasterProperty.FormatName) != null)
				{
					rasterFormatName = processNode.SelectSingleNode(RPDefDocument.RasterProperty.FormatName).InnerText;
					if (String.Compare(rasterFormatName, String.Empty) != 0)
					{
						rpDefDoc.SetProperty(RPDefDocument.RasterProperty.FormatName, rasterFormatName);
					}
				}

				String nodataValue;
				if (processNode.SelectSingleNode(RPDefDocument.RasterProperty.NoData) != null)
				{
					nodataValue = processNode.SelectSingleNode(RPDefDocument.RasterProperty.NoData).InnerText;
					rpDefDoc.SetProperty(RPDefDocument.RasterProperty.NoData, nodataValue);
				}

				String minPixel;
				if (processNode.SelectSingleNode(RPDefDocument.RasterProperty.MinPixelSize) != null)
				{
					minPixel = processNode.SelectSingleNode(RPDefDocument.RasterProperty.MinPixelSize).InnerText;
					if (String.Compare(minPixel, String.Empty) != 0)
					{
						rpDefDoc.SetProperty(RPDefDocument.RasterProperty.MinPixelSize, minPixel);
					}
				}

				String maxPixel;
				if (processNode.SelectSingleNode(RPDefDocument.RasterProperty.MaxPixelSize) != null)
				{
					maxPixel = processNode.SelectSingleNode(RPDefDocument.RasterProperty.MaxPixelSize).InnerText;
					if (String.Compare(maxPixel, String.Empty) != 0)
					{
						rpDefDoc.SetProperty(RPDefDocument.RasterProperty.MaxPixelSize, maxPixel);
					}
				}

				String pixelSize;
				if (processNode.SelectSingleNode(RPDefDocument.RasterProperty.PixelSize) != null)
				{
					pixelSize = processNode.SelectSingleNode(RPDefDocument.RasterProperty.PixelSize).InnerText;
					if (String.Compare(pixelSize, String.Empty) != 0)
					{
						rpDefDoc.SetProperty(RPDefDocument.RasterProperty.PixelSize, pixelSize);
					}
				}
			} 
			catch (Exception exc) 
			{}
			return rpDefDoc;
		}

		/// <summary>
		/// Writes a table of property values into one raster, found by id, of an RPDef XML
		/// document, and returns that same document. The raster's XML is edited in a scratch
		/// document: an ApplyScaleOffset key, in any case, goes under FormatInfo, and every other
		/// key becomes or updates a direct child of Raster, with new elements inserted right after
		/// FormatInfo. Keys are used as element names, so NoData with value 0 becomes NoData 0.
		/// </summary>
		public XmlDocument UpdatingSelectedRasterProperties(String SelectedRasterId, XmlDocument RasterItemRPDefXml, Hashtable RPDefRasterItemProperty)
		{		
			string temporaryString;
			IEnumerator tempEnumVar;
			long index = 0;

			RPDefDocument updateDoc = new RPDefDocument();
			XmlDocument raterProperty = new XmlDocument();
			XmlNode rasterProertyNode = raterProperty.CreateElement("Raster");

			updateDoc.Open(RasterItemRPDefXml.OuterXml);
			
			// An unknown id leaves the document untouched and returns it as passed in.
			if (updateDoc.SelectRaster(SelectedRasterId))
			{
				raterProperty.InnerXml = updateDoc.GetRasterXml();

				tempEnumVar = RPDefRasterItemProperty.Keys.GetEnumerator();
				while (tempEnumVar.MoveNext())
				{
					temporaryString = Conversions.ToString(tempEnumVar.Current);
					if (Operators.CompareString(temporaryString.ToUpper(), "APPLYSCALEOFFSET", false)==0)
					{
						XmlNode tempNode = raterProperty.SelectSingleNode("//Raster/FormatInfo/" + temporaryString);
						if (tempNode == null)
						{
							tempNode = raterProperty.CreateElement(temporaryString);
							tempNode.InnerText = RPDefRasterItemProperty[temporaryString].ToString();
							raterProperty.SelectSingleNode("//Raster/FormatInfo").AppendChild(tempNode);
						}
						else
						{
							raterProperty.SelectSingleNode("//Raster/FormatInfo/" + temporaryString).InnerText = RPDefRasterItemProperty[temporaryString].ToString();
						}
					}
					else
					{
						XmlNode tempNode = raterProperty.SelectSingleNode("//Raster/" + temporaryString);
						if (tempNode == null)
						{
							tempNode = raterProperty.CreateElement(temporaryString);
							tempNode.InnerText = RPDefRasterItemProperty[temporaryString].ToString();
							XmlNode tempNode1 = raterProperty.SelectSingleNode("//Raster/FormatInfo");
							raterProperty.SelectSingleNode("//Raster").InsertAfter(tempNode, tempNode1);
						}
						else
						{
							raterProperty.SelectSingleNode("//Raster/" + temporaryString).InnerText = RPDefRasterItemProperty[temporaryString].ToString();
						}
					}
				}					
			
				try 
				{
					String tempRasterXml = raterProperty.SelectSingleNode("//Raster").InnerXml;
					XmlNodeList rasterNodes = RasterItemRPDefXml.SelectNodes("//ImageServer/RasterProcessDefinition/Rasters/Raster");
					for (int r = 0; r < rasterNodes.Count; r++)
					{
						// Raster elements are matched on their trimmed Id text, compared with
						// case.
						XmlNode idNode = rasterNodes[r].SelectSingleNode("Id");
						if (idNode != null && String.Compare(idNode.InnerText.Trim(), SelectedRasterId) == 0)
						{
							index = r;
							break;
						}
					}
					// The node list index is 0-based and XPath is 1-based, hence index + 1.
					RasterItemRPDefXml.SelectSingleNode("//ImageServer/RasterProcessDefinition/Rasters/Raster[" + Conversions.ToString(index + 1) + "]").InnerXml = tempRasterXml;
				} 
				catch (Exception exc) 
				{}
			}
			return RasterItemRPDefXml;
		}

		/// <summary>
		/// Applies the Add, Delete and Edit blocks of a raster item command, in that order, to the
		/// chain of the currently selected raster, writing the chain back after each step. Nothing
		/// happens when the raster has no chain object or the command has no ProcessChain.
		/// </summary>
		public RPDefDocument ProcessChainRasterItem(RPDefDocument rpDefDoc, XmlDocument cmdRasterItemDoc)
		{
			XmlDocument addDoc = new XmlDocument();
			XmlDocument deleteDoc;
			XmlDocument editDoc = new XmlDocument();
			deleteDoc = new XmlDocument();
			ProcessChainDocument thePChainDoc = new ProcessChainDocument();
			try 
			{
				thePChainDoc = (ProcessChainDocument)rpDefDoc.GetProcessChain();
				if (thePChainDoc != null && cmdRasterItemDoc.SelectSingleNode("//ProcessChain") != null)
				{
					if (cmdRasterItemDoc.SelectSingleNode("//ProcessChain/Add") != null)
					{
						addDoc.InnerXml = cmdRasterItemDoc.SelectSingleNode("//ProcessChain/Add").OuterXml.ToString();
						if (String.Compare(addDoc.OuterXml, String.Empty) != 0)
						{
							thePChainDoc = AddProcessChain(addDoc, thePChainDoc);
							rpDefDoc.SetProcessChain(thePChainDoc);
						}
					}
					if (cmdRasterItemDoc.SelectSingleNode("//ProcessChain/Delete") != null)
					{
						deleteDoc.InnerXml = cmdRasterItemDoc.SelectSingleNode("//ProcessChain/Delete").OuterXml.ToString();
						if (String.Compare(deleteDoc.OuterXml, String.Empty) != 0)
						{
							thePChainDoc = DeleteProcessChain(deleteDoc, thePChainDoc);
							rpDefDoc.SetProcessChain(thePChainDoc);
						}
					}
					if (cmdRasterItemDoc.SelectSingleNode("//ProcessChain/Edit") != null)
					{
						editDoc.InnerXml = cmdRasterItemDoc.SelectSingleNode("//ProcessChain/Edit").OuterXml.ToString();
						if (String.Compare(editDoc.OuterXml, String.Empty) != 0)
						{
							thePChainDoc = EditProcessChain(editDoc, thePChainDoc);
							rpDefDoc.SetProcessChain(thePChainDoc);
						}
					}
					
				}
			} 
			catch (Exception exc) 
			{}
			return rpDefDoc;
		}
		
        /// <summary>
        /// Applies the Add, Delete and Edit blocks of a command to the chain of the raster with the
        /// given id, then replaces the content of the passed XML document with the serialised
        /// result and returns that same document. When the id is not found, the document is only
        /// reserialised.
        /// </summary>
        public XmlDocument ProcesschainSelectedRaster(XmlDocument RasterItemRPDefXml, XmlDocument CmdRasterItemprocessXml, String SelectedRasterId)
		{
			XmlDocument addDoc;
			XmlDocument deleteDoc;
			XmlDocument editDoc;
			RPDefDocument rpDefDoc = new RPDefDocument();
			ProcessChainDocument thePChainDoc = new ProcessChainDocument();
			addDoc = new XmlDocument();
			editDoc = new XmlDocument();
			deleteDoc = new XmlDocument();

			rpDefDoc.Open(RasterItemRPDefXml.OuterXml);
			
			if (rpDefDoc.SelectRaster(SelectedRasterId))
			{
				thePChainDoc = (ProcessChainDocument)rpDefDoc.GetProcessChain();
				if (CmdRasterItemprocessXml.SelectSingleNode("//ProcessChain/Add") != null)
				{
					addDoc.InnerXml = CmdRasterItemprocessXml.SelectSingleNode("//ProcessChain/Add").OuterXml.ToString();
					thePChainDoc = AddProcessChain(addDoc, thePChainDoc);
					rpDefDoc.SetProcessChain(thePChainDoc);
				}
				if (CmdRasterItemprocessXml.SelectSingleNode("//ProcessChain/Delete") != null)
				{
					deleteDoc.InnerXml = CmdRasterItemprocessXml.SelectSingleNode("//ProcessChain/Delete").OuterXml.ToString();
					thePChainDoc = DeleteProcessChain(deleteDoc, thePChainDoc);
					rpDefDoc.SetProcessChain(thePChainDoc);
				}
				if (CmdRasterItemprocessXml.SelectSingleNode("//ProcessChain/Edit") != null)
				{
					editDoc.InnerXml = CmdRasterItemprocessXml.SelectSingleNode("//ProcessChain/Edit").OuterXml.ToString();
					thePChainDoc = EditProcessChain(editDoc, thePChainDoc);
					rpDefDoc.SetProcessChain(thePChainDoc);
				}
			}
			RasterItemRPDefXml.InnerXml = rpDefDoc.ToString();
			return RasterItemRPDefXml;
		}
		
	    /// <summary>
	    /// Inserts the processes of every ProcessDefinition in an Add block into the chain: at the
	    /// end for APPEND, at the front for PREPEND (InsertMode in any case); other modes are
	    /// ignored. Each new process keeps its alias unless the chain already has it, in which case
	    /// the alias is renumbered until it is free and set on the process after insertion.
	    /// </summary>
	    public ProcessChainDocument AddProcessChain(XmlDocument CmdProcessXml, ProcessChainDocument theOldProcDoc)
		{
			XmlNodeList addNodeList;
			int i;
			XmlDocument addPChainDoc = new XmlDocument();
			XmlDocument tmpAddPChainDoc = new XmlDocument();
			addNodeList = CmdProcessXml.SelectNodes("//Add/ProcessDefinition");
			if (addNodeList == null)
				return theOldProcDoc;
			try 
			{
                for (i = 0; i <= addNodeList.Count - 1; i++)
                {
                    // Each definition is loaded on its own, so //ProcessDefinition below refers to
                    // this one only.
                    addPChainDoc.InnerXml = addNodeList.Item(i).OuterXml;
                    
                    if (String.Compare(addPChainDoc.InnerXml, String.Empty) != 0)
                    {
						if (XmlUtility.SelectNode(addPChainDoc.DocumentElement, "//ProcessDefinition/InsertMode", null) != null)
						{
							String processMode = addPChainDoc.SelectSingleNode("//ProcessDefinition/InsertMode").InnerText;
							if (String.Compare(processMode, String.Empty) != 0)
							{
								int j;
								string ModifiedProcessAlias;
								long m;
								long processPosition;
								int k;
								String tempProcessAlias="";
								string[] tmpStrArray;

								string tmpStr1, tmpStr2;
								int tmpInt;
								string tempStr1;
								int countPrepend;
								int l;
								string[] tmpStrArray1;
								string tmpStrOld, tmpStrNew;
								int tmpInt1;
								int countAppend;
								if (Operators.CompareString(processMode.ToUpper(), "APPEND",false)==0)
								{
									countAppend = 0;
									int tempEnd1 = (addPChainDoc.SelectSingleNode("//ProcessDefinition").ChildNodes.Count - 1);
									for (j = 0; j <= tempEnd1; j++)
									{
										if (Operators.CompareString(addPChainDoc.SelectSingleNode("//ProcessDefinition").ChildNodes[j].Name.ToUpper(), "PROCESS",false)==0)
										{
											tmpAddPChainDoc.LoadXml(addPChainDoc.SelectSingleNode("//Process [" + Conversions.ToString(j) + "]").OuterXml);
											tempProcessAlias = tmpAddPChainDoc.SelectSingleNode("//Process/Alias").InnerText;
											m = theOldProcDoc.FindProcess(tempProcessAlias);
											if (m >= 0)
											{
												k = 0;
												while (theOldProcDoc.FindProcess(tempProcessAlias) >= 0)
												{
													k = k + 1;
													// A clashing alias must end in "[n]", and only the
													// first character after '[' is used, so "Stretch[1]"
													// becomes "Stretch[2]". An alias without '[' is
													// numbered from "[1]". A non-numeric first character
													// throws, and the catch ends the whole Add.
													tmpStrArray = tempProcessAlias.Split(new char[]{'['});
													tmpStr1 = tmpStrArray[0].ToString();
													tmpStr2 = tmpStrArray.Length > 1 ? tmpStrArray[1].Remove(1) : "0";
													tmpInt = Conversions.ToInteger(tmpStr2);
													tmpInt = tmpInt + 1;
													ModifiedProcessAlias = tmpStr1 + "[" + Conversions.ToString(tmpInt) + "]";
													tempProcessAlias = ModifiedProcessAlias;
												}
											}
											// The position passed is ProcessCount + 1, and the
											// inserted process is then selected at index position
											// - 1, the old count; for a chain of three that is
											// position 4 and index 3.
											processPosition = theOldProcDoc.ProcessCount + 1;
											if (theOldProcDoc.AddProcessXml(tmpAddPChainDoc.OuterXml, processPosition))
											{
												if (theOldProcDoc.SelectProcess(processPosition - 1))
												{
													theOldProcDoc.ProcessAlias = tempProcessAlias;
													countAppend = countAppend + 1;
													j = countAppend;
												}
											}
										}
									}
								}
								if (Operators.CompareString(processMode.ToUpper(), "PREPEND",false)==0)
								{
									countPrepend = 0;
									int tempEnd5 = (addPChainDoc.SelectSingleNode("//ProcessDefinition").ChildNodes.Count - 1);
									for (l = 0; l <= tempEnd5; l++)
									{
										if (Operators.CompareString(addPChainDoc.SelectSingleNode("//ProcessDefinition").ChildNodes[l].Name.ToUpper(), "PROCESS",false)==0)
										{
											tmpAddPChainDoc.LoadXml(addPChainDoc.SelectSingleNode("//Process [" + Conversions.ToString(l) + "]").OuterXml);
											tempProcessAlias = tmpAddPChainDoc.SelectSingleNode("//Process/Alias").InnerText;
											m = theOldProcDoc.FindProcess(tempProcessAlias);
											if (m >= 0)
											{
												k = 0;
												while (theOldProcDoc.FindProcess(tempProcessAlias) >= 0)
												{
													// Renumbered the same way as in the APPEND branch,
													// so a clashing Clip becomes Clip[1], then Clip[2]
													// if that is taken too.
													tmpStrArray1 = tempProcessAlias.Split(new char[]{'['});
													tmpStrOld = tmpStrArray1[0].ToString();
													tmpStrNew = tmpStrArray1.Length > 1 ? tmpStrArray1[1].Remove(1) : "0";
													tmpInt1 = Conversions.ToInteger(tmpStrNew);
													tmpInt1 = tmpInt1 + 1;
													tempStr1 = tmpStrOld + "[" + Conversions.ToString(tmpInt1) + "]";
													tempProcessAlias = tempStr1;
												}
											}
											// Prepend inserts at position 0 and selects index 0,
											// so each later process is placed ahead of the one
											// inserted before it.
											theOldProcDoc.AddProcessXml(tmpAddPChainDoc.OuterXml, 0);
											theOldProcDoc.SelectProcess(0);
											theOldProcDoc.ProcessAlias = tempProcessAlias;
											countPrepend = countPrepend + 1;
											l = countPrepend;
										}
									}
								}
							}
						}
                    }
                }
			} 
			catch (Exception exc) 
			{}
			return theOldProcDoc;
		}
	    
	    /// <summary>
	    /// Removes processes named in a Delete block. For each ProcessDefinition with a non-empty
	    /// ProcessName and SearchValue, the lookup uses SearchKey and SearchValue, or Name and
	    /// ProcessName when SearchKey is empty. The lookup repeats once per process the chain held
	    /// when that entry started, so every match is removed; for example, three processes named
	    /// Clip are all removed.
	    /// </summary>
	    public ProcessChainDocument DeleteProcessChain(XmlDocument CmdProcessXml, ProcessChainDocument theOldProcDoc)
		{
			ProcessChainDocument thePChainDoc;
			XmlDocument deletePChainDoc = new XmlDocument();
			int i;
			string procName;
			string thesearchKey;
			string thesearchValue;
			XmlNodeList deleteNodeList;
			long j;
			try 
			{
				deleteNodeList = CmdProcessXml.SelectNodes("//Delete/ProcessDefinition");
                if (deleteNodeList == null)
                {
					thePChainDoc = theOldProcDoc;
					return thePChainDoc;
				}
                for (i = 0; i <= deleteNodeList.Count - 1; i++)
                {
                    deletePChainDoc.InnerXml = deleteNodeList.Item(i).OuterXml;
                    // An empty definition ends the whole method, leaving the remaining definitions
                    // unapplied.
                    if (String.Compare(deletePChainDoc.OuterXml, String.Empty) == 0)
					{
						thePChainDoc = theOldProcDoc;
						return thePChainDoc;
					}
					procName = deletePChainDoc.SelectSingleNode("//ProcessDefinition/ProcessName").InnerText;
					thesearchKey = deletePChainDoc.SelectSingleNode("//ProcessDefinition/SearchKey").InnerText;
					thesearchValue = deletePChainDoc.SelectSingleNode("//ProcessDefinition/SearchValue").InnerText;
					if (!(String.Compare(procName, String.Empty) == 0) & !(String.Compare(thesearchValue, String.Empty) == 0))
					{
						long tempEnd4 = (theOldProcDoc.ProcessCount - 1);
						for (long k = 0; k <= tempEnd4; k++)
						{
							if (String.Compare(thesearchKey, String.Empty) != 0)
							{
								j = theOldProcDoc.FindProcess(thesearchKey, thesearchValue);
							}
							else
							{
								j = theOldProcDoc.FindProcess("Name", procName);
							}
							if (j >= 0)
							{
								theOldProcDoc.SelectProcess(j);
								theOldProcDoc.RemoveProcess();
							}
						}
					}
				}
			} 
			catch (Exception exc) 
			{}
			return theOldProcDoc;
		}
	    
	    /// <summary>
	    /// Replaces the XML of the process matched by SearchKey and SearchValue with the Process
	    /// element that its ProcessDefinition carries. Only the first match per entry is replaced,
	    /// and entries with an empty key or value are skipped. A ProcessDefinition missing the
	    /// Process, SearchKey or SearchValue element throws, and the catch ends all remaining
	    /// entries.
	    /// </summary>
	    public ProcessChainDocument EditProcessChain(XmlDocument CmdProcessXml, ProcessChainDocument theOldProcDoc)
		{
			XmlNodeList editNodeList;
			XmlDocument editPChainDoc = new XmlDocument();
			XmlDocument tmpeditPChainDoc = new XmlDocument();
			int i;
			ProcessChainDocument thePChainDoc = new ProcessChainDocument();
			editNodeList = CmdProcessXml.SelectNodes("//Edit/ProcessDefinition");
			if (editNodeList == null)
				return theOldProcDoc;
			XmlDocument xmldoc = new XmlDocument();
			long k;
			string searchKey;
			string searchValue;
			try 
			{
				for (i = 0; i <= editNodeList.Count - 1; i++)
				{
					editPChainDoc.InnerXml = editNodeList.Item(i).OuterXml;
					searchKey = editPChainDoc.SelectSingleNode("//ProcessDefinition/SearchKey").InnerText;
					searchValue = editPChainDoc.SelectSingleNode("//ProcessDefinition/SearchValue").InnerText;
					// The scratch document's root becomes the Process element itself, so its outer
					// XML is the whole replacement process.
					tmpeditPChainDoc.InnerXml = editPChainDoc.SelectSingleNode("//ProcessDefinition/Process").OuterXml;
					if (!(String.Compare(searchKey, String.Empty) == 0) & !(String.Compare(searchValue, String.Empty) == 0) & !(String.Compare(tmpeditPChainDoc.OuterXml, String.Empty) == 0))
					{
						k = theOldProcDoc.FindProcess(searchKey, searchValue);
						if (k >= 0)
						{
							theOldProcDoc.SelectProcess(k);
							theOldProcDoc.SetProcessXml(tmpeditPChainDoc.OuterXml.ToString());
						}
					}
				}
			} 
			catch (Exception exc)
			{}
			return theOldProcDoc;
		}

		/// <summary>
		/// Set-only; must be assigned before ExecuteCommand runs an edit, because EditRPDef reads
		/// the group layer from it and progress is reported to it.
		/// </summary>
		public ICommandEnvironment CommandEnvironment
		{
			set
			{
				myCommandDespatcher = value;	
			}
		}
		
	    /// <summary>
	    /// Entry point for command text: it loads the text into CmdXml and dispatches on
	    /// Command/Name. EditRasterDatasets runs EditRPDef and returns its result; SelectRPDefs and
	    /// any other name return true without doing anything. A load failure is recorded in
	    /// myStatus, and an exception while reading the name gives false.
	    /// </summary>
	    public bool ExecuteCommand(string commandXml)
		{
			bool exeCommand=false;
			myStatus.Clear(this.GetType().ToString() + ".ExecuteCommand");
			
            if (XmlUtility.LoadXml(commandXml, CmdXml, myStatus) == false)
            {
                myStatus.Append((long)StatusID.FailedToLoadISCmd, General.ResourceTable.GetValue("RPDefEditor.FailedToLoadISCmd"), "", "");
            }
			try 
			{
                // A command without Command/Name makes SelectSingleNode return null; the InnerText
                // access then throws, and the catch records the message.
                string vGetCmdName = CmdXml.SelectSingleNode(CmdNameISCommand_CmdName).InnerText;
				switch (vGetCmdName)
				{
					case CmdName_Selection:
					{
						exeCommand = true;
						break;
					}
					case CmdNameISCommand_Edit:
					{
						exeCommand = EditRPDef(CmdXml);
						return exeCommand;
                    }
					default:
						exeCommand = true;
						break;


                }                
			} 
			catch (Exception exc) 
			{
				myStatus.Append((long)StatusID.Undefined, exc.Message.ToString(), "", "");
			}
			return exeCommand;
		}
		public string Status
		{
            get
            {
                // Text of myStatus, holding only what the last method that cleared it has recorded
                // since.
                return myStatus.ToString();
            }
		}
	}
}
