// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Search
{
    /// <summary>
    /// A COM interface for adding, updating, deleting, checking and counting item entries in an
    /// index placed by IndexFolder and IndexName. Slots follow declaration order, and each property
    /// adds its getter and then its setter.
    /// </summary>
    [ComImport]
    [Guid("28DF392A-B416-42A4-A67B-512E34023C8A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IItemIndex
    {
        void AddItemInfo(IItemInfo pItemInfo);
        void DeleteItemInfos(string catalogPath);
        void DeleteItemInfo(string catalogPath);
        void UpdateItemInfo(IItemInfo pItemInfo);
        /// <summary>
        /// Declared as a get_ method rather than an indexed property, so callers invoke it with the
        /// catalog path.
        /// </summary>
        bool get_ItemInfoExists(string catalogPath);
        int ItemInfoCount { get; }
        /// <summary>
        /// Both flags are passed to the index as given.
        /// </summary>
        void StartIndexing(bool replaceIndex, bool replaceItems);
        void EndIndexing();
        string IndexFolder { get; set; }
        string IndexName { get; set; }
    }
}
