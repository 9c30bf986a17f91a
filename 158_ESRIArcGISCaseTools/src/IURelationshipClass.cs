// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.CaseTools
{
    /// <summary>
    /// Endpoint classes, four key fields, labels, cardinality, notification and flags of one
    /// relationship class, plus a VARIANT Parent, sixteen members in all. Members appear
    /// alphabetically, and that order is also the vtable order, so adding a member at its
    /// alphabetical place in the middle would shift every slot after it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("291B7355-926A-4BC2-9AF3-83BB38ECC80A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IURelationshipClass
    {
        string BackwardLabel { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        ESRI.ArcGIS.Geodatabase.esriRelCardinality Cardinality { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Both endpoint classes come back as IUTable; OriginClass sits further down at its
        /// alphabetical place.
        /// </summary>
        IUTable DestinationClass { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Each of the four key properties is read-write and takes two slots, getter then setter.
        /// </summary>
        IUField DestinationForeignKey { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        IUField DestinationPrimaryKey { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        ESRI.ArcGIS.Geodatabase.IRelationshipClass ExistingRelationshipClass { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        string ForwardLabel { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        string ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        bool IsAttributed { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        bool IsComposite { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Enum setter without MarshalAs; the value crosses as its underlying integer.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.esriRelNotification Notification { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        IUTable OriginClass { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        IUField OriginForeignKey { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        IUField OriginPrimaryKey { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Marshalled as a COM VARIANT, so the caller receives an object whose runtime type depends
        /// on the native value, for example a COM wrapper for an interface pointer or null for an
        /// empty VARIANT.
        /// </summary>
        object Parent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
    }
}
