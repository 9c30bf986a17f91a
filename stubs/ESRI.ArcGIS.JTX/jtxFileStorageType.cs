// Stands in for the workflow manager's attachment storage types (not served).
namespace ESRI.ArcGIS.JTX
{
    public enum jtxFileStorageType
    {
        jtxStoreInDB = 0,
        jtxFileStorageTypeBLOB = 0,
        jtxFileStorageTypeRelativePath = 1,
        jtxStoreAsLink = 2
    }
}
