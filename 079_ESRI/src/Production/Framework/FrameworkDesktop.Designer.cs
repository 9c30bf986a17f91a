// Strongly typed access to the desktop framework's strings and images (FrameworkDesktop.resx), written from the
// names its callers read; the strings are plain text, the images blank placeholders.

namespace ESRI.Production.Framework {
    using System;


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class FrameworkDesktop {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal FrameworkDesktop() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ESRI.Production.Framework.FrameworkDesktop", typeof(FrameworkDesktop).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string AllTablesLabel {
            get {
                return ResourceManager.GetString("AllTablesLabel", resourceCulture);
            }
        }

        internal static string BatchImportCreateAOIMessage {
            get {
                return ResourceManager.GetString("BatchImportCreateAOIMessage", resourceCulture);
            }
        }

        internal static string BatchImportCreateInstanceMessage {
            get {
                return ResourceManager.GetString("BatchImportCreateInstanceMessage", resourceCulture);
            }
        }

        internal static string BatchImportCreateProductMessage {
            get {
                return ResourceManager.GetString("BatchImportCreateProductMessage", resourceCulture);
            }
        }

        internal static string BatchImportCreateSeriesMessage {
            get {
                return ResourceManager.GetString("BatchImportCreateSeriesMessage", resourceCulture);
            }
        }

        internal static string BatchImportDescription {
            get {
                return ResourceManager.GetString("BatchImportDescription", resourceCulture);
            }
        }

        internal static string BatchImportExecutionCaption {
            get {
                return ResourceManager.GetString("BatchImportExecutionCaption", resourceCulture);
            }
        }

        internal static string BatchImportExecutionMessage {
            get {
                return ResourceManager.GetString("BatchImportExecutionMessage", resourceCulture);
            }
        }

        internal static string BatchImportNewProductsNameTooLongCaption {
            get {
                return ResourceManager.GetString("BatchImportNewProductsNameTooLongCaption", resourceCulture);
            }
        }

        internal static string BatchImportNewProductsNameTooLongMessage {
            get {
                return ResourceManager.GetString("BatchImportNewProductsNameTooLongMessage", resourceCulture);
            }
        }

        internal static string BatchImportNewProductsNoInstanceCaption {
            get {
                return ResourceManager.GetString("BatchImportNewProductsNoInstanceCaption", resourceCulture);
            }
        }

        internal static string BatchImportNewProductsNoInstanceMessage {
            get {
                return ResourceManager.GetString("BatchImportNewProductsNoInstanceMessage", resourceCulture);
            }
        }

        internal static string BatchImportNewProductsNoProductCaption {
            get {
                return ResourceManager.GetString("BatchImportNewProductsNoProductCaption", resourceCulture);
            }
        }

        internal static string BatchImportNewProductsNoProductMessage {
            get {
                return ResourceManager.GetString("BatchImportNewProductsNoProductMessage", resourceCulture);
            }
        }

        internal static string BatchImportNewProductsNoSeriesCaption {
            get {
                return ResourceManager.GetString("BatchImportNewProductsNoSeriesCaption", resourceCulture);
            }
        }

        internal static string BatchImportNewProductsNoSeriesMessage {
            get {
                return ResourceManager.GetString("BatchImportNewProductsNoSeriesMessage", resourceCulture);
            }
        }

        internal static string BatchImportProductsCannotCopyAttributes {
            get {
                return ResourceManager.GetString("BatchImportProductsCannotCopyAttributes", resourceCulture);
            }
        }

        internal static string BatchImportStoringMessage {
            get {
                return ResourceManager.GetString("BatchImportStoringMessage", resourceCulture);
            }
        }

        internal static string BatchImportTitle {
            get {
                return ResourceManager.GetString("BatchImportTitle", resourceCulture);
            }
        }

        internal static string Bytes {
            get {
                return ResourceManager.GetString("Bytes", resourceCulture);
            }
        }

        internal static string CDBPropertyPageTitle {
            get {
                return ResourceManager.GetString("CDBPropertyPageTitle", resourceCulture);
            }
        }

        internal static string CDBToolOptionsAccessDenied {
            get {
                return ResourceManager.GetString("CDBToolOptionsAccessDenied", resourceCulture);
            }
        }

        internal static string CKBDatabaseAllType {
            get {
                return ResourceManager.GetString("CKBDatabaseAllType", resourceCulture);
            }
        }

