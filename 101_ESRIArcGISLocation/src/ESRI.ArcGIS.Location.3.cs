/*
 * Exposes four COM classes for geocoding to managed code: a geoprocessing data-type factory, a
 * generic locator style, a geocode server object and the description of that server object. Each
 * class is marked ComImport with a Guid, so creating one with new asks COM to create the object
 * registered under that CLSID. Every extern member is marked InternalCall, so the runtime routes
 * each call to the matching method on the COM object and no managed body runs. The MarshalAs
 * attributes fix how values cross the boundary: strings travel as BSTRs, object values as VARIANTs
 * and references as interface pointers. No fields exist on the managed side, so all state lives in
 * the COM object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.Location
{
	/// <summary>
	/// A data type factory for Geocoding location objects.
	/// </summary>
	[Guid("ACEEF5EE-F5F0-4824-9E7E-DD6FF465EDAB")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GPGeocodingDataTypeFactoryClass : GPGeocodingDataTypeFactory, ESRI.ArcGIS.Geodatabase.IGPDataTypeFactory
	{
		/// <summary>
		/// Returns the factory's class identity wrapped in a UID object, which crosses back as an
		/// interface pointer rather than as a managed Guid.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.UID get_CLSID();
		/// <summary>
		/// Name goes to COM as a BSTR and the data type comes back as an IGPDataType interface
		/// pointer. GetDataTypeName takes the same kind of name but returns only an IGPName
		/// descriptor.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IGPDataType GetDataType([In, MarshalAs(UnmanagedType.BStr)] string Name);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IGPName GetDataTypeName([In, MarshalAs(UnmanagedType.BStr)] string Name);
		/// <summary>
		/// Returns an IEnumGPName enumerator rather than an array, so callers step through the
		/// names one at a time.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IEnumGPName GetDataTypeNames();
	}

	/// <summary>
	/// A generic implementation of ILocator that can be used to create new locators.
	/// </summary>
	[Guid("E0F10B7C-EB7C-11D2-9F47-00C04F8ED1C4")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GenericLocatorStyleClass : GenericLocatorStyle, ESRI.ArcGIS.Geodatabase.ILocator, ESRI.ArcGIS.Geodatabase.ILocatorStyle, ESRI.ArcGIS.esriSystem.IPropertySet, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
	{
		/// <summary>
		/// Only a getter exists for the name, so the locator name cannot be changed through this
		/// class, and the explicit ILocator.Name below is read-only as well.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Description();
		/// <summary>
		/// Setter paired with get_Description. Of the four explicit ILocator properties at the end,
		/// Description is the only one with both accessors; Name, Category and UserInterface are
		/// get-only.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Description([In, MarshalAs(UnmanagedType.BStr)] string Description);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Category();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.ILocatorUI get_UserInterface();
		/// <summary>
		/// get_Count and the explicit IPropertySet.Count on the next line both read the property
		/// set's count. The method is callable on a class-typed reference, but the property is
		/// reachable only through an IPropertySet reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_Count();
		extern int ESRI.ArcGIS.esriSystem.IPropertySet.Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// The value comes back as a VARIANT unpacked into object, so callers must cast it to the
		/// type they expect.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name);
		/// <summary>
		/// names goes in as a VARIANT and values is out-only. Whatever the caller's variable held
		/// beforehand is not sent and is replaced by the COM object's result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetProperties([In, MarshalAs(UnmanagedType.Struct)] object names, [MarshalAs(UnmanagedType.Struct)] out object values);
		/// <summary>
		/// Both arguments are out VARIANTs, so the call takes no input and hands back the name
		/// collection and the value collection together.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetAllProperties([MarshalAs(UnmanagedType.Struct)] out object names, [MarshalAs(UnmanagedType.Struct)] out object values);
		/// <summary>
		/// Value is marshaled as a VARIANT, so it must be a managed type that has a VARIANT form. A
		/// type without one fails while it is being marshaled, before the COM object sees it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
		/// <summary>
		/// Plural counterpart of SetProperty: names and values each travel as a single VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetProperties([In, MarshalAs(UnmanagedType.Struct)] object names, [In, MarshalAs(UnmanagedType.Struct)] object values);
		/// <summary>
		/// There are two IsEqual overloads, one taking IPropertySet and one taking IClone. This
		/// class implements both interfaces, so passing an instance of it directly is ambiguous at
		/// compile time. Cast the argument to the interface whose comparison is wanted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet PropertySet);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveProperty([In, MarshalAs(UnmanagedType.BStr)] string Name);
		/// <summary>
		/// The copy comes back typed as IClone. Cast it to IPropertySet or ILocator before using
		/// those members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
		/// <summary>
		/// Assign works in the opposite direction to Clone: it copies from src into this existing
		/// object instead of producing a new one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);

		// ILocator members, as the interface declares them.
		extern string ESRI.ArcGIS.Geodatabase.ILocator.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
		/// <summary>
		/// Both accessors of this explicit property go through the same COM interop path as
		/// get_Description and set_Description above, but only callers holding an ILocator
		/// reference can see them.
		/// </summary>
		extern string ESRI.ArcGIS.Geodatabase.ILocator.Description { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
		extern string ESRI.ArcGIS.Geodatabase.ILocator.Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
		extern ESRI.ArcGIS.Geodatabase.ILocatorUI ESRI.ArcGIS.Geodatabase.ILocator.UserInterface { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	}
	/// <summary>
	/// A CoClass representing a geocode server.  This is the server object associated with the Geocode Server
	/// service.  It is most commonly used to get candidates for a given address or to geocode a set of
	/// addresses contained in a table.
	/// </summary>
	[Guid("0F0BC491-69EC-434D-B253-9D6D336D2D0C")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GeocodeServerClass : GeocodeServer, IInitGeocodeServer, ESRI.ArcGIS.Server.IServerObject, ESRI.ArcGIS.esriSystem.IObjectConstruct, ESRI.ArcGIS.esriSystem.IRequestHandler, ESRI.ArcGIS.esriSystem.IRequestHandler2, IGeocodeServer, IGeocodeServerObjects, IGeocodeServerSingleLine, ESRI.ArcGIS.Server.IServerObjectExtensionManager, ESRI.ArcGIS.esriSystem.IRESTRequestHandler
	{
		/// <summary>
		/// Takes the server object's settings as one IPropertySet, so every configuration value
		/// crosses to COM inside a single interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Construct([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet props);
		/// <summary>
		/// request is passed by ref and marked In, so the caller's byte array is sent to COM. The
		/// reply arrives as a separate array in the return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern byte[] HandleBinaryRequest([In] ref byte[] request);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string HandleStringRequest([In, MarshalAs(UnmanagedType.BStr)] string Capabilities, [In, MarshalAs(UnmanagedType.BStr)] string request);
		/// <summary>
		/// This has the same signature as the public HandleBinaryRequest but is implemented
		/// explicitly for IRequestHandler2. A caller holding an IRequestHandler2 reference reaches
		/// this member, while a class-typed or IRequestHandler reference reaches the public one.
		/// The string overload below splits the same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern byte[] ESRI.ArcGIS.esriSystem.IRequestHandler2.HandleBinaryRequest([In] ref byte[] request);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string ESRI.ArcGIS.esriSystem.IRequestHandler2.HandleStringRequest([In, MarshalAs(UnmanagedType.BStr)] string Capabilities, [In, MarshalAs(UnmanagedType.BStr)] string request);
		/// <summary>
		/// Adds a Capabilities string ahead of the request bytes, which gives the binary path the
		/// same shape as HandleStringRequest.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern byte[] HandleBinaryRequest2([In, MarshalAs(UnmanagedType.BStr)] string Capabilities, [In] ref byte[] request);
		/// <summary>
		/// Takes one address and the request modifiers as two property sets and returns a single
		/// property set. Use GeocodeAddresses for a whole table.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet GeocodeAddress([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet address, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet propMods);
		/// <summary>
		/// Batch form: takes a record set of input rows together with an addressFieldMapping
		/// property set, and returns one IRecordSet instead of one property set per row.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IRecordSet GeocodeAddresses([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRecordSet AddressTable, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet addressFieldMapping, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet propMods);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet StandardizeAddress([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet address, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet propMods);
		/// <summary>
		/// Unlike GeocodeAddress, this returns an IRecordSet, so a single input address can yield
		/// several rows.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IRecordSet FindAddressCandidates([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet address, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet propMods);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IFields GetAddressFields();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IFields GetCandidateFields([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet propMods);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IFields GetIntersectionCandidateFields([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet propMods);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IFields GetStandardizedFields();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IFields GetStandardizedIntersectionFields();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IFields GetResultFields([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet propMods);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet GetDefaultInputFieldMapping();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet GetLocatorProperties();
		/// <summary>
		/// Goes from an IPoint to a property set, the reverse direction of GeocodeAddress.
		/// bReturnIntersection is a plain bool that is passed through to COM with each call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet ReverseGeocode([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint location, [In] bool bReturnIntersection, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet propMods);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IField GetSingleLineAddressField();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetDefaultInputFieldNames();
		/// <summary>
		/// Takes the locator as an ILocatorName rather than as a locator object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AttachToLocator([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ILocatorName locName);
		/// <summary>
		/// get_ConfigurationName and get_TypeName are the class-level forms. The explicit
		/// IServerObject properties at the end expose the same values read-only, but only through
		/// an interface reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_ConfigurationName();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_TypeName();
		/// <summary>
		/// There are two ways to look up an extension, by a CLSID string or by a type name. Both
		/// send the key as a BSTR and return an IServerObjectExtension interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Server.IServerObjectExtension FindExtensionByCLSID([In, MarshalAs(UnmanagedType.BStr)] string CLSID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Server.IServerObjectExtension FindExtensionByTypeName([In, MarshalAs(UnmanagedType.BStr)] string Name);
		/// <summary>
		/// Five BSTR inputs describe the request, and the response body comes back as bytes.
		/// responseProperties is out-only, so it is filled in on return and any earlier value in
		/// the caller's variable is discarded.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern byte[] HandleRESTRequest([In, MarshalAs(UnmanagedType.BStr)] string Capabilities, [In, MarshalAs(UnmanagedType.BStr)] string resourceName, [In, MarshalAs(UnmanagedType.BStr)] string operationName, [In, MarshalAs(UnmanagedType.BStr)] string operationInput, [In, MarshalAs(UnmanagedType.BStr)] string outputFormat, [In, MarshalAs(UnmanagedType.BStr)] string requestProperties, [MarshalAs(UnmanagedType.BStr)] out string responseProperties);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetSchema();

		// IServerObject members, as the interface declares them.
		extern string ESRI.ArcGIS.Server.IServerObject.ConfigurationName { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern string ESRI.ArcGIS.Server.IServerObject.TypeName { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
	/// <summary>
	/// CoClass representing the ObjectDescription for a GeocodeServer.
	/// </summary>
	[Guid("918D8DE3-E844-45CD-9B18-1AB4710F2C3F")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GeocodeServerObjectDescriptionClass : GeocodeServerObjectDescription, ESRI.ArcGIS.GISClient.IServerObjectDescription
	{
		/// <summary>
		/// The class has only this getter and get_ClientProxyCLSID, so it describes a geocode
		/// server and offers no geocoding calls of its own.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Type();
		/// <summary>
		/// connType is an esriAGSConnectionType value passed to COM with the request, and the
		/// proxy's class identity comes back wrapped in a UID object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.UID get_ClientProxyCLSID([In] ESRI.ArcGIS.GISClient.esriAGSConnectionType connType);
	}
}
