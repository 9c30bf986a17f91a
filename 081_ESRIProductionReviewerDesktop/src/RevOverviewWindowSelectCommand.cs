using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;

using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Reviewer.Desktop
{
    /// <summary>
    /// Summary description for RevOverviewWindowSelectCommand.
    /// </summary>
    [Guid("7ca2dd5f-d9b1-4d8e-b881-610ead17d53b")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("ESRI.Production.Reviewer.Desktop.RevOverviewWindowSelectCommand")]
    public sealed class RevOverviewWindowSelectCommand : BaseCommand 
    {
        #region COM Registration Function(s)
        [ComRegisterFunction(), ComVisible(false)]
        static void RegisterFunction(Type registerType)
        {
            // Required for ArcGIS Component Category Registrar support
            ArcGISCategoryRegistration(registerType);
        }

        [ComUnregisterFunction(), ComVisible(false)]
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

        public RevOverviewWindowSelectCommand()
        {
            m_category = "Data Reviewer";
            m_caption = ReviewerDesktopDotNet.RevOverviewSelectCommandCaption;
            m_message = ReviewerDesktopDotNet.RevOverviewSelectCommandMessage;
            m_toolTip = ReviewerDesktopDotNet.RevOverviewSelectCommandCaption;
            // This name identifies the command when it is looked up by name.
            m_name = "OverviewWindowSelect";
            try
            {
                m_bitmap = Properties.Resources.OWSelectGridCells;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.Message, "Invalid Bitmap");
            }
        }

        /// <summary>
        /// Occurs when this command is created
        /// </summary>
        /// <param name="hook">Instance of the application</param>
        public override void OnCreate(object hook)
        {
            // With no hook the helper stays unset, and a later click would fail on the null
            // helper.
            if (hook == null)
                return;

            if (m_hookHelper == null)
                m_hookHelper = new HookHelperClass();
            // Set the hook
            m_hookHelper.Hook = hook;
        }

        /// <summary>
        /// Occurs when this command is clicked
        /// </summary>
        public override void OnClick()
        {
            // The hook must be a toolbar control whose buddy is a map control; any other hook
            // makes these casts null and the following lines throw.
            IToolbarControl toolbarControl = m_hookHelper.Hook as IToolbarControl;
            IMapControl2 mapControl = toolbarControl.Buddy as IMapControl2;

            // Clear any existing cursor by setting to the default
            mapControl.MousePointer = esriControlsMousePointer.esriPointerDefault;

            // Selection mode is shown only by the checked state of the dialog's context menu; this
            // command changes no tool, it just checks the select entry.
            RevOverviewWindowDialog dialog = (mapControl as IMapControlDefault).CustomProperty as RevOverviewWindowDialog;
            foreach (ToolStripItem item in dialog.ContextMenuStrip.Items)
            {
                // Every menu item is visited so that exactly one is checked: the item tagged
                // "SelectToolStripMenuItem" is checked and all others are cleared. A menu item
                // with no Tag would throw here.
                if (item is ToolStripMenuItem)
                    ((ToolStripMenuItem)item).Checked = item.Tag.ToString().CompareTo("SelectToolStripMenuItem") == 0;
            }
        }
    }
}