        internal static string CKBDatabaseBrowseToMessage {
            get {
                return ResourceManager.GetString("CKBDatabaseBrowseToMessage", resourceCulture);
            }
        }

        internal static string CKBDatabaseFGDBDescription {
            get {
                return ResourceManager.GetString("CKBDatabaseFGDBDescription", resourceCulture);
            }
        }

        internal static string CKBDatabaseGDBType {
            get {
                return ResourceManager.GetString("CKBDatabaseGDBType", resourceCulture);
            }
        }

        internal static string CKBDatabaseMDBDescription {
            get {
                return ResourceManager.GetString("CKBDatabaseMDBDescription", resourceCulture);
            }
        }

        internal static string CKBDatabaseMDFDescription {
            get {
                return ResourceManager.GetString("CKBDatabaseMDFDescription", resourceCulture);
            }
        }

        internal static string CKBDatabaseMDFType {
            get {
                return ResourceManager.GetString("CKBDatabaseMDFType", resourceCulture);
            }
        }

        internal static string CKBDatabaseSDEDescription {
            get {
                return ResourceManager.GetString("CKBDatabaseSDEDescription", resourceCulture);
            }
        }

        internal static string CKBFileCheckedIn {
            get {
                return ResourceManager.GetString("CKBFileCheckedIn", resourceCulture);
            }
        }

        internal static string CKBFileCheckedOutToOther {
            get {
                return ResourceManager.GetString("CKBFileCheckedOutToOther", resourceCulture);
            }
        }

        internal static string CKBFileCheckedOutToYou {
            get {
                return ResourceManager.GetString("CKBFileCheckedOutToYou", resourceCulture);
            }
        }

        internal static string CKBFileStatusIn {
            get {
                return ResourceManager.GetString("CKBFileStatusIn", resourceCulture);
            }
        }

        internal static string CKBFileStatusOut {
            get {
                return ResourceManager.GetString("CKBFileStatusOut", resourceCulture);
            }
        }

        internal static string CKBFileStorageDatabase {
            get {
                return ResourceManager.GetString("CKBFileStorageDatabase", resourceCulture);
            }
        }

        internal static string CKBFileStorageTypeNetwork {
            get {
                return ResourceManager.GetString("CKBFileStorageTypeNetwork", resourceCulture);
            }
        }

        internal static string CKBFileVersionDelete {
            get {
                return ResourceManager.GetString("CKBFileVersionDelete", resourceCulture);
            }
        }

        internal static string CKBFileVersionDeleteConfirmation {
            get {
                return ResourceManager.GetString("CKBFileVersionDeleteConfirmation", resourceCulture);
            }
        }

        internal static string CKBFileVersionRestore {
            get {
                return ResourceManager.GetString("CKBFileVersionRestore", resourceCulture);
            }
        }

        internal static string CKBFileVersionRestoreConfirmation {
            get {
                return ResourceManager.GetString("CKBFileVersionRestoreConfirmation", resourceCulture);
            }
        }

        internal static string CKBFileVersionRestoreError {
            get {
                return ResourceManager.GetString("CKBFileVersionRestoreError", resourceCulture);
            }
        }

        internal static string CKBSpatialReferenceInvalid {
            get {
                return ResourceManager.GetString("CKBSpatialReferenceInvalid", resourceCulture);
            }
        }

        internal static string CKBSpatialReferenceInvalidCaption {
            get {
                return ResourceManager.GetString("CKBSpatialReferenceInvalidCaption", resourceCulture);
            }
        }

        internal static string CKBUserDelete {
            get {
                return ResourceManager.GetString("CKBUserDelete", resourceCulture);
            }
        }

        internal static string CKBUserDialog {
            get {
                return ResourceManager.GetString("CKBUserDialog", resourceCulture);
            }
        }

        internal static string CKBUserDuplicateUserNames {
            get {
                return ResourceManager.GetString("CKBUserDuplicateUserNames", resourceCulture);
            }
        }

        internal static string CKBUserEditCommandCaption {
            get {
                return ResourceManager.GetString("CKBUserEditCommandCaption", resourceCulture);
            }
        }

        internal static string CKBUserEditCommandMessage {
            get {
                return ResourceManager.GetString("CKBUserEditCommandMessage", resourceCulture);
            }
        }

