/*
 * Declares a COM vtable interface over a set of snap agents. SnapPoint takes one point and returns
 * a bool, and the other methods clear all agents, remove one by integer index, or add one.
 */
namespace ESRI.ArcGIS.Controls
{
    using ESRI.ArcGIS.Geometry;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FAD24A05-B217-4058-B3E2-6B306DF64F68"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEngineSnapEnvironment
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SnapPoint([In, MarshalAs(UnmanagedType.Interface)] IPoint point);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ClearSnapAgents();
        /// <summary>
        /// The index is passed as a 32-bit int with no managed range check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveSnapAgent([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddSnapAgent([In, MarshalAs(UnmanagedType.Interface)] IEngineSnapAgent SnapAgent);
    }
}
