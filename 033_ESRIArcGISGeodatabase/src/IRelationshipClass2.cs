/*
 * Declares a COM interface through which managed code reads a geodatabase relationship class's
 * keys, end classes, labels, cardinality and flags, and creates, finds, deletes and matches
 * related objects and rules. Every member is an InternalCall stub, so each call is routed by the
 * runtime to the native object behind the interface rather than to managed code. Because the
 * interface is IUnknown-based, calls bind to vtable slots in the order the members are declared
 * here, so that order must match the native interface exactly.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid lets a cast of a COM object to this type query the native object
    /// for the interface. InterfaceIsIUnknown means calls go through vtable slots, not through
    /// IDispatch. Inserting, removing or reordering any member below would shift the slot of every
    /// later member and call the wrong native method.
    /// </summary>
    [Guid("C9C39723-40B6-454F-A7FF-A25491C72256"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRelationshipClass2 : IRelationshipClass
    {
        /// <summary>
        /// Each BStr-marshaled getter converts the returned native BSTR into a managed string.
        /// </summary>
        [DispId(0x60010000)]
        string OriginPrimaryKey { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010001)]
        string DestinationPrimaryKey { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010002)]
        string OriginForeignKey { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010003)]
        string DestinationForeignKey { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010004)]
        int RelationshipClassID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Interface-marshaled returns such as this one come back as runtime-wrapped COM objects
        /// typed as the declared interface.
        /// </summary>
        [DispId(0x60010005)]
        IObjectClass OriginClass { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60010006)]
        IObjectClass DestinationClass { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60010007)]
        IFeatureDataset FeatureDataset { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60010008)]
        string ForwardPathLabel { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010009)]
        string BackwardPathLabel { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x6001000a)]
        esriRelCardinality Cardinality { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x6001000b)]
        esriRelNotification Notification { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x6001000c)]
        bool IsAttributed { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x6001000d)]
        bool IsComposite { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Both objects are passed in only, origin first and destination second. The same argument
        /// order applies to GetRelationship and DeleteRelationship.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRelationship CreateRelationship([In, MarshalAs(UnmanagedType.Interface)] IObject OriginObject, [In, MarshalAs(UnmanagedType.Interface)] IObject DestinationObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRelationship GetRelationship([In, MarshalAs(UnmanagedType.Interface)] IObject OriginObject, [In, MarshalAs(UnmanagedType.Interface)] IObject DestinationObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteRelationship([In, MarshalAs(UnmanagedType.Interface)] IObject OriginObject, [In, MarshalAs(UnmanagedType.Interface)] IObject DestinationObject);
        /// <summary>
        /// Takes one object and returns the related objects as an ISet. The object-set variants
        /// below take an ISet instead of a single object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISet GetObjectsRelatedToObject([In, MarshalAs(UnmanagedType.Interface)] IObject anObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumRelationship GetRelationshipsForObject([In, MarshalAs(UnmanagedType.Interface)] IObject anObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteRelationshipsForObject([In, MarshalAs(UnmanagedType.Interface)] IObject anObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISet GetObjectsRelatedToObjectSet([In, MarshalAs(UnmanagedType.Interface)] ISet anObjectSet);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumRelationship GetRelationshipsForObjectSet([In, MarshalAs(UnmanagedType.Interface)] ISet anObjectSet);
        /// <summary>
        /// Returns row pairs for the objects in srcObjectSet rather than a flat set, so a caller
        /// can tell which source each match belongs to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRelClassEnumRowPairs GetObjectsMatchingObjectSet([In, MarshalAs(UnmanagedType.Interface)] ISet srcObjectSet);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteRelationshipsForObjectSet([In, MarshalAs(UnmanagedType.Interface)] ISet anObjectSet);
        /// <summary>
        /// This getter has a DispId, while the rule add and delete methods after it have none.
        /// Either way, calls from this interface bind only by vtable position.
        /// </summary>
        [DispId(0x60010018)]
        IEnumRule RelationshipRules { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddRelationshipRule([In, MarshalAs(UnmanagedType.Interface)] IRule Rule);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteRelationshipRule([In, MarshalAs(UnmanagedType.Interface)] IRule Rule);
        /// <summary>
        /// Takes the same source set as GetObjectsMatchingObjectSet, plus a query filter that is
        /// passed to the matching objects and a flag for whether all object matches are returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRelClassEnumRowPairs GetObjectsMatchingObjectSetEx([In, MarshalAs(UnmanagedType.Interface)] ISet srcObjectSet, [In, MarshalAs(UnmanagedType.Interface)] IQueryFilter queryFilterAppliedToMatchingObjects, [In] bool returnAllObjectMatches);
        /// <summary>
        /// Works like the Ex method but takes the source objects as an IArray instead of an ISet.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRelClassEnumRowPairs GetObjectsMatchingObjectArray([In, MarshalAs(UnmanagedType.Interface)] IArray srcObjectArray, [In, MarshalAs(UnmanagedType.Interface)] IQueryFilter queryFilterAppliedToMatchingObjects, [In] bool returnAllObjectMatches);
    }
}