        internal static string CKBUserEditCommandName {
            get {
                return ResourceManager.GetString("CKBUserEditCommandName", resourceCulture);
            }
        }

        internal static string CKBUserEditCommandToolTip {
            get {
                return ResourceManager.GetString("CKBUserEditCommandToolTip", resourceCulture);
            }
        }

        internal static string CKBUserInvalidName {
            get {
                return ResourceManager.GetString("CKBUserInvalidName", resourceCulture);
            }
        }

        internal static string CKBUserMissingValues {
            get {
                return ResourceManager.GetString("CKBUserMissingValues", resourceCulture);
            }
        }

        internal static string CKBUserNew {
            get {
                return ResourceManager.GetString("CKBUserNew", resourceCulture);
            }
        }

        internal static string CKBUserUnknownDomain {
            get {
                return ResourceManager.GetString("CKBUserUnknownDomain", resourceCulture);
            }
        }

        internal static string CKBUserUnqualifiedName {
            get {
                return ResourceManager.GetString("CKBUserUnqualifiedName", resourceCulture);
            }
        }

        internal static string CoordinateDisplayTitle {
            get {
                return ResourceManager.GetString("CoordinateDisplayTitle", resourceCulture);
            }
        }

        internal static string DataLayerDatasetLocatorName {
            get {
                return ResourceManager.GetString("DataLayerDatasetLocatorName", resourceCulture);
            }
        }

        internal static string DatabaseConnectionLost {
            get {
                return ResourceManager.GetString("DatabaseConnectionLost", resourceCulture);
            }
        }

