/*
 * Names two kinds of dynamic entity data source, numbered 0 and 1.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal enum CoreDynamicEntityDataSourceType
    {
        ArcGISStreamService = 0,
        DynamicEntityDataSource = 1,
    }
}
