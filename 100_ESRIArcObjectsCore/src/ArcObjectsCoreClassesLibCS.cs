using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// Creatable COM class for copying map documents as enhanced metafiles. With
    /// ClassInterfaceType.None, .NET callers reach these members only through the implemented
    /// interfaces, not through a generated class interface.
    /// </summary>
    [ComImport]
    [Guid("52BB5362-947E-11D2-ACFF-0000F87808EE")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class EnhMetaFileClipboardFormatClass : EnhMetaFileClipboardFormat, IClipboardFormat
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime means the body comes from the runtime, which
        /// forwards the call to the COM object. That is why every member here is extern and has no
        /// managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Format(out int Format);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Priority(out short Priority);

        /// <summary>
        /// The BStr marshaling turns the returned COM string into a managed string. The interop
        /// layer frees the native BSTR, so callers must not release it themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Description([MarshalAs(UnmanagedType.BStr)] out string Description);

        /// <summary>
        /// The storage medium comes back as a raw int, not as a .NET enum. Callers compare it
        /// against the COM TYMED flag values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void StorageMedium(out int tymed);

        /// <summary>
        /// The map document goes in as a COM interface pointer. Passing a managed object that does
        /// not implement IMxDocument through COM fails at the interop boundary.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Copy([In, MarshalAs(UnmanagedType.Interface)] IMxDocument MxDocument);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Paste([In, MarshalAs(UnmanagedType.Interface)] IMxDocument MxDocument);

    }

    /// <summary>
    /// This wrapper has no FCanCreate flag, so the type library does not mark it creatable. Callers
    /// get instances from other COM calls instead of constructing them.
    /// </summary>
    [ComImport]
    [Guid("23A7329D-AB83-11D4-A64C-0008C711C8C1")]
    [ClassInterface(ClassInterfaceType.None)]
    public class EnumConflictClassClass : EnumConflictClass, IEnumConflictClass
    {
        /// <summary>
        /// The Interface return marshaling wraps the native pointer in a runtime callable wrapper.
        /// The same COM object always maps to the same managed wrapper within an application
        /// domain.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IConflictClass Next();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Reset();
    }

    [ComImport]
    [Guid("C6873E8D-9007-4223-8F05-7E77622A07A6")]
    [ClassInterface(ClassInterfaceType.None)]
    public class EnumDimensionStyleClass : EnumDimensionStyle, IEnumDimensionStyle
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Reset();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDimensionStyle Next();
    }

    [ComImport]
    [Guid("8A00BC75-4428-403D-8BE3-0288B3A324E8")]
    [ClassInterface(ClassInterfaceType.None)]
    public class EnumEIDInfoClass : EnumEIDInfo, IEnumEIDInfo
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Reset();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEIDInfo Next();
    }

    /// <summary>
    /// Creatable geometry enumerator. Besides enumeration it supports binding to a source, cloning,
    /// and error-info queries, each through its own COM interface.
    /// </summary>
    [ComImport]
    [Guid("39466CF4-54BE-11D3-9F45-00C04F6BDD7F")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class EnumFeatureGeometryClass : EnumFeatureGeometry, IEnumGeometry, IEnumGeometryBind, IClone, ISupportErrorInfo
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry Next();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Reset();

        /// <summary>
        /// The collection source is marshaled as plain IUnknown, so any COM object can be passed
        /// here. Whether it is usable as a geometry source is decided on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void BindGeometrySource([MarshalAs(UnmanagedType.Interface)] IQueryFilter OutputFilter, [In, MarshalAs(UnmanagedType.IUnknown)] object collectionSource);

        /// <summary>
        /// A by-ref IUnknown is marshaled both ways. The value passed in is replaced by whatever
        /// the COM side writes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GeometrySource([MarshalAs(UnmanagedType.IUnknown)] ref object GeometrySource);

        /// <summary>
        /// By-ref interface parameter. The caller's variable receives the filter pointer the COM
        /// object writes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void OutputFilter([MarshalAs(UnmanagedType.Interface)] ref IQueryFilter OutputFilter);

        /// <summary>
        /// The clone comes back as a new runtime callable wrapper around a separate COM object, not
        /// as the enumerator it was cloned from.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);

        /// <summary>
        /// The interface ID is passed by reference because the COM signature takes a pointer to a
        /// GUID. The method returns nothing, so a failure result from the COM side surfaces as an
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
    }

    [ComImport]
    [Guid("23A73297-AB83-11D4-A64C-0008C711C8C1")]
    [ClassInterface(ClassInterfaceType.None)]
    public class EnumFieldErrorClass : EnumFieldError, IEnumFieldError
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFieldError Next();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Reset();
    }

    [ComImport]
    [Guid("D8B883F2-D005-4EC4-9A95-B9735660B78D")]
    [ClassInterface(ClassInterfaceType.None)]
    public class EnumGxObjectClass : EnumGxObject, IEnumGxObject
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGxObject Next();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Reset();
    }

    [ComImport]
    [Guid("0ED03264-CFED-4BCE-9F7F-30830A020394")]
    [ClassInterface(ClassInterfaceType.None)]
    public class EnumGxViewClass : EnumGxView, IEnumGxView
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGxView Next();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Reset();
    }

    [ComImport]
    [Guid("AF10D71F-A61B-11D4-A64C-0008C711C8C1")]
    [ClassInterface(ClassInterfaceType.None)]
    public class EnumIDsClass : EnumIDs, IEnumIDs
    {
        /// <summary>
        /// This enumerator yields plain int IDs rather than interface pointers, so no wrapper
        /// objects are created per item.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int Next();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Reset();
    }

    [ComImport]
    [Guid("20EC6EC3-8028-4C92-94C3-B0FC298D46A8")]
    [ClassInterface(ClassInterfaceType.None)]
    public class EnumModifiedClassInfoClass : EnumModifiedClassInfo, IEnumModifiedClassInfo
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Reset();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IModifiedClassInfo Next();
    }

    /// <summary>
    /// ComConversionLoss marks that some type library information could not be expressed in this
    /// managed signature. Members that relied on it are absent or simplified here.
    /// </summary>
    [ComImport]
    [Guid("4D2236DE-1525-11D3-9F4A-00C04F68E627")]
    [ComConversionLoss]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class EnumNetEIDArrayClass : EnumNetEIDArray, IEnumNetEID, IEnumNetEIDBuilder
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Reset();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int Next();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int Last();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int Prev();

        /// <summary>
        /// The element ID is passed in as a plain 32-bit int with no marshaling conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Add([In] int EID);
    }

    [ComImport]
    [Guid("E3D2B732-E652-11D4-9FEB-00C04F68E627")]
    [ClassInterface(ClassInterfaceType.None)]
    public class EnumNetWeightAssociationClass : EnumNetWeightAssociation, IEnumNetWeightAssociation
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Reset();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern INetWeightAssociation Next();
    }

    [ComImport]
    [Guid("AC0E982A-91CB-11D1-8813-080009EC732A")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class EnumStyleGalleryItemClass : EnumStyleGalleryItem, IEnumStyleGalleryItem
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStyleGalleryItem Next();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Reset();
    }

    [ComImport]
    [Guid("74975793-50C8-4420-B2ED-928232B16449")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class EnumTableVersionChangesClass : EnumTableVersionChanges, IEnumTableVersionChanges, ICollectionTableVersionChanges
    {
        /// <summary>
        /// Each step returns a pair of tables through two out parameters instead of a single return
        /// value. Both references are set by the COM call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Next([MarshalAs(UnmanagedType.Interface)] out ITable ppOldTable, [MarshalAs(UnmanagedType.Interface)] out ITable ppNewTable);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Reset();

        /// <summary>
        /// Old and new tables are added together as one pair, matching the pair that Next hands
        /// back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] ITable pOldTable, [In, MarshalAs(UnmanagedType.Interface)] ITable pNewTable);

        /// <summary>
        /// Clears the collection through ICollectionTableVersionChanges. Enumeration goes through
        /// IEnumTableVersionChanges on the same object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RemoveAll();
    }

    [ComImport]
    [Guid("23A7329F-AB83-11D4-A64C-0008C711C8C1")]
    [ClassInterface(ClassInterfaceType.None)]
    public class EnumVersionInfoClass : EnumVersionInfo, IEnumVersionInfo
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IVersionInfo Next();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Reset();
    }
}
