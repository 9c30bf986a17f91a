// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// Methods map to native vtable slots in declaration order after the three IUnknown slots, so
    /// adding, removing or reordering members here sends later calls to the wrong native method.
    /// None sets PreserveSig, so a failing HRESULT surfaces as an exception.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6B816EBB-6F04-4946-A0DF-4A7DE7D7CCF3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevWorkspaceDatasetCache
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] void Cache([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] IDatasetName Search([In, MarshalAs(UnmanagedType.BStr)] string bstrUnqualifiedName);
        /// <summary>
        /// Takes the same name string as Search plus an IDataset. The name crosses as a BSTR, and
        /// the result comes back wrapped as an IDatasetName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] IDatasetName SearchFromDataset([In, MarshalAs(UnmanagedType.BStr)] string bstrUnqualifiedName, [In, MarshalAs(UnmanagedType.Interface)] IDataset ipDataset);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] IDatasetName SearchWithCurrentConnection([In, MarshalAs(UnmanagedType.BStr)] string bstrUnqualifiedName);
        /// <summary>
        /// A get-only property still takes one vtable slot, here the last one; the name is
        /// lower-case, so callers write cache.workspace.
        /// </summary>
        IWorkspace workspace { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
