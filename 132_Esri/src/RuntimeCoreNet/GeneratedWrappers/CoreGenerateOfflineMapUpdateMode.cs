/*
 * Offline map update modes; SyncWithFeatureServices is 0 and so the default.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreGenerateOfflineMapUpdateMode
{
    SyncWithFeatureServices = 0,
    NoUpdates = 1,
}