        internal static string DatabaseConnectionLostCaption {
            get {
                return ResourceManager.GetString("DatabaseConnectionLostCaption", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap DatabaseGDB16 {
            get {
                object obj = ResourceManager.GetObject("DatabaseGDB16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DatabaseListViewDetails16 {
            get {
                object obj = ResourceManager.GetObject("DatabaseListViewDetails16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DatabaseListViewIcons16 {
            get {
                object obj = ResourceManager.GetObject("DatabaseListViewIcons16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DatabaseListViewList16 {
            get {
                object obj = ResourceManager.GetObject("DatabaseListViewList16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DatabaseListViewUp16 {
            get {
                object obj = ResourceManager.GetObject("DatabaseListViewUp16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DatabaseSDE16 {
            get {
                object obj = ResourceManager.GetObject("DatabaseSDE16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string DispPCatSolutionFileStoragePath {
            get {
                return ResourceManager.GetString("DispPCatSolutionFileStoragePath", resourceCulture);
            }
        }

        internal static string DockingManagerDeleteDockingSettingsCaption {
            get {
                return ResourceManager.GetString("DockingManagerDeleteDockingSettingsCaption", resourceCulture);
            }
        }

        internal static string DockingManagerDeleteDockingSettingsMessage {
            get {
                return ResourceManager.GetString("DockingManagerDeleteDockingSettingsMessage", resourceCulture);
            }
        }

        internal static string DockingManagerDeleteReferenceComponentsCaption {
            get {
                return ResourceManager.GetString("DockingManagerDeleteReferenceComponentsCaption", resourceCulture);
            }
        }

        internal static string DockingManagerDeleteReferenceComponentsMessage {
            get {
                return ResourceManager.GetString("DockingManagerDeleteReferenceComponentsMessage", resourceCulture);
            }
        }

        internal static string DockingManagerDialogTitle {
            get {
                return ResourceManager.GetString("DockingManagerDialogTitle", resourceCulture);
            }
        }

        internal static string DockingManagerOverWriteMessage {
            get {
                return ResourceManager.GetString("DockingManagerOverWriteMessage", resourceCulture);
            }
        }

        internal static string DockingManagerSelectToolbarsAndWindows {
            get {
                return ResourceManager.GetString("DockingManagerSelectToolbarsAndWindows", resourceCulture);
            }
        }

        internal static string DockingManagerUnableAddSettings {
            get {
                return ResourceManager.GetString("DockingManagerUnableAddSettings", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap DockingManagerWarning {
            get {
                object obj = ResourceManager.GetObject("DockingManagerWarning", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string DockingMangerOverwriteCaption {
            get {
                return ResourceManager.GetString("DockingMangerOverwriteCaption", resourceCulture);
            }
        }

        internal static string DockingSettingsCommandCaption {
            get {
                return ResourceManager.GetString("DockingSettingsCommandCaption", resourceCulture);
            }
        }

        internal static string DockingSettingsCommandMessage {
            get {
                return ResourceManager.GetString("DockingSettingsCommandMessage", resourceCulture);
            }
        }

        internal static string DuplicateEntriesWarningBatchImport {
            get {
                return ResourceManager.GetString("DuplicateEntriesWarningBatchImport", resourceCulture);
            }
        }

        internal static string DuplicateNamesFixedCaption {
            get {
                return ResourceManager.GetString("DuplicateNamesFixedCaption", resourceCulture);
            }
        }

        internal static string EntryTypeAlreadyExists {
            get {
                return ResourceManager.GetString("EntryTypeAlreadyExists", resourceCulture);
            }
        }

        internal static string EntryTypeAlreadyExistsCaption {
            get {
                return ResourceManager.GetString("EntryTypeAlreadyExistsCaption", resourceCulture);
            }
        }

        internal static string EntryTypeMessage {
            get {
                return ResourceManager.GetString("EntryTypeMessage", resourceCulture);
            }
        }

        internal static string EntryTypeToolTip {
            get {
                return ResourceManager.GetString("EntryTypeToolTip", resourceCulture);
            }
        }

        internal static string EntryTypes {
            get {
                return ResourceManager.GetString("EntryTypes", resourceCulture);
            }
        }

        internal static string ExtractionPropertyPageConditionAnd {
            get {
                return ResourceManager.GetString("ExtractionPropertyPageConditionAnd", resourceCulture);
            }
        }

        internal static string ExtractionPropertyPageConditionOr {
            get {
                return ResourceManager.GetString("ExtractionPropertyPageConditionOr", resourceCulture);
            }
        }

        internal static string ExtractionPropertyPageConditionOverride {
            get {
                return ResourceManager.GetString("ExtractionPropertyPageConditionOverride", resourceCulture);
            }
        }

        internal static string FileInUseMessage {
            get {
                return ResourceManager.GetString("FileInUseMessage", resourceCulture);
            }
        }

        internal static string FileTooLargeMessage {
            get {
                return ResourceManager.GetString("FileTooLargeMessage", resourceCulture);
            }
        }

        internal static string ImportingFeatureClassAttributes {
            get {
                return ResourceManager.GetString("ImportingFeatureClassAttributes", resourceCulture);
            }
        }

        internal static string InstancedMaintainedMessage {
            get {
                return ResourceManager.GetString("InstancedMaintainedMessage", resourceCulture);
            }
        }

        internal static string InstancesMaintained {
            get {
                return ResourceManager.GetString("InstancesMaintained", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap InstancesMaintained16 {
            get {
                object obj = ResourceManager.GetObject("InstancesMaintained16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string InvalidInput {
            get {
                return ResourceManager.GetString("InvalidInput", resourceCulture);
            }
        }

        internal static string InvalidSQLStatementContent {
            get {
                return ResourceManager.GetString("InvalidSQLStatementContent", resourceCulture);
            }
        }

        internal static string InvalidSQLStatementTitle {
            get {
                return ResourceManager.GetString("InvalidSQLStatementTitle", resourceCulture);
            }
        }

        internal static string ModelNameMissing {
            get {
                return ResourceManager.GetString("ModelNameMissing", resourceCulture);
            }
        }

        internal static string MxDFileFilter {
            get {
                return ResourceManager.GetString("MxDFileFilter", resourceCulture);
            }
        }

        internal static string NameLengthRestrictedCaption {
            get {
                return ResourceManager.GetString("NameLengthRestrictedCaption", resourceCulture);
            }
        }

        internal static string NameLengthRestrictedContent {
            get {
                return ResourceManager.GetString("NameLengthRestrictedContent", resourceCulture);
            }
        }

        internal static string NoDatasetsDefined {
            get {
                return ResourceManager.GetString("NoDatasetsDefined", resourceCulture);
            }
        }

        internal static string NoDatasetsDefinedErrorMessage {
            get {
                return ResourceManager.GetString("NoDatasetsDefinedErrorMessage", resourceCulture);
            }
        }

        internal static string NotApplicable {
            get {
                return ResourceManager.GetString("NotApplicable", resourceCulture);
            }
        }

        internal static string OverviewWindowAOILabel {
            get {
                return ResourceManager.GetString("OverviewWindowAOILabel", resourceCulture);
            }
        }

        internal static string OverviewWindowClassLabel {
            get {
                return ResourceManager.GetString("OverviewWindowClassLabel", resourceCulture);
            }
        }

        internal static string OverviewWindowInstanceLabel {
            get {
                return ResourceManager.GetString("OverviewWindowInstanceLabel", resourceCulture);
            }
        }

        internal static string OverviewWindowNullValue {
            get {
                return ResourceManager.GetString("OverviewWindowNullValue", resourceCulture);
            }
        }

        internal static string OverviewWindowProductLabel {
            get {
                return ResourceManager.GetString("OverviewWindowProductLabel", resourceCulture);
            }
        }

        internal static string OverviewWindowSeriesLabel {
            get {
                return ResourceManager.GetString("OverviewWindowSeriesLabel", resourceCulture);
            }
        }

        internal static string OverviewWindowSolutionLabel {
            get {
                return ResourceManager.GetString("OverviewWindowSolutionLabel", resourceCulture);
            }
        }

        internal static string PCatCurrentProductClassVersionText {
            get {
                return ResourceManager.GetString("PCatCurrentProductClassVersionText", resourceCulture);
            }
        }

        internal static string PCatEntryDuplicateName {
            get {
                return ResourceManager.GetString("PCatEntryDuplicateName", resourceCulture);
            }
        }

        internal static string PCatEntryInvalidName {
            get {
                return ResourceManager.GetString("PCatEntryInvalidName", resourceCulture);
            }
        }

        internal static string PCatEntryNameError {
            get {
                return ResourceManager.GetString("PCatEntryNameError", resourceCulture);
            }
        }

        internal static string PCatEntryNotCreated {
            get {
                return ResourceManager.GetString("PCatEntryNotCreated", resourceCulture);
            }
        }

        internal static string PCatEntryTypeInvalidRow {
            get {
                return ResourceManager.GetString("PCatEntryTypeInvalidRow", resourceCulture);
            }
        }

        internal static string PCatLevelAOICaption {
            get {
                return ResourceManager.GetString("PCatLevelAOICaption", resourceCulture);
            }
        }

        internal static string PCatLevelInstanceCaption {
            get {
                return ResourceManager.GetString("PCatLevelInstanceCaption", resourceCulture);
            }
        }

        internal static string PCatLevelProductCaption {
            get {
                return ResourceManager.GetString("PCatLevelProductCaption", resourceCulture);
            }
        }

        internal static string PCatLevelSeriesCaption {
            get {
                return ResourceManager.GetString("PCatLevelSeriesCaption", resourceCulture);
            }
        }

        internal static string PCatPermissionApply {
            get {
                return ResourceManager.GetString("PCatPermissionApply", resourceCulture);
            }
        }

        internal static string PCatPermissionColumn {
            get {
                return ResourceManager.GetString("PCatPermissionColumn", resourceCulture);
            }
        }

        internal static string PCatPermissionCreate {
            get {
                return ResourceManager.GetString("PCatPermissionCreate", resourceCulture);
            }
        }

        internal static string PCatPermissionDialog {
            get {
                return ResourceManager.GetString("PCatPermissionDialog", resourceCulture);
            }
        }

        internal static string PCatPermissionEdit {
            get {
                return ResourceManager.GetString("PCatPermissionEdit", resourceCulture);
            }
        }

        internal static string PCatPermissionNA {
            get {
                return ResourceManager.GetString("PCatPermissionNA", resourceCulture);
            }
        }

        internal static string PCatPermissionRead {
            get {
                return ResourceManager.GetString("PCatPermissionRead", resourceCulture);
            }
        }

        internal static string PCatPermissionSubmenu {
            get {
                return ResourceManager.GetString("PCatPermissionSubmenu", resourceCulture);
            }
        }

        internal static string PCatSolutionChooseNetworkType {
            get {
                return ResourceManager.GetString("PCatSolutionChooseNetworkType", resourceCulture);
            }
        }

        internal static string PLPropertyPageTitle {
            get {
                return ResourceManager.GetString("PLPropertyPageTitle", resourceCulture);
            }
        }

        internal static string PNDefaultClassVersionNotSet {
            get {
                return ResourceManager.GetString("PNDefaultClassVersionNotSet", resourceCulture);
            }
        }

        internal static string PNFileSearchAttributeAlias {
            get {
                return ResourceManager.GetString("PNFileSearchAttributeAlias", resourceCulture);
            }
        }

        internal static string PNFileSearchAttributeCheckoutLocation {
            get {
                return ResourceManager.GetString("PNFileSearchAttributeCheckoutLocation", resourceCulture);
            }
        }

        internal static string PNFileSearchAttributeCreationDate {
            get {
                return ResourceManager.GetString("PNFileSearchAttributeCreationDate", resourceCulture);
            }
        }

        internal static string PNFileSearchAttributeCreator {
            get {
                return ResourceManager.GetString("PNFileSearchAttributeCreator", resourceCulture);
            }
        }

        internal static string PNFileSearchAttributeDescription {
            get {
                return ResourceManager.GetString("PNFileSearchAttributeDescription", resourceCulture);
            }
        }

        internal static string PNFileSearchAttributeEditor {
            get {
                return ResourceManager.GetString("PNFileSearchAttributeEditor", resourceCulture);
            }
        }

        internal static string PNFileSearchAttributeFileSize {
            get {
                return ResourceManager.GetString("PNFileSearchAttributeFileSize", resourceCulture);
            }
        }

        internal static string PNFileSearchAttributeFileType {
            get {
                return ResourceManager.GetString("PNFileSearchAttributeFileType", resourceCulture);
            }
        }

        internal static string PNFileSearchAttributeLastModified {
            get {
                return ResourceManager.GetString("PNFileSearchAttributeLastModified", resourceCulture);
            }
        }

        internal static string PNFileSearchAttributeName {
            get {
                return ResourceManager.GetString("PNFileSearchAttributeName", resourceCulture);
            }
        }

        internal static string PNFileSearchAttributePublished {
            get {
                return ResourceManager.GetString("PNFileSearchAttributePublished", resourceCulture);
            }
        }

        internal static string PNFileSearchAttributeStatus {
            get {
                return ResourceManager.GetString("PNFileSearchAttributeStatus", resourceCulture);
            }
        }

        internal static string PNFileSearchAttributeWorkstation {
            get {
                return ResourceManager.GetString("PNFileSearchAttributeWorkstation", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap PNGxMDF16 {
            get {
                object obj = ResourceManager.GetObject("PNGxMDF16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ProductLibraryEntryTypes16 {
            get {
                object obj = ResourceManager.GetObject("ProductLibraryEntryTypes16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ProductionMappingProductLibraryUsers16 {
            get {
                object obj = ResourceManager.GetObject("ProductionMappingProductLibraryUsers16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string PropertyPageValidationWarningTitle {
            get {
                return ResourceManager.GetString("PropertyPageValidationWarningTitle", resourceCulture);
            }
        }

        internal static string SelectTableToGetFieldsButton {
            get {
                return ResourceManager.GetString("SelectTableToGetFieldsButton", resourceCulture);
            }
        }

        internal static string SelectTableToGetFieldsCaption {
            get {
                return ResourceManager.GetString("SelectTableToGetFieldsCaption", resourceCulture);
            }
        }

        internal static string SetPLWorkspaceToolTip {
            get {
                return ResourceManager.GetString("SetPLWorkspaceToolTip", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap SpatialRefProperties16 {
            get {
                object obj = ResourceManager.GetObject("SpatialRefProperties16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string TableDatasetLocatorName {
            get {
                return ResourceManager.GetString("TableDatasetLocatorName", resourceCulture);
            }
        }

        internal static string UnableToLoadFileCaption {
            get {
                return ResourceManager.GetString("UnableToLoadFileCaption", resourceCulture);
            }
        }

        internal static string UnableToReadMountedMDFFileMessage {
            get {
                return ResourceManager.GetString("UnableToReadMountedMDFFileMessage", resourceCulture);
            }
        }

        internal static string XMLDocumentFilter {
            get {
                return ResourceManager.GetString("XMLDocumentFilter", resourceCulture);
            }
        }

        internal static string XMLFileFilter {
            get {
                return ResourceManager.GetString("XMLFileFilter", resourceCulture);
            }
        }
    }
}
