/*
 * Location status values; NotLocated is zero, the default for an unset value.
 */
namespace Esri.ArcGISRuntime.Tasks.NetworkAnalyst
{
    public enum LocationStatus
    {
        NotLocated,
        AtClosest,
        AtClosestNotRestricted,
        AtClosestWithBearing,
        AtClosestNotRestrictedWithBearing
    }
}
