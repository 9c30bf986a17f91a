// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    /// <summary>
    /// Declares one call that returns an E2Feature. Being IUnknown-based, it takes the first slot
    /// after IUnknown's three.
    /// </summary>
    [ComImport]
    [Guid("396D6D1B-B224-495E-8E03-027AB0487D40")]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IE2FeatureCursor
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        E2Feature NextFeature();
    }
}
