namespace ESRI.ArcGIS.Mobile.ClientManager.Properties {
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// The program's strings, read from Resources.resx.
    /// </summary>
    internal class Resources {

        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager {
            get {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("ESRI.ArcGIS.Mobile.ClientManager.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string Addlayers_MobileCacheTitle {
            get { return ResourceManager.GetString("Addlayers_MobileCacheTitle", resourceCulture); }
        }

        internal static string All_Files {
            get { return ResourceManager.GetString("All_Files", resourceCulture); }
        }

        internal static string App_PathNotFound {
            get { return ResourceManager.GetString("App_PathNotFound", resourceCulture); }
        }

        internal static string App_ProjectFile {
            get { return ResourceManager.GetString("App_ProjectFile", resourceCulture); }
        }

        internal static string ApplicationTitle {
            get { return ResourceManager.GetString("ApplicationTitle", resourceCulture); }
        }

        internal static string AutoFillValueType_Missing_Detail {
            get { return ResourceManager.GetString("AutoFillValueType_Missing_Detail", resourceCulture); }
        }

        internal static string AutoFillValueType_Missing_Message {
            get { return ResourceManager.GetString("AutoFillValueType_Missing_Message", resourceCulture); }
        }

        internal static string Autofill {
            get { return ResourceManager.GetString("Autofill", resourceCulture); }
        }

        internal static string Basemap_Open_Title {
            get { return ResourceManager.GetString("Basemap_Open_Title", resourceCulture); }
        }

        internal static string Captions {
            get { return ResourceManager.GetString("Captions", resourceCulture); }
        }

        internal static string CollectFeatureSourceDescription {
            get { return ResourceManager.GetString("CollectFeatureSourceDescription", resourceCulture); }
        }

        internal static string CollectFeatureSourceName {
            get { return ResourceManager.GetString("CollectFeatureSourceName", resourceCulture); }
        }

        internal static string Datasource_not_found {
            get { return ResourceManager.GetString("Datasource_not_found", resourceCulture); }
        }

        internal static string Direction {
            get { return ResourceManager.GetString("Direction", resourceCulture); }
        }

        internal static string DisabledFeatureSourceDescription {
            get { return ResourceManager.GetString("DisabledFeatureSourceDescription", resourceCulture); }
        }

        internal static string DisabledFeatureSourceName {
            get { return ResourceManager.GetString("DisabledFeatureSourceName", resourceCulture); }
        }

        internal static string DisplayName {
            get { return ResourceManager.GetString("DisplayName", resourceCulture); }
        }

        internal static string Download_Cancelled {
            get { return ResourceManager.GetString("Download_Cancelled", resourceCulture); }
        }

        internal static string Download_Complete {
            get { return ResourceManager.GetString("Download_Complete", resourceCulture); }
        }

        internal static string Download_CreateSchema {
            get { return ResourceManager.GetString("Download_CreateSchema", resourceCulture); }
        }

        internal static string Download_Skipped_Hidden {
            get { return ResourceManager.GetString("Download_Skipped_Hidden", resourceCulture); }
        }

        internal static string Download_Skipped_Readonly {
            get { return ResourceManager.GetString("Download_Skipped_Readonly", resourceCulture); }
        }

        internal static string DownloadingMessage {
            get { return ResourceManager.GetString("DownloadingMessage", resourceCulture); }
        }

        internal static string Elevation {
            get { return ResourceManager.GetString("Elevation", resourceCulture); }
        }

        internal static string Exception {
            get { return ResourceManager.GetString("Exception", resourceCulture); }
        }

        internal static string FeatureService_Packaging_Error {
            get { return ResourceManager.GetString("FeatureService_Packaging_Error", resourceCulture); }
        }

        internal static string FeatureService_Packaging_Message {
            get { return ResourceManager.GetString("FeatureService_Packaging_Message", resourceCulture); }
        }

        internal static string FeatureTypeDictionay_AllFeatureTypes {
            get { return ResourceManager.GetString("FeatureTypeDictionay_AllFeatureTypes", resourceCulture); }
        }

        internal static string FieldCrewExtensionDescription {
            get { return ResourceManager.GetString("FieldCrewExtensionDescription", resourceCulture); }
        }

        internal static string FieldCrewExtensionDisplayname {
            get { return ResourceManager.GetString("FieldCrewExtensionDisplayname", resourceCulture); }
        }

        internal static string Field_Length_Detail {
            get { return ResourceManager.GetString("Field_Length_Detail", resourceCulture); }
        }

        internal static string Field_Length_Message {
            get { return ResourceManager.GetString("Field_Length_Message", resourceCulture); }
        }

        internal static string FieldsTabProperties_DisplayName {
            get { return ResourceManager.GetString("FieldsTabProperties_DisplayName", resourceCulture); }
        }

        internal static string Fields_Caption_Missing_Message {
            get { return ResourceManager.GetString("Fields_Caption_Missing_Message", resourceCulture); }
        }

        internal static string Fields_EditCaption_Missing_Detail {
            get { return ResourceManager.GetString("Fields_EditCaption_Missing_Detail", resourceCulture); }
        }

        internal static string Fields_ViewCaption_Missing_Detail {
            get { return ResourceManager.GetString("Fields_ViewCaption_Missing_Detail", resourceCulture); }
        }

        internal static string Fileds_Required_Detail {
            get { return ResourceManager.GetString("Fileds_Required_Detail", resourceCulture); }
        }

        internal static string Fileds_Required_Message {
            get { return ResourceManager.GetString("Fileds_Required_Message", resourceCulture); }
        }

        internal static string Folder_Caption {
            get { return ResourceManager.GetString("Folder_Caption", resourceCulture); }
        }

        internal static string EditableTabProperties_DisplayName {
            get { return ResourceManager.GetString("EditableTabProperties_DisplayName", resourceCulture); }
        }

        internal static string GeneralTabProperties_DisplayName {
            get { return ResourceManager.GetString("GeneralTabProperties_DisplayName", resourceCulture); }
        }

        internal static string GnssReceiverTime {
            get { return ResourceManager.GetString("GnssReceiverTime", resourceCulture); }
        }

        internal static string GpsTabProperties_DisplayName {
            get { return ResourceManager.GetString("GpsTabProperties_DisplayName", resourceCulture); }
        }

        internal static string IdentityFeatureSourceDescription {
            get { return ResourceManager.GetString("IdentityFeatureSourceDescription", resourceCulture); }
        }

        internal static string IdentityFeatureSourceName {
            get { return ResourceManager.GetString("IdentityFeatureSourceName", resourceCulture); }
        }

        internal static string IdentityLayer_Duplicate_Detail {
            get { return ResourceManager.GetString("IdentityLayer_Duplicate_Detail", resourceCulture); }
        }

        internal static string IdentityLayer_Duplicate_Message {
            get { return ResourceManager.GetString("IdentityLayer_Duplicate_Message", resourceCulture); }
        }

        internal static string IdentityLayer_Required_Collect_Detail {
            get { return ResourceManager.GetString("IdentityLayer_Required_Collect_Detail", resourceCulture); }
        }

        internal static string IdentityLayer_Required_Logging_Detail {
            get { return ResourceManager.GetString("IdentityLayer_Required_Logging_Detail", resourceCulture); }
        }

        internal static string IdentityLayer_Required_Message {
            get { return ResourceManager.GetString("IdentityLayer_Required_Message", resourceCulture); }
        }

        internal static string IdentityTanProperties_Description {
            get { return ResourceManager.GetString("IdentityTanProperties_Description", resourceCulture); }
        }

        internal static string IdentityTanProperties_DisplayName {
            get { return ResourceManager.GetString("IdentityTanProperties_DisplayName", resourceCulture); }
        }

        internal static string Identity_Fields_Required_Detail {
            get { return ResourceManager.GetString("Identity_Fields_Required_Detail", resourceCulture); }
        }

        internal static string Identity_Fields_Required_Message {
            get { return ResourceManager.GetString("Identity_Fields_Required_Message", resourceCulture); }
        }

        internal static string Identity_UserIDDuplicate_Detail {
            get { return ResourceManager.GetString("Identity_UserIDDuplicate_Detail", resourceCulture); }
        }

        internal static string Identity_UserIDDuplicate_Message {
            get { return ResourceManager.GetString("Identity_UserIDDuplicate_Message", resourceCulture); }
        }

        internal static string Identity_UserIDRequired_Detail {
            get { return ResourceManager.GetString("Identity_UserIDRequired_Detail", resourceCulture); }
        }

        internal static string Identity_UserIDRequired_Message {
            get { return ResourceManager.GetString("Identity_UserIDRequired_Message", resourceCulture); }
        }

        internal static string Identity_UserNameDuplicate_Detail {
            get { return ResourceManager.GetString("Identity_UserNameDuplicate_Detail", resourceCulture); }
        }

        internal static string Identity_UserNameDuplicate_Message {
            get { return ResourceManager.GetString("Identity_UserNameDuplicate_Message", resourceCulture); }
        }

        internal static string Identity_UserNameRequired_Detail {
            get { return ResourceManager.GetString("Identity_UserNameRequired_Detail", resourceCulture); }
        }

        internal static string Identity_UserNameRequired_Message {
            get { return ResourceManager.GetString("Identity_UserNameRequired_Message", resourceCulture); }
        }

        internal static string InvalidSpatialReference_Message {
            get { return ResourceManager.GetString("InvalidSpatialReference_Message", resourceCulture); }
        }

        internal static string InvalidUrl {
            get { return ResourceManager.GetString("InvalidUrl", resourceCulture); }
        }

        internal static string Invalid_ResourceType {
            get { return ResourceManager.GetString("Invalid_ResourceType", resourceCulture); }
        }

        internal static string Latitude {
            get { return ResourceManager.GetString("Latitude", resourceCulture); }
        }

        internal static string Layer_Extent_Outside {
            get { return ResourceManager.GetString("Layer_Extent_Outside", resourceCulture); }
        }

        internal static string Layer_Failed {
            get { return ResourceManager.GetString("Layer_Failed", resourceCulture); }
        }

        internal static string LogginLayer_Duplicate_Detail {
            get { return ResourceManager.GetString("LogginLayer_Duplicate_Detail", resourceCulture); }
        }

        internal static string LogginLayer_Duplicate_Message {
            get { return ResourceManager.GetString("LogginLayer_Duplicate_Message", resourceCulture); }
        }

        internal static string LoggingFeatureSourceDescription {
            get { return ResourceManager.GetString("LoggingFeatureSourceDescription", resourceCulture); }
        }

        internal static string LoggingFeatureSourceName {
            get { return ResourceManager.GetString("LoggingFeatureSourceName", resourceCulture); }
        }

        internal static string LoggingTabProperties_DisplayName {
            get { return ResourceManager.GetString("LoggingTabProperties_DisplayName", resourceCulture); }
        }

        internal static string LoggingTab_Synchronization {
            get { return ResourceManager.GetString("LoggingTab_Synchronization", resourceCulture); }
        }

        internal static string LoggingTab_Uploading {
            get { return ResourceManager.GetString("LoggingTab_Uploading", resourceCulture); }
        }

        internal static string Logging_DatetTime_Required_Detail {
            get { return ResourceManager.GetString("Logging_DatetTime_Required_Detail", resourceCulture); }
        }

        internal static string Logging_DatetTime_Required_Message {
            get { return ResourceManager.GetString("Logging_DatetTime_Required_Message", resourceCulture); }
        }

        internal static string Logging_Fields_Required_Detail {
            get { return ResourceManager.GetString("Logging_Fields_Required_Detail", resourceCulture); }
        }

        internal static string Logging_Fields_Required_Message {
            get { return ResourceManager.GetString("Logging_Fields_Required_Message", resourceCulture); }
        }

        internal static string Logging_MachineName_Required_Detail {
            get { return ResourceManager.GetString("Logging_MachineName_Required_Detail", resourceCulture); }
        }

        internal static string Logging_MachineName_Required_Message {
            get { return ResourceManager.GetString("Logging_MachineName_Required_Message", resourceCulture); }
        }

        internal static string Longitude {
            get { return ResourceManager.GetString("Longitude", resourceCulture); }
        }

        internal static string MachineName {
            get { return ResourceManager.GetString("MachineName", resourceCulture); }
        }

        internal static string MachineTime {
            get { return ResourceManager.GetString("MachineTime", resourceCulture); }
        }

        internal static string MapControl_DisplayName {
            get { return ResourceManager.GetString("MapControl_DisplayName", resourceCulture); }
        }

        internal static string MapDataSource_NameRequired {
            get { return ResourceManager.GetString("MapDataSource_NameRequired", resourceCulture); }
        }

        internal static string MapDataSource_ResourcePathrequired {
            get { return ResourceManager.GetString("MapDataSource_ResourcePathrequired", resourceCulture); }
        }

        internal static string MapLayerExists {
            get { return ResourceManager.GetString("MapLayerExists", resourceCulture); }
        }

        internal static string MapLayerModel_NameRequired {
            get { return ResourceManager.GetString("MapLayerModel_NameRequired", resourceCulture); }
        }

        internal static string MapLayerModel_ResourcePathrequired {
            get { return ResourceManager.GetString("MapLayerModel_ResourcePathrequired", resourceCulture); }
        }

        internal static string MenuItem_Disable_Duplicate {
            get { return ResourceManager.GetString("MenuItem_Disable_Duplicate", resourceCulture); }
        }

        internal static string MenuItem_Project {
            get { return ResourceManager.GetString("MenuItem_Project", resourceCulture); }
        }

        internal static string MenuItem_RemoveLayer {
            get { return ResourceManager.GetString("MenuItem_RemoveLayer", resourceCulture); }
        }

        internal static string MenuItem_Rename_Duplicates {
            get { return ResourceManager.GetString("MenuItem_Rename_Duplicates", resourceCulture); }
        }

        internal static string MenuItem_Reset_AutoFill {
            get { return ResourceManager.GetString("MenuItem_Reset_AutoFill", resourceCulture); }
        }

        internal static string MenuItem_SetCredential {
            get { return ResourceManager.GetString("MenuItem_SetCredential", resourceCulture); }
        }

        internal static string MenuItem_SetFieldCaption {
            get { return ResourceManager.GetString("MenuItem_SetFieldCaption", resourceCulture); }
        }

        internal static string MenuItem_SetFieldsToCollectable {
            get { return ResourceManager.GetString("MenuItem_SetFieldsToCollectable", resourceCulture); }
        }

        internal static string MenuItem_SetFullExtent {
            get { return ResourceManager.GetString("MenuItem_SetFullExtent", resourceCulture); }
        }

        internal static string MenuItem_SetPath {
            get { return ResourceManager.GetString("MenuItem_SetPath", resourceCulture); }
        }

        internal static string MenuItem_SetToken {
            get { return ResourceManager.GetString("MenuItem_SetToken", resourceCulture); }
        }

        internal static string MobileCacheDataSource_CheckumError {
            get { return ResourceManager.GetString("MobileCacheDataSource_CheckumError", resourceCulture); }
        }

        internal static string MobileCacheDataSource_MobileServiceInfoRequired {
            get { return ResourceManager.GetString("MobileCacheDataSource_MobileServiceInfoRequired", resourceCulture); }
        }

        internal static string NetworkCredentialRequired {
            get { return ResourceManager.GetString("NetworkCredentialRequired", resourceCulture); }
        }

        internal static string None {
            get { return ResourceManager.GetString("None", resourceCulture); }
        }

        internal static string OpenCaption {
            get { return ResourceManager.GetString("OpenCaption", resourceCulture); }
        }

        internal static string PDOP {
            get { return ResourceManager.GetString("PDOP", resourceCulture); }
        }

        internal static string PreCache_Error {
            get { return ResourceManager.GetString("PreCache_Error", resourceCulture); }
        }

        internal static string ProjectDocument_NameRequired {
            get { return ResourceManager.GetString("ProjectDocument_NameRequired", resourceCulture); }
        }

        internal static string ProjectExtent_NotSet_Detail {
            get { return ResourceManager.GetString("ProjectExtent_NotSet_Detail", resourceCulture); }
        }

        internal static string ProjectExtent_NotSet_Message {
            get { return ResourceManager.GetString("ProjectExtent_NotSet_Message", resourceCulture); }
        }

        internal static string ProjectExtent_Outside_Detail {
            get { return ResourceManager.GetString("ProjectExtent_Outside_Detail", resourceCulture); }
        }

        internal static string ProjectExtent_Outside_Message {
            get { return ResourceManager.GetString("ProjectExtent_Outside_Message", resourceCulture); }
        }

        internal static string ProjectExtent_PartiallyOutside_Detail {
            get { return ResourceManager.GetString("ProjectExtent_PartiallyOutside_Detail", resourceCulture); }
        }

        internal static string ProjectExtent_PartiallyOutside_Message {
            get { return ResourceManager.GetString("ProjectExtent_PartiallyOutside_Message", resourceCulture); }
        }

        internal static string ProjectProperties_FileNotFound {
            get { return ResourceManager.GetString("ProjectProperties_FileNotFound", resourceCulture); }
        }

        internal static string ReadOnlyFeatureSourceDescription {
            get { return ResourceManager.GetString("ReadOnlyFeatureSourceDescription", resourceCulture); }
        }

        internal static string ReadOnlyFeatureSourceName {
            get { return ResourceManager.GetString("ReadOnlyFeatureSourceName", resourceCulture); }
        }

        internal static string SaveError {
            get { return ResourceManager.GetString("SaveError", resourceCulture); }
        }

        internal static string SaveErrorCaption {
            get { return ResourceManager.GetString("SaveErrorCaption", resourceCulture); }
        }

        internal static string Serach_DuplicateName_Detail {
            get { return ResourceManager.GetString("Serach_DuplicateName_Detail", resourceCulture); }
        }

        internal static string Serach_DuplicateName_Message {
            get { return ResourceManager.GetString("Serach_DuplicateName_Message", resourceCulture); }
        }

        internal static string SignInExtension_DisplayName {
            get { return ResourceManager.GetString("SignInExtension_DisplayName", resourceCulture); }
        }

        internal static string Speed {
            get { return ResourceManager.GetString("Speed", resourceCulture); }
        }

        internal static string StreetMapDataSource_StreetMapLayerInforequired {
            get { return ResourceManager.GetString("StreetMapDataSource_StreetMapLayerInforequired", resourceCulture); }
        }

        internal static string Street_Map {
            get { return ResourceManager.GetString("Street_Map", resourceCulture); }
        }

        internal static string Synchronize_TimeUnitHour {
            get { return ResourceManager.GetString("Synchronize_TimeUnitHour", resourceCulture); }
        }

        internal static string Synchronize_TimeUnitHours {
            get { return ResourceManager.GetString("Synchronize_TimeUnitHours", resourceCulture); }
        }

        internal static string Synchronize_TimeUnitMinute {
            get { return ResourceManager.GetString("Synchronize_TimeUnitMinute", resourceCulture); }
        }

        internal static string Synchronize_TimeUnitMinutes {
            get { return ResourceManager.GetString("Synchronize_TimeUnitMinutes", resourceCulture); }
        }

        internal static string TileCacheDataSource_TileCacheMapLayerInforequired {
            get { return ResourceManager.GetString("TileCacheDataSource_TileCacheMapLayerInforequired", resourceCulture); }
        }

        internal static string TileServiceDataSource_TileServiceMapLayerInforequired {
            get { return ResourceManager.GetString("TileServiceDataSource_TileServiceMapLayerInforequired", resourceCulture); }
        }

        internal static string Tile_Cache {
            get { return ResourceManager.GetString("Tile_Cache", resourceCulture); }
        }

        internal static string Tile_Package {
            get { return ResourceManager.GetString("Tile_Package", resourceCulture); }
        }

        internal static string TokenCredentialRequired {
            get { return ResourceManager.GetString("TokenCredentialRequired", resourceCulture); }
        }

        internal static string TrackingFeatureSourceDescription {
            get { return ResourceManager.GetString("TrackingFeatureSourceDescription", resourceCulture); }
        }

        internal static string TrackingFeatureSourceName {
            get { return ResourceManager.GetString("TrackingFeatureSourceName", resourceCulture); }
        }

        internal static string TrackingLayer_Duplicate_Detail {
            get { return ResourceManager.GetString("TrackingLayer_Duplicate_Detail", resourceCulture); }
        }

        internal static string TrackingLayer_Duplicate_Message {
            get { return ResourceManager.GetString("TrackingLayer_Duplicate_Message", resourceCulture); }
        }

        internal static string Untitled_Caption {
            get { return ResourceManager.GetString("Untitled_Caption", resourceCulture); }
        }

        internal static string UserIdentity {
            get { return ResourceManager.GetString("UserIdentity", resourceCulture); }
        }

        internal static string VisibleTabProperties_DisplayName {
            get { return ResourceManager.GetString("VisibleTabProperties_DisplayName", resourceCulture); }
        }

        internal static string WebResponseError {
            get { return ResourceManager.GetString("WebResponseError", resourceCulture); }
        }
    }
}
