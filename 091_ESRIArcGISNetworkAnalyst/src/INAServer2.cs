/*
 * Declares a COM interface through which managed code reaches a native network-analysis server.
 * The flow the signatures suggest is: list layer names by type, fetch a layer's solver parameters
 * by name, then pass those parameters to Solve to get results. Every call goes straight to the
 * native object, and strings cross the boundary as BSTRs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// The runtime uses this GUID when it queries the native object for this interface, so it must
    /// match the native definition exactly.
    /// </summary>
    [Guid("67020A7D-A382-404A-80D3-0454541444F3")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INAServer2 : INAServer
    {
        /// <summary>
        /// The slot order of COM methods follows their declaration order here, so reordering or
        /// inserting methods breaks every later call. With no MarshalAs, the string array return
        /// uses the default SAFEARRAY marshalling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        string[] GetNALayerNames(
            [In] esriNAServerLayerType layerType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        INAServerNetworkDescription GetNetworkDescription(
            [In, MarshalAs(UnmanagedType.BStr)] string NALayerName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        INAServerSolverParams GetSolverParameters(
            [In, MarshalAs(UnmanagedType.BStr)] string NALayerName);

        /// <summary>
        /// The parameters come from GetSolverParameters or GetSolverParameters2 and may be changed
        /// before being passed in here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        INAServerSolverResults Solve(
            [In, MarshalAs(UnmanagedType.Interface)] INAServerSolverParams NAServerSolverParams);

        /// <summary>
        /// This overload adds a second string argument and a flag, and returns the same parameter
        /// type as GetSolverParameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        INAServerSolverParams GetSolverParameters2(
            [In, MarshalAs(UnmanagedType.BStr)] string NALayerName,
            [In, MarshalAs(UnmanagedType.BStr)] string LayerToken,
            [In] bool PopulateNAClasses);
    }
}
