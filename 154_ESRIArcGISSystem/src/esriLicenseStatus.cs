// Written from its callers; the numbers of the members 060 also declares are taken from there.
namespace ESRI.ArcGIS.esriSystem
{
    public enum esriLicenseStatus
    {
        esriLicenseAvailable = 10,
        esriLicenseNotLicensed = 20,
        esriLicenseUnavailable = 30,
        esriLicenseFailure = 40,
        esriLicenseAlreadyInitialized = 50,
        esriLicenseNotInitialized = 60,
        esriLicenseCheckedOut = 70,
        esriLicenseCheckedIn = 80,
    }
}
