/*
 * Declares runtime-callable wrappers for five COM coclasses: a map area of interest, an array of
 * maps, a numeric range mapping, a catalog area of interest and a collection of those areas. Every
 * member is extern and has no managed body. The runtime forwards each call to the COM object
 * through the interface the member belongs to, marshalling strings as BSTR and objects as
 * interface pointers. Creating one of these classes with new activates the COM object registered
 * under the class's Guid. Several classes implement interfaces whose members share names, so one
 * property can be reached through more than one interface, and each explicit implementation is
 * bound to its own interface slot.
 */
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.PLTS.Framework.COM
{
    using ESRI.Production.Engine;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport tells the runtime that the class is defined in COM and is activated by its Guid.
    /// ClassInterface((short) 0) is ClassInterfaceType.None, so no class interface is generated and
    /// callers must go through the implemented interfaces. TypeLibType(2) is
    /// TypeLibTypeFlags.FCanCreate, which marks the coclass as creatable.
    /// </summary>
    [ComImport, Guid("7DD95C13-99D8-414D-85EF-623FF3BF4994"), TypeLibType(2), ClassInterface((short) 0)]
    public class MapAreaOfInterestClass : MapAreaOfInterest, IMapAreaOfInterest
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime means the runtime supplies the body, and it
        /// routes the call to the COM object. The map is passed in as a COM interface pointer. A
        /// failing HRESULT from the object is raised as a managed exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMap ipMap);
    }

    /// <summary>
    /// Implements IMapArray and IMaps side by side. The members that IMaps declares explicitly can
    /// be reached only through a reference typed as IMaps, while the public members serve
    /// IMapArray.
    /// </summary>
    [Guid("A620FE01-5632-406A-A995-A80F7B542DFC"), TypeLibType(2), ClassInterface((short) 0), ComImport]
    public class MapArrayClass : MapArray, IMapArray, ESRI.ArcGIS.Carto.IMaps
    {
        /// <summary>
        /// Public Add taking a map. The IMaps version of Add further down is a separate explicit
        /// slot with its own dispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMap ipMap);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
        /// <summary>
        /// Removes by position. What an index outside the current range does is decided by the COM
        /// object, and any error HRESULT surfaces as an exception here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveAt([In] int lngIndex);
        /// <summary>
        /// Fetches a map by integer position. get_Item further down also takes an int and returns
        /// an IMap, but it is a distinct member with its own slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Carto.IMap GetAt([In] int lngIndex);
        /// <summary>
        /// Count is declared only as an explicit IMaps member, so code holding a MapArrayClass has
        /// to cast to IMaps to read it.
        /// </summary>
        extern int ESRI.ArcGIS.Carto.IMaps.Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// SpecialName flags the get_ name as an accessor-style name. In C# it is still called here
        /// as an ordinary method that takes an index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Carto.IMap get_Item([In] int Index);
        /// <summary>
        /// Create returns a new IMap from the COM object as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Carto.IMap Create();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMap Map);
        /// <summary>
        /// TypeLibFunc(0x40) is TypeLibFuncFlags.FHidden, which marks this IMaps.Add as hidden from
        /// type library browsers. Because it is explicit, a call through an IMaps reference reaches
        /// this slot and not the public Add.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(0x40)]
        extern void ESRI.ArcGIS.Carto.IMaps.Add([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMap Map);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ESRI.ArcGIS.Carto.IMaps.RemoveAt([In] int Index);
        /// <summary>
        /// Reset takes no arguments and returns nothing, and its effect is decided entirely by the
        /// COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Reset();
    }

    /// <summary>
    /// Wraps a coclass whose only member declared here is Set. The class implements both IMapping
    /// and Mapping.
    /// </summary>
    [ClassInterface((short) 0), Guid("4BAA5980-8B92-49C6-A15C-C5EF88E523E5"), TypeLibType(2), ComImport]
    public class MappingClass : IMapping, Mapping
    {
        /// <summary>
        /// DispId(5) fixes the dispatch identifier that late-bound callers use through IDispatch,
        /// so it must stay matched to the type library. The four arguments are two doubles, each
        /// paired with a bool flag, and they are passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern void Set([In] double Min, [In] bool MinInclusive, [In] double Max, [In] bool MaxInclusive);
    }

    /// <summary>
    /// Unlike the first three classes it carries no TypeLibType attribute. Four interfaces declare
    /// overlapping members such as ID, Creator and IsEqual, so each appears once per interface as
    /// an explicit implementation and once more as a public member.
    /// </summary>
    [Guid("835BF9D6-58A1-4E02-BA40-6DA4844F70B3"), ClassInterface((short) 0), ComImport]
    public class PCatAOIClass : PCatAOI, ICDBObject, ICDBNamedObject, IPCatEntry, IPCatAOI
    {
        /// <summary>
        /// Public IsEqual is not bound to ICDBNamedObject, IPCatEntry or IPCatAOI, because each of
        /// those has its own explicit IsEqual below. The argument is passed as an ICDBObject
        /// interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
        /// <summary>
        /// The ID returned here is a UID interface pointer. Changing the marshalling on one
        /// interface's copy of this property does not affect the copies declared for the other
        /// interfaces.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.UID ICDBNamedObject.ID
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Creator, CreationDate, Editor and LastMod come back as BSTRs converted to managed
        /// strings, and each is read-only through this interface.
        /// </summary>
        extern string ICDBNamedObject.Creator
        {
            [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        extern string ICDBNamedObject.CreationDate
        {
            [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        extern string ICDBNamedObject.Editor
        {
            [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        extern string ICDBNamedObject.LastMod
        {
            [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool ICDBNamedObject.IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
        /// <summary>
        /// Repeats the read-only ID through IPCatEntry. A call made through an IPCatEntry reference
        /// is dispatched to this declaration and not to the ICDBNamedObject one above.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.UID IPCatEntry.ID
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        extern string IPCatEntry.Creator
        {
            [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        extern string IPCatEntry.CreationDate
        {
            [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        extern string IPCatEntry.Editor
        {
            [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        extern string IPCatEntry.LastMod
        {
            [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IPCatEntry.IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
        /// <summary>
        /// Through IPCatEntry, Name is read-only, while Alias and Description below have setters
        /// that pass the new value in as a BSTR.
        /// </summary>
        extern string IPCatEntry.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern string IPCatEntry.Alias
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        extern string IPCatEntry.Description
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Takes a user and a permission manager, both as interface pointers, and returns a bool.
        /// It is public, while the IPCatAOI copy below is explicit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsVisibleForUser([In, MarshalAs(UnmanagedType.Interface)] ICKBUser pCKBUser, [In, MarshalAs(UnmanagedType.Interface)] IPCatPermissionManager pPermissionManager);
        /// <summary>
        /// Returns a pcatEntryCompare value for the given entry. The comparison is performed by the
        /// COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern pcatEntryCompare CompareTo([In, MarshalAs(UnmanagedType.Interface)] IPCatEntry ipPCatEntry);
        /// <summary>
        /// The IPCatAOI copies of the shared entry members begin here, and the members specific to
        /// that interface follow them.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.UID IPCatAOI.ID
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        extern string IPCatAOI.Creator
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern string IPCatAOI.CreationDate
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern string IPCatAOI.Editor
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern string IPCatAOI.LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IPCatAOI.IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
        extern string IPCatAOI.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern string IPCatAOI.Alias
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        extern string IPCatAOI.Description
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// ParentEntry and PCatID are read-only through IPCatAOI and return interface pointers.
        /// </summary>
        extern IPCatEntry IPCatAOI.ParentEntry
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        extern IPCatID IPCatAOI.PCatID
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Visible is the one bool in the IPCatAOI block that has a setter, and the value is passed
        /// as In.
        /// </summary>
        extern bool IPCatAOI.Visible
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In]
            set;
        }
        /// <summary>
        /// RelatedFiles returns an ICKBFileCollection interface pointer and has no setter.
        /// </summary>
        extern ICKBFileCollection IPCatAOI.RelatedFiles
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IPCatAOI.IsVisibleForUser([In, MarshalAs(UnmanagedType.Interface)] ICKBUser pCKBUser, [In, MarshalAs(UnmanagedType.Interface)] IPCatPermissionManager pPermissionManager);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern pcatEntryCompare IPCatAOI.CompareTo([In, MarshalAs(UnmanagedType.Interface)] IPCatEntry ipPCatEntry);
        /// <summary>
        /// CopyAOI sends the new name as a BSTR and returns the result as an IPCatAOI interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPCatAOI CopyAOI([In, MarshalAs(UnmanagedType.BStr)] string sNewName);
        /// <summary>
        /// The public properties from here on carry DispIds, which late-bound IDispatch callers use
        /// to find the member. The values must match the COM type library.
        /// </summary>
        [DispId(1610678274)]
        public virtual extern string CreationDate { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(1610678273)]
        public virtual extern string Creator { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(1610678275)]
        public virtual extern string Editor { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(1610678272)]
        public virtual extern UID ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1610678276)]
        public virtual extern string LastMod { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020001)]
        public virtual extern string Alias { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60020003)]
        public virtual extern string Description { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60020000)]
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// These four public properties (PCatID, ParentEntry, RelatedFiles and Visible) carry
        /// DispIds but no MethodImpl attribute, whereas the neighbouring properties mark their
        /// accessors InternalCall.
        /// </summary>
        [DispId(1610809345)]
        public virtual extern IPCatID PCatID { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1610809344)]
        public virtual extern IPCatEntry ParentEntry { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1610809348)]
        public virtual extern ESRI.Production.Engine.ICKBFileCollection RelatedFiles { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1610809346)]
        public virtual extern bool Visible { get; [param: In] set; }
        /// <summary>
        /// AOIType and the properties after it appear in this class only as public members, with no
        /// explicit counterparts. AOIType reads and writes an IPCatEntryType interface pointer.
        /// </summary>
        [DispId(0x6009000e)]
        public virtual extern IPCatEntryType AOIType { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// CompilationScale, MapScale and ReferenceScale are doubles with both getter and setter,
        /// and they are passed by value with no range check in managed code.
        /// </summary>
        [DispId(0x6009000c)]
        public virtual extern double CompilationScale { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x60090008)]
        public virtual extern double MapScale { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// ParentInstance is settable. The new value is passed in as an IPCatInstance interface
        /// pointer.
        /// </summary>
        [DispId(0x60090000)]
        public virtual extern IPCatInstance ParentInstance { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x6009000a)]
        public virtual extern double ReferenceScale { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Shape is passed in both directions as an IGeometry interface pointer.
        /// </summary>
        [DispId(0x60090006)]
        public virtual extern IGeometry Shape { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// UseData and Verified are plain bool properties with getters and setters.
        /// </summary>
        [DispId(0x60090004)]
        public virtual extern bool UseData { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x60090002)]
        public virtual extern bool Verified { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }

    /// <summary>
    /// Implements IPCatEntryCollection, ICDBObjectCollection and IPCatAOICollection. Items can be
    /// fetched by index either as IPCatEntry through Entry or as IPCatAOI through Item and
    /// get_Item.
    /// </summary>
    [ClassInterface((short) 0), Guid("9C3F63B4-7A51-4357-88C9-9FFF22B7F762"), ComImport]
    public class PCatAOICollectionClass : PCatAOICollection, IPCatEntryCollection, ICDBObjectCollection, IPCatAOICollection
    {
        /// <summary>
        /// Public Entry takes an int index and returns the element typed as IPCatEntry. The
        /// IPCatAOICollection version below is a separate explicit slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPCatEntry Entry([In] int lIndex);
        /// <summary>
        /// This explicit Count is reached only through an IPCatAOICollection reference, while the
        /// public Count further down carries its own DispId.
        /// </summary>
        extern int IPCatAOICollection.Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        extern IPCatEntry IPCatAOICollection.Entry([In] int lIndex);
        /// <summary>
        /// Item returns the same kind of indexed element as Entry, but it is typed as IPCatAOI, so
        /// no cast from IPCatEntry is needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPCatAOI Item([In] int lIndex);
        [DispId(1610678272)]
        public virtual extern int Count { get; }
        /// <summary>
        /// get_Item uses the fully qualified MethodImpl attribute and no parameter marshalling
        /// attribute. The int index is passed as is, and the result is an IPCatAOI.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern IPCatAOI get_Item(int lIndex);
    }
}
