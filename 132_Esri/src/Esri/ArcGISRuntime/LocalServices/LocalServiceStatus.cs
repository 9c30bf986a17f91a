/*
 * Lists local service states; zero is None, and Stopped comes last at five.
 */
namespace Esri.ArcGISRuntime.LocalServices
{
    public enum LocalServiceStatus
    {
        None = 0,
        Starting = 1,
        Running = 2,
        Errored = 3,
        Stopping = 4,
        Stopped = 5,
    }
}
