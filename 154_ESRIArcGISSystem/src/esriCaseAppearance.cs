// Written from its callers.
namespace ESRI.ArcGIS.esriSystem
{
    public enum esriCaseAppearance
    {
        esriCaseAppearanceUnchanged = 0
    }
}
