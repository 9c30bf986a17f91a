/*
 * Numbers the depth units from one: Meters 1, Feet 2, Fathoms 3.
 */
namespace Esri.ArcGISRuntime.Hydrographic
{
    public enum S52DisplayDepthUnits
    {
        Meters = 1,
        Feet,
        Fathoms,
    }
}
