#pragma warning disable 1591

namespace ESRI.ArcObjects.Core
{

	/// <summary>
	/// TypeLibType value 2 is the FCanCreate flag, which lets this class be instantiated with new.
	/// ClassInterfaceType.None means no class interface is generated, so callers reach the methods
	/// through the interfaces the class lists. The Guid is the CLSID the runtime uses to create the
	/// COM object. Changing it binds the wrapper to a different COM class, or to none, and creation
	/// then fails.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.TypeLibType((short)2)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.Guid("32648160-958A-11D4-80ED-00C04F601565")]
	public class GxFilterDimensionFeatureClassesClass : GxFilterDimensionFeatureClasses, IGxObjectFilter
	{

		/// <summary>
		/// Object is marshalled as a COM interface pointer, and the bool comes back from the COM
		/// object unchanged. The parameter name Object is legal because C# identifiers are
		/// case-sensitive.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanDisplayObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGxObject Object);

		/// <summary>
		/// result is marked In and Out, so the caller's value is sent to the COM object and
		/// replaced by whatever the object writes back. Give it a defined value before the call.
		/// ComAliasName only records the enum's type library alias and does not change how the
		/// value is marshalled.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanChooseObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGxObject Object, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.esriDoubleClickResult")] ref esriDoubleClickResult result);

		/// <summary>
		/// newObjectName travels as a BSTR. objectAlreadyExists is sent in and written back, so
		/// after the call a caller reads both the return value and this flag.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanSaveObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGxObject Location, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string newObjectName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool objectAlreadyExists);
	}

	/// <summary>
	/// This class has the same shape as the one above and differs only in its CLSID. The COM object
	/// behind that CLSID decides which objects the three methods accept.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.TypeLibType((short)2)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.Guid("BBE5A114-1D2C-11D3-9F55-00C04F6BC69E")]
	public class GxFilterFeatureDatasetsAndFeatureClassesClass : GxFilterFeatureDatasetsAndFeatureClasses, IGxObjectFilter
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanDisplayObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGxObject Object);

		/// <summary>
		/// The signature must keep the same In/Out and marshalling attributes as the other
		/// CanChooseObject declarations. Dropping Out would leave the caller's result unchanged by
		/// whatever the COM object writes.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanChooseObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGxObject Object, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.esriDoubleClickResult")] ref esriDoubleClickResult result);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanSaveObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGxObject Location, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string newObjectName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool objectAlreadyExists);
	}

	/// <summary>
	/// This is the same pattern again. Its attributes appear in a different order than its
	/// neighbours, but attribute order has no effect on how the class binds to COM.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("9E14BC33-19F4-11D3-9F55-00C04F6BC69E")]
	[System.Runtime.InteropServices.TypeLibType((short)2)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class GxFilterFeatureDatasetsClass : GxFilterFeatureDatasets, IGxObjectFilter
	{

		/// <summary>
		/// virtual extern with InternalCall means no managed body may be added here. The runtime
		/// forwards the call to the COM object created for this class.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanDisplayObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGxObject Object);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanChooseObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGxObject Object, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.esriDoubleClickResult")] ref esriDoubleClickResult result);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanSaveObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGxObject Location, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string newObjectName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool objectAlreadyExists);
	}

	/// <summary>
	/// This wrapper follows the same creation and dispatch rules as the others. Only its CLSID
	/// selects which COM filter answers the calls below.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("BEA72057-1D22-11D3-9F55-00C04F6BC69E")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType((short)2)]
	public class GxFilterFilesClass : GxFilterFiles, IGxObjectFilter
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanDisplayObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGxObject Object);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanChooseObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGxObject Object, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.esriDoubleClickResult")] ref esriDoubleClickResult result);

		/// <summary>
		/// Location is marshalled as an interface pointer and newObjectName as a BSTR. A null
		/// string is passed as a null BSTR rather than an empty one.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanSaveObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGxObject Location, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string newObjectName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool objectAlreadyExists);
	}

	/// <summary>
	/// This is another CLSID-bound wrapper. Code that holds it as IGxObjectFilter does not need to
	/// know which of these six classes it has.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.TypeLibType((short)2)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.Guid("2C16657F-6572-11D3-9FBE-00C04F6BC78E")]
	public class GxFilterGeoDatasetsClass : GxFilterGeoDatasets, IGxObjectFilter
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanDisplayObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGxObject Object);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanChooseObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGxObject Object, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.esriDoubleClickResult")] ref esriDoubleClickResult result);

		/// <summary>
		/// As in the other classes, objectAlreadyExists is only meaningful after the call returns,
		/// because the COM object writes it back.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanSaveObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGxObject Location, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string newObjectName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool objectAlreadyExists);
	}

	/// <summary>
	/// This class lists IGxLocatorFilter as well as IGxObjectFilter. Casting an instance to either
	/// interface makes the runtime query the COM object for that interface, and the cast fails with
	/// an exception if the object does not supply it.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.TypeLibType((short)2)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.Guid("7504221A-4E77-11D3-9F52-00C04F6BDF06")]
	public class GxFilterGeocodingServicesClass : GxFilterGeocodingServices, IGxObjectFilter, IGxLocatorFilter
	{

		/// <summary>
		/// This declaration matches the IGxObjectFilter member exactly, so calls made through the
		/// interface and through the class reach the same COM method.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanDisplayObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGxObject Object);

		/// <summary>
		/// The ref result follows the same in-and-out rule as the other filters. Initialize it
		/// before the call and read it afterwards.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanChooseObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGxObject Object, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.esriDoubleClickResult")] ref esriDoubleClickResult result);

		/// <summary>
		/// This is the last IGxObjectFilter member. It keeps the same BSTR and in-out bool
		/// marshalling as the other five classes, so callers can treat every filter in this group
		/// alike.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanSaveObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGxObject Location, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string newObjectName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool objectAlreadyExists);
	}

}
