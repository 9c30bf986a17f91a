/*
 * Depth shade counts, numbered from one, so zero is no member.
 */
namespace Esri.ArcGISRuntime.Layers
{
    public enum S52DepthShades
    {
        Two = 1,
        Four = 2
    }
}
