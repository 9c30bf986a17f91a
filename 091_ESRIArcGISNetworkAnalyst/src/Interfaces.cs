/*
 * Declares managed views of COM interfaces so .NET code can read the results of server-side
 * network solves and describe network attributes. Each interface is imported by its fixed GUID and
 * called through an IUnknown-based vtable. The runtime reaches it by casting a COM object, and
 * each getter forwards to the native implementation.
 */
namespace ESRI.ArcGIS.NetworkAnalyst
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Carto;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// QueryInterface asks for this GUID, and getters bind to vtable slots in declaration order, so
    /// reordering or inserting members would send later calls to the wrong slot.
    /// </summary>
    [GuidAttribute("297AEEED-3FFA-4618-8277-C128D93A103D"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INAServerClosestFacilityResults : INAServerSolverResults
    {
        /// <summary>
        /// The returned COM pointer is wrapped as an IMapImage runtime callable wrapper.
        /// </summary>
        [DispId(0x60020000)]
        IMapImage MapImage { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020001)]
        IGPMessages SolveMessages { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
    /// <summary>
    /// It has the same getters and DispIds as the closest-facility results but is a separate COM
    /// type with its own GUID.
    /// </summary>
    [GuidAttribute("C562659F-FCEC-49F1-B643-975CEDB53807"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INAServerLocationAllocationResults : INAServerSolverResults
    {
        [DispId(0x60020000)]
        IMapImage MapImage { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020001)]
        IGPMessages SolveMessages { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// Managed interop leaves base interface members out of a derived interface's vtable, so the
    /// inherited Name is redeclared with new to fill its slot first.
    /// </summary>
    [GuidAttribute("F8977B9D-9C17-4EB9-96A4-A0DBA9556183"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INAServerNetworkAttribute2 : INAServerNetworkAttribute
    {
        // declarations of inherited members -------------------------------
        [DispId(0x60020000)] new string Name {[return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall)] get;}

        // declarations of new members -------------------------------
        [DispId(0x60020001)] esriNetworkAttributeUnits Units {[MethodImpl(MethodImplOptions.InternalCall)] get;}
        [DispId(0x60020002)] esriNetworkAttributeDataType DataType {[MethodImpl(MethodImplOptions.InternalCall)] get;}
        [DispId(0x60020003)] esriNetworkAttributeUsageType UsageType {[MethodImpl(MethodImplOptions.InternalCall)] get;}
        [DispId(0x60020004)] IStringArray ParameterNames { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get;}
    }

}
