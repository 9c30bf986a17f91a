// The string table the code reads; written from its callers (the plainest working text for each key).
using System.Globalization;
using System.Resources;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Resources
{
    public class Strings
    {
        private static ResourceManager resourceMan;

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Resources.Strings", typeof(Strings).Assembly);
                return resourceMan;
            }
        }

        public static CultureInfo Culture { get; set; }

        public static string AcceleratedDisplayErrorCaption { get { return ResourceManager.GetString("AcceleratedDisplayErrorCaption", Culture); } }
        public static string AcceleratedDisplayErrorPrompt { get { return ResourceManager.GetString("AcceleratedDisplayErrorPrompt", Culture); } }
        public static string AcceleratedDisplayLayerError { get { return ResourceManager.GetString("AcceleratedDisplayLayerError", Culture); } }
        public static string Add { get { return ResourceManager.GetString("Add", Culture); } }
        public static string AddDotDot { get { return ResourceManager.GetString("AddDotDot", Culture); } }
        public static string AddFailed { get { return ResourceManager.GetString("AddFailed", Culture); } }
        public static string AddLocationNoLayers { get { return ResourceManager.GetString("AddLocationNoLayers", Culture); } }
        public static string AddSearchResultsTakingTooLong { get { return ResourceManager.GetString("AddSearchResultsTakingTooLong", Culture); } }
        public static string AnErrorOccured { get { return ResourceManager.GetString("AnErrorOccured", Culture); } }
        public static string Cancel { get { return ResourceManager.GetString("Cancel", Culture); } }
        public static string ChallengePKIDialogContent { get { return ResourceManager.GetString("ChallengePKIDialogContent", Culture); } }
        public static string ChallengePKIDialogTitle { get { return ResourceManager.GetString("ChallengePKIDialogTitle", Culture); } }
        public static string CountryCodeAD { get { return ResourceManager.GetString("CountryCodeAD", Culture); } }
        public static string CountryCodeAE { get { return ResourceManager.GetString("CountryCodeAE", Culture); } }
        public static string CountryCodeAL { get { return ResourceManager.GetString("CountryCodeAL", Culture); } }
        public static string CountryCodeAR { get { return ResourceManager.GetString("CountryCodeAR", Culture); } }
        public static string CountryCodeAT { get { return ResourceManager.GetString("CountryCodeAT", Culture); } }
        public static string CountryCodeAU { get { return ResourceManager.GetString("CountryCodeAU", Culture); } }
        public static string CountryCodeBA { get { return ResourceManager.GetString("CountryCodeBA", Culture); } }
        public static string CountryCodeBE { get { return ResourceManager.GetString("CountryCodeBE", Culture); } }
        public static string CountryCodeBG { get { return ResourceManager.GetString("CountryCodeBG", Culture); } }
        public static string CountryCodeBH { get { return ResourceManager.GetString("CountryCodeBH", Culture); } }
        public static string CountryCodeBN { get { return ResourceManager.GetString("CountryCodeBN", Culture); } }
        public static string CountryCodeBR { get { return ResourceManager.GetString("CountryCodeBR", Culture); } }
        public static string CountryCodeBS { get { return ResourceManager.GetString("CountryCodeBS", Culture); } }
        public static string CountryCodeBW { get { return ResourceManager.GetString("CountryCodeBW", Culture); } }
        public static string CountryCodeBY { get { return ResourceManager.GetString("CountryCodeBY", Culture); } }
        public static string CountryCodeCA { get { return ResourceManager.GetString("CountryCodeCA", Culture); } }
        public static string CountryCodeCH { get { return ResourceManager.GetString("CountryCodeCH", Culture); } }
        public static string CountryCodeCL { get { return ResourceManager.GetString("CountryCodeCL", Culture); } }
        public static string CountryCodeCN { get { return ResourceManager.GetString("CountryCodeCN", Culture); } }
        public static string CountryCodeCO { get { return ResourceManager.GetString("CountryCodeCO", Culture); } }
        public static string CountryCodeCR { get { return ResourceManager.GetString("CountryCodeCR", Culture); } }
        public static string CountryCodeCZ { get { return ResourceManager.GetString("CountryCodeCZ", Culture); } }
        public static string CountryCodeDE { get { return ResourceManager.GetString("CountryCodeDE", Culture); } }
        public static string CountryCodeDK { get { return ResourceManager.GetString("CountryCodeDK", Culture); } }
        public static string CountryCodeEE { get { return ResourceManager.GetString("CountryCodeEE", Culture); } }
        public static string CountryCodeEG { get { return ResourceManager.GetString("CountryCodeEG", Culture); } }
        public static string CountryCodeES { get { return ResourceManager.GetString("CountryCodeES", Culture); } }
        public static string CountryCodeFI { get { return ResourceManager.GetString("CountryCodeFI", Culture); } }
        public static string CountryCodeFR { get { return ResourceManager.GetString("CountryCodeFR", Culture); } }
        public static string CountryCodeGB { get { return ResourceManager.GetString("CountryCodeGB", Culture); } }
        public static string CountryCodeGF { get { return ResourceManager.GetString("CountryCodeGF", Culture); } }
        public static string CountryCodeGI { get { return ResourceManager.GetString("CountryCodeGI", Culture); } }
        public static string CountryCodeGP { get { return ResourceManager.GetString("CountryCodeGP", Culture); } }
        public static string CountryCodeGR { get { return ResourceManager.GetString("CountryCodeGR", Culture); } }
        public static string CountryCodeHK { get { return ResourceManager.GetString("CountryCodeHK", Culture); } }
        public static string CountryCodeHR { get { return ResourceManager.GetString("CountryCodeHR", Culture); } }
        public static string CountryCodeHU { get { return ResourceManager.GetString("CountryCodeHU", Culture); } }
        public static string CountryCodeID { get { return ResourceManager.GetString("CountryCodeID", Culture); } }
        public static string CountryCodeIE { get { return ResourceManager.GetString("CountryCodeIE", Culture); } }
        public static string CountryCodeIL { get { return ResourceManager.GetString("CountryCodeIL", Culture); } }
        public static string CountryCodeIN { get { return ResourceManager.GetString("CountryCodeIN", Culture); } }
        public static string CountryCodeIS { get { return ResourceManager.GetString("CountryCodeIS", Culture); } }
        public static string CountryCodeIT { get { return ResourceManager.GetString("CountryCodeIT", Culture); } }
        public static string CountryCodeJO { get { return ResourceManager.GetString("CountryCodeJO", Culture); } }
        public static string CountryCodeJP { get { return ResourceManager.GetString("CountryCodeJP", Culture); } }
        public static string CountryCodeKE { get { return ResourceManager.GetString("CountryCodeKE", Culture); } }
        public static string CountryCodeKH { get { return ResourceManager.GetString("CountryCodeKH", Culture); } }
        public static string CountryCodeKR { get { return ResourceManager.GetString("CountryCodeKR", Culture); } }
        public static string CountryCodeKW { get { return ResourceManager.GetString("CountryCodeKW", Culture); } }
        public static string CountryCodeKY { get { return ResourceManager.GetString("CountryCodeKY", Culture); } }
        public static string CountryCodeKZ { get { return ResourceManager.GetString("CountryCodeKZ", Culture); } }
        public static string CountryCodeLB { get { return ResourceManager.GetString("CountryCodeLB", Culture); } }
        public static string CountryCodeLI { get { return ResourceManager.GetString("CountryCodeLI", Culture); } }
        public static string CountryCodeLS { get { return ResourceManager.GetString("CountryCodeLS", Culture); } }
        public static string CountryCodeLT { get { return ResourceManager.GetString("CountryCodeLT", Culture); } }
        public static string CountryCodeLU { get { return ResourceManager.GetString("CountryCodeLU", Culture); } }
        public static string CountryCodeLV { get { return ResourceManager.GetString("CountryCodeLV", Culture); } }
        public static string CountryCodeMA { get { return ResourceManager.GetString("CountryCodeMA", Culture); } }
        public static string CountryCodeMC { get { return ResourceManager.GetString("CountryCodeMC", Culture); } }
        public static string CountryCodeMD { get { return ResourceManager.GetString("CountryCodeMD", Culture); } }
        public static string CountryCodeME { get { return ResourceManager.GetString("CountryCodeME", Culture); } }
        public static string CountryCodeMK { get { return ResourceManager.GetString("CountryCodeMK", Culture); } }
        public static string CountryCodeMO { get { return ResourceManager.GetString("CountryCodeMO", Culture); } }
        public static string CountryCodeMQ { get { return ResourceManager.GetString("CountryCodeMQ", Culture); } }
        public static string CountryCodeMT { get { return ResourceManager.GetString("CountryCodeMT", Culture); } }
        public static string CountryCodeMX { get { return ResourceManager.GetString("CountryCodeMX", Culture); } }
        public static string CountryCodeMY { get { return ResourceManager.GetString("CountryCodeMY", Culture); } }
        public static string CountryCodeMZ { get { return ResourceManager.GetString("CountryCodeMZ", Culture); } }
        public static string CountryCodeNA { get { return ResourceManager.GetString("CountryCodeNA", Culture); } }
        public static string CountryCodeNG { get { return ResourceManager.GetString("CountryCodeNG", Culture); } }
        public static string CountryCodeNL { get { return ResourceManager.GetString("CountryCodeNL", Culture); } }
        public static string CountryCodeNO { get { return ResourceManager.GetString("CountryCodeNO", Culture); } }
        public static string CountryCodeNZ { get { return ResourceManager.GetString("CountryCodeNZ", Culture); } }
        public static string CountryCodeOM { get { return ResourceManager.GetString("CountryCodeOM", Culture); } }
        public static string CountryCodePA { get { return ResourceManager.GetString("CountryCodePA", Culture); } }
        public static string CountryCodePE { get { return ResourceManager.GetString("CountryCodePE", Culture); } }
        public static string CountryCodePH { get { return ResourceManager.GetString("CountryCodePH", Culture); } }
        public static string CountryCodePL { get { return ResourceManager.GetString("CountryCodePL", Culture); } }
        public static string CountryCodePR { get { return ResourceManager.GetString("CountryCodePR", Culture); } }
        public static string CountryCodePT { get { return ResourceManager.GetString("CountryCodePT", Culture); } }
        public static string CountryCodeQA { get { return ResourceManager.GetString("CountryCodeQA", Culture); } }
        public static string CountryCodeRE { get { return ResourceManager.GetString("CountryCodeRE", Culture); } }
        public static string CountryCodeRO { get { return ResourceManager.GetString("CountryCodeRO", Culture); } }
        public static string CountryCodeRS { get { return ResourceManager.GetString("CountryCodeRS", Culture); } }
        public static string CountryCodeRU { get { return ResourceManager.GetString("CountryCodeRU", Culture); } }
        public static string CountryCodeSA { get { return ResourceManager.GetString("CountryCodeSA", Culture); } }
        public static string CountryCodeSE { get { return ResourceManager.GetString("CountryCodeSE", Culture); } }
        public static string CountryCodeSG { get { return ResourceManager.GetString("CountryCodeSG", Culture); } }
        public static string CountryCodeSI { get { return ResourceManager.GetString("CountryCodeSI", Culture); } }
        public static string CountryCodeSK { get { return ResourceManager.GetString("CountryCodeSK", Culture); } }
        public static string CountryCodeSM { get { return ResourceManager.GetString("CountryCodeSM", Culture); } }
        public static string CountryCodeSZ { get { return ResourceManager.GetString("CountryCodeSZ", Culture); } }
        public static string CountryCodeTH { get { return ResourceManager.GetString("CountryCodeTH", Culture); } }
        public static string CountryCodeTR { get { return ResourceManager.GetString("CountryCodeTR", Culture); } }
        public static string CountryCodeTW { get { return ResourceManager.GetString("CountryCodeTW", Culture); } }
        public static string CountryCodeUA { get { return ResourceManager.GetString("CountryCodeUA", Culture); } }
        public static string CountryCodeUS { get { return ResourceManager.GetString("CountryCodeUS", Culture); } }
        public static string CountryCodeUY { get { return ResourceManager.GetString("CountryCodeUY", Culture); } }
        public static string CountryCodeVA { get { return ResourceManager.GetString("CountryCodeVA", Culture); } }
        public static string CountryCodeVE { get { return ResourceManager.GetString("CountryCodeVE", Culture); } }
        public static string CountryCodeVI { get { return ResourceManager.GetString("CountryCodeVI", Culture); } }
        public static string CountryCodeVN { get { return ResourceManager.GetString("CountryCodeVN", Culture); } }
        public static string CountryCodeZA { get { return ResourceManager.GetString("CountryCodeZA", Culture); } }
        public static string DoubleValueValidationInvalid { get { return ResourceManager.GetString("DoubleValueValidationInvalid", Culture); } }
        public static string DoubleValueValidationLarge { get { return ResourceManager.GetString("DoubleValueValidationLarge", Culture); } }
        public static string DoubleValueValidationSmall { get { return ResourceManager.GetString("DoubleValueValidationSmall", Culture); } }
        public static string EnrichPackGlobal { get { return ResourceManager.GetString("EnrichPackGlobal", Culture); } }
        public static string Error { get { return ResourceManager.GetString("Error", Culture); } }
        public static string ErrorOccuredWhilePublishingService { get { return ResourceManager.GetString("ErrorOccuredWhilePublishingService", Culture); } }
        public static string ErrorUnableToWriteApplicationSettings { get { return ResourceManager.GetString("ErrorUnableToWriteApplicationSettings", Culture); } }
        public static string ErrorsTabHeader { get { return ResourceManager.GetString("ErrorsTabHeader", Culture); } }
        public static string EsriMaps { get { return ResourceManager.GetString("EsriMaps", Culture); } }
        public static string UpgradingMapControls { get { return ResourceManager.GetString("UpgradingMapControls", Culture); } }
        public static string EsriMapsConfiguration { get { return ResourceManager.GetString("EsriMapsConfiguration", Culture); } }
        public static string FailedToPublishServicePleaseTryAgain { get { return ResourceManager.GetString("FailedToPublishServicePleaseTryAgain", Culture); } }
        public static string FailedToSignInTitle { get { return ResourceManager.GetString("FailedToSignInTitle", Culture); } }
        public static string FailedToUpdateLayer { get { return ResourceManager.GetString("FailedToUpdateLayer", Culture); } }
        public static string InvalidLoginInactiveSubscription { get { return ResourceManager.GetString("InvalidLoginInactiveSubscription", Culture); } }
        public static string InvalidLoginInactiveSubscriptionTitle { get { return ResourceManager.GetString("InvalidLoginInactiveSubscriptionTitle", Culture); } }
        public static string InvalidLoginNoSubscription { get { return ResourceManager.GetString("InvalidLoginNoSubscription", Culture); } }
        public static string InvalidLoginNoSubscriptionTitle { get { return ResourceManager.GetString("InvalidLoginNoSubscriptionTitle", Culture); } }
        public static string LayerProgressAttemptingRetry { get { return ResourceManager.GetString("LayerProgressAttemptingRetry", Culture); } }
        public static string LayerProgressCancelled { get { return ResourceManager.GetString("LayerProgressCancelled", Culture); } }
        public static string LayerProgressCancelling { get { return ResourceManager.GetString("LayerProgressCancelling", Culture); } }
        public static string LayerProgressErrorsSeparator { get { return ResourceManager.GetString("LayerProgressErrorsSeparator", Culture); } }
        public static string LayerProgressFixErrors { get { return ResourceManager.GetString("LayerProgressFixErrors", Culture); } }
        public static string LayerProgressFoundSuccessfully { get { return ResourceManager.GetString("LayerProgressFoundSuccessfully", Culture); } }
        public static string LayerProgressIgnoreErrors { get { return ResourceManager.GetString("LayerProgressIgnoreErrors", Culture); } }
        public static string LayerProgressIgnored { get { return ResourceManager.GetString("LayerProgressIgnored", Culture); } }
        public static string LayerProgressLocationsNotFound { get { return ResourceManager.GetString("LayerProgressLocationsNotFound", Culture); } }
        public static string LayerProgressMultipleErrors { get { return ResourceManager.GetString("LayerProgressMultipleErrors", Culture); } }
        public static string LayerProgressOptionSeparator { get { return ResourceManager.GetString("LayerProgressOptionSeparator", Culture); } }
        public static string LayerProgressPauseTooltip { get { return ResourceManager.GetString("LayerProgressPauseTooltip", Culture); } }
        public static string LayerProgressProcessing { get { return ResourceManager.GetString("LayerProgressProcessing", Culture); } }
        public static string LayerProgressRetryContinueTooltip { get { return ResourceManager.GetString("LayerProgressRetryContinueTooltip", Culture); } }
        public static string LayerProgressRetryTooltip { get { return ResourceManager.GetString("LayerProgressRetryTooltip", Culture); } }
        public static string LayerProgressSingleError { get { return ResourceManager.GetString("LayerProgressSingleError", Culture); } }
        public static string LayerProgressSucceded { get { return ResourceManager.GetString("LayerProgressSucceded", Culture); } }
        public static string LayerProgressSuccessful { get { return ResourceManager.GetString("LayerProgressSuccessful", Culture); } }
        public static string LayerSuccessfullyPublishedAccessLayerDetailsThroughRibbonOrContextMenu { get { return ResourceManager.GetString("LayerSuccessfullyPublishedAccessLayerDetailsThroughRibbonOrContextMenu", Culture); } }
        public static string LegendFeatureHide { get { return ResourceManager.GetString("LegendFeatureHide", Culture); } }
        public static string LegendFeatureHideAll { get { return ResourceManager.GetString("LegendFeatureHideAll", Culture); } }
        public static string LegendFeatureShow { get { return ResourceManager.GetString("LegendFeatureShow", Culture); } }
        public static string LegendFeatureShowAll { get { return ResourceManager.GetString("LegendFeatureShowAll", Culture); } }
        public static string LoadingDotDot { get { return ResourceManager.GetString("LoadingDotDot", Culture); } }
        public static string Map1 { get { return ResourceManager.GetString("Map1", Culture); } }
        public static string MapContents { get { return ResourceManager.GetString("MapContents", Culture); } }
        public static string MapServiceReferenceInvalid { get { return ResourceManager.GetString("MapServiceReferenceInvalid", Culture); } }
        public static string MsgManyExcelRowsToHide { get { return ResourceManager.GetString("MsgManyExcelRowsToHide", Culture); } }
        public static string Password { get { return ResourceManager.GetString("Password", Culture); } }
        public static string PortalCannotUpdate { get { return ResourceManager.GetString("PortalCannotUpdate", Culture); } }
        public static string ProxyAuthenenticationRequired { get { return ResourceManager.GetString("ProxyAuthenenticationRequired", Culture); } }
        public static string ProxyAuthenticationRequiredTitle { get { return ResourceManager.GetString("ProxyAuthenticationRequiredTitle", Culture); } }
        public static string PublishingLayer { get { return ResourceManager.GetString("PublishingLayer", Culture); } }
        public static string RampBlues { get { return ResourceManager.GetString("RampBlues", Culture); } }
        public static string RampBright { get { return ResourceManager.GetString("RampBright", Culture); } }
        public static string RampHeat { get { return ResourceManager.GetString("RampHeat", Culture); } }
        public static string RampReds { get { return ResourceManager.GetString("RampReds", Culture); } }
        public static string RememberMe { get { return ResourceManager.GetString("RememberMe", Culture); } }
        public static string RemoveLayer { get { return ResourceManager.GetString("RemoveLayer", Culture); } }
        public static string RemoveLayerPrompt { get { return ResourceManager.GetString("RemoveLayerPrompt", Culture); } }
        public static string RendererDefaultSymbolLabel { get { return ResourceManager.GetString("RendererDefaultSymbolLabel", Culture); } }
        public static string RendererDefaultSymbolTooltip { get { return ResourceManager.GetString("RendererDefaultSymbolTooltip", Culture); } }
        public static string Search { get { return ResourceManager.GetString("Search", Culture); } }
        public static string SearchEncounteredUnknownError { get { return ResourceManager.GetString("SearchEncounteredUnknownError", Culture); } }
        public static string SearchForLayers { get { return ResourceManager.GetString("SearchForLayers", Culture); } }
        public static string SearchForMaps { get { return ResourceManager.GetString("SearchForMaps", Culture); } }
        public static string ServiceUrlWasNotRetrievedSuccessfully { get { return ResourceManager.GetString("ServiceUrlWasNotRetrievedSuccessfully", Culture); } }
        public static string SignIn { get { return ResourceManager.GetString("SignIn", Culture); } }
        public static string SoftwareUpgradeAvailable { get { return ResourceManager.GetString("SoftwareUpgradeAvailable", Culture); } }
        public static string SoftwareUpgradeDownload { get { return ResourceManager.GetString("SoftwareUpgradeDownload", Culture); } }
        public static string UpdatingLayer { get { return ResourceManager.GetString("UpdatingLayer", Culture); } }
        public static string UserName { get { return ResourceManager.GetString("UserName", Culture); } }
        public static string WebMapLayersNotFound { get { return ResourceManager.GetString("WebMapLayersNotFound", Culture); } }
    }
}
