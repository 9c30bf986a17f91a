/*
 * Declares a COM filter over TIN elements. CanPass takes any ITinElement and answers with a bool,
 * and DataElementsOnly is a readable and writable flag. The member list matches ITinValueFilter,
 * but the distinct IID makes them separate interfaces to COM.
 */
namespace ESRI.ArcGIS.Geodatabase
{

    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("4EEE3279-FA94-11D2-AE10-000000000000")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface ITinTriangleFilter : ESRI.ArcGIS.Geodatabase.ITinFilter
    {
        /// <summary>
        /// Accepts the base ITinElement type, so an ITinTriangle can be passed directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CanPass([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITinElement pElement);

        /// <summary>
        /// The setter's value is marked In, so it travels one way into the native object.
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
