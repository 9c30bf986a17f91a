/*
 * Tells how a network attribute is used, such as for cost or restriction; Default is zero.
 */
namespace Esri.ArcGISRuntime.ArcGISServices
{
    public enum NetworkAttributeUsageType
    {
        Default = 0,
        Cost = 1,
        Descriptor = 2,
        Restriction = 3,
        Hierarchy = 4,
    }
}
