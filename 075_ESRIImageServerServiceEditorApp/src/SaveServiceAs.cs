/*
 * Copies the image service behind the selected target layer to a new service folder as an ArcMap
 * command. OnClick loads two XML definition files and fills the Save As node with a default folder
 * and a timestamped name. It shows the general dialog and passes the returned XML to
 * SaveImageServiceAs. That method checks the target, recreates the folder, copies and reopens the
 * service file, then copies or links the footprint, raster definitions, seamlines and boundary
 * according to four link flags before saving. With footprint features selected,
 * CopyFootprintSelectionSets and copySeamlineForSelSet write only matching rows into new
 * shapefiles; otherwise whole file sets are copied. The worker methods share the public Status
 * field, clearing it on entry and appending to it on failure before reporting.
 */
using System;
using System.Xml;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

using ESRI.ArcGIS.Utility.BaseClasses;
using ESRI.ArcGIS.Utility.CATIDs;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ImageServer.GeneralUtility;
using ESRI.ImageServer.ServiceEditor;
using Path = System.IO.Path;

namespace ESRI.ImageServer.ServiceEditorApp
{
#region ModuleMainCode
	//' <Title>SaveServiceAs Command</Title>
	//' <Description>Allows the User to save a selected ImageService in the selected target as a copy of the service</Description>

	[Guid("C2DB9D43-AD38-3F1C-8B81-5F500BB2CA10"), CLSCompliant(false)]
	public class SaveServiceAs : ESRI.ArcGIS.Utility.BaseClasses.BaseCommand
	{

		#region "Class"


		#region	"State Enums"

		/// <summary>
		/// Codes that identify which step of the save failed; they are cast to int and passed to
		/// Status.Append with a message from the resource table. GetRasterDatasetCount uses
		/// Undefined on both of its failure paths.
		/// </summary>
		public  enum StatusID
		{
			OK = 46848,
			EmptyDefinition = 46849,
			CannotsavetocurrentService  = 46850,
			FailedToSaveAs = 46851,
			UnableToCreateService = 46852,
			Unabletocreatefolder = 46853,
			UnableToCopyRPDefs   = 46854,
			UnableToGetFinalRPDefFolder = 46855,
			FailedToCopy = 46856,
			FailedToCopyFootprint = 46857,
			FailedToCopySeamlines = 46864,
			Undefined = 47103
		}

		#endregion
	#endregion


		#region	"Module Variables"

		private string myLayerName;

		/// <summary>
		/// Error collector shared by every method here. CopyRpdefs and GetRasterDatasetCount may
		/// replace this instance with the one OpenShapeFile hands back through its ref parameter.
		/// </summary>
		public ESRI.ImageServer.GeneralUtility.Status Status = new ESRI.ImageServer.GeneralUtility.Status();

		/// <summary>
		/// File name of the service definition inside a service folder. The copy is written under
		/// this name so the new folder keeps the standard layout. OnClick declares a local of the
		/// same name, which hides this field there.
		/// </summary>
		private string cServiceName = ImageService.ServiceFolderStructure.ImageServiceFileName + ImageService.ServiceFolderStructure.ImageServiceFileExt;
		/// <summary>
		/// Standard file and folder names inside a service folder. They are held as object and
		/// converted with Conversions.ToString at each use, and they name the files created in, or
		/// copied into, the target folder.
		/// </summary>
		private object cFootPrintFileName = ImageService.ServiceFolderStructure.FootprintFileName;
		private object cSeamLineFileName = ImageService.ServiceFolderStructure.SeamlineFileName;
		private object cBoundaryFileName = ImageService.ServiceFolderStructure.BoundaryFileName;
		private object cRPDefsFolder = ImageService.ServiceFolderStructure.RPDefsFolder;

		/// <summary>
		/// These two paths point into the XF definition document. Their read-only attributes are
		/// set when footprint features are selected.
		/// </summary>
		private object LinktoServiceTableXPath = "//ImageServer/SaveAsParent/ImageServer/ServiceEditor/SaveAs/LinktoServiceTable";
		private object LinktoServiceBoundaryXPath = "//ImageServer/SaveAsParent/ImageServer/ServiceEditor/SaveAs/LinktoServiceBoundary";
		/// <summary>
		/// These paths address the XA definition document. ServiceDefinition and ServiceName
		/// receive the default target path and name before the dialog is shown.
		/// </summary>
		private object ServiceDefinitionXPath = "//ImageServer/ServiceEditor/SaveAs/ServiceDefinition";
		private object ServiceNameXPath = "//ImageServer/ServiceEditor/SaveAs/ServiceName";
		private object SaveAsXAdefXPath = "//ImageServer/ServiceEditor/SaveAs";
		/// <summary>
		/// The SaveAs fragment of the XF document; its outer XML is passed to the dialog together
		/// with the XA fragment.
		/// </summary>
		private object SaveAsXFdefXPath = "//ImageServer/SaveAsParent/ImageServer/ServiceEditor/SaveAs";

		#endregion
		#region	"Assembly Registration Code - Required for ArcMap"

		/// <summary>
		/// COM registration hook that lists the command in the ArcMap command category. The work is
		/// delegated to MxCommands.
		/// </summary>
		[ComRegisterFunction()]
		public static void Reg(string regKey)
		{
			MxCommands.Register(regKey);
		}

		/// <summary>
		/// Counterpart of Reg, called when the assembly is unregistered from COM.
		/// </summary>
		[ComUnregisterFunction()]
		public static void UnReg(string regKey)
		{
			MxCommands.Unregister(regKey);
		}

		#endregion


		#region	"UI Initialization"


		/// <summary>
		/// Loads the resource table first, because every caption, tooltip and message of the
		/// command is read from it.
		/// </summary>
		public SaveServiceAs() : base()
		{
			General.LoadResourceTable();
			m_caption = General.ResourceTable.GetValue("SaveAs.Caption");
			m_category = General.ResourceTable.GetValue("CommandCatagory");
			m_message = General.ResourceTable.GetValue("SaveAs.Message");
			m_toolTip = General.ResourceTable.GetValue("SaveAs.ToolTip");
			m_name = General.ResourceTable.GetValue("SaveAs.name");
			if (this.GetType().Assembly.GetManifestResourceNames().GetLength(0) > 0)
			{
			}

		}
		#endregion
		#region	"ArcEngine Command Overrides"


		/// <summary>
		/// Stores the ArcMap application as the global ArcApp. SaveImageServiceAs and CopyRpdefs
		/// later reach the map document and the status bar through it, so this must run before
		/// OnClick.
		/// </summary>
		public override void OnCreate(object hook)
		{
			General.ArcApp = (IApplication) hook;

		}

		/// <summary>
		/// Gathers the target path and options through the dialog, then delegates the copy to
		/// SaveImageServiceAs. Any user cancel or missing prerequisite returns quietly or after a
		/// report.
		/// </summary>
		public override void OnClick()
		{
			// Declared outside the try so the catch can name the target in its message. It is
			// still null if the failure happens before the default path is built.
			string newIncomingServiceDefinition = null;

			try
			{
				Status.Clear(this.GetType().ToString() + ".OnClick");
				General.ReportStatus("ServiceEditorApp", "Process invoked: 'Save As'");

                IFeatureSelection theFootPrintFeatureSelection2 = null;
                ESRI.ImageServer.ServiceEditor.IImageService IServiceEditorCurrentISvc2 = null;

                // The service comes from the item selected in the target combo box; with nothing
                // selected the command ends without a message.
                ISDefLayer ISDefLayerEditCurrentISLayer = (ISDefLayer)General.GetApplication().TargetLayerCtrl.uiTargetCbo.SelectedItem;
                if ((object)ISDefLayerEditCurrentISLayer == null)
                {
                    return;
                }
                IServiceEditorCurrentISvc2 = ISDefLayerEditCurrentISLayer.ImageService;
                // The footprint layer is fetched by late binding from ServiceLayer for the
                // selection prompt. A false answer cancels the command.
                if (General.ShowSelectionPromptDialog((IFeatureLayer)NewLateBinding.LateGet(IServiceEditorCurrentISvc2.ServiceLayer, null, "FootPrintLayer", new object[0], null, null, null), string.Format("'{0}'", this.Caption), false, true) == false)
                {
                    return;
                }

				object cServiceName;
				string SaveAsXml = "";
				string theSaveAsXAdefXml = "";
				string theSaveAsXFdefXml = "";

				XmlDocument theSaveAsXAdefXmlDocument = new XmlDocument();
				XmlDocument SaveTemplateDefsXmlDocument = new XmlDocument();

				string theXADefPath = General.GetXADefFilePath();
				string theXFDefPath = General.GetXFDefFilePath();

				// Both definition files must exist and parse. Each failure reports the freshly
				// cleared Status under the editor title and stops.
				if (! System.IO.File.Exists(theXADefPath))
				{
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.ERROR, true, true);
					return;
				}
				if (! System.IO.File.Exists(theXFDefPath))
				{
					General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.ERROR, true, true);
					return;
				}

