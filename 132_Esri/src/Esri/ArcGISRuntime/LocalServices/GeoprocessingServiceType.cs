/*
 * Lists geoprocessing service modes: execute, submit a job, or submit with a map server result.
 */
namespace Esri.ArcGISRuntime.LocalServices
{
    public enum GeoprocessingServiceType
    {
        Execute = 0,
        SubmitJob = 1,
        SubmitJobWithMapServerResult = 2
    }
}
