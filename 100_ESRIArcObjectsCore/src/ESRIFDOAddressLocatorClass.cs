/*
 * Exposes a COM address-locator object to .NET as a ComImport shell. Each extern InternalCall
 * member has no body, so the runtime forwards every call to the COM instance created from the
 * class GUID and turns a failing HRESULT into an exception. Callers reach the work through the
 * listed interfaces: matching single addresses held in property sets, finding candidates, matching
 * and rematching whole tables, standardizing, and handling intersections, along with cloning and
 * locator metadata. Where several interfaces declare the same member, it is split into a public
 * form and explicit forms, so each interface keeps its own slot.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterface((short) 0) is ClassInterfaceType.None, so no class interface is generated and
    /// callers must go through the interfaces listed on the next line. Using new on this ComImport
    /// class asks COM for an object with the GUID given here.
    /// </summary>
    [ComImport, Guid("46EF9422-8A29-4DCD-985B-FFFD5CCFE9FE"), ClassInterface((short) 0)]
    public class ESRIFDOAddressLocatorClass : ESRIFDOAddressLocator, IClone, ILocatorDataset, ILocator, ISdeLocator, IAddressInputs, IGeocodingProperties, IAddressGeocoding, IAdvancedGeocoding, IIntersectionGeocoding, IAdvancedIntersectionGeocoding, IReferenceDataTables, IPlaceNameAlias, IAddressCandidates, ISupportErrorInfo
    {
        /// <summary>
        /// The copy comes back typed only as IClone, so callers cast it to whichever interface they
        /// need next.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        /// <summary>
        /// ISdeLocator and ILocator both declare Name, Description, Category and UserInterface, so
        /// each interface gets its own explicit member and is reachable only after a cast to it. Of
        /// these four, only Description has a setter.
        /// </summary>
        extern string ISdeLocator.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string ISdeLocator.Description { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern string ISdeLocator.Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern ILocatorUI ISdeLocator.UserInterface { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern IFields IGeocodingProperties.AddressFields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// This indexer is keyed by an address field name. The value arrives as a COM VARIANT
        /// (UnmanagedType.Struct) boxed into object, so callers must cast it to the type they
        /// expect.
        /// </summary>
        extern object IGeocodingProperties.this[[In, MarshalAs(UnmanagedType.BStr)] string addressField] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        /// <summary>
        /// The public MatchAddress, MatchTable and Validate serve every listed interface that
        /// declares them and has no explicit member here. Calls made through IAdvancedGeocoding go
        /// to the explicit versions further down instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPropertySet MatchAddress([In, MarshalAs(UnmanagedType.Interface)] IPropertySet address);
        /// <summary>
        /// Field-name lists and the where clause are passed as BSTR strings. CancelTracker is
        /// marked Optional, so callers may leave it out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MatchTable([In, MarshalAs(UnmanagedType.Interface)] ITable addressTable, [In, MarshalAs(UnmanagedType.BStr)] string addressFieldNames, [In, MarshalAs(UnmanagedType.BStr)] string WhereClause, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClass outputFeatureClass, [In, MarshalAs(UnmanagedType.BStr)] string outputFieldNames, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet fieldsToCopy, [In, MarshalAs(UnmanagedType.Interface), Optional] ITrackCancel CancelTracker);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
        extern IFields IAdvancedGeocoding.MatchFields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IPropertySet IAdvancedGeocoding.MatchAddress([In, MarshalAs(UnmanagedType.Interface)] IPropertySet address);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAdvancedGeocoding.MatchTable([In, MarshalAs(UnmanagedType.Interface)] ITable addressTable, [In, MarshalAs(UnmanagedType.BStr)] string addressFieldNames, [In, MarshalAs(UnmanagedType.BStr)] string WhereClause, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClass outputFeatureClass, [In, MarshalAs(UnmanagedType.BStr)] string outputFieldNames, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet fieldsToCopy, [In, MarshalAs(UnmanagedType.Interface), Optional] ITrackCancel CancelTracker);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAdvancedGeocoding.Validate();
        /// <summary>
        /// Unlike MatchTable, it takes one join field name for the input table and one for the
        /// output. The output is a feature class passed as resultTable. CancelTracker is again
        /// optional.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RematchTable([In, MarshalAs(UnmanagedType.Interface)] ITable pInputTable, [In, MarshalAs(UnmanagedType.BStr)] string inputFieldNames, [In, MarshalAs(UnmanagedType.BStr)] string InputJoinFieldName, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClass resultTable, [In, MarshalAs(UnmanagedType.BStr)] string outputFieldNames, [In, MarshalAs(UnmanagedType.BStr)] string OutputJoinFieldName, [In, MarshalAs(UnmanagedType.BStr)] string WhereClause, [In, MarshalAs(UnmanagedType.Interface), Optional] ITrackCancel CancelTracker);
        /// <summary>
        /// Takes an IPropertySet, the same type StandardizeAddress returns, so the output of that
        /// call type-checks as input here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPropertySet MatchStandardizedAddress([In, MarshalAs(UnmanagedType.Interface)] IPropertySet standardizedAddress);
        /// <summary>
        /// Candidates come back as an IArray that callers iterate, whereas the matching calls
        /// return a single property set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IArray FindStandardizedAddressCandidates([In, MarshalAs(UnmanagedType.Interface)] IPropertySet standardizedAddress);
        /// <summary>
        /// Here isAnIntersection is a pure out flag, so the caller need not initialise it. The
        /// explicit IAdvancedGeocoding version at the end of the class takes the flag by ref
        /// instead, as its declaring library does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPropertySet StandardizeAddress([In, MarshalAs(UnmanagedType.Interface)] IPropertySet address, out bool isAnIntersection);
        /// <summary>
        /// This public IsIntersection and the explicit IAdvancedIntersectionGeocoding one below
        /// occupy distinct slots. Which one runs depends on the reference type the caller holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIntersection([In, MarshalAs(UnmanagedType.Interface)] IPropertySet address);
        /// <summary>
        /// Each IFields-returning property (AddressFields, MatchFields,
        /// IntersectionCandidateFields, CandidateFields) belongs to a different interface. Each is
        /// therefore explicit and needs its own cast.
        /// </summary>
        extern IFields IAdvancedIntersectionGeocoding.IntersectionCandidateFields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IAdvancedIntersectionGeocoding.IsIntersection([In, MarshalAs(UnmanagedType.Interface)] IPropertySet address);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPropertySet MatchStandardizedIntersection([In, MarshalAs(UnmanagedType.Interface)] IPropertySet standardizedIntersection);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IArray FindStandardizedIntersectionCandidates([In, MarshalAs(UnmanagedType.Interface)] IPropertySet standardizedIntersection);
        /// <summary>
        /// Unlike FindStandardizedAddressCandidates, this one takes the raw address property set,
        /// so no prior StandardizeAddress call is required to use it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IArray FindAddressCandidates([In, MarshalAs(UnmanagedType.Interface)] IPropertySet address);
        extern IFields IAddressCandidates.CandidateFields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// riid is passed by reference, as COM expects. The method returns void, so any answer
        /// shows up only through the HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
        // Members of interfaces the class lists, as their declaring library has them.
        extern string global::ESRI.ArcGIS.Geodatabase.ILocator.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The global:: qualified names bind these members to the geodatabase ILocator, keeping
        /// them apart from the ISdeLocator members above even where the names match.
        /// </summary>
        extern string global::ESRI.ArcGIS.Geodatabase.ILocator.Description { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }
        extern string global::ESRI.ArcGIS.Geodatabase.ILocator.Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern global::ESRI.ArcGIS.Geodatabase.ILocatorUI global::ESRI.ArcGIS.Geodatabase.ILocator.UserInterface { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The ref form passes the caller's flag in ([In][Out]) and may overwrite it, so the
        /// variable must be assigned before the call, unlike with the public out version.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.esriSystem.IPropertySet global::ESRI.ArcGIS.Location.IAdvancedGeocoding.StandardizeAddress([In()][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet address, [In()][Out()] ref bool isAnIntersection);
    }
}
