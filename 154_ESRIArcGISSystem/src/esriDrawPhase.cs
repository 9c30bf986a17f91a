// Written from its callers.
namespace ESRI.ArcGIS.esriSystem
{
    public enum esriDrawPhase
    {
        esriDPGeography = 1,
    }
}
