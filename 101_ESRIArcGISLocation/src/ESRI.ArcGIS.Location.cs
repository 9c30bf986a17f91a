/*
 * Declares a managed wrapper for a COM class so .NET code can create it and call it. Every member
 * is extern with MethodImplOptions.InternalCall, so the runtime forwards each call to the
 * underlying COM object and no C# body runs. The MarshalAs attributes decide how values cross that
 * boundary: strings go as BSTR, object references go as COM interface pointers, and the indexer's
 * object result comes back as a VARIANT. Members reached only through an interface cast are
 * explicit implementations, while each public virtual member answers for any listed interface that
 * declares a matching signature and is not implemented explicitly. No state is kept on the managed
 * side.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Location
{

    /// <summary>
    /// ComImport with this Guid makes `new AGSAddressLocatorClass()` ask COM to create the object
    /// registered under that class id. ClassInterfaceType.None means no class interface is
    /// generated, so callers work through the interfaces listed below.
    /// </summary>
    [ComImport()]
	[Guid("6AD2214B-B670-431E-A5C5-56CA885CD3AD")]
	[ClassInterface(ClassInterfaceType.None)]
	public class AGSAddressLocatorClass : 
		AGSAddressLocator, 
		ESRI.ArcGIS.esriSystem.IClone, 
		ESRI.ArcGIS.Geodatabase.ILocatorDataset, 
		ESRI.ArcGIS.Geodatabase.ILocator, 
		IAddressInputs, 
		IGeocodingProperties, 
		IAddressGeocoding, 
		IAdvancedGeocoding, 
		IIntersectionGeocoding, 
		IAdvancedIntersectionGeocoding, 
		IAddressCandidates, 
		IPlaceNameAlias, 
		ESRI.ArcGIS.esriSystem.ISupportErrorInfo, 
		IReverseGeocodingProperties, 
		IReverseGeocoding, 
		ISingleLineAddressInput, 
		IBatchGeocoding
	{
		
		/// <summary>
		/// The result is typed as IClone, so a caller casts it to whichever listed interface it
		/// needs next.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ESRI.ArcGIS.esriSystem.IClone Clone();
		
		/// <summary>
		/// The source is marked [In] only, so nothing is marshaled back to the caller through this
		/// parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Assign([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool IsEqual([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
		
		/// <summary>
		/// Has the same shape as IsEqual; both take another IClone and return the COM side's bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool IsIdentical([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
		
		/// <summary>
		/// Only a getter is declared here, as for most properties in this class, so assigning
		/// FullName does not compile.
		/// </summary>
		public extern virtual ESRI.ArcGIS.Geodatabase.ILocatorName FullName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		public extern virtual ESRI.ArcGIS.Geodatabase.ILocatorWorkspace LocatorWorkspace
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		public extern virtual string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		/// <summary>
		/// Description is the only property in the class with both a getter and a setter; the
		/// assigned string is sent in as a BSTR.
		/// </summary>
		public extern virtual string Description
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In()]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		
		public extern virtual string Category
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		public extern virtual ESRI.ArcGIS.Geodatabase.ILocatorUI UserInterface
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		/// <summary>
		/// This is an explicit implementation, so it is visible only through a reference typed as
		/// IGeocodingProperties.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IFields IGeocodingProperties.AddressFields
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		/// <summary>
		/// Read-only indexer keyed by an address field name. The object result is marshaled as a
		/// VARIANT, so its runtime type depends on what the COM side returns.
		/// </summary>
		extern object IGeocodingProperties.this[[In()] [MarshalAs(UnmanagedType.BStr)] string addressField]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}
		
		/// <summary>
		/// Takes and returns an IPropertySet. Because it is public virtual, it serves each listed
		/// interface with this signature that has no explicit implementation of its own.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ESRI.ArcGIS.esriSystem.IPropertySet MatchAddress([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet address);
		
		/// <summary>
		/// All seven arguments are [In] only and the return is void. Any output therefore appears
		/// only through the objects passed in, such as outputFeatureClass, and field names travel
		/// as single BSTR strings.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void MatchTable([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITable AddressTable, [In()] [MarshalAs(UnmanagedType.BStr)] string addressFieldNames, [In()] [MarshalAs(UnmanagedType.BStr)] string whereClause, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass outputFeatureClass, [In()] [MarshalAs(UnmanagedType.BStr)] string outputFieldNames, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet fieldsToCopy, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel cancelTracker);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Validate();
		
		/// <summary>
		/// The signature matches the public MatchAddress but fills a separate slot. Which one runs
		/// depends on whether the reference is typed as IAdvancedGeocoding.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.esriSystem.IPropertySet IAdvancedGeocoding.MatchAddress([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet address);
		
		/// <summary>
		/// Explicit twin of the public MatchTable; it is reached only through an IAdvancedGeocoding
		/// reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAdvancedGeocoding.MatchTable([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITable AddressTable, [In()] [MarshalAs(UnmanagedType.BStr)] string addressFieldNames, [In()] [MarshalAs(UnmanagedType.BStr)] string whereClause, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass outputFeatureClass, [In()] [MarshalAs(UnmanagedType.BStr)] string outputFieldNames, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet fieldsToCopy, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel cancelTracker);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAdvancedGeocoding.Validate();
		
		/// <summary>
		/// The public RematchTable; IBatchGeocoding gets its own explicit version further down.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void RematchTable([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITable pInputTable, [In()] [MarshalAs(UnmanagedType.BStr)] string inputFieldNames, [In()] [MarshalAs(UnmanagedType.BStr)] string InputJoinFieldName, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass resultTable, [In()] [MarshalAs(UnmanagedType.BStr)] string outputFieldNames, [In()] [MarshalAs(UnmanagedType.BStr)] string OutputJoinFieldName, [In()] [MarshalAs(UnmanagedType.BStr)] string whereClause, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel cancelTracker);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ESRI.ArcGIS.esriSystem.IPropertySet MatchStandardizedAddress([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet standardizedAddress);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ESRI.ArcGIS.esriSystem.IArray FindStandardizedAddressCandidates([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet standardizedAddress);
		
		/// <summary>
		/// isAnIntersection is [In, Out] by ref. The caller's value is sent in, and the variable is
		/// overwritten with whatever the COM side sets before returning.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ESRI.ArcGIS.esriSystem.IPropertySet StandardizeAddress([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet address, [In()] [Out()] ref bool isAnIntersection);
		
		/// <summary>
		/// The public IsIntersection; IAdvancedIntersectionGeocoding has its own explicit
		/// implementation below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool IsIntersection([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet address);
		
		extern ESRI.ArcGIS.Geodatabase.IFields IAdvancedIntersectionGeocoding.IntersectionCandidateFields
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IAdvancedIntersectionGeocoding.IsIntersection([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet address);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ESRI.ArcGIS.esriSystem.IPropertySet MatchStandardizedIntersection([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet standardizedIntersection);
		
		/// <summary>
		/// Returns an IArray, so elements come back as untyped objects that callers must cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ESRI.ArcGIS.esriSystem.IArray FindStandardizedIntersectionCandidates([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet standardizedIntersection);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ESRI.ArcGIS.esriSystem.IArray FindAddressCandidates([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet address);
		/// <summary>
		/// Explicit implementation written on one line; like the others it is visible only through
		/// an IAddressCandidates reference.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IFields IAddressCandidates.CandidateFields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		
		/// <summary>
		/// The Guid is passed by reference but marked [In] only, so changes are not copied back,
		/// and the method returns nothing to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void InterfaceSupportsErrorInfo([In()] ref System.Guid riid);
		
		/// <summary>
		/// Takes an IPoint plus a bool flag, and the result is an IPropertySet as in the matching
		/// methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ESRI.ArcGIS.esriSystem.IPropertySet ReverseGeocode([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint location, [In()] bool bReturnIntersection);
		
		/// <summary>
		/// Explicit IBatchGeocoding version of RematchTable, with the same eight [In] arguments as
		/// the public one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBatchGeocoding.RematchTable([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITable pInputTable, [In()] [MarshalAs(UnmanagedType.BStr)] string inputFieldNames, [In()] [MarshalAs(UnmanagedType.BStr)] string InputJoinFieldName, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass resultTable, [In()] [MarshalAs(UnmanagedType.BStr)] string outputFieldNames, [In()] [MarshalAs(UnmanagedType.BStr)] string OutputJoinFieldName, [In()] [MarshalAs(UnmanagedType.BStr)] string whereClause, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel cancelTracker);
		
		/// <summary>
		/// Unlike MatchTable, it reads input from an ICursor and writes into an IRecordSetInit
		/// rather than a feature class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void MatchRecordSet([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ICursor addressCursor, [In()] [MarshalAs(UnmanagedType.BStr)] string addressFieldNames, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRecordSetInit outputRecordSet, [In()] [MarshalAs(UnmanagedType.BStr)] string outputFieldNames, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet fieldsToCopy, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel cancelTracker);

		// IAdvancedGeocoding members, as the interface declares them.
		extern ESRI.ArcGIS.Geodatabase.IFields IAdvancedGeocoding.MatchFields { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	}
}
