// Written from its callers; the numbers of the members 060 also declares are taken from there.
namespace ESRI.ArcGIS.esriSystem
{
    public enum esriLicenseProductCode
    {
        esriLicenseProductCodeEngine = 10,
        esriLicenseProductCodeEngineGeoDB = 20,
        esriLicenseProductCodeArcServer = 30,
        esriLicenseProductCodeBasic = 40,
        esriLicenseProductCodeStandard = 50,
        esriLicenseProductCodeAdvanced = 60,
        esriLicenseProductCodeArcEditor = 70,
        esriLicenseProductCodeArcInfo = 80,
    }
}
