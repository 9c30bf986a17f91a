/*
 * ArcMap command that offers the database properties command under the Reviewer category. COM
 * registration adds its CLSID to the MxCommands component category. OnCreate keeps the hook
 * application and enables the command only inside ArcMap. OnClick builds a fresh
 * DatabasePropertiesCommand, initializes it with the same application and runs it.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Reviewer.Desktop.Common;
using ESRI.Production.Desktop;
using ESRI.Production.Engine;
using ESRI.Production.Reviewer.Engine;
using stdole;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Reviewer.Desktop
{
    /// <summary>
    /// Summary description for ProductLibraryPropertiesCommand.
    /// </summary>
    [Guid("07595DEF-5F60-4246-BF89-6AA402A4977B")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("ESRI.Production.Reviewer.Desktop.ProductLibraryPropertiesCommand")]
    public sealed class ProductLibraryPropertiesCommand : BaseCommand
    {
        #region private members
        /// <summary>
        /// The hook cast to IApplication; null when the hook is null or is not an IApplication.
        /// </summary>
        private ESRI.ArcGIS.Framework.IApplication m_application;
        #endregion

        #region COM Registration Function(s)
        [ComVisible(false)]
        [ComRegisterFunction()]
        private static void RegisterFunction(Type registerType)
        {
            // Required for ArcGIS Component Category Registrar support
            ArcGISCategoryRegistration(registerType);
        }

        [ComVisible(false)]
        [ComUnregisterFunction()]
        private static void UnregisterFunction(Type registerType)
        {
            // Required for ArcGIS Component Category Registrar support
            ArcGISCategoryUnregistration(registerType);
        }

        private static void ArcGISCategoryRegistration(Type registerType)
        {
            // The doubled braces produce literal braces, giving a key such as
            // HKEY_CLASSES_ROOT\CLSID\{07595DEF-5F60-4246-BF89-6AA402A4977B} for this class.
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            MxCommands.Register(regKey);
        }

        private static void ArcGISCategoryUnregistration(Type registerType)
        {
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            MxCommands.Unregister(regKey);

        }
        #endregion

        #region constructors
        public ProductLibraryPropertiesCommand()
        {
            // Caption, message and category come from resources, and the tooltip reuses the
            // message text.
            m_category = ReviewerDesktopDotNet.RevCommandCategory;
            m_caption = ReviewerDesktopDotNet.PLPropertiesCMDCaption;
            m_message = ReviewerDesktopDotNet.PLPropertiesCMDMessage;
            m_toolTip = m_message;
            m_name = "PLPropertiesCMD";
        }
        #endregion

        #region overriden class methods
        public override void OnCreate(object hook)
        {
            // With a null hook, m_application stays null and m_enabled is left unchanged.
            if (hook == null)
                return;

            m_application = hook as IApplication;

            //Disable if it is not ArcMap
            if (hook is IMxApplication)
                m_enabled = true;
            else
                m_enabled = false;
        }

        public override void OnClick()
        {
            try
            {
                // A new instance is built on every click, and OnCreate must run before OnClick so
                // the delegate command has the application.
                DatabasePropertiesCommand cmd = new DatabasePropertiesCommandClass();
                ((ICommand)cmd).OnCreate(m_application);
                ((ICommand)cmd).OnClick();
            }
            catch (Exception ex)
            {
                // Any failure from the delegate command is reported through the shared handler
                // instead of propagating to ArcMap.
                ExceptionHandler.HandleException("Reviewer Toolbar Menu", ex);
            }
        }
        #endregion
    }

}
