// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Public.Engine
{
    /// <summary>
    /// COM interop does not place a base interface's methods in this vtable. Every slot here,
    /// whether inherited or new, must appear in native order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4CF31389-4481-45D9-B908-89656E327026"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevResultEnum2 : IRevResultEnum
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRevResult Next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Append([In] [MarshalAs(UnmanagedType.Interface)] IRevResult ipResult);
        /// <summary>
        /// Declared as a method rather than an indexed property, so callers write get_Result(i).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRevResult get_Result([In] int index);
        IPropertySet RevCheckRunInfos { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
