/*
 * Sets how duplicate labels are handled, from keeping all of them to removing them across layers.
 */
namespace Esri.ArcGISRuntime.Layers
{
    public enum DuplicateLabels
    {
        PreserveDuplicates,

        RemoveWithinLabelClass,

        RemoveByGeometryTypeFromAllLayers,

        RemoveAllDuplicatesFromAllLayers,
    }
}
