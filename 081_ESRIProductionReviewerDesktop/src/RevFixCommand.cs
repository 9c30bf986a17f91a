/*
 * An ArcMap command that finds and starts the external UpdateBatchJobWorkspace.exe. COM
 * registration adds it to the ArcMap command category. Enabled reads the "Data Reviewer" extension
 * state through the application stored by OnCreate, so OnCreate must run before Enabled is
 * queried. OnClick reuses a cached path while the file still exists. Otherwise it tries the
 * assembly's folder, the production "dotnet" directory, a fixed Program Files folder and finally a
 * file dialog, then caches the path it found and launches it.
 */
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.SystemUI;
using ESRI.Production.Engine;
using ESRI.Production.Reviewer.Desktop;
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.DataSourcesFile;
using Path = System.IO.Path;

namespace ESRI.Production.Reviewer.Desktop
{
    [Guid("becad997-7938-4235-9a4d-f6998a1a62b7")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("ESRI.Production.Reviewer.Desktop.RevFixCommand")]
    public sealed class RevFixCommand : BaseCommand
    {
        #region Registration
        [ComVisible(false)]
        [ComRegisterFunction]
        private static void RegisterFunction(Type registerType)
        {
            ArcGISCategoryRegistration(registerType);
        }

        [ComUnregisterFunction]
        [ComVisible(false)]
        private static void UnregisterFunction(Type registerType)
        {
            ArcGISCategoryUnregistration(registerType);
        }

        private static void ArcGISCategoryRegistration(Type registerType)
        {
            // Doubled braces become literal braces, so the key ends in the GUID wrapped in braces,
            // e.g. "HKEY_CLASSES_ROOT\CLSID\{becad997-7938-4235-9a4d-f6998a1a62b7}".
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            MxCommands.Register(regKey);
        }

        private static void ArcGISCategoryUnregistration(Type registerType)
        {
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            MxCommands.Unregister(regKey);
        }
        #endregion

        private IApplication m_application;
        /// <summary>
        /// Cached full path of the executable; it stays empty until a click finds or picks one, and
        /// later clicks reuse it only while the file still exists.
        /// </summary>
        private string msExecLocation = "";
        private static readonly String mExecName = "UpdateBatchJobWorkspace.exe";

        public RevFixCommand()
        {
            m_category = ReviewerDesktopDotNet.RevCommandCategory;
            m_caption = ReviewerDesktopDotNet.RevFixCommandCaption;
            m_message = ReviewerDesktopDotNet.RevFixCommandMsg;
            m_toolTip = ReviewerDesktopDotNet.RevFixCommandToolTip;
            m_name = "RevFixCommand";
        }

        public override bool Enabled
        {
            get
            {
                IExtension pExtension;
                // Needs m_application from OnCreate; if no extension with this name is registered,
                // the command is disabled.
                pExtension = ((IExtensionManager)m_application).FindExtension("Data Reviewer");
                if (pExtension == null)
                    return false;

                return (((IExtensionConfig)pExtension).State == esriExtensionState.esriESEnabled);
            }
        }                

        public override void OnCreate(System.Object hook)
        {
            if (hook == null)
                return;

            // The result is null when the hook is not an IApplication, even though m_enabled may
            // still be set below.
            m_application = hook as IApplication;

            if (hook is IMxApplication)
            {
                m_enabled = true;
            }
            else
            {
                m_enabled = false;
            }
        }

        public override void OnClick()
        {
            // The length test runs first, so an empty cache counts as missing without a
            // File.Exists call.
            bool exists = ((msExecLocation.Length) > 0 && File.Exists(msExecLocation));
            String path = msExecLocation;
            String directory = "";
            if (!exists)
            {                //if the file doesn't exist, then reset the cached location
                // Clears the stale cache so a failed search leaves nothing to reuse on the next
                // click.
                msExecLocation = "";
                Assembly currAssem = Assembly.GetAssembly(GetType());
                directory = Path.GetDirectoryName(currAssem.Location);
                path = Path.Combine(directory, mExecName);
                exists = File.Exists(path);
                if (!exists)
                {                    // First we will check at the "dotnet" path if exits
                    path = ResourceUtilities.GetDirectoryPath(productionDirectoryPath.dotnet);
                    // An empty result means no such directory is known, so this location is
                    // skipped.
                    if (path.Length > 0)
                    {
                        path = Path.Combine(path, mExecName);
                        exists = File.Exists(path);
                    }
                }
                if (!exists)
                {
                    // The version text is appended directly after "Production" with no separator
                    // before the ProductionMapping\Bin subfolder.
                    path = @"C:\Program Files\Production" + Production.Engine.ResourceUtilities.GetVersion() + "\\ProductionMapping\\Bin";
                    path = Path.Combine(path, mExecName);
                    exists = File.Exists(path);
                }
                if (!exists)
                {
                    OpenFileDialog ofDialog = new OpenFileDialog();
                    // The dialog opens in the assembly's folder, which is always set on this path.
                    ofDialog.InitialDirectory = directory;
                    ofDialog.FileName = mExecName;
                    ofDialog.Filter = "Executables (*.exe) |*.exe";
                    ofDialog.Title = "Select the Batch Job Converter";

                    // Cancelling leaves exists false, so the method returns without starting
                    // anything. The chosen file is accepted without further checks.
                    if (DialogResult.OK == ofDialog.ShowDialog())
                    {
                        path = ofDialog.FileName;
                        exists = true;
                    }
                }
            }
            if (!exists)
                return;

            // The path is cached only once a located or chosen file is available.
            msExecLocation = path;            
            System.Diagnostics.Process.Start(msExecLocation);
        }
    }
}
