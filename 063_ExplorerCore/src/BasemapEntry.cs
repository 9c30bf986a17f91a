/*
 * Value type grouping a basemap's file, category and name strings.
 */
namespace ExplorerCore
{
    struct BasemapEntry
    {
        public string File;
        public string Category;
        public string Name;
    }
}
