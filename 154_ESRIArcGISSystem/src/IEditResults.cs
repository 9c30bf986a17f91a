// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Read-only collection of IEditResult items.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3ABCAA31-E146-4452-ADF8-8B6197470DC5"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEditResults
    {
        /// <summary>
        /// Count has no setter, so the collection cannot be resized through this interface.
        /// </summary>
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Returns one IEditResult by index as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEditResult get_Element([In] int Index);
    }
}
