/*
 * Declares managed wrappers that let .NET code create and call Reviewer COM classes for resources,
 * resource summaries and their collection, and results and their enumeration. Each class is marked
 * ComImport with a Guid. Constructing one with new therefore makes the runtime create the COM
 * object registered under that class identifier. Every extern member marked InternalCall has no
 * managed body; the runtime forwards the call through the matching interface on that object. The
 * MarshalAs attributes set how values cross the boundary: strings as BSTR, object as VARIANT or
 * IUnknown, and interface types as interface pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Reviewer.Public.Engine
{
    /// <summary>
    /// Class with default constuctor for RevResourceRowClass.
    /// </summary>
    [ComImport]
    [Guid("B00C8B3A-BB1A-4E46-85FD-A80C02BC36A1")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RevResourceRowClass : RevResourceRow, IRevResource, IRevResourceRowConfig, IPersist, IPersistStream, IXMLSerialize, IClone, IRevResourceName, IRevResourceProperties
    {
        /// <summary>
        /// Satisfies IPersist.GetClassID. The COM object writes its class identifier into pClassID,
        /// which persistence code can record so the right class can be created again when saved
        /// data is read back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        /// <summary>
        /// IPersist and IPersistStream both declare GetClassID. This explicit implementation is
        /// bound to the IPersistStream slot, and the public method above serves IPersist; each
        /// forwards to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);

        /// <summary>
        /// Declared void, so the caller receives no return value. A failing HRESULT from the object
        /// surfaces as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Reads the object's state from the IStream passed in as an interface pointer, starting at
        /// the stream's current position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// fClearDirty is a COM BOOL. A nonzero value asks the object to clear its dirty flag once
        /// the save succeeds, and 0 leaves the flag as it was.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// Reports in pcbSize the largest number of bytes Save may write. A caller can use it to
        /// size a stream before saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        /// <summary>
        /// Writes state into the XML serialization context. Deserialize below is the reading side
        /// and takes data in the same form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        /// <summary>
        /// Returns the new object as an IClone interface pointer wrapped in a managed reference.
        /// Casting it to another interface makes the runtime call QueryInterface on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);

        /// <summary>
        /// The bool result is marshaled from the COM boolean the interface returns. IsIdentical
        /// below uses the same conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

        /// <summary>
        /// The key crosses as a BSTR and the value as a VARIANT. varProperty must therefore be
        /// something the runtime can turn into a VARIANT, such as a number, string, boolean or COM
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddResourceProperty([In] [MarshalAs(UnmanagedType.BStr)] string bstrKey, [In] [MarshalAs(UnmanagedType.Struct)] object varProperty);

        /// <summary>
        /// Returns what the object holds under bstrKey, converted from a VARIANT back to a managed
        /// object. Callers cast it to the type they stored.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetResourceProperty([In] [MarshalAs(UnmanagedType.BStr)] string bstrKey);

        /// <summary>
        /// The result is an interface from the ESRI.Production.Engine library, so code using it
        /// needs that library referenced.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.Production.Engine.IConstructableResourceFilter GetDefaultFilter();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAllFilters();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddFilterSet([In] [MarshalAs(UnmanagedType.Interface)] IRevResourceFilterSet ipFilterSet);

        /// <summary>
        /// Reset and Next are this wrapper's cursor pair. Next returns its item marshaled as
        /// IUnknown, typed only as object, so callers cast it to the interface they expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Next();

        /// <summary>
        /// Both accessors marshal Resource as a VARIANT: set converts the managed value to one, and
        /// get converts it back. InternalCall sits on each accessor because the attribute applies
        /// to methods, not to the property itself.
        /// </summary>
        public virtual extern object Resource { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        /// <summary>
        /// Read-only, so the kind of resource can be inspected but not changed through this
        /// wrapper.
        /// </summary>
        public virtual extern reviewerResourceType ResourceType { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Name, Location and FullName are read-only BSTR properties. The marshaler turns each
        /// returned BSTR into a managed string and frees the native copy.
        /// </summary>
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        public virtual extern string Location { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        public virtual extern string FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// Class with default constuctor for RevResourceSummaryClass.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("B5143647-527D-492D-A836-731C31012E80")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RevResourceSummaryClass : RevResourceSummary, IRevResourceSummary, IPersist, IPersistStream, IXMLSerialize, IClone
    {
        /// <summary>
        /// These calls reach the summary class registered under this class's Guid. The persistence
        /// and cloning members mirror those of RevResourceRowClass but act on a summary object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        /// <summary>
        /// Explicit for the same reason as in RevResourceRowClass: IPersist and IPersistStream each
        /// need their own GetClassID slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
    }

    /// <summary>
    /// Class with default constuctor for RevResourceSummaryCollectionClass.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("7BAE008E-E91E-4E81-BC53-3E6D236F172B")]
    public class RevResourceSummaryCollectionClass : RevResourceSummaryCollection, IRevResourceSummaryCollection, IPersist, IPersistStream, IXMLSerialize, IClone
    {
        /// <summary>
        /// GetSize and GetRevResourceSummary together give indexed access. Read the size first,
        /// then pass lngSummaryIndex values within it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetSize();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRevResourceSummary GetRevResourceSummary([In] int lngSummaryIndex);

        /// <summary>
        /// Takes a summary by interface pointer. A RevResourceSummaryClass instance can be passed
        /// because it implements IRevResourceSummary.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddRevResourceSummary([In] [MarshalAs(UnmanagedType.Interface)] IRevResourceSummary ipRevResourceSummary);

        /// <summary>
        /// From here on, the collection has the same persistence and cloning members as a single
        /// summary. The collection object itself can be written to or read from a stream or XML.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
    }

    /// <summary>
    /// Class with default constuctor for RevResourceWorkspaceClass.
    /// </summary>
    [ComImport]
    [Guid("828B2E28-1FC3-4809-B2B8-5FF890E90F13")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RevResourceWorkspaceClass : RevResourceWorkspace, IRevResource, IPersist, IPersistStream, IXMLSerialize, IClone, IRevResourceName
    {
        /// <summary>
        /// Workspace counterpart of RevResourceRowClass, with the same persistence, cloning, filter
        /// and cursor members. It does not implement IRevResourceRowConfig or
        /// IRevResourceProperties, so it offers no AddResourceProperty or GetResourceProperty.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

        /// <summary>
        /// Returns the same Production engine filter type as the row resource, so code handling
        /// that filter works with either resource class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.Production.Engine.IConstructableResourceFilter GetDefaultFilter();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAllFilters();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddFilterSet([In] [MarshalAs(UnmanagedType.Interface)] IRevResourceFilterSet ipFilterSet);

        /// <summary>
        /// Cursor pair as in the row class. Next's result is again typed only as object and must be
        /// cast by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Next();

        /// <summary>
        /// Same VARIANT marshaling as the row class's Resource, in both directions.
        /// </summary>
        public virtual extern object Resource { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        /// <summary>
        /// Read-only here too; the value arrives as a reviewerResourceType enum member.
        /// </summary>
        public virtual extern reviewerResourceType ResourceType { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Both resource classes implement IRevResourceName, so code written against that interface
        /// can read Name, Location and FullName from either class.
        /// </summary>
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        public virtual extern string Location { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        public virtual extern string FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// Class with default constructor for RevResultClass.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("3A22261B-26D7-4C97-BC46-11350D2E9967")]
    public class RevResultClass : RevResult, IRevResult, IPersist, IPersistStream, IXMLSerialize, IClone
    {
        /// <summary>
        /// Wraps a single result object. Besides persistence and cloning, it carries a
        /// specification and a property set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

        /// <summary>
        /// Read and written as an IRevResultSpecification interface pointer, not as a VARIANT. The
        /// setter hands that pointer to the COM object.
        /// </summary>
        public virtual extern IRevResultSpecification RevErrorSpecification { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Get-only, so the property set cannot be replaced. Its entries are read or written
        /// through the IPropertySet this returns.
        /// </summary>
        public virtual extern IPropertySet ResultProperties { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Class with default constuctor for RevResultEnumClass.
    /// </summary>
    [ComImport]
    [Guid("38F1D4E4-DD49-4DA5-8CD8-2BBDACFAE5BF")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class RevResultEnumClass : RevResultEnum, IRevResultEnum2, IPersist, IPersistStream, IXMLSerialize, IClone
    {
        /// <summary>
        /// Implements IRevResultEnum2. Reset, Next and Append work with IRevResult, so each Next
        /// result is already typed, unlike the object-typed Next of the resource classes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRevResult Next();

        /// <summary>
        /// Takes any IRevResult by interface pointer, for example a RevResultClass instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Append([In] [MarshalAs(UnmanagedType.Interface)] IRevResult ipResult);

        /// <summary>
        /// Fetches one result by index. It pairs with Count, declared at the end of the class, for
        /// indexed access instead of the Reset and Next cursor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRevResult get_Result([In] int index);

        /// <summary>
        /// Read-only. Returned as an IPropertySet interface pointer that callers read by key.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet RevCheckRunInfos { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// The persistence members let the enumeration object itself be saved to and restored from
        /// a stream or XML, in the same way as the other classes here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

        /// <summary>
        /// Get-only, marshaled as a plain 32-bit integer.
        /// </summary>
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
