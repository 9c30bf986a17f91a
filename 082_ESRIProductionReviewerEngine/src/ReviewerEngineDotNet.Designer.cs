namespace ESRI.Production.Reviewer.Engine {
    using System;


    /// <summary>
    ///   The part's resource strings and images, read from ReviewerEngineDotNet.resx.
    /// </summary>
    internal class ReviewerEngineDotNet {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal ReviewerEngineDotNet() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("ESRI.Production.Reviewer.Engine.ReviewerEngineDotNet", typeof(ReviewerEngineDotNet).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string BVValidatingMessage {
            get {
                return ResourceManager.GetString("BVValidatingMessage", resourceCulture);
            }
        }

        internal static string BatchJobDefaultCleanNodeText {
            get {
                return ResourceManager.GetString("BatchJobDefaultCleanNodeText", resourceCulture);
            }
        }

        internal static string BatchJobDefaultUncleanNodeText {
            get {
                return ResourceManager.GetString("BatchJobDefaultUncleanNodeText", resourceCulture);
            }
        }

        internal static string BatchTreeLoadingMessage {
            get {
                return ResourceManager.GetString("BatchTreeLoadingMessage", resourceCulture);
            }
        }

        internal static string DatasetNameRequired {
            get {
                return ResourceManager.GetString("DatasetNameRequired", resourceCulture);
            }
        }

        internal static string DatasetRequired {
            get {
                return ResourceManager.GetString("DatasetRequired", resourceCulture);
            }
        }

        internal static string ErrorGettingResource {
            get {
                return ResourceManager.GetString("ErrorGettingResource", resourceCulture);
            }
        }

        internal static string ErrorOpeningWorkspace {
            get {
                return ResourceManager.GetString("ErrorOpeningWorkspace", resourceCulture);
            }
        }

        internal static string ErrorSerializingRelationshipClass {
            get {
                return ResourceManager.GetString("ErrorSerializingRelationshipClass", resourceCulture);
            }
        }

        internal static string ErrorSerializingWorkspaceName {
            get {
                return ResourceManager.GetString("ErrorSerializingWorkspaceName", resourceCulture);
            }
        }

        internal static string ErrorUpdatingResource {
            get {
                return ResourceManager.GetString("ErrorUpdatingResource", resourceCulture);
            }
        }

        internal static string FeatureClassNameRequired {
            get {
                return ResourceManager.GetString("FeatureClassNameRequired", resourceCulture);
            }
        }

        /// <summary>
        ///   No image file for it is in the tree: a blank 16x16 placeholder.
        /// </summary>
        internal static System.Drawing.Bitmap Folder16 {
            get {
                return new System.Drawing.Bitmap(16, 16);
            }
        }

        internal static string GPSchemaCompare_AnalyzingDomains {
            get {
                return ResourceManager.GetString("GPSchemaCompare_AnalyzingDomains", resourceCulture);
            }
        }

        internal static string GPSchemaCompare_AnalyzingFeatureClasses {
            get {
                return ResourceManager.GetString("GPSchemaCompare_AnalyzingFeatureClasses", resourceCulture);
            }
        }

        internal static string GPSchemaCompare_AnalyzingFeatureDatasets {
            get {
                return ResourceManager.GetString("GPSchemaCompare_AnalyzingFeatureDatasets", resourceCulture);
            }
        }

        internal static string GPSchemaCompare_AnalyzingTables {
            get {
                return ResourceManager.GetString("GPSchemaCompare_AnalyzingTables", resourceCulture);
            }
        }

        internal static string GPSchemaCompare_AnalyzingTopologies {
            get {
                return ResourceManager.GetString("GPSchemaCompare_AnalyzingTopologies", resourceCulture);
            }
        }

        internal static string GPSchemaCompare_DifferencesCount {
            get {
                return ResourceManager.GetString("GPSchemaCompare_DifferencesCount", resourceCulture);
            }
        }

        internal static string GPSchemaCompare_IgnoringDomains {
            get {
                return ResourceManager.GetString("GPSchemaCompare_IgnoringDomains", resourceCulture);
            }
        }

        internal static string GPSchemaCompare_IgnoringTopologies {
            get {
                return ResourceManager.GetString("GPSchemaCompare_IgnoringTopologies", resourceCulture);
            }
        }

        internal static string GPSchemaCompare_NoXMLFileSelected {
            get {
                return ResourceManager.GetString("GPSchemaCompare_NoXMLFileSelected", resourceCulture);
            }
        }

        internal static string GPSchemaCompare_NotValidXMLSchema {
            get {
                return ResourceManager.GetString("GPSchemaCompare_NotValidXMLSchema", resourceCulture);
            }
        }

        internal static string GPSchemaCompare_OutputFilesLocation {
            get {
                return ResourceManager.GetString("GPSchemaCompare_OutputFilesLocation", resourceCulture);
            }
        }

        internal static string GPSchemaCompare_UnableToCreateOuput {
            get {
                return ResourceManager.GetString("GPSchemaCompare_UnableToCreateOuput", resourceCulture);
            }
        }

        internal static string GPSchemaCompare_UnableToCreateTempDirectory {
            get {
                return ResourceManager.GetString("GPSchemaCompare_UnableToCreateTempDirectory", resourceCulture);
            }
        }

        /// <summary>
        ///   No image file for it is in the tree: a blank 16x16 placeholder.
        /// </summary>
        internal static System.Drawing.Bitmap Geodatabase16 {
            get {
                return new System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        ///   No image file for it is in the tree: a blank 16x16 placeholder.
        /// </summary>
        internal static System.Drawing.Bitmap GeodatabaseFeatureClassPolygon16 {
            get {
                return new System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        ///   No image file for it is in the tree: a blank 16x16 placeholder.
        /// </summary>
        internal static System.Drawing.Bitmap GeodatabaseFeatureDataset16 {
            get {
                return new System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        ///   No image file for it is in the tree: a blank 16x16 placeholder.
        /// </summary>
        internal static System.Drawing.Bitmap GeodatabaseNetworkDataset16 {
            get {
                return new System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        ///   No image file for it is in the tree: a blank 16x16 placeholder.
        /// </summary>
        internal static System.Drawing.Bitmap GeodatabaseNetworkGeometric16 {
            get {
                return new System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        ///   No image file for it is in the tree: a blank 16x16 placeholder.
        /// </summary>
        internal static System.Drawing.Bitmap GeodatabaseRaster16 {
            get {
                return new System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        ///   No image file for it is in the tree: a blank 16x16 placeholder.
        /// </summary>
        internal static System.Drawing.Bitmap GeodatabaseRasterCatalog16 {
            get {
                return new System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        ///   No image file for it is in the tree: a blank 16x16 placeholder.
        /// </summary>
        internal static System.Drawing.Bitmap GeodatabaseRelationship16 {
            get {
                return new System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        ///   No image file for it is in the tree: a blank 16x16 placeholder.
        /// </summary>
        internal static System.Drawing.Bitmap GeodatabaseTable16 {
            get {
                return new System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        ///   No image file for it is in the tree: a blank 16x16 placeholder.
        /// </summary>
        internal static System.Drawing.Bitmap GeodatabaseTerrain16 {
            get {
                return new System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        ///   No image file for it is in the tree: a blank 16x16 placeholder.
        /// </summary>
        internal static System.Drawing.Bitmap GeodatabaseTin16 {
            get {
                return new System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        ///   No image file for it is in the tree: a blank 16x16 placeholder.
        /// </summary>
        internal static System.Drawing.Bitmap GeodatabaseTopology16 {
            get {
                return new System.Drawing.Bitmap(16, 16);
            }
        }

        internal static string GpSchemaCompare_InvalidBaseData {
            get {
                return ResourceManager.GetString("GpSchemaCompare_InvalidBaseData", resourceCulture);
            }
        }

        internal static string GpSchemaCompare_InvalidTestData {
            get {
                return ResourceManager.GetString("GpSchemaCompare_InvalidTestData", resourceCulture);
            }
        }

        internal static string GpSchemaCompare_TimeMessage {
            get {
                return ResourceManager.GetString("GpSchemaCompare_TimeMessage", resourceCulture);
            }
        }

        internal static string InvalidBatchJobFile {
            get {
                return ResourceManager.GetString("InvalidBatchJobFile", resourceCulture);
            }
        }

        internal static string InvalidXMLFile {
            get {
                return ResourceManager.GetString("InvalidXMLFile", resourceCulture);
            }
        }

        internal static string MaxPolyAreaString {
            get {
                return ResourceManager.GetString("MaxPolyAreaString", resourceCulture);
            }
        }

        internal static string MetadataArgumentNull {
            get {
                return ResourceManager.GetString("MetadataArgumentNull", resourceCulture);
            }
        }

        internal static string MetadataCanceled {
            get {
                return ResourceManager.GetString("MetadataCanceled", resourceCulture);
            }
        }

        internal static string MetadataCheckCancelDialogMessage {
            get {
                return ResourceManager.GetString("MetadataCheckCancelDialogMessage", resourceCulture);
            }
        }

        internal static string MetadataCheckCategory {
            get {
                return ResourceManager.GetString("MetadataCheckCategory", resourceCulture);
            }
        }

        internal static string MetadataCheckDescription {
            get {
                return ResourceManager.GetString("MetadataCheckDescription", resourceCulture);
            }
        }

        internal static string MetadataCheckName {
            get {
                return ResourceManager.GetString("MetadataCheckName", resourceCulture);
            }
        }

        internal static string MetadataContentValidationFailed {
            get {
                return ResourceManager.GetString("MetadataContentValidationFailed", resourceCulture);
            }
        }

        internal static string MetadataEmptyStringArray {
            get {
                return ResourceManager.GetString("MetadataEmptyStringArray", resourceCulture);
            }
        }

        internal static string MetadataInvalidResourceType {
            get {
                return ResourceManager.GetString("MetadataInvalidResourceType", resourceCulture);
            }
        }

        internal static string MetadataInvalidResources {
            get {
                return ResourceManager.GetString("MetadataInvalidResources", resourceCulture);
            }
        }

        internal static string MetadataMissing {
            get {
                return ResourceManager.GetString("MetadataMissing", resourceCulture);
            }
        }

        internal static string MetadataMissingDTDBool {
            get {
                return ResourceManager.GetString("MetadataMissingDTDBool", resourceCulture);
            }
        }

        internal static string MetadataMissingExportBool {
            get {
                return ResourceManager.GetString("MetadataMissingExportBool", resourceCulture);
            }
        }

        internal static string MetadataMissingExportTranslator {
            get {
                return ResourceManager.GetString("MetadataMissingExportTranslator", resourceCulture);
            }
        }

        internal static string MetadataMissingSchema {
            get {
                return ResourceManager.GetString("MetadataMissingSchema", resourceCulture);
            }
        }

        internal static string MetadataMissingSchemaPath {
            get {
                return ResourceManager.GetString("MetadataMissingSchemaPath", resourceCulture);
            }
        }

        internal static string MetadataMissingSource {
            get {
                return ResourceManager.GetString("MetadataMissingSource", resourceCulture);
            }
        }

        internal static string MetadataMissingSourceCollection {
            get {
                return ResourceManager.GetString("MetadataMissingSourceCollection", resourceCulture);
            }
        }

        internal static string MetadataMissingValidateContent {
            get {
                return ResourceManager.GetString("MetadataMissingValidateContent", resourceCulture);
            }
        }

        internal static string MetadataMissingValidateStandard {
            get {
                return ResourceManager.GetString("MetadataMissingValidateStandard", resourceCulture);
            }
        }

        internal static string MetadataMissingWorkspaceResource {
            get {
                return ResourceManager.GetString("MetadataMissingWorkspaceResource", resourceCulture);
            }
        }

        internal static string MetadataResourceNull {
            get {
                return ResourceManager.GetString("MetadataResourceNull", resourceCulture);
            }
        }

        internal static string MetadataRevCheckConfigNotSet {
            get {
                return ResourceManager.GetString("MetadataRevCheckConfigNotSet", resourceCulture);
            }
        }

        internal static string MetadataSchemaValidationFailed {
            get {
                return ResourceManager.GetString("MetadataSchemaValidationFailed", resourceCulture);
            }
        }

        internal static string MetadataUninitialized {
            get {
                return ResourceManager.GetString("MetadataUninitialized", resourceCulture);
            }
        }

        internal static string MissingRelationshipClass {
            get {
                return ResourceManager.GetString("MissingRelationshipClass", resourceCulture);
            }
        }

        internal static string MissingResource {
            get {
                return ResourceManager.GetString("MissingResource", resourceCulture);
            }
        }

        internal static string MissingResourceKey {
            get {
                return ResourceManager.GetString("MissingResourceKey", resourceCulture);
            }
        }

        internal static string NullParameterError {
            get {
                return ResourceManager.GetString("NullParameterError", resourceCulture);
            }
        }

        internal static string RelationshipClassNameRequired {
            get {
                return ResourceManager.GetString("RelationshipClassNameRequired", resourceCulture);
            }
        }

        internal static string ReportingAddChildRowError {
            get {
                return ResourceManager.GetString("ReportingAddChildRowError", resourceCulture);
            }
        }

        internal static string ReportingAggregateColumnInvalidType {
            get {
                return ResourceManager.GetString("ReportingAggregateColumnInvalidType", resourceCulture);
            }
        }

        internal static string ReportingCancelReport {
            get {
                return ResourceManager.GetString("ReportingCancelReport", resourceCulture);
            }
        }

        internal static string ReportingColumnHeaderUnset {
            get {
                return ResourceManager.GetString("ReportingColumnHeaderUnset", resourceCulture);
            }
        }

        internal static string ReportingColumnHeightNegative {
            get {
                return ResourceManager.GetString("ReportingColumnHeightNegative", resourceCulture);
            }
        }

        internal static string ReportingColumnIndexOutOfRange {
            get {
                return ResourceManager.GetString("ReportingColumnIndexOutOfRange", resourceCulture);
            }
        }

        internal static string ReportingColumnInvalidField {
            get {
                return ResourceManager.GetString("ReportingColumnInvalidField", resourceCulture);
            }
        }

        internal static string ReportingColumnInvalidTable {
            get {
                return ResourceManager.GetString("ReportingColumnInvalidTable", resourceCulture);
            }
        }

        internal static string ReportingColumnNameEmpty {
            get {
                return ResourceManager.GetString("ReportingColumnNameEmpty", resourceCulture);
            }
        }

        internal static string ReportingColumnNameMax {
            get {
                return ResourceManager.GetString("ReportingColumnNameMax", resourceCulture);
            }
        }

        internal static string ReportingColumnNameSpaces {
            get {
                return ResourceManager.GetString("ReportingColumnNameSpaces", resourceCulture);
            }
        }

        internal static string ReportingColumnNameUnique {
            get {
                return ResourceManager.GetString("ReportingColumnNameUnique", resourceCulture);
            }
        }

        internal static string ReportingColumnNodeName {
            get {
                return ResourceManager.GetString("ReportingColumnNodeName", resourceCulture);
            }
        }

        internal static string ReportingColumnNotTotaled {
            get {
                return ResourceManager.GetString("ReportingColumnNotTotaled", resourceCulture);
            }
        }

        internal static string ReportingColumnTypeInvalid {
            get {
                return ResourceManager.GetString("ReportingColumnTypeInvalid", resourceCulture);
            }
        }

        internal static string ReportingColumnWidthNegative {
            get {
                return ResourceManager.GetString("ReportingColumnWidthNegative", resourceCulture);
            }
        }

        internal static string ReportingComparisonError {
            get {
                return ResourceManager.GetString("ReportingComparisonError", resourceCulture);
            }
        }

        internal static string ReportingDataSourceQueryDef {
            get {
                return ResourceManager.GetString("ReportingDataSourceQueryDef", resourceCulture);
            }
        }

        internal static string ReportingDatabaseProperty {
            get {
                return ResourceManager.GetString("ReportingDatabaseProperty", resourceCulture);
            }
        }

        internal static string ReportingDefintionFileNotFound {
            get {
                return ResourceManager.GetString("ReportingDefintionFileNotFound", resourceCulture);
            }
        }

        internal static string ReportingEmptyColumnElement {
            get {
                return ResourceManager.GetString("ReportingEmptyColumnElement", resourceCulture);
            }
        }

        internal static string ReportingEmptyExpression {
            get {
                return ResourceManager.GetString("ReportingEmptyExpression", resourceCulture);
            }
        }

        internal static string ReportingEmptyGroupByElement {
            get {
                return ResourceManager.GetString("ReportingEmptyGroupByElement", resourceCulture);
            }
        }

        internal static string ReportingEmptyParameters {
            get {
                return ResourceManager.GetString("ReportingEmptyParameters", resourceCulture);
            }
        }

        internal static string ReportingEmptySortByElement {
            get {
                return ResourceManager.GetString("ReportingEmptySortByElement", resourceCulture);
            }
        }

        internal static string ReportingEmptyTableName {
            get {
                return ResourceManager.GetString("ReportingEmptyTableName", resourceCulture);
            }
        }

        internal static string ReportingErrorConvertingColumnValue {
            get {
                return ResourceManager.GetString("ReportingErrorConvertingColumnValue", resourceCulture);
            }
        }

        internal static string ReportingErrorFieldTypeToType {
            get {
                return ResourceManager.GetString("ReportingErrorFieldTypeToType", resourceCulture);
            }
        }

        internal static string ReportingErrorInExpression {
            get {
                return ResourceManager.GetString("ReportingErrorInExpression", resourceCulture);
            }
        }

        internal static string ReportingErrorSettingTotalRow {
            get {
                return ResourceManager.GetString("ReportingErrorSettingTotalRow", resourceCulture);
            }
        }

        internal static string ReportingExportInvalidPath {
            get {
                return ResourceManager.GetString("ReportingExportInvalidPath", resourceCulture);
            }
        }

        internal static string ReportingExportMsg1 {
            get {
                return ResourceManager.GetString("ReportingExportMsg1", resourceCulture);
            }
        }

        internal static string ReportingExportMsg2 {
            get {
                return ResourceManager.GetString("ReportingExportMsg2", resourceCulture);
            }
        }

        internal static string ReportingFieldNotFound {
            get {
                return ResourceManager.GetString("ReportingFieldNotFound", resourceCulture);
            }
        }

        internal static string ReportingFieldTypeInvalidField {
            get {
                return ResourceManager.GetString("ReportingFieldTypeInvalidField", resourceCulture);
            }
        }

        internal static string ReportingFieldTypeInvalidTable {
            get {
                return ResourceManager.GetString("ReportingFieldTypeInvalidTable", resourceCulture);
            }
        }

        internal static string ReportingFieldTypeMismatch {
            get {
                return ResourceManager.GetString("ReportingFieldTypeMismatch", resourceCulture);
            }
        }

        internal static string ReportingGroupByDataColumn {
            get {
                return ResourceManager.GetString("ReportingGroupByDataColumn", resourceCulture);
            }
        }

        internal static string ReportingGroupByElement {
            get {
                return ResourceManager.GetString("ReportingGroupByElement", resourceCulture);
            }
        }

        internal static string ReportingGroupByInvalidColumn {
            get {
                return ResourceManager.GetString("ReportingGroupByInvalidColumn", resourceCulture);
            }
        }

        internal static string ReportingIndexOfColumnInvalidName {
            get {
                return ResourceManager.GetString("ReportingIndexOfColumnInvalidName", resourceCulture);
            }
        }

        internal static string ReportingInstanceProperty {
            get {
                return ResourceManager.GetString("ReportingInstanceProperty", resourceCulture);
            }
        }

        internal static string ReportingInvalidColor {
            get {
                return ResourceManager.GetString("ReportingInvalidColor", resourceCulture);
            }
        }

        internal static string ReportingInvalidColumnName {
            get {
                return ResourceManager.GetString("ReportingInvalidColumnName", resourceCulture);
            }
        }

        internal static string ReportingInvalidDataSourceName {
            get {
                return ResourceManager.GetString("ReportingInvalidDataSourceName", resourceCulture);
            }
        }

        internal static string ReportingInvalidExpressionColumn {
            get {
                return ResourceManager.GetString("ReportingInvalidExpressionColumn", resourceCulture);
            }
        }

        internal static string ReportingInvalidExpressionMsg1 {
            get {
                return ResourceManager.GetString("ReportingInvalidExpressionMsg1", resourceCulture);
            }
        }

        internal static string ReportingInvalidExpressionMsg2 {
            get {
                return ResourceManager.GetString("ReportingInvalidExpressionMsg2", resourceCulture);
            }
        }

        internal static string ReportingInvalidExpressionMsg3 {
            get {
                return ResourceManager.GetString("ReportingInvalidExpressionMsg3", resourceCulture);
            }
        }

        internal static string ReportingInvalidFeatureCountColumn {
            get {
                return ResourceManager.GetString("ReportingInvalidFeatureCountColumn", resourceCulture);
            }
        }

        internal static string ReportingInvalidFieldType {
            get {
                return ResourceManager.GetString("ReportingInvalidFieldType", resourceCulture);
            }
        }

        internal static string ReportingInvalidHAlignment {
            get {
                return ResourceManager.GetString("ReportingInvalidHAlignment", resourceCulture);
            }
        }

        internal static string ReportingInvalidIntegerValue {
            get {
                return ResourceManager.GetString("ReportingInvalidIntegerValue", resourceCulture);
            }
        }

        internal static string ReportingInvalidParameterColumn {
            get {
                return ResourceManager.GetString("ReportingInvalidParameterColumn", resourceCulture);
            }
        }

        internal static string ReportingInvalidSortByDirection {
            get {
                return ResourceManager.GetString("ReportingInvalidSortByDirection", resourceCulture);
            }
        }

        internal static string ReportingInvalidSuppressColumn {
            get {
                return ResourceManager.GetString("ReportingInvalidSuppressColumn", resourceCulture);
            }
        }

        internal static string ReportingInvalidTable {
            get {
                return ResourceManager.GetString("ReportingInvalidTable", resourceCulture);
            }
        }

        internal static string ReportingInvalidVAlignment {
            get {
                return ResourceManager.GetString("ReportingInvalidVAlignment", resourceCulture);
            }
        }

        internal static string ReportingLoadDataError {
            get {
                return ResourceManager.GetString("ReportingLoadDataError", resourceCulture);
            }
        }

        internal static string ReportingMissingFC {
            get {
                return ResourceManager.GetString("ReportingMissingFC", resourceCulture);
            }
        }

        internal static string ReportingMissingFCName {
            get {
                return ResourceManager.GetString("ReportingMissingFCName", resourceCulture);
            }
        }

        internal static string ReportingMissingReportElement {
            get {
                return ResourceManager.GetString("ReportingMissingReportElement", resourceCulture);
            }
        }

        internal static string ReportingNoColumnType {
            get {
                return ResourceManager.GetString("ReportingNoColumnType", resourceCulture);
            }
        }

        internal static string ReportingNoData {
            get {
                return ResourceManager.GetString("ReportingNoData", resourceCulture);
            }
        }

        internal static string ReportingNullMap {
            get {
                return ResourceManager.GetString("ReportingNullMap", resourceCulture);
            }
        }

        internal static string ReportingNullParameter {
            get {
                return ResourceManager.GetString("ReportingNullParameter", resourceCulture);
            }
        }

        internal static string ReportingProcessCancelled {
            get {
                return ResourceManager.GetString("ReportingProcessCancelled", resourceCulture);
            }
        }

        internal static string ReportingProcessLoadData {
            get {
                return ResourceManager.GetString("ReportingProcessLoadData", resourceCulture);
            }
        }

        internal static string ReportingProcessLoadReport {
            get {
                return ResourceManager.GetString("ReportingProcessLoadReport", resourceCulture);
            }
        }

        internal static string ReportingProgressLoadingReport {
            get {
                return ResourceManager.GetString("ReportingProgressLoadingReport", resourceCulture);
            }
        }

        internal static string ReportingRecordsWritten {
            get {
                return ResourceManager.GetString("ReportingRecordsWritten", resourceCulture);
            }
        }

        internal static string ReportingRelationFieldNotFound {
            get {
                return ResourceManager.GetString("ReportingRelationFieldNotFound", resourceCulture);
            }
        }

        internal static string ReportingRelationInvalidLT {
            get {
                return ResourceManager.GetString("ReportingRelationInvalidLT", resourceCulture);
            }
        }

        internal static string ReportingRelationInvalidRT {
            get {
                return ResourceManager.GetString("ReportingRelationInvalidRT", resourceCulture);
            }
        }

        internal static string ReportingRelationTableNotFound {
            get {
                return ResourceManager.GetString("ReportingRelationTableNotFound", resourceCulture);
            }
        }

        internal static string ReportingRemoveColumnError {
            get {
                return ResourceManager.GetString("ReportingRemoveColumnError", resourceCulture);
            }
        }

        internal static string ReportingServerProperty {
            get {
                return ResourceManager.GetString("ReportingServerProperty", resourceCulture);
            }
        }

        internal static string ReportingSortByDataColumn {
            get {
                return ResourceManager.GetString("ReportingSortByDataColumn", resourceCulture);
            }
        }

        internal static string ReportingSortByInvalidColumn {
            get {
                return ResourceManager.GetString("ReportingSortByInvalidColumn", resourceCulture);
            }
        }

        internal static string ReportingTableFieldsError {
            get {
                return ResourceManager.GetString("ReportingTableFieldsError", resourceCulture);
            }
        }

        internal static string ReportingTotalRowValue {
            get {
                return ResourceManager.GetString("ReportingTotalRowValue", resourceCulture);
            }
        }

        internal static string ReportingVersionProperty {
            get {
                return ResourceManager.GetString("ReportingVersionProperty", resourceCulture);
            }
        }

        internal static string ReportingWriteRecords {
            get {
                return ResourceManager.GetString("ReportingWriteRecords", resourceCulture);
            }
        }

        internal static string ResourceWorkspaceNameError {
            get {
                return ResourceManager.GetString("ResourceWorkspaceNameError", resourceCulture);
            }
        }

        internal static string RevBatchJob92Version {
            get {
                return ResourceManager.GetString("RevBatchJob92Version", resourceCulture);
            }
        }

        internal static string RevBatchJobIncompatibleVersion {
            get {
                return ResourceManager.GetString("RevBatchJobIncompatibleVersion", resourceCulture);
            }
        }

        internal static string RevBatchJobXMLFileNotFound {
            get {
                return ResourceManager.GetString("RevBatchJobXMLFileNotFound", resourceCulture);
            }
        }

        internal static string ThinToThickRatioString {
            get {
                return ResourceManager.GetString("ThinToThickRatioString", resourceCulture);
            }
        }

        /// <summary>
        ///   No image file for it is in the tree: a blank 16x16 placeholder.
        /// </summary>
        internal static System.Drawing.Bitmap XML_File16 {
            get {
                return new System.Drawing.Bitmap(16, 16);
            }
        }

        internal static string DimensionArea {
            get {
                return ResourceManager.GetString("DimensionArea", resourceCulture);
            }
        }

        internal static string DimensionPerimeter {
            get {
                return ResourceManager.GetString("DimensionPerimeter", resourceCulture);
            }
        }

        internal static string FeatureTypePart {
            get {
                return ResourceManager.GetString("FeatureTypePart", resourceCulture);
            }
        }

        internal static string FeatureTypePartPath {
            get {
                return ResourceManager.GetString("FeatureTypePartPath", resourceCulture);
            }
        }

        internal static string FeatureTypePolygon {
            get {
                return ResourceManager.GetString("FeatureTypePolygon", resourceCulture);
            }
        }

        internal static string FeatureTypePolyline {
            get {
                return ResourceManager.GetString("FeatureTypePolyline", resourceCulture);
            }
        }

        internal static string FeatureTypeRing {
            get {
                return ResourceManager.GetString("FeatureTypeRing", resourceCulture);
            }
        }

        internal static string FeatureTypeSegment {
            get {
                return ResourceManager.GetString("FeatureTypeSegment", resourceCulture);
            }
        }

        internal static string OperationEqualTo {
            get {
                return ResourceManager.GetString("OperationEqualTo", resourceCulture);
            }
        }

        internal static string OperationGreaterThan {
            get {
                return ResourceManager.GetString("OperationGreaterThan", resourceCulture);
            }
        }

        internal static string OperationGreaterThanOrEqual {
            get {
                return ResourceManager.GetString("OperationGreaterThanOrEqual", resourceCulture);
            }
        }

        internal static string OperationInBetweenIncludingBounds {
            get {
                return ResourceManager.GetString("OperationInBetweenIncludingBounds", resourceCulture);
            }
        }

        internal static string OperationInBetweenNotIncludingBounds {
            get {
                return ResourceManager.GetString("OperationInBetweenNotIncludingBounds", resourceCulture);
            }
        }

        internal static string OperationLessThan {
            get {
                return ResourceManager.GetString("OperationLessThan", resourceCulture);
            }
        }

        internal static string OperationLessThanOrEqual {
            get {
                return ResourceManager.GetString("OperationLessThanOrEqual", resourceCulture);
            }
        }

        internal static string OperationNotEqualTo {
            get {
                return ResourceManager.GetString("OperationNotEqualTo", resourceCulture);
            }
        }

        internal static string OperationNotInBetweenIncludingBounds {
            get {
                return ResourceManager.GetString("OperationNotInBetweenIncludingBounds", resourceCulture);
            }
        }

        internal static string OperationNotInBetweenNotIncludingBounds {
            get {
                return ResourceManager.GetString("OperationNotInBetweenNotIncludingBounds", resourceCulture);
            }
        }

        internal static string SamplingMethodAutoCalculate {
            get {
                return ResourceManager.GetString("SamplingMethodAutoCalculate", resourceCulture);
            }
        }

        internal static string SamplingMethodNumber {
            get {
                return ResourceManager.GetString("SamplingMethodNumber", resourceCulture);
            }
        }

        internal static string SamplingMethodPercentage {
            get {
                return ResourceManager.GetString("SamplingMethodPercentage", resourceCulture);
            }
        }

        internal static string SamplingMethodUseGrid {
            get {
                return ResourceManager.GetString("SamplingMethodUseGrid", resourceCulture);
            }
        }

        internal static string TopoErrorsShape {
            get {
                return ResourceManager.GetString("TopoErrorsShape", resourceCulture);
            }
        }

        internal static string TopoErrorsTopologyRule {
            get {
                return ResourceManager.GetString("TopoErrorsTopologyRule", resourceCulture);
            }
        }

        internal static string TopoErrorsTopologyRuleType {
            get {
                return ResourceManager.GetString("TopoErrorsTopologyRuleType", resourceCulture);
            }
        }

        internal static string TopoErrorsUnknown {
            get {
                return ResourceManager.GetString("TopoErrorsUnknown", resourceCulture);
            }
        }

    }
}
