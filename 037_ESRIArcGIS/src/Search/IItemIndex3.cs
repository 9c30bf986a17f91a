// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Search
{
    /// <summary>
    /// A COM interface with a prefix check and a UseStaging flag. Slots follow declaration order,
    /// with the flag's getter before its setter.
    /// </summary>
    [ComImport]
    [Guid("5CF36226-5DC8-4478-9AB6-3BF818BBABD5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IItemIndex3
    {
        bool get_PrefixExists(string prefix);
        bool UseStaging { get; set; }
    }
}
