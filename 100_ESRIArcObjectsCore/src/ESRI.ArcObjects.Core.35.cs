/*
 * Declares managed wrappers for COM raster objects. Each class is marked ComImport with a CLSID,
 * so constructing one with new asks COM to create the object registered under that GUID. Every
 * member is an extern stub whose body the runtime supplies by forwarding the call to the
 * underlying COM object. ClassInterfaceType.None means no class interface is generated, so callers
 * reach the members through the interfaces each class lists. No managed state is held here:
 * strings cross as BSTRs and object arguments as COM interface pointers.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	// The class RasterLayerContextAnalyzerClass provides
	// the context menu for a Raster layer.
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("6D572FA6-9155-11D2-AAD7-00C04FA375FB")]
	[ComImport]
	public class RasterLayerContextAnalyzerClass : RasterLayerContextAnalyzer, IContextAnalyzer
	{
		/// <summary>
		/// The context object is passed as a raw IUnknown, so any COM object can be supplied. The
		/// chosen menu comes back only through the out parameter as a UID interface pointer, and
		/// the method itself returns nothing.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetContextMenu([In, MarshalAs(UnmanagedType.IUnknown)] object contextObject, [Out, MarshalAs(UnmanagedType.Interface)] out UID clsidMenu);

	}

	// The class RasterPictureClass is used to
	// load a picture file as an IPicture object.
	[Guid("8F7F5481-D5DE-11D3-A414-0004AC1B1D86")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RasterPictureClass : RasterPicture, IRasterPicture
	{
		/// <summary>
		/// The file name is marshaled to a BSTR for the call. The result arrives as an
		/// stdole.IPicture interface pointer rather than a managed image type, so callers must work
		/// with it through that COM interface.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern stdole.IPicture LoadPicture([In, MarshalAs(UnmanagedType.BStr)] string FileName);
	}

	// The class RasterSdeLoaderClass is used to store
	// Raster data in an SDE Raster database.
	[Guid("CC17ADC2-FE14-11D3-B2BF-00C04F8EDEFF")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RasterSdeLoaderClass : RasterSdeLoader, IRasterSdeConnection, IRasterSdeStorage, IRasterSdeServerOperation, IRasterSdeConnection2, IRasterSdeStorage2, IRasterSdeServerOperation2, IRasterSdeCatalog, ISupportErrorInfo
	{
		/// <summary>
		/// These public Create, Update, Delete, Mosaic, BuildPyramids and ComputeStatistics stubs
		/// take no arguments. Whatever they act on has to be set first through the connection and
		/// storage properties of the same instance, such as server, raster names, tiling and
		/// compression.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Create();

		[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Update();

		[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Delete();

		[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Mosaic();

		[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void BuildPyramids();

		[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ComputeStatistics();

		/// <summary>
		/// This is an explicit interface implementation, so ServerName is visible only through an
		/// IRasterSdeConnection2 reference, not on a RasterSdeLoaderClass variable. The same holds
		/// for every property declared with an interface prefix below.
		/// </summary>
		extern string IRasterSdeConnection2.ServerName
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern string IRasterSdeConnection2.instance
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern string IRasterSdeConnection2.database
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern string IRasterSdeConnection2.SdeRasterName
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern string IRasterSdeConnection2.UserName
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Like the other string properties, Password is marshaled as a BSTR both when it is read
		/// and when it is written.
		/// </summary>
		extern string IRasterSdeConnection2.Password
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern string IRasterSdeConnection2.InputRasterName
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern string IRasterSdeConnection2.InputBitMaskName
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// This property has only a setter, so a database object can be handed in but never read
		/// back through this interface.
		/// </summary>
		extern IGxDatabase IRasterSdeConnection2.SdeConnection
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Also write-only: the workspace name is passed in as a COM interface pointer and cannot
		/// be read back here.
		/// </summary>
		extern IWorkspaceName IRasterSdeConnection2.SdeWorkspaceName
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Tile dimensions are plain ints passed by value; any range check happens on the COM side,
		/// not in this wrapper.
		/// </summary>
		extern int IRasterSdeStorage2.TileWidth
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		extern int IRasterSdeStorage2.TileHeight
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		/// <summary>
		/// The resampling choice travels as the rstResamplingTypes enum value.
		/// </summary>
		extern rstResamplingTypes IRasterSdeStorage2.PyramidResampleType
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		extern ISpatialReference IRasterSdeStorage2.SpatialReference
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// ComAliasName records the COM type name of the enum for this property and for its getter
		/// and setter, so tools can map it back to the type-library definition.
		/// </summary>
		[ComAliasName("ESRI.ArcObjects.Core.esriRasterSdePyramidOptEnum")]
		extern esriRasterSdePyramidOptEnum IRasterSdeStorage2.PyramidOption
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: ComAliasName("ESRI.ArcObjects.Core.esriRasterSdePyramidOptEnum")]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In, ComAliasName("ESRI.ArcObjects.Core.esriRasterSdePyramidOptEnum")]
			set;
		}

		[ComAliasName("ESRI.ArcObjects.Core.esriRasterSdeCompressionTypeEnum")]
		extern esriRasterSdeCompressionTypeEnum IRasterSdeStorage2.CompressionType
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: ComAliasName("ESRI.ArcObjects.Core.esriRasterSdeCompressionTypeEnum")]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In, ComAliasName("ESRI.ArcObjects.Core.esriRasterSdeCompressionTypeEnum")]
			set;
		}

		/// <summary>
		/// The keyword is a BSTR string that can be both read and written through
		/// IRasterSdeStorage2.
		/// </summary>
		extern string IRasterSdeStorage2.keyword
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Write-only: the tolerance is supplied as an IPoint interface pointer, and no getter
		/// exists to read it back.
		/// </summary>
		extern IPoint IRasterSdeStorage2.MosaicingTolerance
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// These IRasterSdeServerOperation2 members are explicit implementations, separate from the
		/// public methods of the same names above. A call made through an
		/// IRasterSdeServerOperation2 reference dispatches here.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRasterSdeServerOperation2.Create();

		[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRasterSdeServerOperation2.Update();

		[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRasterSdeServerOperation2.Delete();

		[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRasterSdeServerOperation2.Mosaic();

		[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRasterSdeServerOperation2.BuildPyramids();

		[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IRasterSdeServerOperation2.ComputeStatistics();

		/// <summary>
		/// Insert is public and takes no arguments, so like the other operations it relies on state
		/// already set on this instance.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Insert();

		/// <summary>
		/// This is the standard COM ISupportErrorInfo check. The interface ID is passed by
		/// reference, marked In, and names the interface being asked about.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
	}

	// The class RasterStatisticsClass is an implementation
	// of the IRasterStatistics interface, used to
	// recalculate the statistics of a Raster.
	[Guid("DFF0DAD0-3BB2-11D3-9C39-00C04F5AA6ED")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class RasterStatisticsClass : IRasterStatistics, RasterStatistics
	{
		/// <summary>
		/// Recalculate takes no arguments and returns nothing, so any recomputed values must be
		/// read back through other means.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Recalculate();

	}

	// The class RasterStatusClass implements an
	// IRasterStatus interface and is used to fire
	// start, step and stop status events.
	[Guid("83220700-5844-11D4-8D9B-00C04F5B87B2")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class RasterStatusClass : RasterStatus, IRasterStatus
	{
		/// <summary>
		/// The min and max bounds are passed by value as ints.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void FireStart([In] int min, [In] int max);

		/// <summary>
		/// Only a position value is passed on each call.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void FireStep([In] int pos);

		/// <summary>
		/// FireStop takes no arguments.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void FireStop();
	}

	// The class RasterStatusEventHelperClass is a helper 
	// object, supporting the IConnectionPoint and IRasterStatusEvent 
	// interfaces, that is used to publish status events.
	[Guid("7131DAC0-5836-11D4-8D9B-00C04F5B87B2")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class RasterStatusEventHelperClass : RasterStatusEventHelper, IConnectionPoint, IRasterStatusEvent
	{
		/// <summary>
		/// In standard COM connection points, this returns the IID of the outgoing interface that
		/// sinks must implement.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetConnectionInterface(out Guid pIID);

		/// <summary>
		/// This returns the container that owns this connection point, as an interface pointer.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetConnectionPointContainer([MarshalAs(UnmanagedType.Interface)] out IConnectionPointContainer ppCPC);

		/// <summary>
		/// The sink is passed as IUnknown. The returned cookie identifies this registration and is
		/// the value Unadvise needs later, so callers must keep it.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Advise([In, MarshalAs(UnmanagedType.IUnknown)] object pUnkSink, out uint pdwCookie);

		/// <summary>
		/// This takes the cookie that Advise returned, ending that one registration.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Unadvise([In] uint dwCookie);

		/// <summary>
		/// This returns an enumerator over the current registrations through the out parameter.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void EnumConnections([MarshalAs(UnmanagedType.Interface)] out IEnumConnections ppEnum);

		/// <summary>
		/// The first parameter is named Step even though a separate Step method follows. Both ints
		/// are passed by value.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Start([In] int Step, [In] int max);

		/// <summary>
		/// This passes a single position value for each step.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Step([In] int pos);

		/// <summary>
		/// Stop takes no arguments.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Stop();
	}
}
