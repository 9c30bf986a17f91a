/*
 * Lists the keys of the localized strings, one member per string, with the prefix before the
 * underscore naming the area that uses it. The resources are looked up by the member's name, so
 * renaming a member changes which string it finds. The explicit values run from 0 to 21 in the
 * alphabetical order of the names.
 */
namespace Esri.ArcGISRuntime.Properties
{
    /// <summary>
    /// Keys of the localized strings; each name is looked up as is in the string resources.
    /// </summary>
    internal enum ResourceKeys
    {
        ArcGISRuntime_NativeLoadError = 0,
        ArcGISRuntime_TempPath_InvalidChange = 1,
        DelegateCommand_CannotExecute = 2,
        Editor_InvalidOperationNoEditingAllowed = 3,
        Generic_GeometryTypeNotSupported = 4,
        Generic_NumberCannotBeNan = 5,
        Generic_RequiredParameterIsNullOrEmpty = 6,
        Geolocator_GetPositionTimeout = 7,
        Geolocator_GreaterThanEqualToZero = 8,
        Geolocator_LocationServicesUnavailable = 9,
        Geolocator_MovementThresholdReportIntervalBothZero = 10,
        Geolocator_NullApplicationContext = 11,
        Portal_NoGroupDriveContent = 12,
        Renderer_GetSymbolNotSupportedForType0 = 13,
        Resources_Language = 14,
        Security_CannotRefreshToken = 15,
        Security_CrossDomainTokenUrl = 16,
        Security_NoAuthRedirectUri = 17,
        Security_NoOAuthAuthorizeComponent = 18,
        Security_NoOAuthClientId = 19,
        Security_NoTokenServiceUrl = 20,
        Symbol_JsonSerializationNotSupported = 21
    }
}
