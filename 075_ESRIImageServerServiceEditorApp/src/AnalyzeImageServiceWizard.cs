/*
 * Implements an ArcMap command that runs the analyze wizard and executes the resulting ISCommand
 * script. OnClick shows the wizard and loads its parameters. It then builds a script with two
 * commands: loading the definition of the selected target layer's service, followed by the analyze
 * command built from those parameters. A WizardReporter dialog runs the script, and a copy of it
 * goes to the service file's folder. Unlike the add-data command, each failure returns silently
 * without reporting a status.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ImageServer.GeneralUtility;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Utility.CATIDs;
using ESRI.ArcGIS.Utility.BaseClasses;
using ESRI.ImageServer.ServiceEditor;
using ESRI.ImageServer.ServiceEditorUI;
using System.Windows.Forms;
using System.Xml;

namespace ESRI.ImageServer.ServiceEditorApp
{
    /// <summary>
    /// Summary description for AnalyzeImageServiceWizard.
    /// </summary>
    [CLSCompliant(false)]
    [Guid("2B081245-F919-3C84-9177-EED6CA30CBC1")]
    public class AnalyzeImageServiceWizard : BaseCommand
    {
        #region enums

        /// <summary>
        /// Codes bounding this command's status range; only the range limits are defined.
        /// </summary>
        public enum StatusID
        {
            OK = 52480,
            Undefined = 52735
        }


        #endregion

        #region public members
        public Status Status;

        #endregion

        #region Private constants
        private const string ImageServer_ISCommand = @"//ImageServer/ISCommand";

        #endregion
        #region private members
        /// <summary>
        /// Declared but not read or written by the code here.
        /// </summary>
        private string myLayerName;
        #endregion

        #region constructor, class methods
        public AnalyzeImageServiceWizard()
        {
            Status = new Status();
            General.LoadResourceTable();
            m_caption = General.ResourceTable.GetValue("AnalyzeImageServiceWizard.Caption");
            m_category = General.ResourceTable.GetValue("CommandCatagory");
            m_message = General.ResourceTable.GetValue("AnalyzeImageServiceWizard.Message");
            m_toolTip = General.ResourceTable.GetValue("AnalyzeImageServiceWizard.ToolTip");
            m_name = General.ResourceTable.GetValue("AnalyzeImageServiceWizard.name");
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

        public override void OnCreate(object hook)
        {
            // The hook is cast straight to IApplication and stored for the window handle used in
            // OnClick.
            General.ArcApp = (IApplication)hook;

        }

        /// <summary>
        /// Show the analyze wizard and on return run the generated ISCommands
        /// </summary>
        public override void OnClick()
        {
            // The script document is created before the try block, so it exists for the whole
            // click.
            XmlDocument doc = new XmlDocument();
            try
            {
                Status.Clear(this.GetType().ToString() + ".OnClick");

                // ready to show wizard
                doc.LoadXml(@"<ImageServer><ISCommand/></ImageServer>");

                // invoke the analyze wizard dialog
                AnalyzeWizard wizard = new AnalyzeWizard();
                wizard.FormHandle = new IntPtr(General.ArcApp.hWnd);
                // The wizard is initialised with a fixed greyscale type and an empty path rather
                // than values from the current service.
                if (!wizard.Init(IWizard.ServiceType.Greyscale, ""))
                {
                    return;
                }
                // The result of Show is not checked; whether to go on depends only on the
                // Parameters text being non-empty.
                wizard.Show();

                if (String.IsNullOrEmpty(wizard.Parameters))
                {
                    return ;
                }

                XmlDocument p = new XmlDocument();
                if (!XmlUtility.LoadXml(wizard.Parameters, p, (IStatus)Status))
                {
                    return ;
                }
                ISCommandGenerator generator = new ISCommandGenerator();
                if (generator.init() == false)
                {
                    return ;
                }
                // get thecurrent service
                ISDefLayer thisLayer;

                // The service to analyze is taken from whichever layer is selected in the target
                // combo box.
                thisLayer = (ISDefLayer)General.GetApplication().TargetLayerCtrl.uiTargetCbo.SelectedItem;

                // add the LoadDefinition ISCommand as the first node
                XmlNode node = generator.GetLoadISDefinitionISCommandFromFile(thisLayer.ImageService.FilePath);
                if (node == null)
                {
                    return ;

                }
                doc.SelectSingleNode(ImageServer_ISCommand).InnerXml += node.OuterXml;


                // The analyze command follows the load-definition command, so it acts on the
                // loaded service definition.
                node = generator.GetAnalyzeISCommand(p);
                if (node == null)
                {
                    return;

                }
                doc.SelectSingleNode(ImageServer_ISCommand).InnerXml += node.OuterXml;




                WizardReporter rept = new WizardReporter();


                try
                {
 
                    // Debug copies of the script and parameters go to the TEMP folder; an
                    // exception from either save is caught and ignored.
                    doc.Save(System.IO.Path.Combine(Environment.GetEnvironmentVariable("TEMP"), "ISCommand_Debug.ISCmd"));
                    p.Save(System.IO.Path.Combine(Environment.GetEnvironmentVariable("TEMP"), "ISWizard_Debug.xml"));

                }
                catch (Exception exc)
                {
                }


                rept.Text = General.ResourceTable.GetValue("Wizard.AnalyzingImageService");
                rept.ISCommandSource = doc.InnerXml;
                rept.ShowDialog();
                // The script copy is tagged as coming from the analyze wizard and is made after
                // the dialog closes, whatever the outcome.
                General.CopyISCommandScript(System.IO.Path.GetDirectoryName(generator.ImageServiceFile), General.WizardType.AnalyzeWizard);
           }
            catch (Exception ex)
            {
            }

        }


        /// <summary>
        /// Always returns 0, the default integer, as the help context.
        /// </summary>
        public override int HelpContextID
        {
            get {
                int retValue = default(int);
                return retValue; 
            }
        }

        public override bool Enabled
        {
            get
            {
                // The command is enabled only while General.CurrentServiceEditMode returns true.
                return General.CurrentServiceEditMode();
            }
        }


        #endregion


    }
}
