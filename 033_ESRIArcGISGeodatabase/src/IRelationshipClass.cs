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
    /// Lets managed code work with a relationship-class COM object: create, look up and delete
    /// links between two objects, read its key fields, labels, cardinality and notification
    /// settings, and add or remove rules. Calls go straight through the COM vtable in declaration
    /// order, after the three IUnknown slots. Members must therefore stay in this exact order,
    /// since inserting, removing or reordering one shifts every later slot and sends calls to the
    /// wrong native method. Object and set methods come in pairs, the set forms taking an
    /// esriSystem ISet where the single forms take one IObject.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9A10F4FE-00DA-49CE-829A-A369FEE3F4C0"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRelationshipClass
    {
        /// <summary>
        /// The origin object comes first and the destination second, the same order as the
        /// OriginClass and DestinationClass properties; the result is the member-less
        /// IRelationship, usable only as a reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRelationship CreateRelationship([In, MarshalAs(UnmanagedType.Interface)] IObject OriginObject, [In, MarshalAs(UnmanagedType.Interface)] IObject DestinationObject);

        /// <summary>
        /// Takes the same origin-then-destination pair as CreateRelationship and
        /// DeleteRelationship, so keep the arguments in that order in every call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRelationship GetRelationship([In, MarshalAs(UnmanagedType.Interface)] IObject OriginObject, [In, MarshalAs(UnmanagedType.Interface)] IObject DestinationObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteRelationship([In, MarshalAs(UnmanagedType.Interface)] IObject OriginObject, [In, MarshalAs(UnmanagedType.Interface)] IObject DestinationObject);

        /// <summary>
        /// Returns an esriSystem ISet of objects; GetObjectsRelatedToObjectSet below is the form
        /// that takes a whole set instead of one object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.ISet GetObjectsRelatedToObject([In, MarshalAs(UnmanagedType.Interface)] IObject anObject);

        /// <summary>
        /// Returns an IEnumRelationship, where GetObjectsRelatedToObject returns a set of objects
        /// for the same argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumRelationship GetRelationshipsForObject([In, MarshalAs(UnmanagedType.Interface)] IObject anObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteRelationshipsForObject([In, MarshalAs(UnmanagedType.Interface)] IObject anObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.ISet GetObjectsRelatedToObjectSet([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet anObjectSet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumRelationship GetRelationshipsForObjectSet([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet anObjectSet);

        /// <summary>
        /// Unlike the other set methods, returns IRelClassEnumRowPairs instead of an ISet or
        /// IEnumRelationship.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRelClassEnumRowPairs GetObjectsMatchingObjectSet([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet srcObjectSet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteRelationshipsForObjectSet([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet anObjectSet);

        /// <summary>
        /// Rules are IRule objects; RelationshipRules reads them back as an IEnumRule, and
        /// DeleteRelationshipRule takes the same IRule type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddRelationshipRule([In, MarshalAs(UnmanagedType.Interface)] IRule Rule);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteRelationshipRule([In, MarshalAs(UnmanagedType.Interface)] IRule Rule);
        /// <summary>
        /// OriginClass and DestinationClass return IObjectClass, the type
        /// IRelationshipClassContainer.CreateRelationshipClass takes for its origin and destination
        /// arguments.
        /// </summary>
        IObjectClass OriginClass { [return: MarshalAs(UnmanagedType.Interface)] get; }
        IObjectClass DestinationClass { [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// The four key-field names come back as BSTRs that the marshaler turns into .NET strings;
        /// they share names with the key arguments of CreateRelationshipClass.
        /// </summary>
        string OriginPrimaryKey { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        string OriginForeignKey { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        string DestinationPrimaryKey { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        string DestinationForeignKey { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        bool IsAttributed { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        string ForwardPathLabel { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        string BackwardPathLabel { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        IEnumRule RelationshipRules { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        int RelationshipClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Notification and Cardinality use the esriRelNotification and esriRelCardinality enums
        /// that CreateRelationshipClass also accepts, as do the IsComposite and IsAttributed flags.
        /// </summary>
        esriRelNotification Notification { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        bool IsComposite { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        IFeatureDataset FeatureDataset { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        esriRelCardinality Cardinality { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

    }
}
