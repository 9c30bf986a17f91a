using System;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Controls;
using ESRI.Reviewer.Desktop.RevDesktopUtilities;
using ESRI.Reviewer.Desktop.Common;
using ESRI.Reviewer.Desktop.PAAT.PAATCore;
using ESRI.Reviewer.Desktop.PAAT.PAATCommon;

namespace ESRI.Reviewer.Desktop.PAAT
{
    /// <summary>
    /// Command that turns automatic panning to the next extent off; all behaviour lives in
    /// PAATBaseOnOffCMD, selected by the mode passed in.
    /// </summary>
    [Guid("889FE6F6-AC04-4464-AC7F-BE1F71D515E9")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("ReviewerDesktopCOM.PAATAutoDriveOff")]
    [ComVisible(true)]
    public class PAATAutoDriveModeOffCMD : PAATBaseOnOffCMD
    {
        #region COM Registration Function(s)
        /// <summary>
        /// Called by regasm on registration, so the command appears in the ArcMap command category.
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
            // Doubled braces in the format string produce literal braces around the GUID in the
            // CLSID key.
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

        /// <summary>
        /// The string passed here must match this class's Guid attribute, written in braces. If the
        /// Guid changes, change both.
        /// </summary>
        public PAATAutoDriveModeOffCMD()
            :base(enumCommandMode.CommandModeDriveOff, "{889FE6F6-AC04-4464-AC7F-BE1F71D515E9}")
        {
        } //constructor
    } //class PAATAutoDriveModeOffCmd

    /// <summary>
    /// Command that turns automatic panning to the next extent on; it is the counterpart of
    /// PAATAutoDriveModeOffCMD, with the same base class.
    /// </summary>
    [Guid("099C779C-90C2-443d-AB16-395A4488B588")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("ReviewerDesktopCOM.PAATAutoDriveOn")]
    [ComVisible(true)]
    public class PAATAutoDriveModeOnCMD : PAATBaseOnOffCMD
    {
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

        /// <summary>
        /// This string repeats this class's Guid attribute in braces and must be kept identical to
        /// it.
        /// </summary>
        public PAATAutoDriveModeOnCMD()
            :base(enumCommandMode.CommandModeDriveOn, "{099C779C-90C2-443d-AB16-395A4488B588}")
        {
        } //constructor
    } //class PAATAutoDriveModeOnCmd
} //namespace ESRI.Reviewer.Desktop.PAAT
