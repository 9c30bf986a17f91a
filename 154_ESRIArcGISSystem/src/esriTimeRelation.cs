// Written from its callers; the member as the map library's enum of this name has it.
namespace ESRI.ArcGIS.esriSystem
{
    public enum esriTimeRelation
    {
        esriTimeRelationOverlaps = 0,
    }
}
