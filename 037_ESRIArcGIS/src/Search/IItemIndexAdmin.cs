// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Search
{
    /// <summary>
    /// A COM interface for adding another index directory and comparing against one; Compare
    /// returns its result as a string array.
    /// </summary>
    [ComImport]
    [Guid("F6137C7A-E488-44ED-9B58-E96D696442A3")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IItemIndexAdmin
    {
        /// <summary>
        /// dedup is forwarded as given.
        /// </summary>
        void AddIndex(string indexDirectory, bool dedup);
        IStringArray Compare(string indexDirectory);
    }
}
