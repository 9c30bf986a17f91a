/*
 * Declares an IUnknown-based COM interface, derived from IProductComponent, with table operations
 * on a production workspace plus lifecycle calls. CreateTables, UpgradeTables and RemoveTables
 * each take the workspace and an IGPMessages object, and create and upgrade also take a
 * configuration keyword string. Initialize receives the product environment, Refresh takes one
 * bool, and the remaining lifecycle calls take no arguments.
 */
namespace ESRI.Production.Engine
{
    using ESRI.ArcGIS.Geodatabase;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FNonExtensible marks the interface as closed to members added at run time. FOleAutomation
    /// restricts it to automation-compatible types.
    /// </summary>
    [Guid("8D77F513-A875-42F2-8B13-61B260E072BC"), ComImport, TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICDBManager : IProductComponent
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reinitialize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh([In] bool bRecycle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Cancel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Store();

        /// <summary>
        /// ID, LastMod, Name and SolutionName return BSTRs that are marshaled to managed strings.
        /// Only Version returns a tagCDBVersionData value.
        /// </summary>
        [DispId(0x60010000)]
        string ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// IsEditable and Version are the only properties that are not strings, and every property
        /// on this interface is read-only.
        /// </summary>
        [DispId(0x60020001)]
        bool IsEditable { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x60020000)]
        string LastMod { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x60010002)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x6001000C)]
        string SolutionName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x60010001)]
        tagCDBVersionData Version { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
