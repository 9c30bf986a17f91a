/*
 * Declares a second COM filter over TIN elements, with the same CanPass and DataElementsOnly
 * members as ITinTriangleFilter. Only the IID differs, so casting between the two goes through
 * QueryInterface on the native object and can fail even when the other cast succeeds.
 */
namespace ESRI.ArcGIS.Geodatabase
{

    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("4EEE3277-FA94-11D2-AE10-000000000000")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface ITinValueFilter : ESRI.ArcGIS.Geodatabase.ITinFilter
    {
        /// <summary>
        /// Same shape as ITinTriangleFilter.CanPass: one ITinElement in, a bool out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CanPass([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITinElement pElement);

        /// <summary>
        /// Uses the same DispId as ITinTriangleFilter's property; DispIds only need to be unique
        /// within one interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678273)]
        bool DataElementsOnly
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }

}
