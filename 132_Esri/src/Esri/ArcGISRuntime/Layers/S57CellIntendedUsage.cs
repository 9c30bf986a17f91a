/*
 * Intended usage of a cell, numbered 1 (Overview) through 6 (Berthing).
 */
namespace Esri.ArcGISRuntime.Layers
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
