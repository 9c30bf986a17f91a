/*
 * Chooses between enumerating all layers or only leaves; All is the default.
 */
namespace Esri.ArcGISRuntime.Internal
{
    internal enum LayerEnumerationType
    {
        All,
        Leaves,
    }
}
