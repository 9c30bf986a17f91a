/*
 * Lists local server states; Stopped is zero, so a fresh value reads Stopped.
 */
namespace Esri.ArcGISRuntime.LocalServices
{
    public enum LocalServerStatus
    {
        Stopped,
        Starting,
        Running,
        Errored,
        Stopping,
    }
}
