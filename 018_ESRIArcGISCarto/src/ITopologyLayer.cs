// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Carto
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// A layer that draws a geodatabase topology; its topology can be replaced (e.g. by the same topology opened
    /// in another version).
    /// </summary>
    [ComImport()]
    [Guid("363e32b3-4b98-4455-8b68-ee291d0c3de3")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITopologyLayer
    {
        ESRI.ArcGIS.Geodatabase.ITopology Topology
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
    }
}
