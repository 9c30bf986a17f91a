// Written from its callers.
namespace ESRI.ArcGIS.Carto
{
    public enum esriCadastralParcelType
    {
    }
}
