using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Resources;
using System.Diagnostics;

using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.ADF.BaseClasses;

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// Toolbar command that runs the application's full extent command.
    /// </summary>
    [Guid("495067fd-6d8a-4013-bb12-939e4f4d8e13")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("ESRI.Reviewer.Desktop.RevOverviewWindowFullExtentCommand")]
    public sealed class RevOverviewWindowFullExtentCommand : BaseCommand
    {
        #region COM Registration Function(s)
        [ComVisible(false)]
        [System.Runtime.InteropServices.ComRegisterFunctionAttribute]
        static void RegisterFunction(Type registerType)
        {
            // Required for ArcGIS Component Category Registrar support
            ArcGISCategoryRegistration(registerType);
        }

        [ComVisible(false)]
        [System.Runtime.InteropServices.ComUnregisterFunctionAttribute]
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
            // The registry key is derived from this type's Guid attribute, so that Guid and the
            // registered CLSID must match.
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            ControlsCommands.Register(regKey);
        }
        /// <summary>
        /// Required method for ArcGIS Component Category unregistration -
        /// Do not modify the contents of this method with the code editor.
        /// </summary>
        private static void ArcGISCategoryUnregistration(Type registerType)
        {
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            ControlsCommands.Unregister(regKey);
        }

        #endregion
        #endregion

        private IHookHelper m_hookHelper = null;

        /// <summary>
        /// This command only forwards the click to an ArcMap command; it does not use the overview
        /// map's own extent.
        /// </summary>
        public RevOverviewWindowFullExtentCommand()
        {
            m_category = "Data Reviewer"; 
            m_caption = ReviewerDesktopDotNet.RevOverviewFullExtentCommandCaption;
            m_message = ReviewerDesktopDotNet.RevOverviewFullExtentCommandMessage;
            m_toolTip = ReviewerDesktopDotNet.RevOverviewFullExtentCommandCaption;
            m_name = "OverviewWindowFullExtent";
            try
            {
                m_bitmap = ESRI.Reviewer.Desktop.Properties.Resources.OWZoomFullExtent;
            }
            catch(Exception ex)
            {
                Trace.WriteLine(ex.Message, "Invalid Bitmap");
            }
        }

        #region Overridden Class Methods

        /// <summary>
        /// Occurs when this command is created
        /// </summary>
        /// <param name="hook">Instance of the application</param>
        public override void OnCreate(object hook)
        {
            if (hook == null)
                return;

            if (m_hookHelper == null)
                m_hookHelper = new HookHelperClass();

            m_hookHelper.Hook = hook;
        }

        /// <summary>
        /// Occurs when this command is clicked
        /// </summary>
        public override void OnClick()
        {
            // The overview map control's pointer is reset to the default arrow on each click, as
            // in the step commands.
            IToolbarControl toolbarControl = m_hookHelper.Hook as IToolbarControl;
            IMapControl2 mapControl = toolbarControl.Buddy as IMapControl2;
            mapControl.MousePointer = esriControlsMousePointer.esriPointerDefault;
            
            // The running ArcMap application is reached through the AppRef ProgID, because the
            // hook only gives the overview window's toolbar.
            Type type = System.Type.GetTypeFromProgID("esriFramework.AppRef");
            object obj = System.Activator.CreateInstance(type);
            IApplication app = obj as IApplication;

            // The command is looked up by this UID in the application's command bars; the search
            // does not recurse, and not finding it is not an error.
            ESRI.ArcGIS.esriSystem.UID uID = new ESRI.ArcGIS.esriSystem.UIDClass();
            uID.Value = "{0830FB35-7EE6-11D0-87EC-080009EC732A}";
            ICommandItem cmd = app.Document.CommandBars.Find(uID, false, false);
            // If the command is not found, the click is silently ignored.
            if (cmd != null)
                cmd.Execute();
        }

        #endregion
    }
}