				if (!  XmlUtility.LoadXml(theXADefPath, theSaveAsXAdefXmlDocument))
				{
					General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.ERROR, true, true);
					return;
				}
				if (!  XmlUtility.LoadXml(theXFDefPath, SaveTemplateDefsXmlDocument))
				{
					General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.ERROR, true, true);
					return;
				}
				// The XA document must contain the SaveAs node, because that node's outer XML
				// becomes the dialog content.
				if (XmlUtility.SelectNode( theSaveAsXAdefXmlDocument.DocumentElement, Conversions.ToString(SaveAsXAdefXPath)) == null)
				{
					General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.ERROR, true, true);
					return;
				}
				theFootPrintFeatureSelection2 = (IFeatureSelection) ISDefLayerEditCurrentISLayer.FootprintLayer;
				// When footprint features are selected, the template's
				// LinktoServiceTable_READONLY_ and LinktoServiceBoundary_READONLY_ attributes are
				// set to "True". With no selection the template is used as loaded.
				if (theFootPrintFeatureSelection2.SelectionSet.Count != 0)
				{
					if (XmlUtility.SelectNode( SaveTemplateDefsXmlDocument.DocumentElement, Conversions.ToString(LinktoServiceTableXPath)) == null)
					{
						General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.ERROR, true, true);
						return;
					}
					SaveTemplateDefsXmlDocument.SelectSingleNode(Conversions.ToString(LinktoServiceTableXPath)).Attributes["LinktoServiceTable_READONLY_"].InnerText = Conversions.ToString(true);
					if (XmlUtility.SelectNode(   SaveTemplateDefsXmlDocument.DocumentElement, Conversions.ToString(LinktoServiceBoundaryXPath)) == null)
					{
						General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.ERROR, true, true);
						return;
					}
					SaveTemplateDefsXmlDocument.SelectSingleNode(Conversions.ToString(LinktoServiceBoundaryXPath)).Attributes["LinktoServiceBoundary_READONLY_"].InnerText = Conversions.ToString(true);
				}

                // Default name: the service name followed by an underscore and a ten-digit
                // yyMMddHHmm stamp, so each minute yields a different suggestion.
                string sCurrentServiceName = string.Join("", new string[] { IServiceEditorCurrentISvc2.Name, DateAndTime.Now.ToString("_yyMMddHHmm") });

				// Default folder: a sibling of the current service folder with the stamp inserted
				// before its extension. For example, parent\Name.ext\definition becomes
				// parent\Name_stamp.ext.
				newIncomingServiceDefinition = Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(IServiceEditorCurrentISvc2.FilePath)), Path.GetFileNameWithoutExtension(Path.GetDirectoryName(IServiceEditorCurrentISvc2.FilePath)) + DateAndTime.Now.ToString("_yyMMddHHmm") + Path.GetExtension(Path.GetDirectoryName(IServiceEditorCurrentISvc2.FilePath)));
                string EditorNewServiceNameXml = sCurrentServiceName;

				cServiceName = EditorNewServiceNameXml;
				// These nodes are reached without an existence check. If one is missing, the
				// exception goes to the catch below.
				theSaveAsXAdefXmlDocument.SelectSingleNode(Conversions.ToString(ServiceDefinitionXPath)).InnerText = newIncomingServiceDefinition;
				theSaveAsXAdefXmlDocument.SelectSingleNode(Conversions.ToString(ServiceNameXPath)).InnerText = Conversions.ToString(cServiceName);

				theSaveAsXAdefXml = theSaveAsXAdefXmlDocument.SelectSingleNode(Conversions.ToString(SaveAsXAdefXPath)).OuterXml;
				theSaveAsXFdefXml = SaveTemplateDefsXmlDocument.SelectSingleNode(Conversions.ToString(SaveAsXFdefXPath)).OuterXml;
				// The dialog returns the edited SaveAs XML. An empty string is treated as Cancel.
				SaveAsXml = General.ShowGeneralDialog("Save As", theSaveAsXAdefXml, theSaveAsXFdefXml);
                if (Operators.CompareString(SaveAsXml, "", false) == 0)
				{
					return;
				}
                // SaveImageServiceAs reports its own errors. A FailedToSaveAs entry naming the
                // suggested path is appended here to whatever Status already holds, and reported
                // again.
                if (!SaveImageServiceAs(SaveAsXml, ISDefLayerEditCurrentISLayer))
                {
                    Status.Append((int)SaveServiceAs.StatusID.FailedToSaveAs, string.Format(General.ResourceTable.GetValue("SaveServiceAs.FailedToSaveAs"), newIncomingServiceDefinition), "", "");
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.ERROR, true, true);
                }
                return;
			}
			catch (Exception ex)
			{
                // Any exception in the flow ends here. The message names
                // newIncomingServiceDefinition, which may still be null.
                Status.Append((int)SaveServiceAs.StatusID.UnableToCreateService, string.Format(General.ResourceTable.GetValue("NewService.UnableToCreateService"), newIncomingServiceDefinition), "", ex.Message.ToString());
                General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.ERROR, true, true);
			}
		}
		#endregion

		/// <summary>
		/// The command can be clicked only while the application is in service edit mode.
		/// </summary>
		public override bool Enabled
		{
			get
			{
				return General.CurrentServiceEditMode();
			}
		}

		#region	"Form Events - Responses"

		/// <summary>
		/// Validates the dialog XML and target folder, then builds the copy step by step. It
		/// returns false after a validation failure, a user cancel or a failed copy step, and true
		/// once SaveServiceDefinition succeeds and any requested layer is added. If AddService
		/// fails, it returns false even though the saved copy is already on disk.
		/// </summary>
		private bool SaveImageServiceAs(string SaveAsXml, ISDefLayer CurrentISDefLayer)
		{
			// Result variable named after the method, starting false; every early return passes it
			// back unchanged.
			bool SaveImageServiceAs = default(bool);
			bool isLinkedToRasters = false;
			bool isLinkedToSeamline = false;
			bool isLinkedToBoundary = false;
			bool isLinkedToVatbleTable = false;
			int RasterCount = 0;
			string ServiceFileToCreate = "";
			try
			{
				Status.Clear(this.GetType().ToString() + ".SaveServiceAs");

				ESRI.ImageServer.ServiceEditor.IImageService theExportServiceImageService = CurrentISDefLayer.ImageService;


				// A blank XML string returns false without any report.
				if (Operators.CompareString(SaveAsXml.Trim(), "", false) == 0)
				{
					SaveImageServiceAs = false;
					return SaveImageServiceAs;
				}

				XmlDocument myTempXdoc = new XmlDocument();
				// Parse errors are recorded into Status by LoadXml, but they are not reported
				// here.
				if (! XmlUtility.LoadXml(SaveAsXml, myTempXdoc, Status))
				{
					SaveImageServiceAs = false;
					return SaveImageServiceAs;
				}
				// The ServiceDefinition text is the target path; a blank value is reported as
				// EmptyDefinition.
				ServiceFileToCreate = myTempXdoc.SelectSingleNode("//ServiceDefinition").InnerText;
				if (Operators.CompareString(ServiceFileToCreate.Trim(), "", false) == 0)
				{
					Status.Append((int)SaveServiceAs.StatusID.EmptyDefinition, General.ResourceTable.GetValue("SaveServiceAs.EmptyDefinition"), "", "");
					General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.ERROR, true, true);
					SaveImageServiceAs = false;
					return SaveImageServiceAs;
				}

				// If the user picked an existing file, its containing folder becomes the target.
				if (System.IO.File.Exists(ServiceFileToCreate))
				{
					ServiceFileToCreate = Path.GetDirectoryName(ServiceFileToCreate);
				}
				//Service Folder must end with the image service folder extension
				if (Operators.CompareString(Path.GetExtension(ServiceFileToCreate).ToUpper(), ImageService.ServiceFolderStructure.ImageServiceFolderExt.ToUpper(), false) != 0)
				{
					// For example, out\City becomes out\City plus the folder extension. Because
					// the comparison is on upper case, a path already ending in that extension in
					// any case is left alone.
					ServiceFileToCreate = ServiceFileToCreate + ImageService.ServiceFolderStructure.ImageServiceFolderExt;
				}
				//Service Folder must not overwrite current Service
				if (Operators.CompareString(ServiceFileToCreate.ToUpper(), Path.GetDirectoryName(theExportServiceImageService.FilePath).ToUpper(), false) == 0)
				{
					// The comparison is on the upper-cased full path of the source service folder.
					// Choosing that folder is refused before anything can be deleted.
					Status.Append((int)SaveServiceAs.StatusID.CannotsavetocurrentService, General.ResourceTable.GetValue("SaveServiceAs.CannotsavetocurrentService"), "", "");
					General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.ERROR, true, true);
					SaveImageServiceAs = false;
					return SaveImageServiceAs;
				}

                string NewServiceName = myTempXdoc.SelectSingleNode("//ServiceName").InnerText;
                // Count -1 with binary compare replaces every backslash in the new name with a
                // forward slash.
                NewServiceName = Strings.Replace(NewServiceName, "\\", "/", 1, -1, CompareMethod.Binary);
				// Each link flag is true only when its node text is "TRUE" in any case. A missing
				// node throws into the outer catch.
				if (Operators.CompareString(myTempXdoc.SelectSingleNode("//LinktoServiceTable").InnerText.ToUpper(), "TRUE", false) == 0)
				{
					isLinkedToVatbleTable = true;
				}
				if (Operators.CompareString(myTempXdoc.SelectSingleNode("//LinktoRasterDatasets").InnerText.ToUpper(), "TRUE", false) == 0)
				{
					isLinkedToRasters = true;
				}
				if (Operators.CompareString(myTempXdoc.SelectSingleNode("//LinktoSeamlinePolygon").InnerText.ToUpper(), "TRUE", false) == 0)
				{
					isLinkedToSeamline = true;
				}
				if (Operators.CompareString(myTempXdoc.SelectSingleNode("//LinktoServiceBoundary").InnerText.ToUpper(), "TRUE", false) == 0)
				{
					isLinkedToBoundary = true;

				}
				// Linking to the source service table requires linking to the source rasters.
				// Otherwise an information box is shown and false is returned without a Status
				// entry.
				if (isLinkedToVatbleTable && !isLinkedToRasters)
				{
					Interaction.MsgBox(General.ResourceTable.GetValue("SaveServiceAs.CannotLinkToServiceDataSet"), MsgBoxStyle.Information, General.ResourceTable.GetValue("ServiceEditorTitle"));
					SaveImageServiceAs = false;
					return SaveImageServiceAs;
				}
				//' Check whether to Overwrite existing Service
				MsgBoxResult theMsgBox = MsgBoxResult.No;
				// The overwrite prompt appears only when the target folder exists. Cancel and No
				// stop here; any other answer continues, and only Yes leads to the deletion
				// further down. theMsgBox starts as No, so no deletion happens when the folder did
				// not exist.
				if (System.IO.Directory.Exists(ServiceFileToCreate))
				{
					theMsgBox = Interaction.MsgBox(string.Format(General.ResourceTable.GetValue("NewService.OverwriteService"), ServiceFileToCreate), MsgBoxStyle.OkCancel | MsgBoxStyle.AbortRetryIgnore | MsgBoxStyle.Question | MsgBoxStyle.DefaultButton2, General.ResourceTable.GetValue("ServiceEditorTitle"));
	 				switch(theMsgBox) {
					case MsgBoxResult.Cancel:
						SaveImageServiceAs = false;
						return SaveImageServiceAs;
					case MsgBoxResult.No:
						SaveImageServiceAs = false;
						return SaveImageServiceAs;
				 	}
				}

				// The raster count comes from the source footprint. A failure has already been
				// reported inside GetRasterDatasetCount.
				if (! GetRasterDatasetCount(theExportServiceImageService.FootprintFilePath, ref RasterCount))
				{
					SaveImageServiceAs = false;
					return SaveImageServiceAs;
				}

                // Without raster linking, CopyRpdefs copies one file per raster. For more than
                // 1000 rasters the user is asked to confirm, and No stops the save.
                if (isLinkedToRasters == false && RasterCount > 1000)
                {
							if (Interaction.MsgBox(General.ResourceTable.GetValue("SaveServiceAs.LargeRasterDataset"), MsgBoxStyle.YesNo | MsgBoxStyle.Question, General.ResourceTable.GetValue("ServiceEditorTitle")) == MsgBoxResult.No)
					{
						SaveImageServiceAs = false;
						return SaveImageServiceAs;
					}
				}

				//' show wait cursor
				IMouseCursor theMouseCursor = new MouseCursorClass();

				theMouseCursor.SetCursor(2);

				// The dock window is created, shown and floated so the logging form can display
				// progress text.
				General.InitializeDocWindow();
				if (! General.mypDockWin.IsVisible())
				{
					General.mypDockWin.Show(true);
					if (General.mypDockWin.IsVisible())
					{
						General.mypDockWin.Dock(ESRI.ArcGIS.Framework.esriDockFlags.esriDockFloat);

					}
				}

				General.LoggingForm.SetText(string.Format( Conversions.ToString(General.ResourceTable.GetValue("SaveServiceAs.SavingAs")), ServiceFileToCreate));

				try
				{
					// Errors while deleting the old folder are ignored. CreateDirectory then
					// succeeds on a folder that still exists, so the copy goes into whatever
					// remains there.
					if (theMsgBox == MsgBoxResult.Yes && System.IO.Directory.Exists(ServiceFileToCreate))
					{
						try
						{
							System.IO.Directory.Delete(ServiceFileToCreate, true);
						}
						catch (Exception ex)
						{

						}
					}

					System.IO.Directory.CreateDirectory(ServiceFileToCreate);
				}
				catch (Exception ex)
				{
					// Only a failure to create the folder stops the save. Writing to the logging
					// form is guarded, so a logging error cannot hide the report.
					Status.Append((int)SaveServiceAs.StatusID.Unabletocreatefolder, string.Format(General.ResourceTable.GetValue("SaveServiceAs.Unabletocreatefolder"), ServiceFileToCreate), "", ex.Message.ToString());
					try
					{
						General.LoggingForm.SetText(Status.ToTextString());
					}
					catch (Exception ex2)
					{

					}
					General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.ERROR, true, true);

					SaveImageServiceAs = false;
					return SaveImageServiceAs;
				}

				//' Copy source service file to the target folder
				System.IO.File.Copy(theExportServiceImageService.FilePath, Path.Combine(ServiceFileToCreate, cServiceName), true);

				try
				{
					// The copied service file is reset to normal attributes so it is not left
					// read-only when its definition is saved below. Any error here is ignored.
					System.IO.File.SetAttributes(Path.Combine(ServiceFileToCreate, cServiceName),  System.IO.FileAttributes.Normal);
				}
				catch (Exception ex)
				{
				}
				// The copy is reopened through the shared workspace so its properties can be
				// changed; the name from the dialog is applied first.
				ESRI.ImageServer.ServiceEditor.ServiceEditorWorkspace Workspace = General.GetApplication().GetWorkSpace();

				ESRI.ImageServer.ServiceEditor.IImageService OpenService = Workspace.OpenService(Path.Combine(ServiceFileToCreate, Conversions.ToString(cServiceName)));

				OpenService.Name = NewServiceName;

				bool FootprintIsLocal;
				FootprintIsLocal = false;
				// FootprintIsLocal follows isLinkedToRasters. It decides whether the footprint,
				// seamline and boundary properties point into the new folder or are set to empty
				// strings.
				if (isLinkedToRasters)
				{
					FootprintIsLocal = true;
				}

				System.Windows.Forms.Application.DoEvents();

				// The layer is read again from the combo box. Its footprint selection decides
				// between copying whole file sets and copying only the selected rows.
				ISDefLayer theISDefLayer = (ISDefLayer) General.GetApplication().TargetLayerCtrl.uiTargetCbo.SelectedItem;
				IFeatureSelection theFootPrintFeatureSelection = (IFeatureSelection) theISDefLayer.FootprintLayer;
				//' Copy Footprint

				if (isLinkedToVatbleTable )
				{
					// When linked to the service table, the new service keeps pointing at the
					// source footprint and nothing is copied.
					OpenService.SetServiceProperty(ImageService.ServiceProperty.ServiceTable,theExportServiceImageService.FootprintFilePath );
				}
				else
				{
					if (theFootPrintFeatureSelection.SelectionSet.Count == 0)
					{
						// With no selection, every file in the source footprint folder whose name
						// starts with the footprint's base name is copied into the target.
						General.CopyFiles(Path.GetDirectoryName(theExportServiceImageService.FootprintFilePath), ServiceFileToCreate, Path.GetFileNameWithoutExtension(theExportServiceImageService.FootprintFilePath) + "*.*", false);
					}
					else
					{
						// With a selection, a new footprint holding only the selected features is
						// written. Failure stops the save, and the partly filled folder is left as
						// it is.
						if (!CopyFootprintSelectionSets(theISDefLayer, ServiceFileToCreate))
						{
							SaveImageServiceAs = false;
							return SaveImageServiceAs;
						}
					}
					// Every file now in the target folder is reset to normal attributes; per-file
					// errors are ignored.
					string[] TheFLDFiles = System.IO.Directory.GetFiles(ServiceFileToCreate, "*.*");
					foreach (var TheFLDFile in TheFLDFiles) {
						try
						{
							System.IO.File.SetAttributes( Conversions.ToString(TheFLDFile),  System.IO.FileAttributes.Normal);
						}
						catch (Exception ex)
						{
						}
					}
					if (FootprintIsLocal)
				{
							OpenService.SetServiceProperty(ImageService.ServiceProperty.ServiceTable, Path.Combine(ServiceFileToCreate, Conversions.ToString(cFootPrintFileName)));
					}
					else
					{
						OpenService.SetServiceProperty(ImageService.ServiceProperty.ServiceTable, "");
					}
				}

				//' Copy Raster Datasets

				if (isLinkedToRasters)
				{
					// Linked rasters keep the source home folder. If that property comes back
					// blank, the source service folder is used as the home folder instead.
					OpenService.SetServiceProperty(ImageService.ServiceProperty.ServiceHomeFolder, theExportServiceImageService.HomeFolder);
					if (Operators.CompareString(OpenService.GetServiceProperty(ImageService.ServiceProperty.ServiceHomeFolder).Trim(), "", false) == 0)
					{
						OpenService.SetServiceProperty(ImageService.ServiceProperty.ServiceHomeFolder, Path.GetDirectoryName(theExportServiceImageService.FilePath));
					}
				}
				else
				{

					// Unlinked rasters have their definition files copied into the new folder and
					// the copied footprint rewritten to match. This relies on the footprint copy
					// above having already placed the footprint in the target.
					if (!CopyRpdefs(theExportServiceImageService, OpenService, ServiceFileToCreate, RasterCount))
					{
						SaveImageServiceAs = false;
						return SaveImageServiceAs;
					}

				}

				//' Copy Seamline
				string theSeamlineSource = theExportServiceImageService.SeamlineFilePath;
				// When the source has no explicit seamline path, the standard seamline file name
				// is looked up in the home folder, or in the source service folder if the home
				// folder is the empty string.
				if (Operators.CompareString(theExportServiceImageService.SeamlineFilePath.Trim(), "", false) == 0)
				{
					if (Operators.CompareString(theExportServiceImageService.HomeFolder, "", false) == 0)
					{
                        theSeamlineSource = Path.Combine(Path.GetDirectoryName(theExportServiceImageService.FilePath), Conversions.ToString(cSeamLineFileName));
					}
					else
					{
                        theSeamlineSource = Path.Combine(theExportServiceImageService.HomeFolder, Conversions.ToString(cSeamLineFileName));
					}
				}
				if (isLinkedToSeamline == false)
				{
					// Without a selection, the seamline file set is copied only if the source file
					// exists. With a selection, seamlines are filtered only when the source
					// service has an explicit seamline path.
					if (theFootPrintFeatureSelection.SelectionSet.Count == 0)
					{
                        if (System.IO.File.Exists(theSeamlineSource))
						{
                            General.CopyFiles(Path.GetDirectoryName(theSeamlineSource), ServiceFileToCreate, Path.GetFileNameWithoutExtension(Conversions.ToString(cSeamLineFileName)) + "*.*", false);
						}
					}
					else
					{
						if ((string.Compare(theExportServiceImageService.SeamlineFilePath, string.Empty) != 0) && (!copySeamlineForSelSet(theISDefLayer, ServiceFileToCreate)))
						{
							SaveImageServiceAs = false;
							return SaveImageServiceAs;
						}
					}
					if (FootprintIsLocal)
					{
						OpenService.SetServiceProperty(ImageService.ServiceProperty.SeamlineShapeSource, Path.Combine(ServiceFileToCreate, Conversions.ToString(cSeamLineFileName)));
					}
					else
					{
						OpenService.SetServiceProperty(ImageService.ServiceProperty.SeamlineShapeSource, "");
					}
				}
				else
				{
					// Linked seamlines point the new service at the source seamline file.
					OpenService.SetServiceProperty(ImageService.ServiceProperty.SeamlineShapeSource, theSeamlineSource);

				}

				//' Copy Boundary
				var theBoundarySource = theExportServiceImageService.BoundaryFilePath;
				// The boundary source uses the same fallback as the seamline source.
				if (Operators.CompareString(theExportServiceImageService.BoundaryFilePath.Trim(), "", false) == 0)
				{
					if (Operators.CompareString(theExportServiceImageService.HomeFolder, "", false) == 0)
					{
                        theBoundarySource = Path.Combine(Path.GetDirectoryName(theExportServiceImageService.FilePath), Conversions.ToString(cBoundaryFileName));
					}
					else
					{
                        theBoundarySource = Path.Combine(theExportServiceImageService.HomeFolder, Conversions.ToString(cBoundaryFileName));
					}
				}
				if (isLinkedToBoundary == false)
				{
                    // The boundary is copied whole, even when features are selected. If no
                    // boundary file exists, the property keeps whatever value the copied
                    // definition already had.
                    if (System.IO.File.Exists(theBoundarySource))
					{
                        General.CopyFiles(Path.GetDirectoryName(theBoundarySource), ServiceFileToCreate, Path.GetFileNameWithoutExtension(Conversions.ToString(cBoundaryFileName)) + "*.*", false);
						if (FootprintIsLocal)
						{
							OpenService.SetServiceProperty(ImageService.ServiceProperty.BoundaryShapeSource, Path.Combine(ServiceFileToCreate, Conversions.ToString(cBoundaryFileName)));
						}
						else
						{
							OpenService.SetServiceProperty(ImageService.ServiceProperty.BoundaryShapeSource, "");
						}
					}
				}
				else
				{
					// Linked boundaries point the new service at the source boundary file.
					OpenService.SetServiceProperty(ImageService.ServiceProperty.BoundaryShapeSource, theBoundarySource);
				}
				// Writes the changed properties to the copied definition. On failure, the
				// service's own status entries are merged into Status through
				// IPropertyStatusSupport.
				if (OpenService.SaveServiceDefinition() == false)
				{
					Status.Append((int)SaveServiceAs.StatusID.FailedToSaveAs, string.Format(General.ResourceTable.GetValue("SaveServiceAs.FailedToSaveAs"), ServiceFileToCreate), "SaveServiceAs", "");
					Status.Append(((IPropertyStatusSupport)OpenService).Status);
					General.LoggingForm.SetText(Status.ToTextString());
					General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.ERROR, true, true);
					SaveImageServiceAs = false;
					return SaveImageServiceAs;
				}

				General.LoggingForm.SetText(string.Format( Conversions.ToString(General.ResourceTable.GetValue("SaveServiceAs.SavedSuccessfullyTo")), ServiceFileToCreate));
				// On Yes, the saved service is loaded as a new ISDefLayer in edit mode and added
				// to the focus map of the ArcMap document.
				if (Interaction.MsgBox(string.Format(General.ResourceTable.GetValue("SaveServiceAs.OpenSavedService"), ServiceFileToCreate), MsgBoxStyle.YesNo, General.ResourceTable.GetValue("ServiceEditorTitle")) ==  MsgBoxResult.Yes)
				{
					ILayer pLayerToAdd;

					// This is the same path as the service file copied above under cServiceName.
					string theGSDefFilePath = Path.Combine( ServiceFileToCreate, ImageService.ServiceFolderStructure.ImageServiceFileName + ImageService.ServiceFolderStructure.ImageServiceFileExt);
					ISDefLayer theLayerToAdd = new ISDefLayer();
					if (theLayerToAdd.AddService(theGSDefFilePath) == false)
					{
						return SaveImageServiceAs;
					}
					theLayerToAdd.EditMode = true;
					pLayerToAdd = theLayerToAdd;

					IMxDocument thisMxDocument = (IMxDocument)General.ArcApp.Document;

					IMap thisMap = thisMxDocument.FocusMap;
					thisMap.AddLayer(pLayerToAdd);
				}
				SaveImageServiceAs = true;
			}
			catch (Exception ex)
			{

				// Any unexpected exception is reported with the target folder, and the method
				// returns false.
				Status.Append((int)SaveServiceAs.StatusID.FailedToSaveAs, string.Format(General.ResourceTable.GetValue("SaveServiceAs.FailedToSaveAs"), ServiceFileToCreate), "SaveServiceAs", ex.Message.ToString());
				try
				{
					General.LoggingForm.SetText(Status.ToTextString());
				}
				catch (Exception ex2)
				{
				}
				General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.ERROR, true, true);
				SaveImageServiceAs = false;
			}
			return SaveImageServiceAs;
		}


		//' Copy selected rasters from Footprint to selected target.
		//' Returns true/false

        public bool CopyFootprintSelectionSets(ISDefLayer CurrentISDefLayer, string theServiceDefinition)
        {
            // Creates a footprint shapefile in the target folder that has the source footprint's
            // attribute fields and the copied service's spatial reference. It then inserts every
            // selected source feature into that file inside one edit session. It returns false
            // only if an exception reaches the outer catch.
            bool CopyFootprintSelectionSets = default(bool);
            IDataset theFootprintDataset;
            int iRowCunt;
            IFeatureCursor theFCursor;
            //' Footprint cursor
            IEnumIDs theEIDs;
            IField theTempField;
            //' Utility field
            IFields theNonShapeAndIDFields;
            //' A clone of of existing FC fields excluding Shape & ObjectID
            IFields theSelectFieldsList;
            IFieldsEdit theFieldsEdit2;
            IFeatureBuffer TheFC;
            FeatureLayer Raster;
            string TheFootPrintFilePath;
            string TheDynamicFootPrintFilePath;
            ESRI.ImageServer.ServiceEditor.ServiceEditorWorkspace Workspace;
            ESRI.ArcGIS.Geodatabase.IWorkspace TargetWorkspace;
            IWorkspaceEdit workspaceEdit;
            int FeatureFeaturesWritten;

            try
            {
                Status.Clear("CopyFootprintSelectionSets");
                //' open the service and change name
                Workspace = General.GetApplication().GetWorkSpace();

                Raster = (FeatureLayer)CurrentISDefLayer.FootprintLayer;
                // The copied service definition is opened to supply its spatial reference and its
                // footprint path.
                ESRI.ImageServer.ServiceEditor.IImageService OpenService = Workspace.OpenService(Path.Combine(theServiceDefinition, Conversions.ToString(cServiceName)));

                TheDynamicFootPrintFilePath = Path.Combine(theServiceDefinition, Conversions.ToString(cFootPrintFileName));

                ISpatialReference theSpatialReference = OpenService.GetServiceSrs();
                theNonShapeAndIDFields = ((IFeatureLayer)Raster).FeatureClass.Fields;
                theSelectFieldsList = new Fields();

                theFieldsEdit2 = (IFieldsEdit)theSelectFieldsList;

                //// Add Attribute table fields
                int FieldCount;
                var _with7 = theNonShapeAndIDFields;
                try
                {
                    int loopTo = checked(_with7.FieldCount - 1);
                    FieldCount = 0;
                    for (FieldCount = 0; FieldCount <= loopTo; FieldCount++)
                    {
                        // Fields named Shape or FID, in any case, are left out of the new field
                        // list.
                        if (!(Operators.CompareString(_with7.get_Field(FieldCount).Name.ToLower(), "Shape".ToLower(), false) == 0 | Operators.CompareString(_with7.get_Field(FieldCount).Name.ToLower(), "FID".ToLower(), false) == 0))
                        {
                            theTempField = _with7.get_Field(FieldCount);
                            ServiceEditor.ArcUtility.AddField(theSelectFieldsList, theTempField.Name, theTempField.Type, theTempField.Length, theTempField.Precision);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors while copying fields are reported, but execution continues.
                    Status.Append((int)SaveServiceAs.StatusID.FailedToCopyFootprint, string.Format(General.ResourceTable.GetValue("SaveServiceAs.FailedToCreateFootprint")), "CopySelectionSets", ex.Message.ToString());
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.ERROR, true, true);
                }
                // A failure to create the shapefile is also reported without stopping; a later
                // step that throws falls to the outer catch.
                if (!ServiceEditor.ArcUtility.CreateShapeFile(TheDynamicFootPrintFilePath, theSelectFieldsList, theSpatialReference))
                {
                    Status.Append((int)SaveServiceAs.StatusID.FailedToCopyFootprint, string.Format( General.ResourceTable.GetValue("SaveServiceAs.FailedToCreateFootprint")), "CopySelectionSets", "");
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.ERROR, true, true);
                }

                // ServiceTable is cleared on this opened copy, and the footprint path is then read
                // from the same service.
                OpenService.SetServiceProperty(ImageService.ServiceProperty.ServiceTable, "");
                TheFootPrintFilePath = OpenService.FootprintFilePath;
                IFeatureLayer theFeatureLayer = null;
                IStatus theOpenStatus = null;
                theFeatureLayer = (FeatureLayer)ServiceEditor.ArcUtility.OpenShapeFile(TheFootPrintFilePath, CurrentISDefLayer.ImageService.GetServiceSrs(), ref theOpenStatus);
                theFootprintDataset = (IDataset)((IFeatureLayer)theFeatureLayer).FeatureClass;
                TargetWorkspace = theFootprintDataset.Workspace;
                workspaceEdit = (IWorkspaceEdit)TargetWorkspace;
                // Editing starts without undo, and one edit operation wraps all inserts.
                // Insert(true) returns a buffered cursor, so Flush must run before the edits are
                // stopped.
                workspaceEdit.StartEditing(false);
                workspaceEdit.StartEditOperation();
                theFCursor = ((IFeatureLayer)theFeatureLayer).FeatureClass.Insert(true);
                TheFC = ((IFeatureLayer)theFeatureLayer).FeatureClass.CreateFeatureBuffer();
                var _with9 = (IFeatureSelection)Raster;
                // The loop walks the selection's object IDs. IEnumIDs.Next returns -1 once the IDs
                // are used up, and that value ends the loop.
                theEIDs = _with9.SelectionSet.IDs;
                theEIDs.Reset();
                iRowCunt = (int)theEIDs.Next();
                while (iRowCunt >= 0)
                {
                    // Each selected source feature is fetched by ID and passed to InsertFeature as
                    // the buffer, replacing the empty buffer created above.
                    TheFC = (IFeatureBuffer)((IFeatureLayer)Raster).FeatureClass.GetFeature(Conversions.ToInteger(iRowCunt));
                    FeatureFeaturesWritten = Conversions.ToInteger(theFCursor.InsertFeature(TheFC));
                    iRowCunt = (int)theEIDs.Next();
                }
                theFCursor.Flush();
				
                // Edits are saved, then the workspace and cursor COM references are released
                // immediately rather than left for garbage collection.
                workspaceEdit.StopEditOperation(); workspaceEdit.StopEditing(true); Marshal.ReleaseComObject(workspaceEdit); Marshal.FinalReleaseComObject(workspaceEdit); workspaceEdit = null; Marshal.ReleaseComObject(theFCursor); Marshal.FinalReleaseComObject(theFCursor); theFCursor = null;
                
                CopyFootprintSelectionSets = true;
            }
            catch (Exception ex1)
            {
                Status.Append((int)SaveServiceAs.StatusID.FailedToCopyFootprint, string.Format(General.ResourceTable.GetValue("SaveServiceAs.FailedToCopyFootprint")), "CopySelectionSets", ex1.Message.ToString());
                General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.ERROR, true, true);
                CopyFootprintSelectionSets = false;

            }
            return CopyFootprintSelectionSets;
        }

        //' Copy selected rasters from Seamine to selected target.
        //' Returns true/false

		public bool copySeamlineForSelSet( ISDefLayer CurrentISDefLayer, string theServiceDefinition)
		{
			// Creates a seamline shapefile in the target folder with the source seamline's
			// attribute fields. For each row of the copied service's footprint, it looks up source
			// seamline features with the same RasterID and inserts the first match. This keeps the
			// seamlines aligned with the rows already copied into the footprint.
			bool copySeamlineForSelSet = default(bool);
			IDataset theFootprintDataset;
			IFeatureCursor theFCursor;
			//' Footprint cursor
			IFields theNonShapeAndIDFields;
			//' A clone of of existing FC fields excluding Shape & ObjectID
			IFields theSelectFieldsList;

			IFieldsEdit theFieldsEdit2;
			IFeatureBuffer TheFC;
			FeatureLayer Raster;
			FeatureLayer thePolyLayer;
			IFeatureLayer theFeatureLayer;
			string theFootPrintFilePath;
			string theDynamicFootPrintFilePath;

			string theSeamlineFilePath;
			object theFieldIndex;
			string theRasterID;
			IQueryFilter theQueryFilter;
			IFeatureSelection theFeatureSelection;
			IFeatureCursor theQueryFeatureCursor;
			IFeature theQueryFeature;
			IMouseCursor theMouseCursor;
			ESRI.ImageServer.ServiceEditor.ServiceEditorWorkspace Workspace;
			ESRI.ImageServer.ServiceEditor.IImageService theImageService;
			ESRI.ArcGIS.Geodatabase.IWorkspace TargetWorkspace;
			IWorkspaceEdit workspaceEdit;
			int FeatureFeaturesWritten;

			try
			{
				Status.Clear("copySeamlineForSelSet");
				theMouseCursor = new MouseCursorClass();
				theMouseCursor.SetCursor(2);
				Workspace = General.GetApplication().GetWorkSpace();
				theImageService = CurrentISDefLayer.ImageService;

                // The variable named Raster holds the source seamline layer of the current
                // service.
                Raster = (FeatureLayer)CurrentISDefLayer.SeamlineLayer;

	            ESRI.ImageServer.ServiceEditor.IImageService OpenService = Workspace.OpenService(Path.Combine( theServiceDefinition, Conversions.ToString(cServiceName)));

                ISpatialReference theSpatialReference = OpenService.GetServiceSrs();
                theNonShapeAndIDFields = ((IFeatureLayer)Raster).FeatureClass.Fields;
                theSelectFieldsList = new Fields();

                theFieldsEdit2 = (IFieldsEdit)theSelectFieldsList;

                //' Add Attribute table fields
                var _with10 = theNonShapeAndIDFields;
                int iFieldCnt;
                IField theTempField;

                try
                {
                    int loopTo1 = checked(_with10.FieldCount - 1);
                    iFieldCnt = 0;
                    for (iFieldCnt = 0; iFieldCnt <= loopTo1; iFieldCnt++)
                    {
                        if (!(Operators.CompareString(_with10.get_Field(iFieldCnt).Name.ToLower(), "Shape".ToLower(), false) == 0 | Operators.CompareString(_with10.get_Field(iFieldCnt).Name.ToLower(), "FID".ToLower(), false) == 0))
                        {
                            theTempField = _with10.get_Field(iFieldCnt);
                            ServiceEditor.ArcUtility.AddField(theSelectFieldsList, theTempField.Name, theTempField.Type, theTempField.Length, theTempField.Precision);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Status.Append((int)SaveServiceAs.StatusID.FailedToCopyFootprint, string.Format( General.ResourceTable.GetValue("SaveServiceAs.FailedToCreateFootprint")), "CopySelectionSets", ex.Message.ToString());
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.ERROR, true, true);

                }
                // The new seamline shapefile is created at the same path that is opened again
                // below as thePolyLayer.
                theDynamicFootPrintFilePath = Path.Combine(theServiceDefinition, Conversions.ToString(cSeamLineFileName));
                if (!ServiceEditor.ArcUtility.CreateShapeFile(theDynamicFootPrintFilePath, theSelectFieldsList, theSpatialReference))
                {
                    Status.Append((int)SaveServiceAs.StatusID.FailedToCopyFootprint, string.Format( General.ResourceTable.GetValue("SaveServiceAs.FailedToCreateFootprint")), "CopySelectionSets", "");
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.ERROR, true, true);

                }


                OpenService.SetServiceProperty(ImageService.ServiceProperty.ServiceTable,"");
                // The rows of the copied service's footprint drive the loop below.
                theFootPrintFilePath = OpenService.FootprintFilePath;
                theFeatureLayer = new FeatureLayer();

                IStatus theOpenStatus = null;
                theFeatureLayer = (FeatureLayer)ServiceEditor.ArcUtility.OpenShapeFile(theFootPrintFilePath, theImageService.GetServiceSrs(), ref theOpenStatus);

                theSeamlineFilePath = Path.Combine(theServiceDefinition, Conversions.ToString(cSeamLineFileName));
                theOpenStatus = null;
                thePolyLayer = (FeatureLayer)ServiceEditor.ArcUtility.OpenShapeFile(theSeamlineFilePath, theImageService.GetServiceSrs(), ref theOpenStatus);

                theFootprintDataset = (IDataset)((IFeatureLayer)thePolyLayer).FeatureClass;
                TargetWorkspace = theFootprintDataset.Workspace;
                workspaceEdit = (IWorkspaceEdit)TargetWorkspace;
                workspaceEdit.StartEditing(false);
                workspaceEdit.StartEditOperation();
                theFCursor = ((IFeatureLayer)thePolyLayer).FeatureClass.Insert(true);
                TheFC = ((IFeatureLayer)thePolyLayer).FeatureClass.CreateFeatureBuffer();
                theQueryFilter = new QueryFilter();
                theQueryFilter.WhereClause = "";
                IFeatureCursor theSelectionCursor = ((IFeatureLayer)theFeatureLayer).Search(theQueryFilter, false);
                IFeature theSelection = theSelectionCursor.NextFeature();
                // FindField returns -1 when the footprint has no RASTERID field; get_Value then
                // throws into the outer catch.
                theFieldIndex = ((IFeatureLayer)theFeatureLayer).FeatureClass.FindField("RASTERID");

                theQueryFilter = new QueryFilter();
                while (theSelection != null)
                {
                    theRasterID = Conversions.ToString(theSelection.get_Value(Conversions.ToInteger(theFieldIndex)));

                    // Single quotes are doubled for the SQL literal. For example, the ID A'1 gives
                    // RasterID = 'A''1'.
                    theQueryFilter.WhereClause = "RasterID = '" + Strings.Replace(theRasterID, "'", "''") + "'";
                    theQueryFeatureCursor = ((IFeatureLayer)Raster).Search(theQueryFilter, false);
                    theQueryFeature = theQueryFeatureCursor.NextFeature();
                    theFeatureSelection = (IFeatureSelection)Raster;
                    // Each lookup also replaces the selection on the source seamline layer. After
                    // the loop, that layer's selection holds only the matches of the last ID.
                    theFeatureSelection.SelectFeatures(theQueryFilter, esriSelectionResultEnum.esriSelectionResultNew, true);
                    theFeatureSelection.SelectionChanged();

                    // Only the first matching seamline is inserted. IDs with no seamline are
                    // skipped.
                    if (theQueryFeature != null)
                    {
                        TheFC = (IFeatureBuffer)theQueryFeature;
                        FeatureFeaturesWritten = Conversions.ToInteger(theFCursor.InsertFeature(TheFC));


                    }
                    theSelection = theSelectionCursor.NextFeature();


                }
                theFCursor.Flush();
				
                workspaceEdit.StopEditOperation(); workspaceEdit.StopEditing(true); Marshal.ReleaseComObject(workspaceEdit); Marshal.FinalReleaseComObject(workspaceEdit); workspaceEdit = null; Marshal.ReleaseComObject(theFCursor); Marshal.FinalReleaseComObject(theFCursor); theFCursor = null;

                copySeamlineForSelSet = true;


			}
			catch (Exception ex1)
			{

				Status.Append((int)SaveServiceAs.StatusID.FailedToCopySeamlines, string.Format(General.ResourceTable.GetValue("SaveServiceAs.FailedToCopySeamlines")), "copySeamlineForSelSet", ex1.Message.ToString());

                General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.ERROR, true, true);
				copySeamlineForSelSet = false;

			}
			return copySeamlineForSelSet;
		}

		#endregion

		/// <summary>
		/// Opens the footprint already copied into the new folder. For each feature, it copies the
		/// raster file named by GetRasterSourceFieldValue into a subfolder under the RPDefs folder
		/// and stores the copied path back into the feature. Per-feature errors are reported and
		/// counted without stopping the loop. The method returns false only when the footprint is
		/// missing or setup throws.
		/// </summary>
		public bool CopyRpdefs(ESRI.ImageServer.ServiceEditor.IImageService currentImageService, ESRI.ImageServer.ServiceEditor.IImageService newImageService, string theImageServiceFolder, int theRasterCount)
		{
			IStepProgressor theProgressBar = default(IStepProgressor);
			int iRasterCount = 0;
			bool CopyRpdefs = default(bool);
			int ErrorCounter;
			IStatusBar pStatusBar;
			long SrcField;
			IFeature SrcRasterFeature = null;
			IFeatureCursor RasterFeatCursor = null;
			FeatureLayer RasterFC = null;
			string theOSRasterPath;
			IMouseCursor theMouseCursor;
			string FinalRPDefFolder;
			string DestRasterFile;
			try
			{
				Status.Clear("CopyRPDefs");
				pStatusBar = General.ArcApp.StatusBar;
				theProgressBar = pStatusBar.ProgressBar;


				//' show wait cursor
				theMouseCursor = new MouseCursorClass();
				theMouseCursor.SetCursor(2);
				RasterFC = new FeatureLayer();
                string theFootprintSource = Path.Combine(theImageServiceFolder, Conversions.ToString(cFootPrintFileName));
                if (System.IO.File.Exists(theFootprintSource))
				{
                    // Status is passed by reference, and the instance OpenShapeFile returns
                    // becomes the shared Status.
                    IStatus theOpenStatus = Status;
                    RasterFC = (FeatureLayer)ServiceEditor.ArcUtility.OpenShapeFile(theFootprintSource, currentImageService.GetServiceSrs(), ref theOpenStatus);
                    Status = (ESRI.ImageServer.GeneralUtility.Status)theOpenStatus;
				}
				else
				{
					Status.Append((int)SaveServiceAs.StatusID.UnableToCopyRPDefs, string.Format(General.ResourceTable.GetValue("ISDefLayer.UnableToLocateFootprint"), theFootprintSource), "", "");
					General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.ERROR, true, true);
					CopyRpdefs = false;
					return CopyRpdefs;
				}

				//' Open the raster boundary feature layer

				QueryFilter RasterQueryFilter = new QueryFilter();

				RasterQueryFilter.WhereClause = "";
				RasterFeatCursor = RasterFC.Search(RasterQueryFilter, false);
				SrcRasterFeature = RasterFeatCursor.NextFeature();
				DestRasterFile = "";

				//' specify the total number of iterations
				theProgressBar.MinRange = 1;
				// The range is 1 to count+1, with one step per feature. The count comes from the
				// source footprint, which can differ from the rows in the copy when only selected
				// features were copied.
				theProgressBar.MaxRange = checked(theRasterCount + 1);


				theProgressBar.Message = General.ResourceTable.GetValue("SaveServiceAs.CopyingRPDefs");
				General.LoggingForm.SetText(General.ResourceTable.GetValue("SaveServiceAs.CopyingRPDefs"));
				ErrorCounter = 0;
				SrcField = RasterFC.FeatureClass.FindField("RasterSrc");
				while (SrcRasterFeature != null)
				{
					try
					{
						theOSRasterPath = Conversions.ToString(SrcRasterFeature.get_Value(checked((int)SrcField)));
						string tempPath = Path.Combine(theImageServiceFolder, Conversions.ToString(cRPDefsFolder));
						DestRasterFile = currentImageService.GetRasterSourceFieldValue(SrcRasterFeature);

                        string DestFileRPDef = "";
						try
						{
                            // Each file goes into a subfolder built from its parent folder path. A
                            // file directly under C:\ goes into C_Drive. A file under
                            // \\srv\share\imgs goes into srv\share\imgs, so files from different
                            // parents get different subfolders.
                            string theFullPathFileName = Path.GetFullPath(DestRasterFile);
							string theFolderName = Path.GetDirectoryName(theFullPathFileName);
                            // If the current file is on the local file system then the full path won't be a server path.
                            // We have to handle this case differently by creating a special folder for it, representing the drive.
                            if (Operators.CompareString(theFolderName, System.IO.Directory.GetDirectoryRoot(theFolderName), false) == 0)
                            {
                                theFolderName = theFolderName.Replace(":\\", "");
                                theFolderName = theFolderName + "_Drive";
                            }
                            else
                            {
                                // we know this is a server path somwhere
                                string[] parts = theFolderName.Split(Path.DirectorySeparatorChar);
                                string tail =  parts[parts.Length - 1];
                                // For a non-root parent such as D:\data\tiles, removing the colon
                                // gives D\data\tiles, so the file lands in RPDefs\D\data\tiles.
                                theFolderName = theFolderName.Replace(":", "").TrimStart(Path.DirectorySeparatorChar);
                            }
                            tempPath = Path.Combine(tempPath, theFolderName);
                            FinalRPDefFolder = tempPath;

                            if (! System.IO.Directory.Exists(FinalRPDefFolder))
                            {
                                System.IO.Directory.CreateDirectory(FinalRPDefFolder);
                            }
							// Any path error is swallowed. DestFileRPDef then stays empty, and the
							// check below skips this feature.
							DestFileRPDef = Path.Combine(FinalRPDefFolder, Path.GetFileName(DestRasterFile));
						}
						catch (Exception ex)
						{
						}
                        if (System.IO.File.Exists(DestRasterFile) && String.Compare(DestFileRPDef.Trim(), "") != 0 )
						{
                            // An already copied file is reused rather than overwritten.
                            if (!System.IO.File.Exists(DestFileRPDef))
                            {
                                System.IO.File.Copy(DestRasterFile, DestFileRPDef);
                            }
                            // The field named by the new service's RasterSourceFieldName receives
                            // GetRelativePath's value for the copied file, and Store writes the
                            // row.
                            SrcRasterFeature.set_Value(SrcRasterFeature.Fields.FindField(newImageService.RasterSourceFieldName), newImageService.GetRelativePath("", DestFileRPDef));
							SrcRasterFeature.Store();
						}

					}
					catch (Exception ex)
					{
						// An AccessViolationException is reported with the resource's
						// access-denied text instead of the exception message.
						if (ex is System.AccessViolationException)
						{
							Status.Append((int)SaveServiceAs.StatusID.FailedToCopy, string.Format(General.ResourceTable.GetValue("SaveServiceAs.FailedToCopy"), DestRasterFile), "CopyRPDefs", General.ResourceTable.GetValue("SaveServiceAs.AccessDenied"));

						}
						else
						{
							Status.Append((int)SaveServiceAs.StatusID.FailedToCopy, string.Format(General.ResourceTable.GetValue("SaveServiceAs.FailedToCopy"), DestRasterFile), "CopyRPDefs", ex.Message.ToString());
						}

						General.LoggingForm.SetText("");
						General.LoggingForm.SetText(Status.ToTextString());
						General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.ERROR, false, true);
						// Status is cleared after each reported feature error, so the next report
						// shows only that feature's problem.
						Status.Clear("CopyRPDefs");
						ErrorCounter = ErrorCounter + 1;
					}
					finally
					{
                        // The cursor advances in finally, so a failing feature cannot stop the
                        // loop from moving on.
                        SrcRasterFeature = RasterFeatCursor.NextFeature();
					}


					try
					{
						theProgressBar.Show();
						theProgressBar.Step();
						System.Windows.Forms.Application.DoEvents();
					}
					catch (Exception ex)
					{

					}
					iRasterCount = iRasterCount + 1;
				}

				// A summary line gives the number of failed features out of the number processed.
				if (ErrorCounter > 0)
				{
					General.LoggingForm.SetText("");
					General.LoggingForm.SetText(string.Format(General.ResourceTable.GetValue("SaveServiceAs.FailedToCopyRPDefs"), ErrorCounter, iRasterCount));
				}

				CopyRpdefs = true;

			}
			catch (Exception ex)
			{


				Status.Append((int)SaveServiceAs.StatusID.UnableToCopyRPDefs, string.Format(General.ResourceTable.GetValue("SaveServiceAs.UnableToCopyRPDefs")), "CopyRPDefs", ex.Message.ToString());
				General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.ERROR, true, true);

				CopyRpdefs = false;
			}
			finally
			{
				//  Stop Progress bar, if exists
				try
				{
					// The progress bar is stopped even after a failure, and errors while stopping
					// it are ignored.
					General.StopProgressBar(theProgressBar);
				}
				catch (Exception ex)
				{
				}
			}

			return CopyRpdefs;
		}


		/// <summary>
		/// Asks ServiceEditorUtility for a unique subfolder under the base folder, with the create
		/// flag set. A blank result or an exception is reported and returns an empty string.
		/// </summary>
		private string GetFinalRPDefFolder(string RPDefBaseFolder)
		{
			string GetFinalRPDefFolder = null;

			try
			{
				Status.Clear("GetFinalRPDefFolder");
                string theFinalRPDefFolder = ServiceEditorUtility.GetUniqueSubFolder(RPDefBaseFolder, true, Status);
				if (Operators.CompareString(theFinalRPDefFolder.Trim(), "", false) == 0)
				{
					Status.Append((int)SaveServiceAs.StatusID.UnableToGetFinalRPDefFolder, string.Format(General.ResourceTable.GetValue("SaveServiceAs.UnableToGetFinalRPDefFolder")), "", "");
					General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.ERROR, true, true);
					GetFinalRPDefFolder = "";
				}
				else
				{
                    GetFinalRPDefFolder = theFinalRPDefFolder;
				}
			}
			catch (Exception ex)
			{
				Status.Append((int)SaveServiceAs.StatusID.UnableToGetFinalRPDefFolder, string.Format(General.ResourceTable.GetValue("SaveServiceAs.UnableToGetFinalRPDefFolder")), "", Conversions.ToString(ex.Message.ToString()));
				General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.ERROR, true, true);
				GetFinalRPDefFolder = "";
			}
			return GetFinalRPDefFolder;
		}

		//' Returns count of rasters in a footprint
		private bool GetRasterDatasetCount(string theFootPrintFilePath, ref int RasterCount)
		{
			// Opens the footprint shapefile with no spatial reference and counts all of its
			// features through an empty where clause. RasterCount is set only on success.
			bool GetRasterDatasetCount = default(bool);

			FeatureLayer theRasterBoundary;
			QueryFilter TheQryFilter;

			try
			{
				Status.Clear("SaveServiceAs");
				theRasterBoundary = new FeatureLayer();

				if (!System.IO.File.Exists(theFootPrintFilePath))
				{
					Status.Append((int)SaveServiceAs.StatusID.Undefined, string.Format(General.ResourceTable.GetValue("ISDefLayer.UnableToLocateFootprint"), theFootPrintFilePath), "", "");
					General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.ERROR, true, true);
					GetRasterDatasetCount = false;
					return GetRasterDatasetCount;
				}

				IStatus theOpenStatus = Status;
				theRasterBoundary = (FeatureLayer)ServiceEditor.ArcUtility.OpenShapeFile(theFootPrintFilePath, null, ref theOpenStatus);
				Status = (ESRI.ImageServer.GeneralUtility.Status)theOpenStatus;

				TheQryFilter = new QueryFilter();

				TheQryFilter.WhereClause = "";

				// FeatureCount is cast to int before it is returned through the ref parameter.
				RasterCount = (int)theRasterBoundary.FeatureClass.FeatureCount(TheQryFilter);

				GetRasterDatasetCount = true;
			}
			catch (Exception ex)
			{
				Status.Append((int) SaveServiceAs.StatusID.Undefined, ex.Message.ToString(), "", "");
				General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.ERROR, true, true);
				GetRasterDatasetCount = false;
			}

			return GetRasterDatasetCount;

		}


	}

		#endregion
}
