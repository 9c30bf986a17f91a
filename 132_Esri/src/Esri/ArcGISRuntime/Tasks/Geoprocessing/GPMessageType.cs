/*
 * Lists message kinds; Informative is the zero default and Abort is four.
 */
namespace Esri.ArcGISRuntime.Tasks.Geoprocessing
{
    public enum GPMessageType
    {
        Informative,
        Warning,
        Error,
        Empty,
        Abort
    }
}
