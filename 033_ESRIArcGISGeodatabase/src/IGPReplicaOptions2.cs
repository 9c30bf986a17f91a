// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// The runtime calls these seven read-write properties by vtable slot, in declaration order,
    /// with each getter before its setter. Reordering or inserting a member would send calls to the
    /// wrong native method. Slots 0 to 2 belong to IUnknown, and property k (counting from 0) takes
    /// slots 3+2k and 4+2k, so ParentConnectionString uses slots 15 and 16.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BF385E48-403D-4A61-BE2F-4AED6D72D0CB"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPReplicaOptions2
    {
        /// <summary>
        /// A plain bool on a COM interface member marshals as a two-byte VARIANT_BOOL, where true
        /// is -1 and false is 0. This differs from the four-byte BOOL that platform invoke uses.
        /// </summary>
        bool IsChildFirstSender { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] set; }

        /// <summary>
        /// An enum marshals as its underlying integer, so even a value outside the defined members
        /// reaches the native setter with no check on the managed side.
        /// </summary>
        esriReplicaAccessType AccessType { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] set; }

        esriReplicaReconcilePolicyType ChildReconcilePolicy { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] set; }

        esriReplicaReconcilePolicyType ParentReconcilePolicy { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] set; }

        /// <summary>
        /// This VARIANT_BOOL flag is read and written through its own slot pair, 11 and 12,
        /// separately from the other six properties.
        /// </summary>
        bool RegisterReplicaOnly { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] set; }

        /// <summary>
        /// Both connection strings marshal as BSTR in each direction. A null string crosses as a
        /// null BSTR, and the marshaller copies a returned BSTR into a managed string and then
        /// frees it.
        /// </summary>
        string ChildConnectionString { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }

        string ParentConnectionString { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
    }
}
