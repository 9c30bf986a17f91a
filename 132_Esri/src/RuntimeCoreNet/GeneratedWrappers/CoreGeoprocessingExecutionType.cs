/*
 * Geoprocessing execution kinds; Unknown is -1, so zero means AsynchronousSubmit.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreGeoprocessingExecutionType
{
    Unknown = -1,
    AsynchronousSubmit = 0,
    SynchronousExecute = 1,
}
