// Moved from part 100, whose file also holds types of other libraries.
namespace ESRI.ArcGIS.Carto
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.Geodatabase;

    /// <summary>
    /// The value 0x100 is TypeLibTypeFlags.FOleAutomation, the same flag the other interfaces here
    /// write by name.
    /// </summary>
    [TypeLibType((short)0x100)]
    [Guid("3C2ACEAA-E3DC-11D3-A096-00C04F6BC626")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IStandaloneTableCollection {
        /// <summary>
        /// Without PreserveSig, a failing HRESULT from adding or removing surfaces as a managed
        /// exception instead of a return code.
        /// </summary>
        void AddStandaloneTable([In] [MarshalAs(UnmanagedType.Interface)] IStandaloneTable Table);
        void RemoveStandaloneTable([In] [MarshalAs(UnmanagedType.Interface)] IStandaloneTable Table);
        /// <summary>
        /// Sits between the remove method and the count getter in vtable order, so it cannot be
        /// moved without shifting both.
        /// </summary>
        void RemoveAllStandaloneTables();
        int StandaloneTableCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Declared as a plain method rather than an indexed property, so callers call
        /// get_StandaloneTable(i) directly. It occupies the slot right after the count getter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStandaloneTable get_StandaloneTable([System.Runtime.InteropServices.In] int Index);
    }
}
