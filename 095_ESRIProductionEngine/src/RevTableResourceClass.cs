/*
 * Wraps a creatable COM resource object: FCanCreate marks it as constructible, so new
 * RevTableResourceClass() activates the COM class named by the Guid. RevTableClass.GetRowResource
 * returns an IRevResource, which is one of the interfaces this class implements. Filters are
 * cleared with RemoveAllFilters and added as IRevResourceFilterSet objects, and Reset and Next
 * walk what the container holds. Its state can be saved to and loaded from a COM stream,
 * serialized through IXMLSerialize, and copied or compared through IClone.
 */
namespace ESRI.Production.Engine
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("EF6233A6-D253-4C5D-9545-B9F9BC9AD29A")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RevTableResourceClass : RevTableResource, IRevResource, IRevResourceContainer, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IClone, IRevResourceName
    {
        /// <summary>
        /// Returned as an IConstructableResourceFilter, which is a different interface from the
        /// IRevResourceFilterSet that AddFilterSet takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IConstructableResourceFilter GetDefaultFilter();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveAllFilters();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddFilterSet([In, MarshalAs(UnmanagedType.Interface)] IRevResourceFilterSet ipFilterSet);
        /// <summary>
        /// Reset and Next form the enumeration pair. Next marshals each item as IUnknown, so it
        /// arrives as a plain object that the caller must cast to the interface it wants.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Reset();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Next();
        /// <summary>
        /// The public GetClassID serves IPersist. The explicit copy below satisfies IPersistStream,
        /// which redeclares the same signature, and both forward to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        /// <summary>
        /// fClearDirty is a COM BOOL passed as an int: a nonzero value asks the object to clear its
        /// dirty state after writing to pstm.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// Reports through the out _ULARGE_INTEGER the byte count that Save may need, so a caller
        /// can size the stream first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        /// <summary>
        /// Serialize and Deserialize are the XML counterpart of Save and Load, writing and reading
        /// through IXMLSerializeData.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
        /// <summary>
        /// IsEqual compares state, while IsIdentical is the stricter IClone test of whether other
        /// is the same object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        /// <summary>
        /// Resource is marshaled as a VARIANT in both directions, so any COM-compatible value can
        /// be read or stored. It can only be reached through an IRevResource reference.
        /// </summary>
        extern object ESRI.Production.Engine.IRevResource.Resource { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        extern ESRI.Production.Engine.reviewerResourceType ESRI.Production.Engine.IRevResource.ResourceType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Name is explicit to IRevResourceName, while Location and FullName below are public
        /// members of the class.
        /// </summary>
        extern string ESRI.Production.Engine.IRevResourceName.Name { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// A read-only view of the filter set currently in effect, returned as an interface
        /// pointer.
        /// </summary>
        public virtual extern IRevResourceFilterSet CurrentFilterSet { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        public virtual extern string Location { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string FullName { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
