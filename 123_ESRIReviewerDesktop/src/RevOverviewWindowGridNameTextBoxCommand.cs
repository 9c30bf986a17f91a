using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.ADF.BaseClasses;

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// Toolbar item that hosts the overview window dialog's grid name text box.
    /// </summary>
    [Guid("21f7937d-c9c2-4ca4-9aab-bf9300c4a9d3")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("ESRI.Reviewer.Desktop.RevOverviewWindowGridNameTextBoxCommand")]
    public sealed class RevOverviewWindowGridNameTextBoxCommand : BaseCommand, IToolControl
    {
        #region COM Registration Function(s)
        [System.Runtime.InteropServices.ComRegisterFunctionAttribute]
        [ComVisible(false)]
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
        /// Every text property is empty because the item shows up as a hosted text box through
        /// IToolControl, not as a captioned button.
        /// </summary>
        public RevOverviewWindowGridNameTextBoxCommand()
        {
            m_category = "";
            m_caption = "";
            m_message = "";
            m_toolTip = "";
            m_name = "";
            try
            {
                m_bitmap = ESRI.Reviewer.Desktop.Properties.Resources.OWGridNameTextBoxCommand;
            }
            catch(Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.Message, "Invalid Bitmap");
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
        }

        /// <summary>
        /// Returning false refuses drops on anything other than a toolbar, such as a menu, so the
        /// text box can only sit on toolbars.
        /// </summary>
        public bool OnDrop(esriCmdBarType barType)
        {
            if (barType == esriCmdBarType.esriCmdBarTypeToolbar)
                return true;
            else
                return false;
        }

        public void OnFocus(ICompletionNotify complete)
        {
        }

        /// <summary>
        /// The window handle returned here is what the toolbar hosts, namely the dialog's grid name
        /// text box.
        /// </summary>
        public int hWnd
        {
            get
            {
                int hWindow = 0;
                // Any failure along the hook, buddy, dialog or text box chain is swallowed, so the
                // property then returns 0 and nothing is hosted.
                try
                {
                    IToolbarControl toolbarControl = m_hookHelper.Hook as IToolbarControl;
                    IMapControl2 mapControl = toolbarControl.Buddy as IMapControl2;
                    RevOverviewWindowDialog revOverviewWindowDialog = (mapControl as IMapControlDefault).CustomProperty as RevOverviewWindowDialog;
                    hWindow = revOverviewWindowDialog.txtGridName.Handle.ToInt32();
                }
                catch
                {}
                return hWindow;
            }
        }
        #endregion
    }
}
