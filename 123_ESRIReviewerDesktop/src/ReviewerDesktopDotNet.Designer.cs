namespace ESRI.Reviewer.Desktop {
    using System;


    /// <summary>
    ///   The part's resource strings and (blank placeholder) images, read from ReviewerDesktopDotNet.resx.
    /// </summary>
    internal class ReviewerDesktopDotNet {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal ReviewerDesktopDotNet() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("ESRI.Reviewer.Desktop.ReviewerDesktopDotNet", typeof(ReviewerDesktopDotNet).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string AddCheckCaption {
            get {
                return ResourceManager.GetString("AddCheckCaption", resourceCulture);
            }
        }

        internal static string AddDataCommandCaption {
            get {
                return ResourceManager.GetString("AddDataCommandCaption", resourceCulture);
            }
        }

        internal static string AddDataCommandCategory {
            get {
                return ResourceManager.GetString("AddDataCommandCategory", resourceCulture);
            }
        }

        internal static string AddDataCommandMessage {
            get {
                return ResourceManager.GetString("AddDataCommandMessage", resourceCulture);
            }
        }

        internal static string AddDataCommandName {
            get {
                return ResourceManager.GetString("AddDataCommandName", resourceCulture);
            }
        }

        internal static string AddDataCommandToolTip {
            get {
                return ResourceManager.GetString("AddDataCommandToolTip", resourceCulture);
            }
        }

        internal static string AdvancedValencyAllNotSame {
            get {
                return ResourceManager.GetString("AdvancedValencyAllNotSame", resourceCulture);
            }
        }

        internal static string AdvancedValencyAllSame {
            get {
                return ResourceManager.GetString("AdvancedValencyAllSame", resourceCulture);
            }
        }

        internal static string AdvancedValencySpecificValues {
            get {
                return ResourceManager.GetString("AdvancedValencySpecificValues", resourceCulture);
            }
        }

        internal static string AreaEqualOrExcludedValMsg {
            get {
                return ResourceManager.GetString("AreaEqualOrExcludedValMsg", resourceCulture);
            }
        }

        internal static string AreaEqualOrOverMaxMsg {
            get {
                return ResourceManager.GetString("AreaEqualOrOverMaxMsg", resourceCulture);
            }
        }

        internal static string AreaEqualOrUnderMinMsg {
            get {
                return ResourceManager.GetString("AreaEqualOrUnderMinMsg", resourceCulture);
            }
        }

        internal static string AreaNotEqualToValMsg {
            get {
                return ResourceManager.GetString("AreaNotEqualToValMsg", resourceCulture);
            }
        }

        internal static string AreaOutsideRangeMsg {
            get {
                return ResourceManager.GetString("AreaOutsideRangeMsg", resourceCulture);
            }
        }

        internal static string AreaOutsideRangeOrEqualBndsMsg {
            get {
                return ResourceManager.GetString("AreaOutsideRangeOrEqualBndsMsg", resourceCulture);
            }
        }

        internal static string AreaOverMaxMsg {
            get {
                return ResourceManager.GetString("AreaOverMaxMsg", resourceCulture);
            }
        }

        internal static string AreaUnderMinMsg {
            get {
                return ResourceManager.GetString("AreaUnderMinMsg", resourceCulture);
            }
        }

        internal static string AreaWithinRangeMsg {
            get {
                return ResourceManager.GetString("AreaWithinRangeMsg", resourceCulture);
            }
        }

        internal static string AreaWithinRangeOrEqualBndsMsg {
            get {
                return ResourceManager.GetString("AreaWithinRangeOrEqualBndsMsg", resourceCulture);
            }
        }

        internal static string BJMCannotSaveBJWithoutChecks {
            get {
                return ResourceManager.GetString("BJMCannotSaveBJWithoutChecks", resourceCulture);
            }
        }

        internal static string BJMCannotSaveBJWithoutChecksTitle {
            get {
                return ResourceManager.GetString("BJMCannotSaveBJWithoutChecksTitle", resourceCulture);
            }
        }

        internal static string BJMOpenDataSrcDlg {
            get {
                return ResourceManager.GetString("BJMOpenDataSrcDlg", resourceCulture);
            }
        }

        internal static string BJNotValidated {
            get {
                return ResourceManager.GetString("BJNotValidated", resourceCulture);
            }
        }

        internal static string BJValidatedNoErrors {
            get {
                return ResourceManager.GetString("BJValidatedNoErrors", resourceCulture);
            }
        }

        internal static string BJValidatedWithErrors {
            get {
                return ResourceManager.GetString("BJValidatedWithErrors", resourceCulture);
            }
        }

        internal static string BVBatchJobLoadException {
            get {
                return ResourceManager.GetString("BVBatchJobLoadException", resourceCulture);
            }
        }

        internal static string BVBatchJobLoadFailed {
            get {
                return ResourceManager.GetString("BVBatchJobLoadFailed", resourceCulture);
            }
        }

        internal static string BVBatchJobPrepException {
            get {
                return ResourceManager.GetString("BVBatchJobPrepException", resourceCulture);
            }
        }

        internal static string BVBatchJobPrepFailed {
            get {
                return ResourceManager.GetString("BVBatchJobPrepFailed", resourceCulture);
            }
        }

        internal static string BVUnableToValidate {
            get {
                return ResourceManager.GetString("BVUnableToValidate", resourceCulture);
            }
        }

        internal static string BVUnableToValidateCaption {
            get {
                return ResourceManager.GetString("BVUnableToValidateCaption", resourceCulture);
            }
        }

        internal static string BatchValidateOpenMissingResources {
            get {
                return ResourceManager.GetString("BatchValidateOpenMissingResources", resourceCulture);
            }
        }

        internal static string BatchValidateUpdateRBJMsg {
            get {
                return ResourceManager.GetString("BatchValidateUpdateRBJMsg", resourceCulture);
            }
        }

        internal static string BrowseForCurrentTableCaption {
            get {
                return ResourceManager.GetString("BrowseForCurrentTableCaption", resourceCulture);
            }
        }

        internal static string BrowseForPreviousTableCaption {
            get {
                return ResourceManager.GetString("BrowseForPreviousTableCaption", resourceCulture);
            }
        }

        internal static string BrowseForWorkspaceMsg {
            get {
                return ResourceManager.GetString("BrowseForWorkspaceMsg", resourceCulture);
            }
        }

        internal static string BrowseWorkspaceTitle {
            get {
                return ResourceManager.GetString("BrowseWorkspaceTitle", resourceCulture);
            }
        }

        internal static string BuildCompCheckCaption {
            get {
                return ResourceManager.GetString("BuildCompCheckCaption", resourceCulture);
            }
        }

        internal static string CATEGORYLABEL {
            get {
                return ResourceManager.GetString("CATEGORYLABEL", resourceCulture);
            }
        }

        internal static string CHECKTITLELABEL {
            get {
                return ResourceManager.GetString("CHECKTITLELABEL", resourceCulture);
            }
        }

        internal static string CNTErrorNoCNTSSelected {
            get {
                return ResourceManager.GetString("CNTErrorNoCNTSSelected", resourceCulture);
            }
        }

        internal static string CORRECTIONDATELABEL {
            get {
                return ResourceManager.GetString("CORRECTIONDATELABEL", resourceCulture);
            }
        }

        internal static string CORRECTIONSTATUSLABEL {
            get {
                return ResourceManager.GetString("CORRECTIONSTATUSLABEL", resourceCulture);
            }
        }

        internal static string CORRECTIONTECHNICIANLABEL {
            get {
                return ResourceManager.GetString("CORRECTIONTECHNICIANLABEL", resourceCulture);
            }
        }

        internal static string ColumnNameField {
            get {
                return ResourceManager.GetString("ColumnNameField", resourceCulture);
            }
        }

        internal static string ColumnNameRegularExpression {
            get {
                return ResourceManager.GetString("ColumnNameRegularExpression", resourceCulture);
            }
        }

        internal static string CommitErrorsDialogNotCompleteCaption {
            get {
                return ResourceManager.GetString("CommitErrorsDialogNotCompleteCaption", resourceCulture);
            }
        }

        internal static string CommitErrorsDialogNotCompleteMsg {
            get {
                return ResourceManager.GetString("CommitErrorsDialogNotCompleteMsg", resourceCulture);
            }
        }

        internal static string CoreVersionRedefinedError {
            get {
                return ResourceManager.GetString("CoreVersionRedefinedError", resourceCulture);
            }
        }

        internal static string CorrectionNotesDiffValuesTooltip {
            get {
                return ResourceManager.GetString("CorrectionNotesDiffValuesTooltip", resourceCulture);
            }
        }

        internal static string CorrectionNotesFirstItem {
            get {
                return ResourceManager.GetString("CorrectionNotesFirstItem", resourceCulture);
            }
        }

        internal static string CorrectionStatusFirstItem {
            get {
                return ResourceManager.GetString("CorrectionStatusFirstItem", resourceCulture);
            }
        }

        internal static string CreateGridWizardInvalidCoord {
            get {
                return ResourceManager.GetString("CreateGridWizardInvalidCoord", resourceCulture);
            }
        }

        internal static string CreateGridWizardInvalidCoordCaption {
            get {
                return ResourceManager.GetString("CreateGridWizardInvalidCoordCaption", resourceCulture);
            }
        }

        internal static string CreateGridWizardUDCXColumn {
            get {
                return ResourceManager.GetString("CreateGridWizardUDCXColumn", resourceCulture);
            }
        }

        internal static string CreateGridWizardUDCYColumn {
            get {
                return ResourceManager.GetString("CreateGridWizardUDCYColumn", resourceCulture);
            }
        }

        internal static string DBNotVersionOwner {
            get {
                return ResourceManager.GetString("DBNotVersionOwner", resourceCulture);
            }
        }

        internal static string DBNotVersionOwnerCaption {
            get {
                return ResourceManager.GetString("DBNotVersionOwnerCaption", resourceCulture);
            }
        }

        internal static string DataReviewer {
            get {
                return ResourceManager.GetString("DataReviewer", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap DataReviewerLifecycleCorrected16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("DataReviewerLifecycleCorrected16", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap DataReviewerLifecycleVerified16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("DataReviewerLifecycleVerified16", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap DataReviewerRunDataCheck16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("DataReviewerRunDataCheck16", resourceCulture)));
            }
        }

        internal static string DatasetComboboxDefaultItem {
            get {
                return ResourceManager.GetString("DatasetComboboxDefaultItem", resourceCulture);
            }
        }

        internal static string Date {
            get {
                return ResourceManager.GetString("Date", resourceCulture);
            }
        }

        internal static string DeleteCheckCaption {
            get {
                return ResourceManager.GetString("DeleteCheckCaption", resourceCulture);
            }
        }

        internal static string DeletingDescriptionConfirmation {
            get {
                return ResourceManager.GetString("DeletingDescriptionConfirmation", resourceCulture);
            }
        }

        internal static string DeletingRowsCaption {
            get {
                return ResourceManager.GetString("DeletingRowsCaption", resourceCulture);
            }
        }

        internal static string DeprecatedCheckCaption {
            get {
                return ResourceManager.GetString("DeprecatedCheckCaption", resourceCulture);
            }
        }

        internal static string DeprecatedCheckMsg1 {
            get {
                return ResourceManager.GetString("DeprecatedCheckMsg1", resourceCulture);
            }
        }

        internal static string DeprecatedCheckMsg2 {
            get {
                return ResourceManager.GetString("DeprecatedCheckMsg2", resourceCulture);
            }
        }

        internal static string DeprecatedCheckMsg3 {
            get {
                return ResourceManager.GetString("DeprecatedCheckMsg3", resourceCulture);
            }
        }

        internal static string DeprecatedCheckSaveCaption {
            get {
                return ResourceManager.GetString("DeprecatedCheckSaveCaption", resourceCulture);
            }
        }

        internal static string DialogFilterForBatchJobAndAllFiles {
            get {
                return ResourceManager.GetString("DialogFilterForBatchJobAndAllFiles", resourceCulture);
            }
        }

        internal static string DialogFilterForTxtAndAllFiles {
            get {
                return ResourceManager.GetString("DialogFilterForTxtAndAllFiles", resourceCulture);
            }
        }

        internal static string DialogFilterForXLSFiles {
            get {
                return ResourceManager.GetString("DialogFilterForXLSFiles", resourceCulture);
            }
        }

        internal static string Double {
            get {
                return ResourceManager.GetString("Double", resourceCulture);
            }
        }

        internal static string DuplicationErrorConfigExists {
            get {
                return ResourceManager.GetString("DuplicationErrorConfigExists", resourceCulture);
            }
        }

        internal static string EditCheckCaption {
            get {
                return ResourceManager.GetString("EditCheckCaption", resourceCulture);
            }
        }

        internal static string EqualTo {
            get {
                return ResourceManager.GetString("EqualTo", resourceCulture);
            }
        }

        internal static string ErrorCaption {
            get {
                return ResourceManager.GetString("ErrorCaption", resourceCulture);
            }
        }

        internal static string ErrorCaptionValencyCheck {
            get {
                return ResourceManager.GetString("ErrorCaptionValencyCheck", resourceCulture);
            }
        }

        internal static string ErrorDescriptionCaption {
            get {
                return ResourceManager.GetString("ErrorDescriptionCaption", resourceCulture);
            }
        }

        internal static string ErrorOpeningBatchJobCaption {
            get {
                return ResourceManager.GetString("ErrorOpeningBatchJobCaption", resourceCulture);
            }
        }

        internal static string ErrorOpeningFile {
            get {
                return ResourceManager.GetString("ErrorOpeningFile", resourceCulture);
            }
        }

        internal static string ErrorUpdating {
            get {
                return ResourceManager.GetString("ErrorUpdating", resourceCulture);
            }
        }

        internal static string EventLineFromMeasureLabel {
            get {
                return ResourceManager.GetString("EventLineFromMeasureLabel", resourceCulture);
            }
        }

        internal static string EventLineFromRouteIdLabel {
            get {
                return ResourceManager.GetString("EventLineFromRouteIdLabel", resourceCulture);
            }
        }

        internal static string EventLineType {
            get {
                return ResourceManager.GetString("EventLineType", resourceCulture);
            }
        }

        internal static string EventPointFromMeasureLabel {
            get {
                return ResourceManager.GetString("EventPointFromMeasureLabel", resourceCulture);
            }
        }

        internal static string EventPointFromRouteIdLabel {
            get {
                return ResourceManager.GetString("EventPointFromRouteIdLabel", resourceCulture);
            }
        }

        internal static string EventPointType {
            get {
                return ResourceManager.GetString("EventPointType", resourceCulture);
            }
        }

        internal static string EventPropertyControlFromMeasureLabel {
            get {
                return ResourceManager.GetString("EventPropertyControlFromMeasureLabel", resourceCulture);
            }
        }

        internal static string EventPropertyControlFromRouteIdLabel {
            get {
                return ResourceManager.GetString("EventPropertyControlFromRouteIdLabel", resourceCulture);
            }
        }

        internal static string EventPropertyControlGroupTitle {
            get {
                return ResourceManager.GetString("EventPropertyControlGroupTitle", resourceCulture);
            }
        }

        internal static string EventPropertyControlToMeasureLabel {
            get {
                return ResourceManager.GetString("EventPropertyControlToMeasureLabel", resourceCulture);
            }
        }

        internal static string EventSourceControlFeatureClassLabel {
            get {
                return ResourceManager.GetString("EventSourceControlFeatureClassLabel", resourceCulture);
            }
        }

        internal static string EventSourceControlGroupTitle {
            get {
                return ResourceManager.GetString("EventSourceControlGroupTitle", resourceCulture);
            }
        }

        internal static string ExportDestinationMsg {
            get {
                return ResourceManager.GetString("ExportDestinationMsg", resourceCulture);
            }
        }

        internal static string ExportMsg {
            get {
                return ResourceManager.GetString("ExportMsg", resourceCulture);
            }
        }

        internal static string ExportToExcelOutOfMemoryError {
            get {
                return ResourceManager.GetString("ExportToExcelOutOfMemoryError", resourceCulture);
            }
        }

        internal static string FeatNotExist {
            get {
                return ResourceManager.GetString("FeatNotExist", resourceCulture);
            }
        }

        internal static string FeatNotExistCaption {
            get {
                return ResourceManager.GetString("FeatNotExistCaption", resourceCulture);
            }
        }

        internal static string FeatureCountAllOtherValues {
            get {
                return ResourceManager.GetString("FeatureCountAllOtherValues", resourceCulture);
            }
        }

        internal static string FeatureCountCSVFiilter {
            get {
                return ResourceManager.GetString("FeatureCountCSVFiilter", resourceCulture);
            }
        }

        internal static string FeatureCountFeatureClass {
            get {
                return ResourceManager.GetString("FeatureCountFeatureClass", resourceCulture);
            }
        }

        internal static string FeatureCountFeatures {
            get {
                return ResourceManager.GetString("FeatureCountFeatures", resourceCulture);
            }
        }

        internal static string FeatureCountGrandTotal {
            get {
                return ResourceManager.GetString("FeatureCountGrandTotal", resourceCulture);
            }
        }

        internal static string GenerateStatisticsEmpty {
            get {
                return ResourceManager.GetString("GenerateStatisticsEmpty", resourceCulture);
            }
        }

        internal static string GenerateStatsFrequency {
            get {
                return ResourceManager.GetString("GenerateStatsFrequency", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap GenericError16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("GenericError16", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap GenericWarning16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("GenericWarning16", resourceCulture)));
            }
        }

        internal static string GeoNetworkCaption {
            get {
                return ResourceManager.GetString("GeoNetworkCaption", resourceCulture);
            }
        }

        internal static string GeoNetworkSelectCaption {
            get {
                return ResourceManager.GetString("GeoNetworkSelectCaption", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap GeodatabaseConnectionSmall16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("GeodatabaseConnectionSmall16", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap GeodatabaseSmall16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("GeodatabaseSmall16", resourceCulture)));
            }
        }

        internal static string GetCheckConfigFailure {
            get {
                return ResourceManager.GetString("GetCheckConfigFailure", resourceCulture);
            }
        }

        internal static string GreaterThan {
            get {
                return ResourceManager.GetString("GreaterThan", resourceCulture);
            }
        }

        internal static string GreaterThanEqualTo {
            get {
                return ResourceManager.GetString("GreaterThanEqualTo", resourceCulture);
            }
        }

        internal static string IDENTIFIERLABEL {
            get {
                return ResourceManager.GetString("IDENTIFIERLABEL", resourceCulture);
            }
        }

        internal static string ImportCanceledMsg {
            get {
                return ResourceManager.GetString("ImportCanceledMsg", resourceCulture);
            }
        }

        internal static string ImportInformationLostMsg {
            get {
                return ResourceManager.GetString("ImportInformationLostMsg", resourceCulture);
            }
        }

        internal static string ImportMsg {
            get {
                return ResourceManager.GetString("ImportMsg", resourceCulture);
            }
        }

        internal static string InBetweenBoundsCaption {
            get {
                return ResourceManager.GetString("InBetweenBoundsCaption", resourceCulture);
            }
        }

        internal static string InBetweenCaption {
            get {
                return ResourceManager.GetString("InBetweenCaption", resourceCulture);
            }
        }

        internal static string InEditOperationError {
            get {
                return ResourceManager.GetString("InEditOperationError", resourceCulture);
            }
        }

        internal static string Integer {
            get {
                return ResourceManager.GetString("Integer", resourceCulture);
            }
        }

        internal static string InvalidFixedZoomFactorMsg {
            get {
                return ResourceManager.GetString("InvalidFixedZoomFactorMsg", resourceCulture);
            }
        }

        internal static string InvalidReviewerWorkspace {
            get {
                return ResourceManager.GetString("InvalidReviewerWorkspace", resourceCulture);
            }
        }

        internal static string InvalidValueCaption {
            get {
                return ResourceManager.GetString("InvalidValueCaption", resourceCulture);
            }
        }

        internal static string InvalidValueExceedsMsg {
            get {
                return ResourceManager.GetString("InvalidValueExceedsMsg", resourceCulture);
            }
        }

        internal static string InvalidValueMsg {
            get {
                return ResourceManager.GetString("InvalidValueMsg", resourceCulture);
            }
        }

        internal static string LIFECYCLEPHASELABEL {
            get {
                return ResourceManager.GetString("LIFECYCLEPHASELABEL", resourceCulture);
            }
        }

        internal static string LIFECYCLESTATUSLABEL {
            get {
                return ResourceManager.GetString("LIFECYCLESTATUSLABEL", resourceCulture);
            }
        }

        internal static string LessThan {
            get {
                return ResourceManager.GetString("LessThan", resourceCulture);
            }
        }

        internal static string LessThanEqualTo {
            get {
                return ResourceManager.GetString("LessThanEqualTo", resourceCulture);
            }
        }

        internal static string LifeCycleStatusException {
            get {
                return ResourceManager.GetString("LifeCycleStatusException", resourceCulture);
            }
        }

        internal static string LifeCycleStatusUnknown {
            get {
                return ResourceManager.GetString("LifeCycleStatusUnknown", resourceCulture);
            }
        }

        internal static string LoadSessionErrorCaption {
            get {
                return ResourceManager.GetString("LoadSessionErrorCaption", resourceCulture);
            }
        }

        internal static string LoadSessionsError {
            get {
                return ResourceManager.GetString("LoadSessionsError", resourceCulture);
            }
        }

        internal static string LowerBound {
            get {
                return ResourceManager.GetString("LowerBound", resourceCulture);
            }
        }

        internal static string LowerBoundCannotEqualExceedErrorMsg {
            get {
                return ResourceManager.GetString("LowerBoundCannotEqualExceedErrorMsg", resourceCulture);
            }
        }

        internal static string LowerBoundCannotExceedErrorMsg {
            get {
                return ResourceManager.GetString("LowerBoundCannotExceedErrorMsg", resourceCulture);
            }
        }

        internal static string MENUITEMCLEARALL {
            get {
                return ResourceManager.GetString("MENUITEMCLEARALL", resourceCulture);
            }
        }

        internal static string MENUITEMSELECTALL {
            get {
                return ResourceManager.GetString("MENUITEMSELECTALL", resourceCulture);
            }
        }

        internal static string MetadataBrowseToFolder {
            get {
                return ResourceManager.GetString("MetadataBrowseToFolder", resourceCulture);
            }
        }

        internal static string MetadataBrowseToSchema {
            get {
                return ResourceManager.GetString("MetadataBrowseToSchema", resourceCulture);
            }
        }

        internal static string MetadataCustomExpressionCreationString {
            get {
                return ResourceManager.GetString("MetadataCustomExpressionCreationString", resourceCulture);
            }
        }

        internal static string MetadataCustomExpressionElementName {
            get {
                return ResourceManager.GetString("MetadataCustomExpressionElementName", resourceCulture);
            }
        }

        internal static string MetadataCustomSchemaComboItem {
            get {
                return ResourceManager.GetString("MetadataCustomSchemaComboItem", resourceCulture);
            }
        }

        internal static string MetadataEmptyXPathError {
            get {
                return ResourceManager.GetString("MetadataEmptyXPathError", resourceCulture);
            }
        }

        internal static string MetadataExpressionVerificationSuccess {
            get {
                return ResourceManager.GetString("MetadataExpressionVerificationSuccess", resourceCulture);
            }
        }

        internal static string MetadataIncorrectXPathExpression {
            get {
                return ResourceManager.GetString("MetadataIncorrectXPathExpression", resourceCulture);
            }
        }

        internal static string MetadataInvalidSchema {
            get {
                return ResourceManager.GetString("MetadataInvalidSchema", resourceCulture);
            }
        }

        internal static string MetadataInvalidSchemaTitle {
            get {
                return ResourceManager.GetString("MetadataInvalidSchemaTitle", resourceCulture);
            }
        }

        internal static string MetadataInvalidXPathExpression {
            get {
                return ResourceManager.GetString("MetadataInvalidXPathExpression", resourceCulture);
            }
        }

        internal static string MetadataInvalidXPathPolite {
            get {
                return ResourceManager.GetString("MetadataInvalidXPathPolite", resourceCulture);
            }
        }

        internal static string MetadataMissingCheckName {
            get {
                return ResourceManager.GetString("MetadataMissingCheckName", resourceCulture);
            }
        }

        internal static string MetadataMissingDirectory {
            get {
                return ResourceManager.GetString("MetadataMissingDirectory", resourceCulture);
            }
        }

        internal static string MetadataMissingReviewerStatus {
            get {
                return ResourceManager.GetString("MetadataMissingReviewerStatus", resourceCulture);
            }
        }

        internal static string MetadataMissingStandardMessage {
            get {
                return ResourceManager.GetString("MetadataMissingStandardMessage", resourceCulture);
            }
        }

        internal static string MetadataMissingStandardTitle {
            get {
                return ResourceManager.GetString("MetadataMissingStandardTitle", resourceCulture);
            }
        }

        internal static string MetadataMissingXPathMessage {
            get {
                return ResourceManager.GetString("MetadataMissingXPathMessage", resourceCulture);
            }
        }

        internal static string MetadataMissingXPathTitle {
            get {
                return ResourceManager.GetString("MetadataMissingXPathTitle", resourceCulture);
            }
        }

        internal static string MetadataNoPredefined {
            get {
                return ResourceManager.GetString("MetadataNoPredefined", resourceCulture);
            }
        }

        internal static string MetadataPropPageTitle {
            get {
                return ResourceManager.GetString("MetadataPropPageTitle", resourceCulture);
            }
        }

        internal static string MetadataRootSchemaNodeName {
            get {
                return ResourceManager.GetString("MetadataRootSchemaNodeName", resourceCulture);
            }
        }

        internal static string MetadataSelectElement {
            get {
                return ResourceManager.GetString("MetadataSelectElement", resourceCulture);
            }
        }

        internal static string MetadataStatusCustom {
            get {
                return ResourceManager.GetString("MetadataStatusCustom", resourceCulture);
            }
        }

        internal static string MetadataStatusDate {
            get {
                return ResourceManager.GetString("MetadataStatusDate", resourceCulture);
            }
        }

        internal static string MetadataStatusEmail {
            get {
                return ResourceManager.GetString("MetadataStatusEmail", resourceCulture);
            }
        }

        internal static string MetadataStatusNull {
            get {
                return ResourceManager.GetString("MetadataStatusNull", resourceCulture);
            }
        }

        internal static string MetadataStatusPhone {
            get {
                return ResourceManager.GetString("MetadataStatusPhone", resourceCulture);
            }
        }

        internal static string MetadataStatusZIPCode {
            get {
                return ResourceManager.GetString("MetadataStatusZIPCode", resourceCulture);
            }
        }

        internal static string MetadataSuccess {
            get {
                return ResourceManager.GetString("MetadataSuccess", resourceCulture);
            }
        }

        internal static string MetadataXMLFolderFilter {
            get {
                return ResourceManager.GetString("MetadataXMLFolderFilter", resourceCulture);
            }
        }

        internal static string MetadataXMLFolderFilterTitle {
            get {
                return ResourceManager.GetString("MetadataXMLFolderFilterTitle", resourceCulture);
            }
        }

        internal static string MetadataXPathError {
            get {
                return ResourceManager.GetString("MetadataXPathError", resourceCulture);
            }
        }

        internal static string MetadataXSDFolderFilter {
            get {
                return ResourceManager.GetString("MetadataXSDFolderFilter", resourceCulture);
            }
        }

        internal static string MetadataXpathHelpAdd {
            get {
                return ResourceManager.GetString("MetadataXpathHelpAdd", resourceCulture);
            }
        }

        internal static string MetadataXpathHelpAnd {
            get {
                return ResourceManager.GetString("MetadataXpathHelpAnd", resourceCulture);
            }
        }

        internal static string MetadataXpathHelpConcat {
            get {
                return ResourceManager.GetString("MetadataXpathHelpConcat", resourceCulture);
            }
        }

        internal static string MetadataXpathHelpDiv {
            get {
                return ResourceManager.GetString("MetadataXpathHelpDiv", resourceCulture);
            }
        }

        internal static string MetadataXpathHelpGT {
            get {
                return ResourceManager.GetString("MetadataXpathHelpGT", resourceCulture);
            }
        }

        internal static string MetadataXpathHelpGTE {
            get {
                return ResourceManager.GetString("MetadataXpathHelpGTE", resourceCulture);
            }
        }

        internal static string MetadataXpathHelpLT {
            get {
                return ResourceManager.GetString("MetadataXpathHelpLT", resourceCulture);
            }
        }

        internal static string MetadataXpathHelpLTE {
            get {
                return ResourceManager.GetString("MetadataXpathHelpLTE", resourceCulture);
            }
        }

        internal static string MetadataXpathHelpMod {
            get {
                return ResourceManager.GetString("MetadataXpathHelpMod", resourceCulture);
            }
        }

        internal static string MetadataXpathHelpMult {
            get {
                return ResourceManager.GetString("MetadataXpathHelpMult", resourceCulture);
            }
        }

        internal static string MetadataXpathHelpNEqual {
            get {
                return ResourceManager.GetString("MetadataXpathHelpNEqual", resourceCulture);
            }
        }

        internal static string MetadataXpathHelpOr {
            get {
                return ResourceManager.GetString("MetadataXpathHelpOr", resourceCulture);
            }
        }

        internal static string MetadataXpathHelpSub {
            get {
                return ResourceManager.GetString("MetadataXpathHelpSub", resourceCulture);
            }
        }

        internal static string MiniBrowseNoGeomErr {
            get {
                return ResourceManager.GetString("MiniBrowseNoGeomErr", resourceCulture);
            }
        }

        internal static string MiniBrowseSelSet {
            get {
                return ResourceManager.GetString("MiniBrowseSelSet", resourceCulture);
            }
        }

        internal static string MissingFeat {
            get {
                return ResourceManager.GetString("MissingFeat", resourceCulture);
            }
        }

        internal static string MissingFeaturesDialogNoFCCaption {
            get {
                return ResourceManager.GetString("MissingFeaturesDialogNoFCCaption", resourceCulture);
            }
        }

        internal static string MissingFeaturesDialogNoFCMsg {
            get {
                return ResourceManager.GetString("MissingFeaturesDialogNoFCMsg", resourceCulture);
            }
        }

        internal static string MissingFeaturesDialogNotCompleteCaption {
            get {
                return ResourceManager.GetString("MissingFeaturesDialogNotCompleteCaption", resourceCulture);
            }
        }

        internal static string MissingFeaturesDialogNotCompleteMsg {
            get {
                return ResourceManager.GetString("MissingFeaturesDialogNotCompleteMsg", resourceCulture);
            }
        }

        internal static string NOTESLABEL {
            get {
                return ResourceManager.GetString("NOTESLABEL", resourceCulture);
            }
        }

        internal static string NavigateTableInvalidNumber {
            get {
                return ResourceManager.GetString("NavigateTableInvalidNumber", resourceCulture);
            }
        }

        internal static string NewSessionErrCaption {
            get {
                return ResourceManager.GetString("NewSessionErrCaption", resourceCulture);
            }
        }

        internal static string NewSessionErrMessage {
            get {
                return ResourceManager.GetString("NewSessionErrMessage", resourceCulture);
            }
        }

        internal static string NotACurrentReviewerWorkspace {
            get {
                return ResourceManager.GetString("NotACurrentReviewerWorkspace", resourceCulture);
            }
        }

        internal static string NotASupportedReviewerWorkspace {
            get {
                return ResourceManager.GetString("NotASupportedReviewerWorkspace", resourceCulture);
            }
        }

        internal static string NotBetweenBoundsCaption {
            get {
                return ResourceManager.GetString("NotBetweenBoundsCaption", resourceCulture);
            }
        }

        internal static string NotBetweenCaption {
            get {
                return ResourceManager.GetString("NotBetweenCaption", resourceCulture);
            }
        }

        internal static string NotEqualTo {
            get {
                return ResourceManager.GetString("NotEqualTo", resourceCulture);
            }
        }

        internal static string NotesCaption {
            get {
                return ResourceManager.GetString("NotesCaption", resourceCulture);
            }
        }

        internal static string NullText {
            get {
                return ResourceManager.GetString("NullText", resourceCulture);
            }
        }

        internal static string OBJECTIDLABEL {
            get {
                return ResourceManager.GetString("OBJECTIDLABEL", resourceCulture);
            }
        }

        internal static string OKButton {
            get {
                return ResourceManager.GetString("OKButton", resourceCulture);
            }
        }

        internal static string ORIGINCHECKLABEL {
            get {
                return ResourceManager.GetString("ORIGINCHECKLABEL", resourceCulture);
            }
        }

        internal static string ORIGINTABLELABEL {
            get {
                return ResourceManager.GetString("ORIGINTABLELABEL", resourceCulture);
            }
        }

        internal static string ObjectEqualValMsg {
            get {
                return ResourceManager.GetString("ObjectEqualValMsg", resourceCulture);
            }
        }

        internal static string ObjectEqualValNotMsg {
            get {
                return ResourceManager.GetString("ObjectEqualValNotMsg", resourceCulture);
            }
        }

        internal static string ObjectOutsideRangeBndsMsg {
            get {
                return ResourceManager.GetString("ObjectOutsideRangeBndsMsg", resourceCulture);
            }
        }

        internal static string ObjectOutsideRangeMsg {
            get {
                return ResourceManager.GetString("ObjectOutsideRangeMsg", resourceCulture);
            }
        }

        internal static string ObjectOverMaxEqualMsg {
            get {
                return ResourceManager.GetString("ObjectOverMaxEqualMsg", resourceCulture);
            }
        }

        internal static string ObjectOverMaxMsg {
            get {
                return ResourceManager.GetString("ObjectOverMaxMsg", resourceCulture);
            }
        }

        internal static string ObjectUnderMinEqualMsg {
            get {
                return ResourceManager.GetString("ObjectUnderMinEqualMsg", resourceCulture);
            }
        }

        internal static string ObjectUnderMinMsg {
            get {
                return ResourceManager.GetString("ObjectUnderMinMsg", resourceCulture);
            }
        }

        internal static string ObjectWithinRangeEqualMsg {
            get {
                return ResourceManager.GetString("ObjectWithinRangeEqualMsg", resourceCulture);
            }
        }

        internal static string ObjectWithinRangeMsg {
            get {
                return ResourceManager.GetString("ObjectWithinRangeMsg", resourceCulture);
            }
        }

        internal static string OpenMissingFieatureClassesInMapTitle {
            get {
                return ResourceManager.GetString("OpenMissingFieatureClassesInMapTitle", resourceCulture);
            }
        }

        internal static string OpenSessionErrorMsg {
            get {
                return ResourceManager.GetString("OpenSessionErrorMsg", resourceCulture);
            }
        }

        internal static string OpenSessionErrorTitle {
            get {
                return ResourceManager.GetString("OpenSessionErrorTitle", resourceCulture);
            }
        }

        internal static string OpenWorkspaceBadloginuser {
            get {
                return ResourceManager.GetString("OpenWorkspaceBadloginuser", resourceCulture);
            }
        }

        internal static string OpenWorkspaceErrorCaption {
            get {
                return ResourceManager.GetString("OpenWorkspaceErrorCaption", resourceCulture);
            }
        }

        internal static string OpenWorkspaceMaxConnectionsError {
            get {
                return ResourceManager.GetString("OpenWorkspaceMaxConnectionsError", resourceCulture);
            }
        }

        internal static string OpenWorkspaceServerConnectFailed {
            get {
                return ResourceManager.GetString("OpenWorkspaceServerConnectFailed", resourceCulture);
            }
        }

        internal static string OverviewWinTitle {
            get {
                return ResourceManager.GetString("OverviewWinTitle", resourceCulture);
            }
        }

        internal static string OverviewWindowMessageBoxTitle {
            get {
                return ResourceManager.GetString("OverviewWindowMessageBoxTitle", resourceCulture);
            }
        }

        internal static string OverviewWindowSymbolFieldAddMessage {
            get {
                return ResourceManager.GetString("OverviewWindowSymbolFieldAddMessage", resourceCulture);
            }
        }

        internal static string PARAMETERSLABEL {
            get {
                return ResourceManager.GetString("PARAMETERSLABEL", resourceCulture);
            }
        }

        internal static string ParseConfigFailure {
            get {
                return ResourceManager.GetString("ParseConfigFailure", resourceCulture);
            }
        }

        internal static string Part {
            get {
                return ResourceManager.GetString("Part", resourceCulture);
            }
        }

        internal static string PerimeterEqualOrExcludedValMsg {
            get {
                return ResourceManager.GetString("PerimeterEqualOrExcludedValMsg", resourceCulture);
            }
        }

        internal static string PerimeterEqualOrOverMaxMsg {
            get {
                return ResourceManager.GetString("PerimeterEqualOrOverMaxMsg", resourceCulture);
            }
        }

        internal static string PerimeterEqualOrUnderMinMsg {
            get {
                return ResourceManager.GetString("PerimeterEqualOrUnderMinMsg", resourceCulture);
            }
        }

        internal static string PerimeterNotEqualToValMsg {
            get {
                return ResourceManager.GetString("PerimeterNotEqualToValMsg", resourceCulture);
            }
        }

        internal static string PerimeterOutsideRangeMsg {
            get {
                return ResourceManager.GetString("PerimeterOutsideRangeMsg", resourceCulture);
            }
        }

        internal static string PerimeterOutsideRangeOrEqualBndsMsg {
            get {
                return ResourceManager.GetString("PerimeterOutsideRangeOrEqualBndsMsg", resourceCulture);
            }
        }

        internal static string PerimeterOverMaxMsg {
            get {
                return ResourceManager.GetString("PerimeterOverMaxMsg", resourceCulture);
            }
        }

        internal static string PerimeterUnderMinMsg {
            get {
                return ResourceManager.GetString("PerimeterUnderMinMsg", resourceCulture);
            }
        }

        internal static string PerimeterWithinRangeMsg {
            get {
                return ResourceManager.GetString("PerimeterWithinRangeMsg", resourceCulture);
            }
        }

        internal static string PerimeterWithinRangeOrEqualBndsMsg {
            get {
                return ResourceManager.GetString("PerimeterWithinRangeOrEqualBndsMsg", resourceCulture);
            }
        }

        internal static string Polygon {
            get {
                return ResourceManager.GetString("Polygon", resourceCulture);
            }
        }

        internal static string QCGRIDLABEL {
            get {
                return ResourceManager.GetString("QCGRIDLABEL", resourceCulture);
            }
        }

        internal static string RECORDIDLABEL {
            get {
                return ResourceManager.GetString("RECORDIDLABEL", resourceCulture);
            }
        }

        internal static string REVIEWDATELABEL {
            get {
                return ResourceManager.GetString("REVIEWDATELABEL", resourceCulture);
            }
        }

        internal static string REVIEWSTATUSLABEL {
            get {
                return ResourceManager.GetString("REVIEWSTATUSLABEL", resourceCulture);
            }
        }

        internal static string REVIEWTECHNICIANLABEL {
            get {
                return ResourceManager.GetString("REVIEWTECHNICIANLABEL", resourceCulture);
            }
        }

        internal static string RecordsFoundString {
            get {
                return ResourceManager.GetString("RecordsFoundString", resourceCulture);
            }
        }

        internal static string ReportingErrorOpeningReport {
            get {
                return ResourceManager.GetString("ReportingErrorOpeningReport", resourceCulture);
            }
        }

        internal static string ReportingErrorOpeningReportCaption {
            get {
                return ResourceManager.GetString("ReportingErrorOpeningReportCaption", resourceCulture);
            }
        }

        internal static string ReportingNoSelectedSession {
            get {
                return ResourceManager.GetString("ReportingNoSelectedSession", resourceCulture);
            }
        }

        internal static string ReportingNoSelectedSessionCaption {
            get {
                return ResourceManager.GetString("ReportingNoSelectedSessionCaption", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap RevAddUnselectableDataCommand {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("RevAddUnselectableDataCommand", resourceCulture)));
            }
        }

        internal static string RevAutoUpdateRBJError {
            get {
                return ResourceManager.GetString("RevAutoUpdateRBJError", resourceCulture);
            }
        }

        internal static string RevBatchValidateDlgMaxAll {
            get {
                return ResourceManager.GetString("RevBatchValidateDlgMaxAll", resourceCulture);
            }
        }

        internal static string RevBatchValidateDlgMinAll {
            get {
                return ResourceManager.GetString("RevBatchValidateDlgMinAll", resourceCulture);
            }
        }

        internal static string RevBatchValidateDlgSelectAll {
            get {
                return ResourceManager.GetString("RevBatchValidateDlgSelectAll", resourceCulture);
            }
        }

        internal static string RevBatchValidateDlgUnSelectAll {
            get {
                return ResourceManager.GetString("RevBatchValidateDlgUnSelectAll", resourceCulture);
            }
        }

        internal static string RevBrowsedGridText {
            get {
                return ResourceManager.GetString("RevBrowsedGridText", resourceCulture);
            }
        }

        internal static string RevCommandCategory {
            get {
                return ResourceManager.GetString("RevCommandCategory", resourceCulture);
            }
        }

        internal static string RevCustomCheckArgumentColumn {
            get {
                return ResourceManager.GetString("RevCustomCheckArgumentColumn", resourceCulture);
            }
        }

        internal static string RevCustomCheckDeleteArgument {
            get {
                return ResourceManager.GetString("RevCustomCheckDeleteArgument", resourceCulture);
            }
        }

        internal static string RevCustomCheckDescColumn {
            get {
                return ResourceManager.GetString("RevCustomCheckDescColumn", resourceCulture);
            }
        }

        internal static string RevCustomCheckIDColumn {
            get {
                return ResourceManager.GetString("RevCustomCheckIDColumn", resourceCulture);
            }
        }

        internal static string RevCustomCheckInvalidGUIDCaption {
            get {
                return ResourceManager.GetString("RevCustomCheckInvalidGUIDCaption", resourceCulture);
            }
        }

        internal static string RevCustomCheckInvalidGUIDMsg1 {
            get {
                return ResourceManager.GetString("RevCustomCheckInvalidGUIDMsg1", resourceCulture);
            }
        }

        internal static string RevCustomCheckTypeOfCheck {
            get {
                return ResourceManager.GetString("RevCustomCheckTypeOfCheck", resourceCulture);
            }
        }

        internal static string RevDatasetControlGroupCaptionFC {
            get {
                return ResourceManager.GetString("RevDatasetControlGroupCaptionFC", resourceCulture);
            }
        }

        internal static string RevDatasetControlGroupCaptionFCorOC {
            get {
                return ResourceManager.GetString("RevDatasetControlGroupCaptionFCorOC", resourceCulture);
            }
        }

        internal static string RevDatasetControlGroupCaptionFCorOCwSub {
            get {
                return ResourceManager.GetString("RevDatasetControlGroupCaptionFCorOCwSub", resourceCulture);
            }
        }

        internal static string RevDatasetControlGroupCaptionFCwSub {
            get {
                return ResourceManager.GetString("RevDatasetControlGroupCaptionFCwSub", resourceCulture);
            }
        }

        internal static string RevListControlAdditionalFCsCaption {
            get {
                return ResourceManager.GetString("RevListControlAdditionalFCsCaption", resourceCulture);
            }
        }

        internal static string RevOverviewCellStatusCommandCaption {
            get {
                return ResourceManager.GetString("RevOverviewCellStatusCommandCaption", resourceCulture);
            }
        }

        internal static string RevOverviewCellStatusCommandMessage {
            get {
                return ResourceManager.GetString("RevOverviewCellStatusCommandMessage", resourceCulture);
            }
        }

        internal static string RevOverviewDownCommandCaption {
            get {
                return ResourceManager.GetString("RevOverviewDownCommandCaption", resourceCulture);
            }
        }

        internal static string RevOverviewDownCommandMessage {
            get {
                return ResourceManager.GetString("RevOverviewDownCommandMessage", resourceCulture);
            }
        }

        internal static string RevOverviewFullExtentCommandCaption {
            get {
                return ResourceManager.GetString("RevOverviewFullExtentCommandCaption", resourceCulture);
            }
        }

        internal static string RevOverviewFullExtentCommandMessage {
            get {
                return ResourceManager.GetString("RevOverviewFullExtentCommandMessage", resourceCulture);
            }
        }

        internal static string RevOverviewLeftCommandCaption {
            get {
                return ResourceManager.GetString("RevOverviewLeftCommandCaption", resourceCulture);
            }
        }

        internal static string RevOverviewLeftCommandMessage {
            get {
                return ResourceManager.GetString("RevOverviewLeftCommandMessage", resourceCulture);
            }
        }

        internal static string RevOverviewRightCommandCaption {
            get {
                return ResourceManager.GetString("RevOverviewRightCommandCaption", resourceCulture);
            }
        }

        internal static string RevOverviewRightCommandMessage {
            get {
                return ResourceManager.GetString("RevOverviewRightCommandMessage", resourceCulture);
            }
        }

        internal static string RevOverviewSelectCommandCaption {
            get {
                return ResourceManager.GetString("RevOverviewSelectCommandCaption", resourceCulture);
            }
        }

        internal static string RevOverviewSelectCommandMessage {
            get {
                return ResourceManager.GetString("RevOverviewSelectCommandMessage", resourceCulture);
            }
        }

        internal static string RevOverviewUpCommandCaption {
            get {
                return ResourceManager.GetString("RevOverviewUpCommandCaption", resourceCulture);
            }
        }

        internal static string RevOverviewUpCommandMessage {
            get {
                return ResourceManager.GetString("RevOverviewUpCommandMessage", resourceCulture);
            }
        }

        internal static string RevOverviewWinReferenceGridEditError {
            get {
                return ResourceManager.GetString("RevOverviewWinReferenceGridEditError", resourceCulture);
            }
        }

        internal static string RevOverviewWinReferenceGridNotAnnotation {
            get {
                return ResourceManager.GetString("RevOverviewWinReferenceGridNotAnnotation", resourceCulture);
            }
        }

        internal static string RevOverviewWinReferenceGridPolygonOnly {
            get {
                return ResourceManager.GetString("RevOverviewWinReferenceGridPolygonOnly", resourceCulture);
            }
        }

        internal static string RevOverviewWindowPropertiesTitle {
            get {
                return ResourceManager.GetString("RevOverviewWindowPropertiesTitle", resourceCulture);
            }
        }

        internal static string RevOverviewZoomToSelectCommandCaption {
            get {
                return ResourceManager.GetString("RevOverviewZoomToSelectCommandCaption", resourceCulture);
            }
        }

        internal static string RevOverviewZoomToSelectCommandMessage {
            get {
                return ResourceManager.GetString("RevOverviewZoomToSelectCommandMessage", resourceCulture);
            }
        }

        internal static string RevReportingGetReportsError {
            get {
                return ResourceManager.GetString("RevReportingGetReportsError", resourceCulture);
            }
        }

        internal static string RevReportingGetReportsErrorCaption {
            get {
                return ResourceManager.GetString("RevReportingGetReportsErrorCaption", resourceCulture);
            }
        }

        internal static string RevReportingInvalidPath {
            get {
                return ResourceManager.GetString("RevReportingInvalidPath", resourceCulture);
            }
        }

        internal static string RevReportingInvalidPathCaption {
            get {
                return ResourceManager.GetString("RevReportingInvalidPathCaption", resourceCulture);
            }
        }

        internal static string RevReportingLoadSessionCaption {
            get {
                return ResourceManager.GetString("RevReportingLoadSessionCaption", resourceCulture);
            }
        }

        internal static string RevReportingLoadSessionError {
            get {
                return ResourceManager.GetString("RevReportingLoadSessionError", resourceCulture);
            }
        }

        internal static string RevReportingNoReportDefFiles {
            get {
                return ResourceManager.GetString("RevReportingNoReportDefFiles", resourceCulture);
            }
        }

        internal static string RevReportingProgressTitle {
            get {
                return ResourceManager.GetString("RevReportingProgressTitle", resourceCulture);
            }
        }

        internal static string RevReportingReportDirectory {
            get {
                return ResourceManager.GetString("RevReportingReportDirectory", resourceCulture);
            }
        }

        internal static string RevReportingSelectReport {
            get {
                return ResourceManager.GetString("RevReportingSelectReport", resourceCulture);
            }
        }

        internal static string RevReportingSelectReportCaption {
            get {
                return ResourceManager.GetString("RevReportingSelectReportCaption", resourceCulture);
            }
        }

        internal static string RevSamplingGridDialogOkButton {
            get {
                return ResourceManager.GetString("RevSamplingGridDialogOkButton", resourceCulture);
            }
        }

        internal static string RevSamplingGridDialogTitle {
            get {
                return ResourceManager.GetString("RevSamplingGridDialogTitle", resourceCulture);
            }
        }

        internal static string RevSamplingGridError {
            get {
                return ResourceManager.GetString("RevSamplingGridError", resourceCulture);
            }
        }

        internal static string RevSamplingGridErrorCaption {
            get {
                return ResourceManager.GetString("RevSamplingGridErrorCaption", resourceCulture);
            }
        }

        internal static string RevSamplingHighestNodeWeight {
            get {
                return ResourceManager.GetString("RevSamplingHighestNodeWeight", resourceCulture);
            }
        }

        internal static string RevSamplingLowestNodeWeight {
            get {
                return ResourceManager.GetString("RevSamplingLowestNodeWeight", resourceCulture);
            }
        }

        internal static string RevSamplingNodeWeight {
            get {
                return ResourceManager.GetString("RevSamplingNodeWeight", resourceCulture);
            }
        }

        internal static string RevSamplingNodeWeight2 {
            get {
                return ResourceManager.GetString("RevSamplingNodeWeight2", resourceCulture);
            }
        }

        internal static string RevSamplingStatusDialogTitle {
            get {
                return ResourceManager.GetString("RevSamplingStatusDialogTitle", resourceCulture);
            }
        }

        internal static string RevSamplingStatusFailed {
            get {
                return ResourceManager.GetString("RevSamplingStatusFailed", resourceCulture);
            }
        }

        internal static string RevSamplingStatusPassed {
            get {
                return ResourceManager.GetString("RevSamplingStatusPassed", resourceCulture);
            }
        }

        internal static string RevSamplingStatusRequired {
            get {
                return ResourceManager.GetString("RevSamplingStatusRequired", resourceCulture);
            }
        }

        internal static string RevSamplingStatusRequiredCaption {
            get {
                return ResourceManager.GetString("RevSamplingStatusRequiredCaption", resourceCulture);
            }
        }

        internal static string RevSelCheckCaption {
            get {
                return ResourceManager.GetString("RevSelCheckCaption", resourceCulture);
            }
        }

        internal static string RevSelCheckMsg {
            get {
                return ResourceManager.GetString("RevSelCheckMsg", resourceCulture);
            }
        }

        internal static string RevSelCheckTooltip {
            get {
                return ResourceManager.GetString("RevSelCheckTooltip", resourceCulture);
            }
        }

        internal static string RevSelectCheckCanceled {
            get {
                return ResourceManager.GetString("RevSelectCheckCanceled", resourceCulture);
            }
        }

        internal static string RevSelectDataCheck {
            get {
                return ResourceManager.GetString("RevSelectDataCheck", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap RevSelectFeaturesByQuery {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("RevSelectFeaturesByQuery", resourceCulture)));
            }
        }

        internal static string RevSelectFieldsDialogTitle {
            get {
                return ResourceManager.GetString("RevSelectFieldsDialogTitle", resourceCulture);
            }
        }

        internal static string RevSelectWorkspaceCaption {
            get {
                return ResourceManager.GetString("RevSelectWorkspaceCaption", resourceCulture);
            }
        }

        internal static string RevSelectWorkspaceErrorCaption {
            get {
                return ResourceManager.GetString("RevSelectWorkspaceErrorCaption", resourceCulture);
            }
        }

        internal static string RevSelectWorkspaceKeyError {
            get {
                return ResourceManager.GetString("RevSelectWorkspaceKeyError", resourceCulture);
            }
        }

        internal static string RevSelectWorkspaceNoSelection {
            get {
                return ResourceManager.GetString("RevSelectWorkspaceNoSelection", resourceCulture);
            }
        }

        internal static string RevSelectWorkspaceOnlyOne {
            get {
                return ResourceManager.GetString("RevSelectWorkspaceOnlyOne", resourceCulture);
            }
        }

        internal static string RevSessionManagerNewDatasetError {
            get {
                return ResourceManager.GetString("RevSessionManagerNewDatasetError", resourceCulture);
            }
        }

        internal static string RevSessionManagerNewSessionError {
            get {
                return ResourceManager.GetString("RevSessionManagerNewSessionError", resourceCulture);
            }
        }

        internal static string RevSessionManagerNewSessionErrorCaption {
            get {
                return ResourceManager.GetString("RevSessionManagerNewSessionErrorCaption", resourceCulture);
            }
        }

        internal static string RevSessionManagerUserColumnDString {
            get {
                return ResourceManager.GetString("RevSessionManagerUserColumnDString", resourceCulture);
            }
        }

        internal static string RevSessionManagerUserColumnEnabled {
            get {
                return ResourceManager.GetString("RevSessionManagerUserColumnEnabled", resourceCulture);
            }
        }

        internal static string RevSessionManagerUserColumnFName {
            get {
                return ResourceManager.GetString("RevSessionManagerUserColumnFName", resourceCulture);
            }
        }

        internal static string RevSessionManagerUserColumnFType {
            get {
                return ResourceManager.GetString("RevSessionManagerUserColumnFType", resourceCulture);
            }
        }

        internal static string RevTableErrorCollapsingGroup {
            get {
                return ResourceManager.GetString("RevTableErrorCollapsingGroup", resourceCulture);
            }
        }

        internal static string RevTableErrorExpandingGroup {
            get {
                return ResourceManager.GetString("RevTableErrorExpandingGroup", resourceCulture);
            }
        }

        internal static string RevTableGUIInvalidInputCaption {
            get {
                return ResourceManager.GetString("RevTableGUIInvalidInputCaption", resourceCulture);
            }
        }

        internal static string RevTableGUIInvalidInputDate {
            get {
                return ResourceManager.GetString("RevTableGUIInvalidInputDate", resourceCulture);
            }
        }

        internal static string RevTableGUIInvalidInputDecimal {
            get {
                return ResourceManager.GetString("RevTableGUIInvalidInputDecimal", resourceCulture);
            }
        }

        internal static string RevTableGUIInvalidInputDouble {
            get {
                return ResourceManager.GetString("RevTableGUIInvalidInputDouble", resourceCulture);
            }
        }

        internal static string RevTableGUIInvalidInputNumeric {
            get {
                return ResourceManager.GetString("RevTableGUIInvalidInputNumeric", resourceCulture);
            }
        }

        internal static string RevTableGUIInvalidInputSingle {
            get {
                return ResourceManager.GetString("RevTableGUIInvalidInputSingle", resourceCulture);
            }
        }

        internal static string RevTableGUIInvalidInputSmallInt {
            get {
                return ResourceManager.GetString("RevTableGUIInvalidInputSmallInt", resourceCulture);
            }
        }

        internal static string RevTableGUINoMapScale {
            get {
                return ResourceManager.GetString("RevTableGUINoMapScale", resourceCulture);
            }
        }

        internal static string RevTableGUINoMapScaleCaption {
            get {
                return ResourceManager.GetString("RevTableGUINoMapScaleCaption", resourceCulture);
            }
        }

        internal static string RevTableGridFieldsMissingAdd {
            get {
                return ResourceManager.GetString("RevTableGridFieldsMissingAdd", resourceCulture);
            }
        }

        internal static string RevTableGridFieldsMissingError {
            get {
                return ResourceManager.GetString("RevTableGridFieldsMissingError", resourceCulture);
            }
        }

        internal static string RevTableGroupByPrompt {
            get {
                return ResourceManager.GetString("RevTableGroupByPrompt", resourceCulture);
            }
        }

        internal static string RevTableGroupRowText {
            get {
                return ResourceManager.GetString("RevTableGroupRowText", resourceCulture);
            }
        }

        internal static string RevTableGuiFieldsMissingTitle {
            get {
                return ResourceManager.GetString("RevTableGuiFieldsMissingTitle", resourceCulture);
            }
        }

        internal static string RevTablePropFieldAliasCaption {
            get {
                return ResourceManager.GetString("RevTablePropFieldAliasCaption", resourceCulture);
            }
        }

        internal static string RevTablePropFieldAliasTooltip {
            get {
                return ResourceManager.GetString("RevTablePropFieldAliasTooltip", resourceCulture);
            }
        }

        internal static string RevTablePropFieldNameCaption {
            get {
                return ResourceManager.GetString("RevTablePropFieldNameCaption", resourceCulture);
            }
        }

        internal static string RevTablePropFieldVisibleCaption {
            get {
                return ResourceManager.GetString("RevTablePropFieldVisibleCaption", resourceCulture);
            }
        }

        internal static string RevTableSaveCaption {
            get {
                return ResourceManager.GetString("RevTableSaveCaption", resourceCulture);
            }
        }

        internal static string RevTableSaveMsg {
            get {
                return ResourceManager.GetString("RevTableSaveMsg", resourceCulture);
            }
        }

        internal static string RevTableStatsSummaryHeader1 {
            get {
                return ResourceManager.GetString("RevTableStatsSummaryHeader1", resourceCulture);
            }
        }

        internal static string RevTableStatsSummaryHeader2 {
            get {
                return ResourceManager.GetString("RevTableStatsSummaryHeader2", resourceCulture);
            }
        }

        internal static string RevTableStatsSummaryHeader3 {
            get {
                return ResourceManager.GetString("RevTableStatsSummaryHeader3", resourceCulture);
            }
        }

        internal static string RevTableStopEditingErrorForConflicts {
            get {
                return ResourceManager.GetString("RevTableStopEditingErrorForConflicts", resourceCulture);
            }
        }

        internal static string RevToolbarMenuCaption {
            get {
                return ResourceManager.GetString("RevToolbarMenuCaption", resourceCulture);
            }
        }

        internal static string RevTotalFeatureCountSaveButtonCaption {
            get {
                return ResourceManager.GetString("RevTotalFeatureCountSaveButtonCaption", resourceCulture);
            }
        }

        internal static string RevTotalFeatureCountSaveDialogTitle {
            get {
                return ResourceManager.GetString("RevTotalFeatureCountSaveDialogTitle", resourceCulture);
            }
        }

        internal static string RevValencyCheckForm {
            get {
                return ResourceManager.GetString("RevValencyCheckForm", resourceCulture);
            }
        }

        internal static string RevVersionDifferenceDialogTitle {
            get {
                return ResourceManager.GetString("RevVersionDifferenceDialogTitle", resourceCulture);
            }
        }

        internal static string RevWorkspaceReadOnly {
            get {
                return ResourceManager.GetString("RevWorkspaceReadOnly", resourceCulture);
            }
        }

        internal static string ReviewAttributes_CheckTitle {
            get {
                return ResourceManager.GetString("ReviewAttributes_CheckTitle", resourceCulture);
            }
        }

        internal static string ReviewAttributes_OriginCheck {
            get {
                return ResourceManager.GetString("ReviewAttributes_OriginCheck", resourceCulture);
            }
        }

        internal static string ReviewerDescStringTokenAddUserInput {
            get {
                return ResourceManager.GetString("ReviewerDescStringTokenAddUserInput", resourceCulture);
            }
        }

        internal static string ReviewerExtensionNotFound {
            get {
                return ResourceManager.GetString("ReviewerExtensionNotFound", resourceCulture);
            }
        }

        internal static string ReviewerExtensionNotFoundCaption {
            get {
                return ResourceManager.GetString("ReviewerExtensionNotFoundCaption", resourceCulture);
            }
        }

        internal static string ReviewerNullParameter {
            get {
                return ResourceManager.GetString("ReviewerNullParameter", resourceCulture);
            }
        }

        internal static string ReviewerTableFieldsDragAndDrop {
            get {
                return ResourceManager.GetString("ReviewerTableFieldsDragAndDrop", resourceCulture);
            }
        }

        internal static string ReviewerTableImport_ExportCaption {
            get {
                return ResourceManager.GetString("ReviewerTableImport_ExportCaption", resourceCulture);
            }
        }

        internal static string ReviewerWorkspace_MissingTablesMsg {
            get {
                return ResourceManager.GetString("ReviewerWorkspace_MissingTablesMsg", resourceCulture);
            }
        }

        internal static string Ring {
            get {
                return ResourceManager.GetString("Ring", resourceCulture);
            }
        }

        internal static string RouteSourceControlGroupTitle {
            get {
                return ResourceManager.GetString("RouteSourceControlGroupTitle", resourceCulture);
            }
        }

        internal static string RouteSourceControlRouteIdLabel {
            get {
                return ResourceManager.GetString("RouteSourceControlRouteIdLabel", resourceCulture);
            }
        }

        internal static string SESSIONIDLABEL {
            get {
                return ResourceManager.GetString("SESSIONIDLABEL", resourceCulture);
            }
        }

        internal static string SEVERITYLABEL {
            get {
                return ResourceManager.GetString("SEVERITYLABEL", resourceCulture);
            }
        }

        internal static string SRCheckError {
            get {
                return ResourceManager.GetString("SRCheckError", resourceCulture);
            }
        }

        internal static string SUBTYPELABEL {
            get {
                return ResourceManager.GetString("SUBTYPELABEL", resourceCulture);
            }
        }

        internal static string SameMeasureWithFromMeasure_Warning {
            get {
                return ResourceManager.GetString("SameMeasureWithFromMeasure_Warning", resourceCulture);
            }
        }

        internal static string SameMeasureWithToMeasure_Warning {
            get {
                return ResourceManager.GetString("SameMeasureWithToMeasure_Warning", resourceCulture);
            }
        }

        internal static string SameRouteIDWithFromRouteID_Warning {
            get {
                return ResourceManager.GetString("SameRouteIDWithFromRouteID_Warning", resourceCulture);
            }
        }

        internal static string SameRouteIDWithToRouteID_Warning {
            get {
                return ResourceManager.GetString("SameRouteIDWithToRouteID_Warning", resourceCulture);
            }
        }

        internal static string SameWorkspaceImport_ExportMessage {
            get {
                return ResourceManager.GetString("SameWorkspaceImport_ExportMessage", resourceCulture);
            }
        }

        internal static string SamplingStatusFirstItem {
            get {
                return ResourceManager.GetString("SamplingStatusFirstItem", resourceCulture);
            }
        }

        internal static string SDSAllSources {
            get {
                return ResourceManager.GetString("SDSAllSources", resourceCulture);
            }
        }

        internal static string Segment {
            get {
                return ResourceManager.GetString("Segment", resourceCulture);
            }
        }

        internal static string Select {
            get {
                return ResourceManager.GetString("Select", resourceCulture);
            }
        }

        internal static string SelectDataSouceDlgTitle {
            get {
                return ResourceManager.GetString("SelectDataSouceDlgTitle", resourceCulture);
            }
        }

        internal static string SelectFeat {
            get {
                return ResourceManager.GetString("SelectFeat", resourceCulture);
            }
        }

        internal static string SelectFeaturesSQLCaption {
            get {
                return ResourceManager.GetString("SelectFeaturesSQLCaption", resourceCulture);
            }
        }

        internal static string SelectFeaturesSQLCategory {
            get {
                return ResourceManager.GetString("SelectFeaturesSQLCategory", resourceCulture);
            }
        }

        internal static string SelectFeaturesSQLMessage {
            get {
                return ResourceManager.GetString("SelectFeaturesSQLMessage", resourceCulture);
            }
        }

        internal static string SelectFeaturesSQLName {
            get {
                return ResourceManager.GetString("SelectFeaturesSQLName", resourceCulture);
            }
        }

        internal static string SelectFeaturesSQLToolTip {
            get {
                return ResourceManager.GetString("SelectFeaturesSQLToolTip", resourceCulture);
            }
        }

        internal static string SelectGridFeatureClassTitle {
            get {
                return ResourceManager.GetString("SelectGridFeatureClassTitle", resourceCulture);
            }
        }

        internal static string SelectWorkspace {
            get {
                return ResourceManager.GetString("SelectWorkspace", resourceCulture);
            }
        }

        internal static string SeverityCaption {
            get {
                return ResourceManager.GetString("SeverityCaption", resourceCulture);
            }
        }

        internal static string Single {
            get {
                return ResourceManager.GetString("Single", resourceCulture);
            }
        }

        internal static string SmallInteger {
            get {
                return ResourceManager.GetString("SmallInteger", resourceCulture);
            }
        }

        internal static string SpatialRelationContains {
            get {
                return ResourceManager.GetString("SpatialRelationContains", resourceCulture);
            }
        }

        internal static string SpatialRelationCrosses {
            get {
                return ResourceManager.GetString("SpatialRelationCrosses", resourceCulture);
            }
        }

        internal static string SpatialRelationIntersects {
            get {
                return ResourceManager.GetString("SpatialRelationIntersects", resourceCulture);
            }
        }

        internal static string SpatialRelationOverlaps {
            get {
                return ResourceManager.GetString("SpatialRelationOverlaps", resourceCulture);
            }
        }

        internal static string SpatialRelationRelation {
            get {
                return ResourceManager.GetString("SpatialRelationRelation", resourceCulture);
            }
        }

        internal static string SpatialRelationTouches {
            get {
                return ResourceManager.GetString("SpatialRelationTouches", resourceCulture);
            }
        }

        internal static string SpatialRelationWithin {
            get {
                return ResourceManager.GetString("SpatialRelationWithin", resourceCulture);
            }
        }

        internal static string StartEditingErrorCaption {
            get {
                return ResourceManager.GetString("StartEditingErrorCaption", resourceCulture);
            }
        }

        internal static string StartEditingWarningCaption {
            get {
                return ResourceManager.GetString("StartEditingWarningCaption", resourceCulture);
            }
        }

        internal static string StartEditingWarningMessage {
            get {
                return ResourceManager.GetString("StartEditingWarningMessage", resourceCulture);
            }
        }

        internal static string StartSessionCaption {
            get {
                return ResourceManager.GetString("StartSessionCaption", resourceCulture);
            }
        }

        internal static string StatusDiffValuesTooltip {
            get {
                return ResourceManager.GetString("StatusDiffValuesTooltip", resourceCulture);
            }
        }

        internal static string StatusExistingValueTooltip {
            get {
                return ResourceManager.GetString("StatusExistingValueTooltip", resourceCulture);
            }
        }

        internal static string StatusTooltip {
            get {
                return ResourceManager.GetString("StatusTooltip", resourceCulture);
            }
        }

        internal static string StopEditingErrorCaption {
            get {
                return ResourceManager.GetString("StopEditingErrorCaption", resourceCulture);
            }
        }

        internal static string StopSessionError {
            get {
                return ResourceManager.GetString("StopSessionError", resourceCulture);
            }
        }

        internal static string String {
            get {
                return ResourceManager.GetString("String", resourceCulture);
            }
        }

        internal static string StringCustomItem {
            get {
                return ResourceManager.GetString("StringCustomItem", resourceCulture);
            }
        }

        internal static string TableExportError {
            get {
                return ResourceManager.GetString("TableExportError", resourceCulture);
            }
        }

        internal static string TableExportErrorCaption {
            get {
                return ResourceManager.GetString("TableExportErrorCaption", resourceCulture);
            }
        }

        internal static string TableGenerateStatsError {
            get {
                return ResourceManager.GetString("TableGenerateStatsError", resourceCulture);
            }
        }

        internal static string TableRedoEditError {
            get {
                return ResourceManager.GetString("TableRedoEditError", resourceCulture);
            }
        }

        internal static string TableRefreshError {
            get {
                return ResourceManager.GetString("TableRefreshError", resourceCulture);
            }
        }

        internal static string TableRefreshErrorCaption {
            get {
                return ResourceManager.GetString("TableRefreshErrorCaption", resourceCulture);
            }
        }

        internal static string TableSettingTemplateNewCorTemplate {
            get {
                return ResourceManager.GetString("TableSettingTemplateNewCorTemplate", resourceCulture);
            }
        }

        internal static string TableSettingTemplateNewRevTemplate {
            get {
                return ResourceManager.GetString("TableSettingTemplateNewRevTemplate", resourceCulture);
            }
        }

        internal static string TableSettingTemplateNewTemplate {
            get {
                return ResourceManager.GetString("TableSettingTemplateNewTemplate", resourceCulture);
            }
        }

        internal static string TableUndoEditError {
            get {
                return ResourceManager.GetString("TableUndoEditError", resourceCulture);
            }
        }

        internal static string TableUpdateError {
            get {
                return ResourceManager.GetString("TableUpdateError", resourceCulture);
            }
        }

        internal static string TooltipNewCheck {
            get {
                return ResourceManager.GetString("TooltipNewCheck", resourceCulture);
            }
        }

        internal static string TopologyNodeUnknownNode {
            get {
                return ResourceManager.GetString("TopologyNodeUnknownNode", resourceCulture);
            }
        }

        internal static string USERDEFINEDFIELDADDERROR {
            get {
                return ResourceManager.GetString("USERDEFINEDFIELDADDERROR", resourceCulture);
            }
        }

        internal static string UnTitledRbjFileName {
            get {
                return ResourceManager.GetString("UnTitledRbjFileName", resourceCulture);
            }
        }

        internal static string UnknownCheckCaption {
            get {
                return ResourceManager.GetString("UnknownCheckCaption", resourceCulture);
            }
        }

        internal static string UpdateStatusDiffValuesTooltip {
            get {
                return ResourceManager.GetString("UpdateStatusDiffValuesTooltip", resourceCulture);
            }
        }

        internal static string UpgradePromptMessage {
            get {
                return ResourceManager.GetString("UpgradePromptMessage", resourceCulture);
            }
        }

        internal static string UpperBound {
            get {
                return ResourceManager.GetString("UpperBound", resourceCulture);
            }
        }

        internal static string UserDefinedFieldDlgExcludedNameWarning {
            get {
                return ResourceManager.GetString("UserDefinedFieldDlgExcludedNameWarning", resourceCulture);
            }
        }

        internal static string UserDefinedFieldDlgSpacesTitle {
            get {
                return ResourceManager.GetString("UserDefinedFieldDlgSpacesTitle", resourceCulture);
            }
        }

        internal static string UserDefinedFieldDlgSpacesWarning {
            get {
                return ResourceManager.GetString("UserDefinedFieldDlgSpacesWarning", resourceCulture);
            }
        }

        internal static string VERIFICATIONDATELABEL {
            get {
                return ResourceManager.GetString("VERIFICATIONDATELABEL", resourceCulture);
            }
        }

        internal static string VERIFICATIONSTATUSLABEL {
            get {
                return ResourceManager.GetString("VERIFICATIONSTATUSLABEL", resourceCulture);
            }
        }

        internal static string VERIFICATIONTECHNICIANLABEL {
            get {
                return ResourceManager.GetString("VERIFICATIONTECHNICIANLABEL", resourceCulture);
            }
        }

        internal static string ValencyCanNotUncheckFieldAdv {
            get {
                return ResourceManager.GetString("ValencyCanNotUncheckFieldAdv", resourceCulture);
            }
        }

        internal static string ValencyCanNotUncheckFieldFlow {
            get {
                return ResourceManager.GetString("ValencyCanNotUncheckFieldFlow", resourceCulture);
            }
        }

        internal static string ValencyCanNotUncheckFieldFlowAdv {
            get {
                return ResourceManager.GetString("ValencyCanNotUncheckFieldFlowAdv", resourceCulture);
            }
        }

        internal static string ValencyCanNotUncheckFieldTableQuery {
            get {
                return ResourceManager.GetString("ValencyCanNotUncheckFieldTableQuery", resourceCulture);
            }
        }

        internal static string ValencyCanNotUncheckFields {
            get {
                return ResourceManager.GetString("ValencyCanNotUncheckFields", resourceCulture);
            }
        }

        internal static string ValencyCheckTitle {
            get {
                return ResourceManager.GetString("ValencyCheckTitle", resourceCulture);
            }
        }

        internal static string ValencyCompareEnterValidValues {
            get {
                return ResourceManager.GetString("ValencyCompareEnterValidValues", resourceCulture);
            }
        }

        internal static string ValencyEnterValidValues {
            get {
                return ResourceManager.GetString("ValencyEnterValidValues", resourceCulture);
            }
        }

        internal static string VerificationStatusFirstItem {
            get {
                return ResourceManager.GetString("VerificationStatusFirstItem", resourceCulture);
            }
        }

        internal static string VerifyNotesDiffValuesTooltip {
            get {
                return ResourceManager.GetString("VerifyNotesDiffValuesTooltip", resourceCulture);
            }
        }

        internal static string WhereClauseCaption {
            get {
                return ResourceManager.GetString("WhereClauseCaption", resourceCulture);
            }
        }

        internal static string WksNotConfiguredCaption {
            get {
                return ResourceManager.GetString("WksNotConfiguredCaption", resourceCulture);
            }
        }

        internal static string WksNotConfiguredMsg {
            get {
                return ResourceManager.GetString("WksNotConfiguredMsg", resourceCulture);
            }
        }

        internal static string WorkspaceHasNoSession {
            get {
                return ResourceManager.GetString("WorkspaceHasNoSession", resourceCulture);
            }
        }

        internal static string WorkspaceHasNoSessionCaption {
            get {
                return ResourceManager.GetString("WorkspaceHasNoSessionCaption", resourceCulture);
            }
        }

        internal static string dlgOpenWindowTitle {
            get {
                return ResourceManager.GetString("dlgOpenWindowTitle", resourceCulture);
            }
        }

        internal static string resx {
            get {
                return ResourceManager.GetString("resx", resourceCulture);
            }
        }
        internal static string WritingResultsToTable {
            get {
                return ResourceManager.GetString("WritingResultsToTable", resourceCulture);
            }
        }

        internal static string WritingErrorsToSession {
            get {
                return ResourceManager.GetString("WritingErrorsToSession", resourceCulture);
            }
        }

        internal static string ResultsProcessed {
            get {
                return ResourceManager.GetString("ResultsProcessed", resourceCulture);
            }
        }

        internal static string TableWriterHelperCaption {
            get {
                return ResourceManager.GetString("TableWriterHelperCaption", resourceCulture);
            }
        }

        internal static string TableWriterContinueErrMsg {
            get {
                return ResourceManager.GetString("TableWriterContinueErrMsg", resourceCulture);
            }
        }

        internal static string SavingEdits {
            get {
                return ResourceManager.GetString("SavingEdits", resourceCulture);
            }
        }

        internal static string TableWriterDupeMsg {
            get {
                return ResourceManager.GetString("TableWriterDupeMsg", resourceCulture);
            }
        }

        internal static string TableWriterSomeRecordsWritten {
            get {
                return ResourceManager.GetString("TableWriterSomeRecordsWritten", resourceCulture);
            }
        }

        internal static string TableWriterNoRecordsWritten {
            get {
                return ResourceManager.GetString("TableWriterNoRecordsWritten", resourceCulture);
            }
        }

    }
}
