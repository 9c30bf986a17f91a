/*
 * Declares the COM interface that reports a class's topology settings: the owning ITopology,
 * whether it is in a topology, and its weight, XY rank, Z rank and validate-notification flag.
 * Every member is a get-only property, so nothing can be changed through this interface;
 * ITopology.AddClass takes the same four settings as arguments.
 */
namespace ESRI.ArcGIS.Geodatabase
{

    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("FB93B289-790E-42B6-9DD3-8F0C0728DA9F")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface ITopologyClass
    {
        /// <summary>
        /// Returns the owning topology as an interface pointer; the native object decides what
        /// comes back when IsInTopology is false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678272)]
        ESRI.ArcGIS.Geodatabase.ITopology Topology
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1610678273)]
        bool IsInTopology
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Weight is a double while both ranks are ints, the same types AddClass takes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678274)]
        double Weight
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1610678275)]
        int XYRank
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1610678276)]
        int ZRank
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1610678277)]
        bool EventNotificationOnValidate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }

}
