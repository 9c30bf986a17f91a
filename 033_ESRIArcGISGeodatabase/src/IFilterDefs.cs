/*
 * Declares a COM interface for editing an ordered collection of IFilterDef entries. Entries are
 * removed by index or all at once, and added either with no position or at a given index.
 */
namespace ESRI.ArcGIS.Geodatabase {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [Guid("0FA04C6D-25BD-4FEE-B9E7-1146219B102D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport()]
    public interface IFilterDefs {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();
        
        /// <summary>
        /// Takes no index, unlike Insert, which places the entry at the position given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In()] [MarshalAs(UnmanagedType.Interface)] IFilterDef filterDef);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Insert([In()] int Index, [In()] [MarshalAs(UnmanagedType.Interface)] IFilterDef filterDef);
    }
}
