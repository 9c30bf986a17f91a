/*
 * Names how a service runs, with Default at zero.
 */
namespace Esri.ArcGISRuntime.ArcGISServices
{
    public enum ExecutionType
    {
        Default = 0,
        Synchronous = 1,
        Asynchronous = 2,
    }
}
