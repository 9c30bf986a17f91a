/*
 * Declares the COM interface IRelationshipClass4 so managed code can call a relationship class
 * object implemented outside the runtime. The runtime finds the interface on the native object by
 * its GUID and calls each member through the IUnknown vtable, slot by slot in declaration order.
 * The interface restates every member of IRelationshipClass3 in the same order and adds
 * SplitPolicy, readable and writable, as the final slot. Strings cross as BSTRs and object
 * references as COM interface pointers. Every result comes from the native implementation; nothing
 * here computes a value.
 */
using System;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// The GUID is the identity asked for through QueryInterface when a COM object is cast to this
    /// type, so changing it makes the cast fail. ComImport means there is no managed
    /// implementation. InterfaceIsIUnknown makes calls early-bound through the vtable rather than
    /// routed by DispId.
    /// </summary>
    [System.Runtime.InteropServices.Guid("C5919E1A-042C-49AD-BB89-0F12376C5A4C")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IRelationshipClass4 : IRelationshipClass3
    {
        /// <summary>
        /// The four key properties have getters only. Each comes back as a BSTR that the marshaler
        /// turns into a managed string and then frees.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        string OriginPrimaryKey
        {
            // InternalCall marks an accessor with no managed body; the runtime forwards the call
            // to the native vtable slot.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1610678273)]
        string DestinationPrimaryKey
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        string OriginForeignKey
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1610678275)]
        string DestinationForeignKey
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// This plain int needs no MarshalAs, so it is read directly from the native out value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678276)]
        int RelationshipClassID
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The origin end and the destination end come back as COM interface pointers wrapped in
        /// runtime callable wrappers. A caller that needs to release them early has to do so
        /// explicitly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678277)]
        IObjectClass OriginClass
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1610678278)]
        IObjectClass DestinationClass
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// This also returns an interface pointer, typed as IFeatureDataset.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678279)]
        IFeatureDataset FeatureDataset
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// ForwardPathLabel and BackwardPathLabel are both read-only BSTR strings, like the key
        /// properties.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678280)]
        string ForwardPathLabel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1610678281)]
        string BackwardPathLabel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The enum crosses as its underlying integer. A native value with no named member still
        /// arrives, as an unnamed enum value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678282)]
        esriRelCardinality Cardinality
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1610678283)]
        esriRelNotification Notification
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// IsAttributed and IsComposite carry no MarshalAs. In a COM interface, bool defaults to a
        /// 4-byte Win32 BOOL, so any nonzero native value reads as true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678284)]
        bool IsAttributed
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1610678285)]
        bool IsComposite
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The two parameters come in origin-then-destination order, matching OriginClass and
        /// DestinationClass. GetRelationship and DeleteRelationship below take the same order.
        /// Methods carry no DispId, so they are reached only by vtable slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IRelationship CreateRelationship([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IObject OriginObject, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IObject DestinationObject);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IRelationship GetRelationship([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IObject OriginObject, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IObject DestinationObject);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteRelationship([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IObject OriginObject, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IObject DestinationObject);

        /// <summary>
        /// For a single object, one call returns the related objects as an esriSystem ISet and the
        /// next returns the relationships themselves as an IEnumRelationship.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.ISet GetObjectsRelatedToObject([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IObject anObject);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IEnumRelationship GetRelationshipsForObject([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IObject anObject);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteRelationshipsForObject([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IObject anObject);

        /// <summary>
        /// These set-based members take the source objects as an ISet instead of a single IObject.
        /// Otherwise they mirror the single-object members above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.ISet GetObjectsRelatedToObjectSet([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet anObjectSet);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IEnumRelationship GetRelationshipsForObjectSet([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet anObjectSet);

        /// <summary>
        /// The result is an IRelClassEnumRowPairs built from the source set, instead of a flat set
        /// of objects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IRelClassEnumRowPairs GetObjectsMatchingObjectSet([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet srcObjectSet);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteRelationshipsForObjectSet([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet anObjectSet);

        /// <summary>
        /// The DispIds track declaration position. IsComposite has 1610678285, the ten methods
        /// between take the next ten numbers without declaring them, and this property gets
        /// 1610678285 + 10 + 1 = 1610678296. Reordering members would desynchronise these numbers
        /// from their positions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678296)]
        IEnumRule RelationshipRules
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// AddRelationshipRule and DeleteRelationshipRule each pass one IRule interface pointer
        /// into the native object and return nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddRelationshipRule([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IRule Rule);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteRelationshipRule([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IRule Rule);

        /// <summary>
        /// This extends GetObjectsMatchingObjectSet with an IQueryFilter and a bool flag. The flag
        /// crosses as a 4-byte Win32 BOOL by default.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IRelClassEnumRowPairs GetObjectsMatchingObjectSetEx([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet srcObjectSet, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IQueryFilter queryFilterAppliedToMatchingObjects, [System.Runtime.InteropServices.In()] bool returnAllObjectMatches);

        /// <summary>
        /// This takes the source objects as an esriSystem IArray instead of an ISet, with the same
        /// filter and flag as the Ex method above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IRelClassEnumRowPairs GetObjectsMatchingObjectArray([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray srcObjectArray, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IQueryFilter queryFilterAppliedToMatchingObjects, [System.Runtime.InteropServices.In()] bool returnAllObjectMatches);

        /// <summary>
        /// This DispId is the same as the one on IRelationshipClass3's IsAttachmentRelationship,
        /// and it falls outside the consecutive run used above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        bool IsAttachmentRelationship
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Of the members shown here, SplitPolicy appears only in IRelationshipClass4, and it is
        /// the only one with a setter. It sits last, so adding it leaves every earlier slot where
        /// it was.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610874880)]
        esriRelationshipSplitPolicy SplitPolicy
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter sends the enum's integer value into the native object. Whatever the
            // native side rejects comes back as a COM error.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }
}
