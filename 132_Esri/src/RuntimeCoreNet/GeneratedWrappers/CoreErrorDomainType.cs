/*
 * Error domains; Unknown is -1, so a default zero reads as ArcGISRuntime.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal enum CoreErrorDomainType
    {
        Unknown = -1,
        ArcGISRuntime = 0,
        ArcGISServer = 1,
    }
}
