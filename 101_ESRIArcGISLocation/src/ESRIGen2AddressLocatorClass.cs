/*
 * Exposes a COM address-locator object to .NET code. Every member is an extern declaration marked
 * InternalCall, so it has no managed body; the runtime forwards each call to the underlying COM
 * object. The MarshalAs attributes convert arguments and results on the way: strings travel as
 * BSTR, objects as COM interface pointers, and indexer values as VARIANT. Matching, candidate
 * search, batch matching, reverse geocoding, cloning, privilege management and extraction all run
 * on one object identity. Where two interfaces declare a member with the same name, the member is
 * implemented explicitly and can be reached only through a cast to that interface.
 */
namespace ESRI.ArcGIS.Location
{
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.Server;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes `new` create the COM class with that CLSID through the
    /// runtime instead of running a managed constructor. ClassInterfaceType.None means no class
    /// interface is generated, so COM clients see only the interfaces listed here.
    /// </summary>
    [ComImport, Guid("DA70B7E3-10B2-42E3-BFF7-6C81355862BC"), ClassInterface(ClassInterfaceType.None)]
    public class ESRIGen2AddressLocatorClass : ESRIGen2AddressLocator, ILocator, ILocator2, ILocatorImpl, ILocatorDataset, IAddressInputs, IAddressGeocoding, IAddressCandidates, IAddressCandidates2, IBatchGeocoding, IClone, IESRILocatorBuildOptionsEdit, IIntersectionGeocoding, IGeocodingProperties, IGeocodingProperties2, IPlaceNameAlias, IESRILocatorReleaseInfo, IReferenceDataTables, IReverseGeocoding, IReverseGeocodingProperties, ISdeLocator, ISingleLineAddressInput, ISQLPrivilege, ISupportErrorInfo, ILocatorExtraction
    {
        /// <summary>
        /// Public virtual members act as implicit implementations for every listed interface that
        /// declares a member with the same signature, so one declaration can serve several
        /// interfaces at once.
        /// </summary>
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Unlike Name and Category, Description has a setter; the new value is marshaled in as a
        /// BSTR.
        /// </summary>
        public virtual extern string Description { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        public virtual extern string Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern ILocatorUI UserInterface { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        public virtual extern ILocatorName FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        public virtual extern ILocatorWorkspace LocatorWorkspace { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Takes the address as a property set and returns the match result as a property set; both
        /// cross the boundary as COM interface pointers.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IPropertySet MatchAddress([MarshalAs(UnmanagedType.Interface), In] IPropertySet address);
        /// <summary>
        /// Batch matching over the rows of AddressTable that pass whereClause, writing into
        /// outputFeatureClass. The field lists arrive as single strings, and cancelTracker is
        /// passed through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MatchTable([MarshalAs(UnmanagedType.Interface), In] ITable AddressTable, [MarshalAs(UnmanagedType.BStr), In] string addressFieldNames, [MarshalAs(UnmanagedType.BStr), In] string whereClause, [MarshalAs(UnmanagedType.Interface), In] IFeatureClass outputFeatureClass, [MarshalAs(UnmanagedType.BStr), In] string outputFieldNames, [MarshalAs(UnmanagedType.Interface), In] IPropertySet fieldsToCopy, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel cancelTracker);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
        /// <summary>
        /// This public method implements IAddressCandidates.FindAddressCandidates;
        /// IAddressCandidates2 gets its own explicit implementation further down.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IArray FindAddressCandidates([MarshalAs(UnmanagedType.Interface), In] IPropertySet address);
        /// <summary>
        /// CandidateFields appears in both IAddressCandidates and IAddressCandidates2, so each copy
        /// is explicit. A caller gets the one belonging to the interface it casts to.
        /// </summary>
        extern IFields IAddressCandidates.CandidateFields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern IFields IAddressCandidates2.CandidateFields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Explicit implementation, so it can be reached only through an IAddressCandidates2
        /// reference, never through the class type.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall)]
        extern IArray IAddressCandidates2.FindAddressCandidates([MarshalAs(UnmanagedType.Interface), In] IPropertySet address);
        [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IArray FindMatchingAddressCandidates([MarshalAs(UnmanagedType.Interface), In] IPropertySet address);
        /// <summary>
        /// Compared with MatchTable, this adds separate join-field names for the input and the
        /// result table. Per the signature, the where clause comes after the output settings rather
        /// than before them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RematchTable([MarshalAs(UnmanagedType.Interface), In] ITable pInputTable, [MarshalAs(UnmanagedType.BStr), In] string inputFieldNames, [MarshalAs(UnmanagedType.BStr), In] string InputJoinFieldName, [MarshalAs(UnmanagedType.Interface), In] IFeatureClass resultTable, [MarshalAs(UnmanagedType.BStr), In] string outputFieldNames, [MarshalAs(UnmanagedType.BStr), In] string OutputJoinFieldName, [MarshalAs(UnmanagedType.BStr), In] string whereClause, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel cancelTracker);
        /// <summary>
        /// Same shape as MatchTable, but it reads from an open cursor and writes into a record set
        /// instead of a table and feature class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MatchRecordSet([MarshalAs(UnmanagedType.Interface), In] ICursor addressCursor, [MarshalAs(UnmanagedType.BStr), In] string addressFieldNames, [MarshalAs(UnmanagedType.Interface), In] IRecordSetInit outputRecordSet, [MarshalAs(UnmanagedType.BStr), In] string outputFieldNames, [MarshalAs(UnmanagedType.Interface), In] IPropertySet fieldsToCopy, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel cancelTracker);
        /// <summary>
        /// Clone, Assign, IsEqual and IsIdentical together implement IClone; the IClone return
        /// value and arguments are marshaled as interface pointers.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([MarshalAs(UnmanagedType.Interface), In] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([MarshalAs(UnmanagedType.Interface), In] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([MarshalAs(UnmanagedType.Interface), In] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIntersection([MarshalAs(UnmanagedType.Interface), In] IPropertySet address);
        /// <summary>
        /// Both geocoding-properties interfaces declare AddressFields and a string-keyed indexer,
        /// so all four members are explicit.
        /// </summary>
        extern IFields IGeocodingProperties.AddressFields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The indexer value is marshaled as a VARIANT (UnmanagedType.Struct), which is why its
        /// managed type is object.
        /// </summary>
        extern object IGeocodingProperties.this[[MarshalAs(UnmanagedType.BStr), In] string addressField] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        extern IFields IGeocodingProperties2.AddressFields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern object IGeocodingProperties2.this[[MarshalAs(UnmanagedType.BStr), In] string addressField] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        /// <summary>
        /// Each IGeocodingProperties2 setting from here on has both a getter and a setter; with
        /// explicit implementation, they are reachable only through an IGeocodingProperties2
        /// reference.
        /// </summary>
        extern int IGeocodingProperties2.MinimumMatchScore { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern int IGeocodingProperties2.MinimumCandidateScore { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern int IGeocodingProperties2.SpellingSensitivity { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern int IGeocodingProperties2.EndOffset { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// The only floating-point setting; SideOffsetUnits is a separate enum-typed property.
        /// </summary>
        extern double IGeocodingProperties2.SideOffset { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern esriUnits IGeocodingProperties2.SideOffsetUnits { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern bool IGeocodingProperties2.AddXYCoordsToMatchFields { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern bool IGeocodingProperties2.AddStandardizeStringToMatchFields { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern bool IGeocodingProperties2.AddReferenceIDToMatchFields { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern bool IGeocodingProperties2.AddPercentAlongToMatchFields { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern bool IGeocodingProperties2.MatchIfScoresTie { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// The one string-valued setting; it is marshaled as a BSTR in both directions.
        /// </summary>
        extern string IGeocodingProperties2.IntersectionConnectors { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern bool IGeocodingProperties2.UseRelativePaths { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Takes a point and a bool flag and returns a property set; the shown code says nothing
        /// more about the result.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IPropertySet ReverseGeocode([MarshalAs(UnmanagedType.Interface), In] IPoint location, [In] bool bReturnIntersection);
        /// <summary>
        /// ISdeLocator repeats Name, Description, Category and UserInterface, so these explicit
        /// copies handle calls made through ISdeLocator, while the public members above handle the
        /// other interfaces.
        /// </summary>
        extern string ISdeLocator.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string ISdeLocator.Description { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr), In] set; }
        extern string ISdeLocator.Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern ILocatorUI ISdeLocator.UserInterface { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Read-only integer; Grant and Revoke below take their privileges argument as an int too.
        /// </summary>
        public virtual extern int SQLPrivileges { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// privileges is marshaled as a 4-byte integer (I4); withGrant is the only bool parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Grant([MarshalAs(UnmanagedType.BStr), In] string UserName, [MarshalAs(UnmanagedType.I4), In] int privileges, [In] bool withGrant);
        /// <summary>
        /// Takes the same user-name and privilege arguments as Grant, without the withGrant flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Revoke([MarshalAs(UnmanagedType.BStr), In] string UserName, [MarshalAs(UnmanagedType.I4), In] int privileges);
        /// <summary>
        /// The interface id is passed by reference, which matches a native signature that takes a
        /// pointer to a GUID; the method returns nothing to managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
        /// <summary>
        /// Unlike the other members, these parameters have no In attribute. For BSTR strings and
        /// interface references, the default marshaling direction is already in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExtractPartOfLocator([MarshalAs(UnmanagedType.Interface)] IEnvelope envelope, [MarshalAs(UnmanagedType.BStr)] string whereClause, [MarshalAs(UnmanagedType.BStr)] string outputPath);
    }
}
