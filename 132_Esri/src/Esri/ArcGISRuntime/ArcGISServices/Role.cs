/*
 * Defines two roles, Origin at zero and Destination at one, so a default-initialized value is
 * Origin.
 */
namespace Esri.ArcGISRuntime.ArcGISServices
{
    public enum Role
    {
        Origin = 0,
        Destination = 1,
    }
}
