/*
 * Geodatabase dataset kinds; Unknown is -1 and zero is TransportationNetworkDataset.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreGeodatabaseDatasetType
{
    Unknown = -1,
    TransportationNetworkDataset = 0,
}
