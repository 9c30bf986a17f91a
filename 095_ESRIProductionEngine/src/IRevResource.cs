// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Declared with ComImport and InterfaceIsIUnknown, so each member below is bound to a vtable
    /// slot after the three IUnknown slots, strictly in declaration order. Moving, inserting or
    /// removing any member shifts every later slot and sends calls to the wrong native entry.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D8CA35A9-B876-4A9F-B3C7-9A3282482530"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevResource
    {
        /// <summary>
        /// PreserveSig is not set on any member, so a failing HRESULT is raised as an exception and
        /// the native out-value becomes the C# return value. GetDefaultFilter therefore hands back
        /// the filter interface directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IConstructableResourceFilter GetDefaultFilter();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveAllFilters();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddFilterSet([In, MarshalAs(UnmanagedType.Interface)] IRevResourceFilterSet ipFilterSet);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
        /// <summary>
        /// Next returns the native IUnknown as a plain object, so callers must cast it to the
        /// interface they expect. The cast performs a QueryInterface and throws
        /// InvalidCastException if that interface is not supported. Reset, declared just above,
        /// sits in the slot before it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object Next();
        /// <summary>
        /// GetClassID through GetSizeMax repeat the standard IPersistStream member order. Here they
        /// occupy slots in this interface's own vtable, so the order must stay exactly as written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        /// <summary>
        /// fClearDirty is an int rather than a bool, so pass nonzero to clear the dirty flag after
        /// saving and 0 to leave it set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// The required size comes back through an out _ULARGE_INTEGER struct rather than as a
        /// return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        /// <summary>
        /// Serialize and Deserialize, like the members of IXMLSerialize, both work through an
        /// IXMLSerializeData object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        /// <summary>
        /// Clone hands back only the IClone interface, so cast the result to IRevResource before
        /// using resource members on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
        /// <summary>
        /// Boolean results of COM interface methods default to VARIANT_BOOL (-1 for true, 0 for
        /// false), which interop converts to a C# bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        /// <summary>
        /// UnmanagedType.Struct on an object means a VARIANT, so the resource travels as whatever
        /// variant type the caller or the native side puts in it. The getter and setter take two
        /// adjacent slots, getter first.
        /// </summary>
        object Resource { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// This read-only property takes a single slot, and its enum value crosses the boundary as
        /// its underlying integer.
        /// </summary>
        reviewerResourceType ResourceType { get; }
    }
}
