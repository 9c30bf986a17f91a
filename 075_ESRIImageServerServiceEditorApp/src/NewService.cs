/*
 * Creates a new image service definition on disk and adds it to the focus map as an editable ISDef
 * layer. OnClick checks the license and shows the workspace's new-service dialog. It then reads
 * the chosen target path from the XML in NewServiceParameters through GetNewServiceFileName, which
 * also writes the resolved path back into that XML. After an overwrite prompt for an existing
 * folder, CreateService builds the service, and a new ISDefLayer is opened on it, switched to edit
 * mode and added to the map. Failures are gathered in Status and reported, and the status bar
 * animation is stopped on every exit.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Utility.BaseClasses;
using ESRI.ImageServer.GeneralUtility;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ESRI.ImageServer.ServiceEditorApp
{

	#region NewService

	/// <summary>
	/// Summary description for NewService.
	/// </summary>
	[Guid("9483ABF5-9E13-3E39-ABE6-AA7C6E239D33")]
	[CLSCompliant(false)]
    public class NewService : BaseCommand
	{

		#region Overridden Class Methods

        // Private Variables
        #region Private Declerations
        private string myLayerName; 
        #endregion

        #region Status Codes
        /// <summary>
        /// Codes for this command; UnableToShowServiceDialog follows UnableToOpenService and so is
        /// 10242.
        /// </summary>
        public enum StatusID
        {
            OK = 10240,
            UnableToCreateService,
            UnableToOpenService = 10241,
            UnableToShowServiceDialog,
            Undefined = 10495
        };
        public ImageServer.GeneralUtility.Status Status;
        #endregion

        #region Register Functions

        [ComRegisterFunction()]
        public static void Reg(string regKey)
        {
            ESRI.ArcGIS.Utility.CATIDs.MxCommands.Register(regKey);
        }

        [ComUnregisterFunction()]
        public static void UnReg(string regKey)
        {
            ESRI.ArcGIS.Utility.CATIDs.MxCommands.Unregister(regKey);
        }

        #endregion Register Functions

        #region constructor

        /// <summary>
        /// Texts come from the resource table, so LoadResourceTable must run before the GetValue
        /// calls. The icon is read only when the assembly has manifest resources.
        /// </summary>
        public NewService()
        {
            Status = new ImageServer.GeneralUtility.Status();

            //Download the resource string table
            //from the shared dll using the assembly manifest
            General.LoadResourceTable();

            // Caption
            m_caption = General.ResourceTable.GetValue("NewService.Caption");

            // Category
            m_category = General.ResourceTable.GetValue("CommandCatagory");

            // Message
            m_message = General.ResourceTable.GetValue("NewService.Message");

            // ToolTip
            m_toolTip = General.ResourceTable.GetValue("NewService.ToolTip");

            // name (must include library name)
            m_name = General.ResourceTable.GetValue("NewService.name");

            // Bitmap must reside in the assembly manifest
            string[] res = this.GetType().Assembly.GetManifestResourceNames();
            if (res.GetLength(0) > 0)
            {
                m_bitmap = new System.Drawing.Bitmap(
                    this.GetType().Assembly.GetManifestResourceStream(
                        this.GetType().Assembly.GetName().Name + ".IS_NewImageService.bmp"
                        )
                      );
            }

        }

        #endregion constructor

        #region Overridden Class Methods
		public override int HelpContextID
		{
			get 
            {
				int system_default_helpcontextid = 0;
				return system_default_helpcontextid;
			}
		}

        public override bool Enabled 
        {
            get 
            {
                // Disabled while another process is running; otherwise enabled.
                if (General.ProcessGoingOn == false)
                    return true;
                else
                    return false;
            }
        }

        public override void OnCreate(object hook)
        {
            // The hook is stored as the shared application, which the status bar and map calls in
            // OnClick go through.
            General.ArcApp = (IApplication)hook;
        }

		/// <summary>
		/// Runs the whole creation flow. TheNewISDefDef receives CreateService's output and is used
		/// in error messages, so it is declared outside the try.
		/// </summary>
		public override void OnClick() 
        {
            string TheNewISDefDef = "";

            try
            {
                Status.Clear(this.GetType().ToString() + ".OnClick");
                General.ReportStatus("ServiceEditorApp", "Process invoked: 'New Service'");

                // Ends silently when the license check fails.
                if (General.GetApplication().CheckForLicence() == false)
                    return;

                ServiceEditor.ServiceEditorWorkspace SEWorkSpace = General.GetApplication().GetWorkSpace();
                Int32 NewServiceDialogResult = 0;

                // Show Dialog
                NewServiceDialogResult = SEWorkSpace.ShowNewServiceDialog();
                // A negative dialog result is an error and is reported with the workspace's own
                // status appended. Zero means the dialog was closed without creating anything, and
                // the command ends quietly.
                if (NewServiceDialogResult < 0)
                {
                    Status.Append(
                                 (long)StatusID.UnableToShowServiceDialog,
                                 General.ResourceTable.GetValue("NewService.UnableToShowServiceDialog"),
                                 "",
                                 ""
                                );
                    Status.Append(((ImageServer.GeneralUtility.PropertyStatusSupport)SEWorkSpace).Status);

                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), ImageServer.GeneralUtility.IStatus.StatusType.sTypeOk, true, true);

                    return;
                }
                else if (NewServiceDialogResult == 0)
                {
                    return;
                }

                // Process Events
                System.Windows.Forms.Application.DoEvents();

                // if parameter string is emtpy, then user canceled service creation
                if (SEWorkSpace.NewServiceParameters.Trim() == "")
                    return;


                // service fully qualified path
                object FileObject = default(object);
                // Resolves the target path and rewrites NewServiceParameters with it, so
                // CreateService below works from the resolved path.
                FileObject = GetNewServiceFileName(SEWorkSpace);

                // if the service home folder dosn'y exit - create it
                FileObject = ServiceEditor.ServiceEditorUtility.GetValidServiceHomeFolder(
                                                                                    Conversions.ToString(FileObject), 
                                                                                    Status
                                                                                    );

                // Late-bound check that the trimmed path is not empty. An empty path skips the
                // overwrite prompt and goes straight to creation.
                if (Conversions.ToBoolean(
                                            Operators.NotObject(
                                                        Operators.CompareObjectEqual(
                                                                                        NewLateBinding.LateGet(FileObject, null, "Trim", new object[0], null, null, null),
                                                                                        "",
                                                                                        false
                                                                                     )
                                                     )
                                         )
                   )
                {
                    // Only an existing directory at that path triggers the overwrite prompt.
                    if (System.IO.Directory.Exists(Conversions.ToString(FileObject)) == true)
                    {
                        // OkCancel (1) ORed with AbortRetryIgnore (2) gives 3, the Yes/No/Cancel
                        // button set, with No as the default button. Yes falls through and
                        // overwrites, Cancel ends the command, and No starts OnClick again so
                        // another path can be chosen.
                        switch (Interaction.MsgBox(
                                        string.Format(General.ResourceTable.GetValue("NewService.OverwriteService"), FileObject),
                                        MsgBoxStyle.OkCancel | MsgBoxStyle.AbortRetryIgnore | MsgBoxStyle.Question | MsgBoxStyle.DefaultButton2,
                                        General.ResourceTable.GetValue("ServiceEditorTitle")
                                      )
                               )
                        {
                            case MsgBoxResult.Cancel:
                                return;

                            case MsgBoxResult.No:
                                // The nested call runs its own dialog and finally block; returning
                                // afterwards keeps this call from creating the first chosen
                                // service.
                                OnClick();
                                return;
                        }
                    }
                }

                // The wait animation starts here and is stopped in finally, so every later return
                // or exception clears it.
                General.ShowStatusAnimation(General.ArcApp.StatusBar, true, General.ResourceTable.GetValue("NewService.CreatingService"));
                // On failure, the workspace's status is appended after this command's message so
                // that both appear in one report.
                if (SEWorkSpace.CreateService(SEWorkSpace.NewServiceParameters, ref TheNewISDefDef) == false)
                {
                    Status.Append(
                                    (long) StatusID.UnableToCreateService,
                                    string.Format(
                                                    General.ResourceTable.GetValue("NewService.UnableToCreateService"),
                                                    TheNewISDefDef),
                                    "",
                                    ""
                                 );
                    Status.Append(((ImageServer.GeneralUtility.PropertyStatusSupport)SEWorkSpace).Status);

                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), ImageServer.GeneralUtility.IStatus.StatusType.sTypeOk, true, true);

                    return;
                }

                // service was successfuly created - open, create footprint and make editable
                // created the Layers that will be added, but don't add it yet
                ISDefLayer ntoc_isdefLayer = new ISDefLayer();
                // The layer is built and opened before it is added, so a service that fails to
                // open never reaches the map. Edit mode is switched on only after AddService
                // succeeds.
                if (ntoc_isdefLayer.AddService(TheNewISDefDef) == false)
                    return;
                else
                    ntoc_isdefLayer.EditMode = true;

                ILayer ntoc_imgLayer = ntoc_isdefLayer;

                IMxDocument mxdoc = (IMxDocument)General.ArcApp.Document;
                IMap map = mxdoc.FocusMap;

                map.AddLayer(ntoc_imgLayer);
                General.ShowStatusMessage(General.ArcApp.StatusBar, General.ResourceTable.GetValue("NewService.ServiceCreated"));
            }
            catch (Exception ex)
            {
                // Records UnableToCreateService with the output value known so far, which is still
                // empty if the failure came before CreateService.
                Status.Append(
                                (long) StatusID.UnableToCreateService,
                                string.Format(
                                                General.ResourceTable.GetValue("NewService.UnableToCreateService"),
                                                TheNewISDefDef
                                              ),
                                "",
                                ex.Message.ToString()
                             );

                General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), ImageServer.GeneralUtility.IStatus.StatusType.sTypeOk, true, true);
            }
            finally
            {
                // Stop the Wait Animation
                General.ShowStatusAnimation(General.ArcApp.StatusBar, false, "");
            }
		}
		#endregion

        #region Private Methods

        /// <summary>
        /// Resolves the target path from the FilePath element of the NewServiceParameters XML. It
        /// returns an empty string if the XML is blank, fails to load or lacks the element. An
        /// empty element becomes Untitled.ISDef, and a bare file name is placed in My Documents:
        /// Roads.ISDef with My Documents at D:\Docs becomes D:\Docs\Roads.ISDef. If that file
        /// exists, its folder D:\Docs is returned instead.
        /// </summary>
        private string GetNewServiceFileName(ServiceEditor.ServiceEditorWorkspace SEWorkSpace)
        {
            string result = SEWorkSpace.NewServiceParameters;

            if (result.Trim() == "")
                return "";

            XmlDocument NewSRCDocument = new XmlDocument();

            if (XmlUtility.LoadXml(result, NewSRCDocument, Status) == false)
            {
                return "";
            }

            XmlNode FileName = XmlUtility.SelectNode(NewSRCDocument, "//NewServiceParameters/FilePath", Status);

            if (FileName == null)
            {
                return "";
            }

            string TheFilePath = FileName.InnerText;

            if (TheFilePath == string.Empty)
                TheFilePath = "Untitled.ISDef";

            // GetDirectoryName gives an empty string for a bare file name, which is the case that
            // gets the My Documents prefix. If that folder path comes back empty, the name stays
            // relative.
            if (Path.GetDirectoryName(TheFilePath) == string.Empty)
            {
                object FilePath = SystemUtility.GetSpecialFolderPath(SystemUtility.SpecialFolderPath.MyDocuments);

                if (Conversions.ToString(FilePath) != string.Empty)
                {
                    TheFilePath = Path.Combine(Conversions.ToString(FilePath), TheFilePath);
                }
            }

            // When the file already exists, the directory part of the resolved path is used
            // instead.
            if (File.Exists(TheFilePath) == true)
                TheFilePath = Path.GetDirectoryName(TheFilePath);

            // reload new service path parameter in NewServiceParameters.
            NewSRCDocument.SelectSingleNode("//NewServiceParameters/FilePath").InnerText = TheFilePath;
            // Written back so the workspace parameters carry the resolved path rather than the raw
            // dialog value.
            SEWorkSpace.NewServiceParameters = NewSRCDocument.InnerXml;

            return TheFilePath;
        }

        #endregion Private Methods

        #endregion
	}
	#endregion NewService
}
