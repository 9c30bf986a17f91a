/*
 * Declares the setter half of the per-table filter settings read through
 * IReplicaFilterDescription. Each SpecialName set_ method takes the table index first and the new
 * value second.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [Guid("50BEFD5A-3978-470F-B6DB-15916162C15C")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IReplicaFilterDescriptionEdit
    {
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_TableUsesSelection([param: In] int Index, [param: In] bool A_2);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_TableUsesDefQuery([param: In] int Index, [param: In] bool A_2);
        /// <summary>
        /// The selection set is passed as a COM interface pointer and the query string as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_TableSelection([param: In] int Index, [param: In, MarshalAs(UnmanagedType.Interface)] ISelectionSet A_2);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_TableDefQuery([In] int Index, [param: In, MarshalAs(UnmanagedType.BStr)] string A_2);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_RowsType([In] int Index, [param: In] esriRowsType A_2);
    }
}
