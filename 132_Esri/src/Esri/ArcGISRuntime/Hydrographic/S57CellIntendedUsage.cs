/*
 * Numbers a cell's intended usage from Overview at one up to Berthing at six.
 */
namespace Esri.ArcGISRuntime.Hydrographic
{
    public enum S57CellIntendedUsage
    {
        Overview = 1,
        General,
        Coastal,
        Approach,
        Harbor,
        Berthing
    }
}
