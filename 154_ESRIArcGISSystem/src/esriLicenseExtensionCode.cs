// Written from its callers.
namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Some members differ only in letter case or by abbreviation, such as DataReViewer and
    /// DataReviewer, yet each has its own number, so they are not aliases of one another.
    /// </summary>
    public enum esriLicenseExtensionCode
    {
        esriLicenseExtensionCodeDataInteropPro = 0,
        esriLicenseExtensionCodeDataReViewer = 1,
        esriLicenseExtensionCodeDataReviewer = 2,
        esriLicenseExtensionCodeDataReviewerServer = 3,
        esriLicenseExtensionCodeProd = 4,
        esriLicenseExtensionCodeProduction = 5,
        esriLicenseExtensionCodeProductionMapping = 6,
    }
}
