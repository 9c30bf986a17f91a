using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.Controls;

namespace ESRI.Production.Reviewer.Desktop
{
    /// <summary>
    /// COM-visible command; the fixed GUID is the CLSID written to the registry, so changing it
    /// orphans any existing registration.
    /// </summary>
    [
        Guid("0845d1ac-fa60-44a4-bfc0-effebf165199"),
        ClassInterface(ClassInterfaceType.None),
        ProgId("ESRI.Production.Reviewer.Desktop.RevOverviewWindowZoomToSelectedCommand")
    ]
    public sealed class RevOverviewWindowZoomToSelectedCommand : BaseCommand
    {
        private IHookHelper m_hookHelper;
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

        static void ArcGISCategoryRegistration(Type registerType)
        {
            // Doubled braces emit literal braces, giving a key such as
            // HKEY_CLASSES_ROOT\CLSID\{0845d1ac-...}.
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            // Registers the command under the controls command category so toolbar controls can
            // list it.
            ControlsCommands.Register(regKey);
        }
        static void ArcGISCategoryUnregistration(Type registerType)
        {
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            ControlsCommands.Unregister(regKey);
        }

        #endregion
        #region Constructor
        public RevOverviewWindowZoomToSelectedCommand()
        {
            // Category and name are plain literals while caption, message and tooltip come from
            // resources; the tooltip reuses the caption text.
            base.m_category = "Data Reviewer"; //localizable text
            base.m_caption = ReviewerDesktopDotNet.RevOverviewZoomToSelectCommandCaption;//localizable text 
            base.m_message = ReviewerDesktopDotNet.RevOverviewZoomToSelectCommandMessage; //localizable text 
            base.m_toolTip = ReviewerDesktopDotNet.RevOverviewZoomToSelectCommandCaption; //localizable text 
            base.m_name = "OverviewWindowZoomToSelected";
            // A missing or bad bitmap resource only traces a message, so the command still
            // constructs without an icon.
            try
            {
                m_bitmap = Properties.Resources.OWZoomtoSelected;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.Message, "Invalid Bitmap");
            }

        }
        #endregion

        #region Overridden Class Methods

        /// <summary>
        /// Occurs when this command is created
        /// </summary>
        /// <param name="hook">Instance of the application</param>
        public override void OnCreate(object hook)
        {
            // A null hook leaves m_hookHelper unset, and OnClick then dereferences it.
            if (hook == null)
                return;          
           // Reuses the helper across repeated OnCreate calls and only rebinds its hook.
           if (m_hookHelper == null)
                m_hookHelper = new HookHelperClass();

            m_hookHelper.Hook = hook;
        }


        /// <summary>
        /// Called when the command is clicked.  This zooms the Reviewer Overview Window to encompass the selected error features
        /// </summary>
        public override void OnClick()
        {
            // get the toolbar control
            IToolbarControl toolbarControl = m_hookHelper.Hook as IToolbarControl;

            // get the map control
            IMapControl2 mapControl = toolbarControl.Buddy as IMapControl2;
            
            // set the mouse pointer to the default
            mapControl.MousePointer = esriControlsMousePointer.esriPointerDefault;

            // get the Reviewer Overview Window Dialog
            RevOverviewWindowDialog dlgRevOverviewWindow = (mapControl as IMapControlDefault).CustomProperty as RevOverviewWindowDialog;

            // get the IApplication interface
            Type oType = Type.GetTypeFromProgID("esriFramework.AppRef");
            // Creating AppRef yields the running application object rather than a new instance.
            object obj = Activator.CreateInstance(oType);

            IApplication app = obj as IApplication;

            IMxDocument pMxDoc = app.Document as IMxDocument;

            // The dialog comes from the map control's CustomProperty, so whoever hosts the buddy
            // map control must have stored a RevOverviewWindowDialog there first.
            dlgRevOverviewWindow.ZoomToSelection(pMxDoc);     
            
        }
        #endregion
    }
}
