// The string table the code reads; written from its callers (the plainest working text for each key).
using System.Globalization;
using System.Resources;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Resources
{
    public class Strings
    {
        private static ResourceManager resourceMan;

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Resources.Strings", typeof(Strings).Assembly);
                return resourceMan;
            }
        }

        public static CultureInfo Culture { get; set; }

        public static string AddMapControlCorruptedSupertip { get { return ResourceManager.GetString("AddMapControlCorruptedSupertip", Culture); } }
        public static string AddMapControlLabel { get { return ResourceManager.GetString("AddMapControlLabel", Culture); } }
        public static string AddMapControlSupertip { get { return ResourceManager.GetString("AddMapControlSupertip", Culture); } }
        public static string ClearSelectionLabel { get { return ResourceManager.GetString("ClearSelectionLabel", Culture); } }
        public static string ClearSelectionScreentip { get { return ResourceManager.GetString("ClearSelectionScreentip", Culture); } }
        public static string CreateSlideFailure { get { return ResourceManager.GetString("CreateSlideFailure", Culture); } }
        public static string DefaultMapName { get { return ResourceManager.GetString("DefaultMapName", Culture); } }
        public static string DoNotEditForEsriUseOnly { get { return ResourceManager.GetString("DoNotEditForEsriUseOnly", Culture); } }
        public static string ErrorEsriMapsConnectionNotAvailable { get { return ResourceManager.GetString("ErrorEsriMapsConnectionNotAvailable", Culture); } }
        public static string ErrorEsriMapsWebRootNotAvailable { get { return ResourceManager.GetString("ErrorEsriMapsWebRootNotAvailable", Culture); } }
        public static string ErrorInvalidExcelDocumentType { get { return ResourceManager.GetString("ErrorInvalidExcelDocumentType", Culture); } }
        public static string ErrorSignInBadUrl { get { return ResourceManager.GetString("ErrorSignInBadUrl", Culture); } }
        public static string EsriMapsTaskPane { get { return ResourceManager.GetString("EsriMapsTaskPane", Culture); } }
        public static string ExportXYDefaultXCoordinateName { get { return ResourceManager.GetString("ExportXYDefaultXCoordinateName", Culture); } }
        public static string ExportXYDefaultYCoordinateName { get { return ResourceManager.GetString("ExportXYDefaultYCoordinateName", Culture); } }
        public static string GettingStartedClickAddMap { get { return ResourceManager.GetString("GettingStartedClickAddMap", Culture); } }
        public static string GettingStartedSeeAgain { get { return ResourceManager.GetString("GettingStartedSeeAgain", Culture); } }
        public static string GettingStartedSupertip { get { return ResourceManager.GetString("GettingStartedSupertip", Culture); } }
        public static string GettingStartedTipDescription2 { get { return ResourceManager.GetString("GettingStartedTipDescription2", Culture); } }
        public static string GettingStartedTipDescription3 { get { return ResourceManager.GetString("GettingStartedTipDescription3", Culture); } }
        public static string GettingStartedUseTables { get { return ResourceManager.GetString("GettingStartedUseTables", Culture); } }
        public static string GettingStartedWelcomeTo { get { return ResourceManager.GetString("GettingStartedWelcomeTo", Culture); } }
        public static string GetttingStartedRibbonTitle { get { return ResourceManager.GetString("GetttingStartedRibbonTitle", Culture); } }
        public static string GetttingStartedTipsTitle { get { return ResourceManager.GetString("GetttingStartedTipsTitle", Culture); } }
        public static string GoToLocationLabel { get { return ResourceManager.GetString("GoToLocationLabel", Culture); } }
        public static string GoToLocationScreentip { get { return ResourceManager.GetString("GoToLocationScreentip", Culture); } }
        public static string InvalidCertificate { get { return ResourceManager.GetString("InvalidCertificate", Culture); } }
        public static string LinkExtentsDisabledLabel { get { return ResourceManager.GetString("LinkExtentsDisabledLabel", Culture); } }
        public static string LinkExtentsDisabledScreenTip { get { return ResourceManager.GetString("LinkExtentsDisabledScreenTip", Culture); } }
        public static string LinkExtentsEnabledLabel { get { return ResourceManager.GetString("LinkExtentsEnabledLabel", Culture); } }
        public static string LinkExtentsEnabledScreenTip { get { return ResourceManager.GetString("LinkExtentsEnabledScreenTip", Culture); } }
        public static string LinkExtentsNoMapsVisible { get { return ResourceManager.GetString("LinkExtentsNoMapsVisible", Culture); } }
        public static string MapArrangementGotoMapIconTitle { get { return ResourceManager.GetString("MapArrangementGotoMapIconTitle", Culture); } }
        public static string MapArrangementGotoMapLabel { get { return ResourceManager.GetString("MapArrangementGotoMapLabel", Culture); } }
        public static string MapArrangementGotoMapSupertip { get { return ResourceManager.GetString("MapArrangementGotoMapSupertip", Culture); } }
        public static string MapArrangementPinnedLabel { get { return ResourceManager.GetString("MapArrangementPinnedLabel", Culture); } }
        public static string MapArrangementPinnedScreenTip { get { return ResourceManager.GetString("MapArrangementPinnedScreenTip", Culture); } }
        public static string MapArrangementUnPinnedLabel { get { return ResourceManager.GetString("MapArrangementUnPinnedLabel", Culture); } }
        public static string MapArrangementUnPinnedSupertip { get { return ResourceManager.GetString("MapArrangementUnPinnedSupertip", Culture); } }
        public static string MaxPinnedMapsExceeded { get { return ResourceManager.GetString("MaxPinnedMapsExceeded", Culture); } }
        public static string MaxTotalMapsExceeded { get { return ResourceManager.GetString("MaxTotalMapsExceeded", Culture); } }
        public static string PKICertificateDialogSubTitle { get { return ResourceManager.GetString("PKICertificateDialogSubTitle", Culture); } }
        public static string PKICertificateDialogTitle { get { return ResourceManager.GetString("PKICertificateDialogTitle", Culture); } }
        public static string RemoveMap { get { return ResourceManager.GetString("RemoveMap", Culture); } }
        public static string RemoveMap_Warning_Message { get { return ResourceManager.GetString("RemoveMap_Warning_Message", Culture); } }
        public static string SelectCellRangeCustomSelectionName { get { return ResourceManager.GetString("SelectCellRangeCustomSelectionName", Culture); } }
        public static string SelectOnMapLabel { get { return ResourceManager.GetString("SelectOnMapLabel", Culture); } }
        public static string SelectOnMapScreentip { get { return ResourceManager.GetString("SelectOnMapScreentip", Culture); } }
        public static string SignInLabel { get { return ResourceManager.GetString("SignInLabel", Culture); } }
        public static string SignInSupertip { get { return ResourceManager.GetString("SignInSupertip", Culture); } }
        public static string SignOutLabel { get { return ResourceManager.GetString("SignOutLabel", Culture); } }
        public static string SignOutSupertip { get { return ResourceManager.GetString("SignOutSupertip", Culture); } }
        public static string Untitled { get { return ResourceManager.GetString("Untitled", Culture); } }
    }
}
