/*
 * Units for displayed depths, numbered one to three; zero is no member.
 */
namespace Esri.ArcGISRuntime.Layers
{
    public enum S52DisplayDepthUnits
    {
        Meters = 1,
        Feet = 2,
        Fathoms = 3
    }
}
