/*
 * ArcGIS toolbar command that zooms the overview window's dialog to the current selection in the
 * running ArcMap document. OnCreate stores the hook in a HookHelper. OnClick expects that hook to
 * be a toolbar control whose buddy is a map control, and reads the RevOverviewWindowDialog from
 * that map control's CustomProperty. It then gets the application through the esriFramework.AppRef
 * ProgID and passes the application's document, as IMxDocument, to the dialog. The COM
 * registration functions add the class to, and remove it from, the controls command category.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.esriSystem;
using System.Diagnostics;
using System.Drawing;

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// Summary description for RevOverviewWindowZoomToSelectedCommand.
    /// </summary>
    [Guid("0845d1ac-fa60-44a4-bfc0-effebf165199")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("ESRI.Reviewer.Desktop.RevOverviewWindowZoomToSelectedCommand")]
    public sealed class RevOverviewWindowZoomToSelectedCommand : BaseCommand
    {
        /// <summary>
        /// Set in OnCreate. OnClick assumes it is non-null, so clicking before a non-null hook has
        /// been supplied throws.
        /// </summary>
        private IHookHelper m_hookHelper;

        #region COM Registration Function(s)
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
            // The doubled braces produce literal braces, so for this class the key becomes
            // HKEY_CLASSES_ROOT\CLSID\{0845d1ac-fa60-44a4-bfc0-effebf165199}.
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

        public RevOverviewWindowZoomToSelectedCommand()
        {
            m_category = "Data Reviewer";
            m_caption = ReviewerDesktopDotNet.RevOverviewZoomToSelectCommandCaption;
            m_message = ReviewerDesktopDotNet.RevOverviewZoomToSelectCommandMessage;
            m_toolTip = ReviewerDesktopDotNet.RevOverviewZoomToSelectCommandCaption;
            m_name = "OverviewWindowZoomToSelected";   

            try
            {
                // A missing or broken bitmap resource is only traced, so the command is still
                // created, just without an icon.
                m_bitmap = Properties.Resources.OWZoomtoSelected;
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message, "Invalid Bitmap");
            }
        }

        public override void OnCreate(object hook)
        {
            // A null hook leaves m_hookHelper as it was.
            if (hook == null)
                return;

            // The helper is created once and reused if OnCreate runs again; only its Hook is
            // replaced.
            if (m_hookHelper == null)
                m_hookHelper = new HookHelperClass();

            m_hookHelper.Hook = hook;
        }

        public override void OnClick()
        {
            // The "as" casts yield null on a type mismatch and none of them is checked. A hook
            // that is not a toolbar control, a buddy that is not a map control, or a
            // CustomProperty that is not the dialog leads to a NullReferenceException further on.
            IToolbarControl p_Toolbar = m_hookHelper.Hook as IToolbarControl;
            IMapControl2 p_MapControl = p_Toolbar.Buddy as IMapControl2;
            // Puts the map control back to the default mouse pointer before zooming.
            p_MapControl.MousePointer = esriControlsMousePointer.esriPointerDefault;
            RevOverviewWindowDialog form = ((IMapControlDefault)p_MapControl).CustomProperty as RevOverviewWindowDialog;

            
            // AppRef gives the application object of the hosting process, from which the open
            // document is taken.
            Type pType = Type.GetTypeFromProgID("esriFramework.AppRef");
            object appObject = Activator.CreateInstance(pType);
            IApplication pApplication = appObject as IApplication;
            IDocument pDocument = pApplication.Document;

            // Try to open the currently open document in ArcMap
            IMxDocument ipMxDocument;
            
            // The dialog receives the document as IMxDocument, so a document of any other type
            // arrives as null.
            ipMxDocument = pDocument as IMxDocument;
            form.ZoomToSelection(ipMxDocument);
        }

    }
}
