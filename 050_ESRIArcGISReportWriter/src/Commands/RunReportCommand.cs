using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Catalog;

using ESRI.ArcGIS.ReportWriter.Controls.Wizard;
using ESRI.ArcGIS.ReportWriter.ReportUI;
using ESRI.ArcGIS.ReportWriter.Properties;



namespace ESRI.ArcGIS.ReportWriter.Commands
{
    /// <summary>
    /// Command that opens and runs a report or report layout file.
    /// </summary>
    [Guid("2E6D5D18-7606-4246-8953-A56410C43E8A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("ESRI.ArcGIS.ReportWriter.RunReportCommand")]
    public sealed class RunReportCommand : ESRI.ArcGIS.ReportWriter.Commands.BaseCommand
    {
        #region COM Registration Function(s)
        /// <summary>
        /// Registration also adds the command's CLSID to the ArcMap command category so the
        /// application can list it.
        /// </summary>
        [ComRegisterFunction()]
        [ComVisible(false)]
        static void RegisterFunction(Type registerType)
        {
            // Required for ArcGIS Component Category Registrar support
            ArcGISCategoryRegistration(registerType);
        }

        [ComUnregisterFunction()]
        [ComVisible(false)]
        static void UnregisterFunction(Type registerType)
        {
            // Required for ArcGIS Component Category Registrar support
            ArcGISCategoryUnregistration(registerType);
        }

        #region ArcGIS Component Category Registrar generated code
        /// <summary>
        /// Required method for ArcGIS Component Category registration -
        /// Do not modify the contents of this method with the code editor.
        /// </summary>
        private static void ArcGISCategoryRegistration(Type registerType)
        {
            // The doubled braces give literal braces, which produces the registry form "{guid}".
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            MxCommands.Register(regKey);
        }

        /// <summary>
        /// Required method for ArcGIS Component Category unregistration -
        /// Do not modify the contents of this method with the code editor.
        /// </summary>
        private static void ArcGISCategoryUnregistration(Type registerType)
        {
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            MxCommands.Unregister(regKey);
        }

        #endregion
        #endregion

        public RunReportCommand()
        {
            m_category = Resources.runCommandCategory; //localizable text
            m_caption = Resources.runCommandCaption;  //localizable text
            m_message = Resources.runCommandMessage;  //localizable text
            m_toolTip = Resources.runCommandTooltip;  //localizable text
            // This must stay unique and unchanged, because it identifies the command independently
            // of the localized caption.
            m_name = "ReportWriter_RunReportCommand";   //unique id, non-localizable (e.g. "MyCategory_MyCommand")
            m_bitmap = Resources.runReportCmdImg;
        }

        /// <summary>
        /// Asks for a report or layout file, then opens it in the viewer or in the layout path
        /// depending on the flag the picker returns.
        /// </summary>
        public override void OnClick()
        {
            if (_app == null)
                return;

            // First prompt the user to browse for the report or report specification file to load
            //
            System.Windows.Forms.IWin32Window parent = System.Windows.Forms.NativeWindow.FromHandle(new IntPtr(_app.hWnd));
            bool openWithLayoutDesigner = false;
            // The picker sets openWithLayoutDesigner through the ref parameter to say which path
            // to take.
            string fileName = ReportViewer.GetReportDocumentFile(parent, ref openWithLayoutDesigner);
            // An empty name means the user cancelled the picker.
            if (fileName == "")
                return;

            // If the report file is an specification, we will launch our basic form first before
            // displaying the report -- otherwise we will launch the report viewer right away
            //
            if (openWithLayoutDesigner)
                ReportCommandHelper.DisplayReportLayout(_app, fileName, false);
            else
                ReportCommandHelper.DisplayReport(_app, fileName);

            // Forces collection after the dialogs close, presumably to free the released report
            // and COM objects sooner.
            System.GC.Collect();
        }
    }
}
