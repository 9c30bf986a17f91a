// Written from its callers.
namespace ESRI.Production.Desktop
{
    /// <summary>
    /// What kind of data source a generic data-source info (IGenericInfo) stands for.
    /// </summary>
    public enum enumDataSourceType
    {
        enumDSTypeUnknown = 0,
        enumDSTypeFile = 1,
        enumDSTypeWorkspace = 2,
        enumDataSourceDatasetName = 3,
        enumDataSourceWorkspacePath = 4,
        DataSourceTypeLayer = 5,
        enumPLTSDataSourceTypeTables = 6,
        esriDST_Dataset = enumDataSourceDatasetName,
        esriDST_Folder = enumDataSourceWorkspacePath
    }
}
